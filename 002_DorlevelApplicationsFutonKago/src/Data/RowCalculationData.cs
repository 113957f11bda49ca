/*
 * Holds the load and stability results for one kago row: own weight, earth pressure, water
 * pressure, fluid force and their totals, the back-face end points and angle Alpha, and the
 * sliding and overturning checks. FutonKagoApplicationResultData keeps one per row in EachRow and
 * reads row 0's Alpha to pick a wall type.
 */
using System;
using System.ComponentModel;
using Dorlevel.ComponentModel;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Data
{
	/// <summary>
	/// かご1段毎の荷重計算結果
	/// </summary>
	[Serializable()]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class RowCalculationData
	{
		public const string CategoryStabilityResult = "安定評価";
		public const string CategoryWorkingLoad = "作用荷重";

		[Category(CategoryWorkingLoad)]
		[DisplayFiledName("自重小計")]
		public SubTotalKagoWeight SubTotalKagoWeight { get; set; }

		[Category(CategoryWorkingLoad)]
		[DisplayFiledName("自重")]
		public KagoWeight KagoWeight { get; set; }

		[Category(CategoryWorkingLoad)]
		[DisplayFiledName("土圧")]
		public TotalKusabiDoatsu Doatsu { get; set; }

		[Category(CategoryWorkingLoad)]
		[DisplayFiledName("水圧")]
		public WaterPressureType WaterPressure { get; set; }

		[Category(CategoryWorkingLoad)]
		[DisplayFiledName("流体力")]
		public FluidType Fluid { get; set; }

		[Category(CategoryWorkingLoad)]
		[DisplayFiledName("集計")]
		public TotalLoadData Total { get; set; }

		[DisplayFiledName("壁背面天端側の座標")]
		public Vector TopRetainingWallBackPoints { get; set; }
		[DisplayFiledName("壁背面底版側の座標")]
		public Vector BottomRetainingWallBackPoints { get; set; }
		/// <summary>
		/// In the first row, its sign decides the result of GetJakagoFreeType: zero or above gives
		/// Gravity, below zero gives Leaning.
		/// </summary>
		[DisplayFiledName("壁背面と鉛直角のなす角 [°]")]
		public double Alpha { get; set; }

		[DisplayFiledName("滑動に対する検討結果")]
		public SlidingData Sliding { get; set; }

		[DisplayFiledName("転倒に対する検討結果")]
		public OverturningData Overturning { get; set; }

		[DisplayFiledName("擁壁底面のつま先から荷重の合力作用位置までの距離")]
		public double D { get; set; }
		[DisplayFiledName("底面幅")]
		public double B { get; set; }// 擁壁の足元幅
		[DisplayFiledName("偏心量")]
		public double E { get; set; }//偏心量

		/// <summary>
		/// Only SubTotalKagoWeight, Sliding and Overturning are created here; KagoWeight, Doatsu,
		/// WaterPressure, Fluid and Total stay null until set.
		/// </summary>
		public RowCalculationData()
		{
			this.SubTotalKagoWeight = new SubTotalKagoWeight();

			Sliding = new SlidingData();
			Overturning = new OverturningData();
		}
	}
}
