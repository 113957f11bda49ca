using Dorlevel.ComponentModel;
using System;
using System.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 袋体の圧縮強さ
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(DisplayFiledNameConverter))]
    public class CompressiveData
    {
        /// <summary>安全かどうか</summary>
        [DisplayFiledName("安全かどうか")]
        public bool Safe { set; get; }

        /// <summary>袋体の圧縮強さに対する安全率</summary>
        [DisplayFiledName("袋体の圧縮強さに対する安全率")]
        public double Fs { get; set; }

        /// <summary>袋体に作用する最大鉛直力 [kN/m²]</summary>
        [DisplayFiledName("袋体に作用する最大鉛直力 [kN/m²]")]
        public double Pm { get; set; }

        /// <summary>
        /// sigma[kN/m²]
        /// </summary>
        public double sigma { get; set; }
    }
}
