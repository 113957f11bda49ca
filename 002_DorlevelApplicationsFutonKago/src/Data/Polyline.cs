/*
 * Keeps an open list of Vector points, not joined end to start like a polygon, whose area
 * GeoUtils.GetArea can still compute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorlevel.ComponentModel;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Data
{
	/// <summary>
	/// 頂点のリスト
	/// ポリゴンのように終点と始点が繋がっているわけではないが、面積計算などは行える
	/// </summary>
	[Serializable()]
	[TypeConverter(typeof(DisplayFiledNameConverter))]
	public class Polyline : List<Vector>
	{
		[DisplayFiledName("座標群")]
		public List<Vector> Points
		{
			// Returns the list itself, so edits through Points change this object.
			get { return this; }
		}

		/// <summary>
		/// グリーンの定理により面積を算出する
		/// </summary>
		/// <returns></returns>
		public double GetArea()
		{
			return GeoUtils.GetArea(ToArray());
		}
	}
}
