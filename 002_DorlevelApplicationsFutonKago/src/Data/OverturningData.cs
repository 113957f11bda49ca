/*
 * Holds the outcome of an overturning check: an overall flag, separate flags for the safety factor
 * and for the position or eccentricity test, and the values behind those tests.
 */
using Dorlevel.ComponentModel;
using System;
using System.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 転倒
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(DisplayFiledNameConverter))]
    public class OverturningData
    {
        /// <summary>安全かどうか</summary>
        [DisplayFiledName("安全かどうか")]
        public bool Safe { set; get; }

        /// <summary>安全率を満たしたかどうか</summary>
        [DisplayFiledName("安全率を満たしたかどうか")]
        public bool SafeFs { set; get; }

        /// <summary>作用位置もしくは偏心距離が許容範囲かどうか</summary>
        [DisplayFiledName("作用位置もしくは偏心距離が許容範囲かどうか")]
        public bool SafeDorE { set; get; }

        /// <summary>転倒に対する安全率</summary>
        [DisplayFiledName("転倒に対する安全率")]
        public double Fs { get; set; }

        /// <summary>
        /// The measured value behind SafeDorE, either the position or the eccentricity.
        /// </summary>
        public double DorE { get; set; }

        /// <summary>
        /// The allowed limit paired with DorE. Like DorE, it has no display label.
        /// </summary>
        public double ToleranceDorE { get; set; }
    }
}
