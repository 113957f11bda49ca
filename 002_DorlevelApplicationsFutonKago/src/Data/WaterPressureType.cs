/*
 * Holds the front and back water pressure on one row: vertical and horizontal forces, X and Y
 * arms, resisting and overturning moments, their totals, and polygons labelled as the areas of
 * each force. Every numeric member is nullable, so a side can carry no value.
 */
using System;
using System.ComponentModel;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
	[Serializable()]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class WaterPressureType
	{
		/// <summary>
		/// Forces are labelled per metre (kN/m), while moments are labelled kN·m.
		/// </summary>
		[DisplayFiledName("前面水圧鉛直力 [kN/m]")]
		public double? FrontVerticalForce { get; set; }

		[DisplayFiledName("前面水圧水平力 [kN/m]")]
		public double? FrontHorizontalForce { get; set; }

		[DisplayFiledName("前面水圧Xアーム [m]")]
		public double? FrontXArm { get; set; }

		[DisplayFiledName("前面水圧Yアーム [m]")]
		public double? FrontYArm { get; set; }

		[DisplayFiledName("前面水圧抵抗モーメント [kN・m]")]
		public double? FrontResistingMoment { get; set; }

		[DisplayFiledName("前面水圧転倒モーメント [kN・m]")]
		public double? FrontOverturningMoment { get; set; }

		/// <summary>
		/// Back members mirror the front members one for one.
		/// </summary>
		[DisplayFiledName("背面水圧鉛直力 [kN/m]")]
		public double? BackVerticalForce { get; set; }

		[DisplayFiledName("背面水圧水平力 [kN/m]")]
		public double? BackHorizontalForce { get; set; }

		[DisplayFiledName("背面水圧Xアーム [m]")]
		public double? BackXArm { get; set; }

		[DisplayFiledName("背面水圧Yアーム [m]")]
		public double? BackYArm { get; set; }

		[DisplayFiledName("背面水圧抵抗モーメント [kN・m]")]
		public double? BackResistingMoment { get; set; }

		[DisplayFiledName("背面水圧転倒モーメント [kN・m]")]
		public double? BackOverturningMoment { get; set; }

		/// <summary>
		/// Totals are stored values; this class does not compute them from the front and back
		/// members.
		/// </summary>
		[DisplayFiledName("合計鉛直力 [kN/m]")]
		public double? TotalVerticalForce { get; set; }

		[DisplayFiledName("合計水平力 [kN/m]")]
		public double? TotalHorizontalForce { get; set; }

		[DisplayFiledName("合計抵抗モーメント [kN・m]")]
		public double? TotalResistingMoment { get; set; }

		[DisplayFiledName("合計転倒モーメント [kN・m]")]
		public double? TotalOverturningMoment { get; set; }

		/// <summary>
		/// The class has no constructor, so these polygons stay null until assigned.
		/// </summary>
		[DisplayFiledName("前面水圧鉛直力の面積座標群")]
		public Polygon FrontVerticalPolygon { get; set; }

		[DisplayFiledName("前面水圧水平力の面積座標群")]
		public Polygon FrontHorizontalPolygon { get; set; }

		[DisplayFiledName("背面水圧鉛直力の面積座標群")]
		public Polygon BackVerticalPolygon { get; set; }

		[DisplayFiledName("背面水圧水平力の面積座標群")]
		public Polygon BackHorizontalPolygon { get; set; }
	}
}
