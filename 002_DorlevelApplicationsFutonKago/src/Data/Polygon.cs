/*
 * Defines a polygon that is itself a list of Vector points. Points exposes that same list under a
 * display label, and GetArea passes the points as an array to GeoUtils.
 */
using Dorlevel.ComponentModel;
using Dorlevel.Geometry;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 多角形
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(DisplayFiledNameConverter))]
    public class Polygon : List<Vector>
    {
        /// <summary>座標群</summary>
		[DisplayFiledName("座標群")]
		public List<Vector> Points
        {
            // Returns this instance, not a copy, so any edit made through Points changes the
            // polygon itself.
            get { return this; }
        }

        /// <summary>面積</summary>
        public double GetArea()
        {
            return GeoUtils.GetArea(this.ToArray());
        }
    }
}
