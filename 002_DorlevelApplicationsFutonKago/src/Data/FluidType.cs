using System;
using System.ComponentModel;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 流体力
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(DisplayFiledNameConverter))]
    public class FluidType
    {
        /// <summary>前面流体力</summary>
        [DisplayFiledName("前面流体力 [kN/m]")]
        public double? FrontForce { get; set; }

        /// <summary>前面Yアーム</summary>
        [DisplayFiledName("前面Yアーム [m]")]
        public double? FrontYArm { get; set; }

        /// <summary>前面転倒モーメント</summary>
        [DisplayFiledName("前面転倒モーメント [kN・m]")]
        public double? FrontOverturningMoment { get; set; }

        /// <summary>背面流体力</summary>
        [DisplayFiledName("背面流体力 [kN/m]")]
        public double? BackForce { get; set; }

        /// <summary>背面Yアーム</summary>
        [DisplayFiledName("背面Yアーム [m]")]
        public double? BackYArm { get; set; }

        /// <summary>背面転倒モーメント</summary>
        [DisplayFiledName("背面転倒モーメント [kN・m]")]
        public double? BackOverturningMoment { get; set; }

        /// <summary>合計流体力</summary>
        [DisplayFiledName("合計流体力 [kN/m]")]
        public double? TotalForce { get; set; }

        /// <summary>合計転倒モーメント</summary>
        [DisplayFiledName("合計転倒モーメント [kN・m]")]
        public double? TotalOverturningMoment { get; set; }
    }
}
