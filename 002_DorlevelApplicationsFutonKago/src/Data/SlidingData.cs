/*
 * Stores the sliding check for one row: the Safe flag and safety factor Fs, the friction
 * coefficients and cohesion used, two contact lengths, and the effective loading width both as
 * used and as computed. RowCalculationData creates one in its constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
	/// <summary>
	/// すべり検討用クラス
	/// </summary>
	[Serializable()]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class SlidingData
	{
		/// <summary>
		/// 安全かどうか
		/// </summary>
		public bool Safe { get; set; }

		/// <summary>
		/// 安全率
		/// </summary>
		[DisplayFiledName("滑動に対する安全率")]
		public double Fs { get; set; }

		/// <summary>
		/// 使用した摩擦係数
		/// </summary>
		[DisplayFiledName("使用した摩擦係数")]
		public double My { get; set; }

		/// <summary>
		/// 背面土と擁壁との等価な摩擦係数
		/// </summary>
		[DisplayFiledName("背面土と擁壁との等価な摩擦係数")]
		public double MyEp { get; set; }

		/// <summary>
		///使用した粘着力
		/// </summary>
		[DisplayFiledName("使用した粘着力")]
		public double C { get; set; }

		[DisplayFiledName("擁壁間の接触長さ")]
		public double L1 { get; set; }
		[DisplayFiledName("背面土と擁壁との接触長さ")]
		public double L2 { get; set; }

		/// <summary>
		/// Both width fields are optional from version 7, so a stream without them loads them as 0.
		/// </summary>
		[OptionalField(VersionAdded = 7)]
		private double _bDash;

		[DisplayFiledName("有効載荷幅")]
		public double B_Dash
		{
			get { return _bDash; }
			set { _bDash = value; }
		}

		[OptionalField(VersionAdded = 7)]
		private double _bDashReal;

		[DisplayFiledName("有効載荷幅(計算値)")]
		public double B_DashReal
		{
			get { return _bDashReal; }
			set { _bDashReal = value; }
		}
	}
}
