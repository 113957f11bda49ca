/*
 * Records one trial of a soil wedge earth-pressure calculation: the slip angle Omega, the
 * resulting P with its horizontal and vertical parts, the wedge's above-water and in-water
 * polygons, loading widths, wedge weights and intermediate terms for cut-slope pressure.
 * TotalKusabiDoatsu keeps one per trial in its list and picks the trial with the largest P.
 * Members marked OptionalField let streams without them still load, and missing numbers come back
 * as 0.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Dorlevel.ComponentModel;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Data
{
	[Serializable()]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class KusabiDoatsu
	{
		[DisplayFiledName("すべり面角度 [°]")]
		public double Omega { get; set; }

		[DisplayFiledName("土圧 [kN]")]
		public double P { get; set; }

		[DisplayFiledName("土圧の水平力 [kN]")]
		public double Ph { get; set; }

		[DisplayFiledName("土圧の鉛直力 [kN]")]
		public double Pv { get; set; }

		[DisplayFiledName("水上座標群")]
		public Polygon OnWaterPolygon { get; set; }

		[DisplayFiledName("水中座標群")]
		public Polygon InWaterPolygon { get; set; }

		/// <summary>
		/// The second and third polygon pairs are optional in the stream; deserialization does not
		/// run the constructor, so a stream lacking them leaves these polygons null rather than
		/// empty.
		/// </summary>
		[OptionalField(VersionAdded = 2)]
		private Polygon _onWaterPolygon2;

		[DisplayFiledName("盛土上部の水上座標群(切土部土圧)")]
		public Polygon OnWaterPolygon2
		{
			get { return _onWaterPolygon2; }
			set { _onWaterPolygon2 = value; }
		}

		[OptionalField(VersionAdded = 2)]
		private Polygon _inWaterPolygon2;

		[DisplayFiledName("盛土上部の水中座標群(切土部土圧)")]
		public Polygon InWaterPolygon2
		{
			get { return _inWaterPolygon2; }
			set { _inWaterPolygon2 = value; }
		}

		[OptionalField(VersionAdded = 2)]
		private Polygon _onWaterPolygon3;

		[DisplayFiledName("地山上部の水上座標群(切土部土圧)")]
		public Polygon OnWaterPolygon3
		{
			get { return _onWaterPolygon3; }
			set { _onWaterPolygon3 = value; }
		}

		[OptionalField(VersionAdded = 2)]
		private Polygon _inWaterPolygon3;

		[DisplayFiledName("地山上部の水中座標群(切土部土圧)")]
		public Polygon InWaterPolygon3
		{
			get { return _inWaterPolygon3; }
			set { _inWaterPolygon3 = value; }
		}

		[DisplayFiledName("土くさび面積に影響する載荷幅")]
		public double Bq { get; set; }

		public Vector BqP1 { get; set; }
		public Vector BqP2 { get; set; }

		[OptionalField(VersionAdded = 2)]
		private double _bq2;

		[DisplayFiledName("地山上部の土くさびに影響する載荷幅")]
		public double Bq2
		{
			get { return _bq2; }
			set { _bq2 = value; }
		}

		[DisplayFiledName("土くさびの重量")]
		public double W { get; set; }

		[OptionalField(VersionAdded = 2)]
		private double _w2;

		[DisplayFiledName("地山上部の土くさびの重量")]
		public double W2
		{
			get { return _w2; }
			set { _w2 = value; }
		}

		[OptionalField(VersionAdded = 2)]
		private double _delta1;//壁面摩擦角

		[DisplayFiledName("仮想背面における壁面摩擦角 [°]")]
		public double Delta1
		{
			get { return _delta1; }
			set { _delta1 = value; }
		}

		/// <summary>
		/// Beta and L carry VersionAdded = 4 rather than 2, so a stream can hold the version-2
		/// members yet still lack these, which then read 0.
		/// </summary>
		[OptionalField(VersionAdded = 4)]
		private double _beta;//のり面傾斜角

		[DisplayFiledName("切土のり面の傾斜角 [°]")]
		public double Beta
		{
			get { return _beta; }
			set { _beta = value; }
		}

		[OptionalField(VersionAdded = 2)]
		private double _x;//土圧係数計算用

		[DisplayFiledName("切土部土圧途中式X")]
		public double X
		{
			get { return _x; }
			set { _x = value; }
		}

		[OptionalField(VersionAdded = 2)]
		private double _lambda;//土くさび角度

		[DisplayFiledName("切土部土圧途中式λ")]
		public double Lambda
		{
			get { return _lambda; }
			set { _lambda = value; }
		}

		[OptionalField(VersionAdded = 4)]
		private double _l;//すべり面範囲

		[DisplayFiledName("すべり面長さ(盛土部地震時)")]
		public double L
		{
			get { return _l; }
			set { _l = value; }
		}

		/// <summary>
		/// Only the six polygons are created here; BqP1 and BqP2 stay null until assigned.
		/// </summary>
		public KusabiDoatsu()
		{
			OnWaterPolygon = new Polygon();
			InWaterPolygon = new Polygon();

			OnWaterPolygon2 = new Polygon();
			InWaterPolygon2 = new Polygon();

			OnWaterPolygon3 = new Polygon();
			InWaterPolygon3 = new Polygon();
		}
	}
}
