/*
 * Represents a material list as rows of text cells, each tagged with a MaterialTableType, and
 * finds rows by that tag. Quantities are held as strings, so they are stored already formatted.
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 資材表の行
    /// </summary>
    public class MaterialTableRow
    {
        /// <summary>種別</summary>
        public string TypeName;
        /// <summary>規格</summary>
        public string Standard;
        /// <summary>単位</summary>
        public string Unit;
        /// <summary>数量</summary>
        public string Number;
        /// <summary>摘要</summary>
        public string Note;

        /// <summary>種別</summary>
        public MaterialTableType Type;

        /// <summary>資材表の行（コンストラクタ）</summary>
        public MaterialTableRow(MaterialTableType t)
        {
            Type = t;
        }
    }

    /// <summary>
    /// 資材表
    /// </summary>
    public class MaterialTable : List<MaterialTableRow>
    {
        /// <summary>
        /// 該当行を取得する
        /// </summary>
        /// <param name="t">種別</param>
        /// <returns>該当行</returns>
        public MaterialTableRow GetRow(MaterialTableType t)
        {
            // A linear scan in insertion order. If several rows share a type, the first one added
            // is returned.
            foreach(MaterialTableRow r in this)
            {
                if (r.Type == t)
                {
                    return r;
                }
            }
            // Returns null, not an exception, when the table is empty or no row matches. Callers
            // must check for null.
            return null;
        }
    }

}
