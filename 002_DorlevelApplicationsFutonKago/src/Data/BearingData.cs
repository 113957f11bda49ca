using Dorlevel.ComponentModel;
using System;
using System.ComponentModel;
namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 地盤反力
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(DisplayFiledNameConverter))]
    public class BearingData
    {
        /// <summary>安全かどうか</summary>
        [DisplayFiledName("安全かどうか")]
        public bool Safe { set; get; }

        /// <summary>支持力に対する安全率</summary>
        [DisplayFiledName("支持力に対する安全率")]
        public double Fs { get; set; }

        /// <summary>基礎地盤に作用する最大地盤反力 [kN/m²]</summary>
        [DisplayFiledName("基礎地盤に作用する最大地盤反力 [kN/m²]")]
        public double QMax { get; set; }

        /// <summary>擁壁底面に発生する鉛直地盤反力</summary>
        [DisplayFiledName("擁壁底面に発生する鉛直地盤反力")]
        public double Qv { get; set; }

        /// <summary>擁壁底面に発生する壁面地盤反力</summary>
        [DisplayFiledName("擁壁底面に発生する壁面地盤反力")]
        public double Qt { get; set; }

        /// <summary>壁面長 [m]</summary>
        [DisplayFiledName("壁面長 [m]")]
        public double L { get; set; }

        /// <summary>擁壁底面の前方に発生する鉛直地盤反力度</summary>
        [DisplayFiledName("擁壁底面の前方に発生する鉛直地盤反力度")]
        public double Qv1 { get; set; }

        /// <summary>擁壁底面の後方に発生する鉛直地盤反力度</summary>
        [DisplayFiledName("擁壁底面の後方に発生する鉛直地盤反力度")]
        public double Qv2 { get; set; }

        /// <summary>基礎地盤に作用する地盤反力1</summary>
        [DisplayFiledName("基礎地盤に作用する地盤反力1")]
        public double q1 { get; set; }

        /// <summary>基礎地盤に作用する地盤反力2</summary>
        [DisplayFiledName("基礎地盤に作用する地盤反力2")]
        public double q2 { get; set; }
    }
}
