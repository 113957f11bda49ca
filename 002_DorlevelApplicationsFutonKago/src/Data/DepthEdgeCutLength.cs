/*
 * Stores the drop lengths at the two edges of a crest, one per side, as public fields that a
 * caller reads and writes directly.
 */
using Dorlevel.ComponentModel;
using System;
using System.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 置換土嚢天端の端部の落し長
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(DisplayFiledNameConverter))]
    public class DepthEdgeCutLength
    {
        /// <summary>左側の落し長</summary>
        public double Left;
        /// <summary>右側の落し長</summary>
        public double Right;
        /// <summary>コンストラクタ</summary>
        public DepthEdgeCutLength()
        {
            // Both sides start at 0.0, so a new instance means no drop on either edge.
            Left = 0.0;
            Right = 0.0;
        }
    }
}
