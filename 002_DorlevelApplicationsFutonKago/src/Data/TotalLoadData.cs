/*
 * Sums up one row's loads: vertical and horizontal forces, X and Y arms, and resisting and
 * overturning moments from own weight and earth pressure; the same forces and moments for water
 * and fluid; and the totals. Water and fluid members are nullable, so readers must handle null,
 * while the other members default to 0.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
	/// <summary>
	///荷重集計用
	/// </summary>
	[Serializable()]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class TotalLoadData
	{
		[DisplayFiledName("自重鉛直荷重 [kN]")]
		public double KagoVerticalForce { get; set; }

		[DisplayFiledName("自重アームX [m]")]
		public double KagoXArm { get; set; }

		[DisplayFiledName("自重抵抗モーメント [kN・m]")]
		public double KagoResistingMoment { get; set; }

		/// <summary>
		/// The own-weight horizontal force, Y arm and overturning moment are optional from version
		/// 4; streams without them load 0.
		/// </summary>
		[OptionalField(VersionAdded = 4)]
		private double _kagoHorizontalForce;

		[DisplayFiledName("自重水平荷重 [kN]")]
		public double KagoHorizontalForce
		{
			get { return _kagoHorizontalForce; }
			set { _kagoHorizontalForce = value; }
		}

		[OptionalField(VersionAdded = 4)]
		private double _kagoYArm;

		[DisplayFiledName("自重アームY [m]")]
		public double KagoYArm
		{
			get { return _kagoYArm; }
			set { _kagoYArm = value; }
		}

		[OptionalField(VersionAdded = 4)]
		private double _kagoOverturningMoment;

		[DisplayFiledName("自重抵抗モーメント [kN・m]")]
		public double KagoOverturningMoment
		{
			get { return _kagoOverturningMoment; }
			set { _kagoOverturningMoment = value; }
		}

		/// <summary>
		/// Soil members mirror the own-weight ones: a vertical force and X arm with a resisting
		/// moment, and a horizontal force and Y arm with an overturning moment.
		/// </summary>
		[DisplayFiledName("土圧鉛直荷重 [kN]")]
		public double SoilVerticalForce { get; set; }

		[DisplayFiledName("土圧アームX [m]")]
		public double SoilXArm { get; set; }

		[DisplayFiledName("土圧抵抗モーメント [kN・m]")]
		public double SoilResistingMoment { get; set; }

		[DisplayFiledName("土圧水平荷重 [kN]")]
		public double SoilHorizontalForce { get; set; }

		[DisplayFiledName("土圧アームY [m]")]
		public double SoilYArm { get; set; }

		[DisplayFiledName("土圧転倒モーメント [kN・m]")]
		public double SoilOverturningMoment { get; set; }

		[DisplayFiledName("水圧鉛直荷重 [kN]")]
		public double? WaterVerticalForce { get; set; }

		[DisplayFiledName("水圧抵抗モーメント [kN・m]")]
		public double? WaterResistingMoment { get; set; }

		[DisplayFiledName("水圧水平荷重 [kN]")]
		public double? WaterHorizontalForce { get; set; }

		[DisplayFiledName("水圧転倒モーメント\u3000[kN・m]")]
		public double? WaterOverturningMoment { get; set; }

		/// <summary>
		/// Fluid force has only horizontal and overturning members, with no vertical force or
		/// resisting moment.
		/// </summary>
		[DisplayFiledName("流体力水平荷重 [kN]")]
		public double? FluidHorizontalForce { get; set; }

		[DisplayFiledName("流体力転倒モーメント [kN・m]")]
		public double? FluidOverturningMoment { get; set; }

		/// <summary>
		/// The totals are plain stored values; nothing in this class derives them from the members
		/// above.
		/// </summary>
		[DisplayFiledName("合計鉛直荷重 [kN]")]
		public double TotalVerticalForce { get; set; }

		[DisplayFiledName("合計抵抗モーメント [kN・m]")]
		public double TotalResistingMoment { get; set; }

		[DisplayFiledName("合計水平荷重 [kN]")]
		public double TotalHorizontalForce { get; set; }

		[DisplayFiledName("合計転倒モーメント [kN・m]")]
		public double TotalOverturningMoment { get; set; }
	}
}
