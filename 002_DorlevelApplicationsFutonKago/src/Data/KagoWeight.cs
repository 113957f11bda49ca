/*
 * Holds one water level's set of results for the weight on and under water, plus the fill and
 * surcharge loads: areas, vertical and horizontal forces, lever arms and moments. The class only
 * stores values, and each setter keeps what it is given without deriving one member from another.
 * The eight auto-properties are required members of a binary-serialized stream. Every explicit
 * field below carries OptionalField, so a stream that lacks those fields still loads and leaves
 * them at 0.0 instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 盛土・上載荷重データ（各水位ごとに存在）
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(DisplayFiledNameConverter))]
    public class KagoWeight
    {
        /// <summary>水上面積</summary>
        [DisplayFiledName("水上面積 [m²]")]
        public double OnWaterArea { get; set; }

        /// <summary>水上鉛直力</summary>
        [DisplayFiledName("水上鉛直力 [kN]")]
        public double OnWaterForce { get; set; }

        /// <summary>水上アーム</summary>
        [DisplayFiledName("水上アーム [m]")]
        public double OnWaterArm { get; set; }

        /// <summary>水上モーメント</summary>
        [DisplayFiledName("水上モーメント [kN・m]")]
        public double OnWaterMoment { get; set; }

        /// <summary>水中面積</summary>
        [DisplayFiledName("水中面積 [m²]")]
        public double InWaterArea { get; set; }

        /// <summary>水中鉛直力</summary>
        [DisplayFiledName("水中鉛直力 [kN]")]
        public double InWaterForce { get; set; }

        /// <summary>水中アーム</summary>
        [DisplayFiledName("水中アーム [m]")]
        public double InWaterArm { get; set; }

        /// <summary>水中モーメント</summary>
        [DisplayFiledName("水中モーメント [kN・m]")]
        public double InWaterMoment { get; set; }

        /// <summary>
        /// OptionalField must sit on a named field, which is why this and the members below use
        /// explicit backing fields instead of auto-properties.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _bankArea;
        /// <summary>構造物上の盛土 面積</summary>
        [DisplayFiledName("構造物上の盛土 面積 [m²]")]
        public double BankArea
        {
            get { return _bankArea; }
            set { _bankArea = value; }
        }

        /// <summary>
        /// The binary stream stores members by field name, so renaming any of these private fields
        /// would stop saved values from being read back into them.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _bankForce;
        /// <summary>構造物上の盛土 鉛直力</summary>
        [DisplayFiledName("構造物上の盛土 鉛直力 [kN]")]
        public double BankForce
        {
            get { return _bankForce; }
            set { _bankForce = value; }
        }

        /// <summary>
        /// Fill and surcharge share this one horizontal force, while their vertical forces are kept
        /// apart in BankForce and VerticalLoadForce.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _bankVLoadHorizontalForce;
        /// <summary>盛土+上載荷重 水平力</summary>
        [DisplayFiledName("盛土+上載荷重 水平力 [kN]")]
        public double BankVLoadHorizontalForce
        {
            get { return _bankVLoadHorizontalForce; }
            set { _bankVLoadHorizontalForce = value; }
        }

        /// <summary>
        /// The X and Y arms are stored as given; this class does not multiply them by a force to
        /// fill the moments below.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _bankVLoadXArm;
        /// <summary>盛土+上載荷重 アームX</summary>
        [DisplayFiledName("盛土+上載荷重 Xアーム [m]")]
        public double BankVLoadXArm
        {
            get { return _bankVLoadXArm; }
            set { _bankVLoadXArm = value; }
        }

        [OptionalField(VersionAdded = 4)]
        private double _bankVLoadYArm;
        /// <summary>盛土+上載荷重 アームY</summary>
        [DisplayFiledName("盛土+上載荷重 Yアーム [m]")]
        public double BankVLoadYArm
        {
            get { return _bankVLoadYArm; }
            set { _bankVLoadYArm = value; }
        }

        /// <summary>
        /// The resisting and overturning moments are independent fields. A 0.0 in either can mean a
        /// zero result or a stream that lacked the field.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _bankVLoadResistingMoment;
        /// <summary>構造物上の盛土 抵抗モーメント</summary>
        [DisplayFiledName("構造物上の盛土 抵抗モーメント [kN・m]")]
        public double BankVLoadResistingMoment
        {
            get { return _bankVLoadResistingMoment; }
            set { _bankVLoadResistingMoment = value; }
        }

        [OptionalField(VersionAdded = 4)]
        private double _bankVLoadOverturningMoment;
        /// <summary>構造物上の盛土 転倒モーメント</summary>
        [DisplayFiledName("構造物上の盛土 転倒モーメント [kN・m]")]
        public double BankVLoadOverturningMoment
        {
            get { return _bankVLoadOverturningMoment; }
            set { _bankVLoadOverturningMoment = value; }
        }

        /// <summary>
        /// This is a width in metres, not a force, although it is grouped with the surcharge force
        /// that follows.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _verticalLoadWidth;
        /// <summary>構造物上の上載荷重 幅値[m]</summary>
        [DisplayFiledName("構造物上の上載荷重 作用幅 [m]")]
        public double VerticalLoadWidth
        {
            get { return _verticalLoadWidth; }
            set { _verticalLoadWidth = value; }
        }

        /// <summary>
        /// Kept apart from BankForce, so the surcharge and fill vertical forces can be read
        /// separately.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _verticalLoadForce;
        /// <summary>構造物上の上載荷重 鉛直力</summary>
        [DisplayFiledName("構造物上の上載荷重 鉛直力 [kN]")]
        public double VerticalLoadForce
        {
            get { return _verticalLoadForce; }
            set { _verticalLoadForce = value; }
        }

        /// <summary>
        /// This is the horizontal counterpart of the required OnWaterForce above. Unlike that
        /// value, it is optional in the stream.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _onWaterHorizontalForce;
        /// <summary>水上水平力</summary>
        [DisplayFiledName("水上水平力 [kN]")]
        public double OnWaterHorizontalForce
        {
            get { return _onWaterHorizontalForce; }
            set { _onWaterHorizontalForce = value; }
        }

        /// <summary>
        /// The Y-direction arm that pairs with OnWaterHorizontalForce. OnWaterArm above is a
        /// separate, required value.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _onWaterYArm;
        /// <summary>水上アームY</summary>
        [DisplayFiledName("水上アームY [m]")]
        public double OnWaterYArm
        {
            get { return _onWaterYArm; }
            set { _onWaterYArm = value; }
        }

        /// <summary>
        /// This value is stored, not computed from OnWaterHorizontalForce and OnWaterYArm. Keep the
        /// three in step when setting them.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _onWaterOverturningMoment;
        /// <summary>水上転倒モーメント</summary>
        [DisplayFiledName("水上転倒モーメント [kN・m]")]
        public double OnWaterOverturningMoment
        {
            get { return _onWaterOverturningMoment; }
            set { _onWaterOverturningMoment = value; }
        }

        /// <summary>
        /// The in-water horizontal force, mirroring the on-water trio above. It is optional, so it
        /// reads 0.0 when the stream lacks it.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _inWaterHorizontalForce;
        /// <summary>水中水平力</summary>
        [DisplayFiledName("水中水平力 [kN]")]
        public double InWaterHorizontalForce
        {
            get { return _inWaterHorizontalForce; }
            set { _inWaterHorizontalForce = value; }
        }

        /// <summary>
        /// The Y arm for InWaterHorizontalForce. It is independent of the required InWaterArm.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _inWaterYArm;
        /// <summary>水中アームY</summary>
        [DisplayFiledName("水中アームY [m]")]
        public double InWaterYArm
        {
            get { return _inWaterYArm; }
            set { _inWaterYArm = value; }
        }

        /// <summary>
        /// Set as given, like its on-water counterpart; nothing here derives it from the force and
        /// arm.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private double _inWaterOverturningMoment;
        /// <summary>水中転倒モーメント</summary>
        [DisplayFiledName("水中転倒モーメント [kN・m]")]
        public double InWaterOverturningMoment
        {
            get { return _inWaterOverturningMoment; }
            set { _inWaterOverturningMoment = value; }
        }
    }
}
