/*
 * Collects every wedge trial for one row in list, along with the arms, seismic values, Alpha and
 * the output list AroundMaxList. MaxDoatsu finds the trial with the largest P once and caches it
 * in _MaxDoatsu, which GetMaxDoatsuIndex also sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
	/// <summary>
	/// 複合土圧のデータ
	/// </summary>
	[Serializable()]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class TotalKusabiDoatsu
	{
		[DisplayFiledName("土圧のアームX [m]")]
		public double XArm { get; set; }

		[DisplayFiledName("土圧のアームY [m]")]
		public double YArm { get; set; }

		[OptionalField(VersionAdded = 4)]
		private double _thetaE;

		[DisplayFiledName("地震時合成角")]
		public double ThetaE
		{
			get { return _thetaE; }
			set { _thetaE = value; }
		}

		[OptionalField(VersionAdded = 4)]
		private double _z;

		[DisplayFiledName("粘着高さ(地震時)")]
		public double Z
		{
			get { return _z; }
			set { _z = value; }
		}

		private int _maxDoatsuIndex = -1;

		/// <summary>
		/// After the first call, the cached trial is returned without rescanning, even if list has
		/// changed since.
		/// </summary>
		public KusabiDoatsu MaxDoatsu()
		{
			if (_MaxDoatsu == null)
			{
				_maxDoatsuIndex = GetMaxDoatsuIndex();

				_MaxDoatsu = list[_maxDoatsuIndex];
			}
			return _MaxDoatsu;
		}

		public int GetMaxDoatsuIndex()
		{
			// list must hold at least one trial. Only a strictly larger P moves the index, so ties
			// keep the earliest: P = 10, 12, 12, 8 gives index 1.
			var Max = list[0].P;
			var index = 0;
			for (int i = 0; i < list.Count; i++)
			{
				if (!(Max < list[i].P))
				{
					continue;
				}
				Max = list[i].P;
				index = i;
			}
			_MaxDoatsu = list[index];
			_maxDoatsuIndex = index;
			return _maxDoatsuIndex;
		}

		[DisplayFiledName("全試行における土圧リスト")]
		public List<KusabiDoatsu> list { get; set; }
		private KusabiDoatsu _MaxDoatsu { get; set; }

		[OptionalField(VersionAdded = 2)]
		public double _alpha;

		public double Alpha
		{
			get { return _alpha; }
			set { _alpha = value; }
		}

		[DisplayFiledName("出力用土圧リスト")]
		public List<KusabiDoatsu> AroundMaxList { get; set; }
	}
}
