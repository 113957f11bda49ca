/*
 * Holds every input for a stability calculation of a retaining wall built from stacked baskets as
 * one serializable object: geometry, soil, water, friction, safety factors, report text and cost
 * settings. The constructor fills defaults through Init. Fields added to the saved format later
 * carry OptionalField markers, and after loading, other code must call OnDeserialized, which fills
 * those fields in stages according to the stored file version. The per-stair, per-column,
 * per-depth presence grid DepthExist is kept in step with RowN, DepthN and DepthLength by
 * defaultDepthSetting, calcDepthLength, RecalcDepthN and ResizeDepthExistDepth. For the Jakago
 * reference book, calcJakagoDepthOffset adds a depth offset to that work. Small helpers clamp
 * water depths, choose the d/e symbols for report output and set the check tolerances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Dorlevel.Applications.FutonKago.Esty;
using Dorlevel.ComponentModel;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// ふとんかご計算アプリケーションのデータ情報クラス
    /// </summary>
    [TypeConverter(typeof(DisplayFiledNameConverter))]
    [Serializable]
    public class FutonKagoApplicationData
    {
        /// <summary>「擁壁形状」カテゴリを表す情報</summary>
        public const string CategoryBuildingFrame = "擁壁形状";
        /// <summary>「かご形状」カテゴリを表す情報</summary>
        public const string CategoryKagoShape = "かご形状";
        /// <summary>「検討モデル条件」カテゴリを表す情報</summary>
        public const string CategoryModelCondition = "検討モデル条件";
        /// <summary>「検討モデル数値」カテゴリを表す情報</summary>
        public const string CategoryModelValue = "検討モデル数値";
        /// <summary>「安定計算条件」カテゴリを表す情報</summary>
        public const string CategorySafetyCondition = "安定計算条件";
        /// <summary>「単位体積重量」カテゴリを表す情報</summary>
        public const string CategoryUnitWeight = "単位体積重量";
        /// <summary>「水条件」カテゴリを表す情報</summary>
        public const string CategoryWaterCondition = "水条件";
        /// <summary>「背面土条件」カテゴリを表す情報</summary>
        public const string CategorySoilCondition = "背面土条件";
        /// <summary>「ふとんかご条件」カテゴリを表す情報</summary>
        public const string CategoryKagoCondition = "ふとんかご条件";
        /// <summary>「摩擦係数」カテゴリを表す情報</summary>
        public const string CategoryFrictionFactor = "摩擦係数";
        /// <summary>「基礎地盤条件」カテゴリを表す情報</summary>
        public const string CategoryGroundCondition = "基礎地盤条件";
        /// <summary>ファイルバージョン</summary>
        [OptionalField(VersionAdded = 2)] private int _fileVersion;
        /// <summary>切土部土圧を考慮するかどうか</summary>
        [OptionalField(VersionAdded = 2)] private bool _considersEarthPressureCutting;
        /// <summary>
        /// When a saved stream lacks one of these OptionalField members, the formatter leaves it at
        /// its type default: false, 0, null or the enum's zero value. OnDeserialized replaces those
        /// defaults, so every field added here needs a matching assignment there, guarded by the
        /// right version check. _deltaDashMethod (VersionAdded 6) and _dTolerance (VersionAdded 7)
        /// are the latest additions.
        /// </summary>
        [OptionalField(VersionAdded = 6)] private DeltaType _deltaDashMethod;
        [OptionalField(VersionAdded = 2)] private bool _specifyOmega;
        [OptionalField(VersionAdded = 2)] private bool _specifyDoatsuRow;
        [OptionalField(VersionAdded = 2)] private int _doatsuRow;
        [OptionalField(VersionAdded = 2)] private double _omegaStart;
        [OptionalField(VersionAdded = 2)] private double _omegaEnd;
        [OptionalField(VersionAdded = 2)] private bool _specifyAlpha;
        [OptionalField(VersionAdded = 2)] private double _alphaSpecified;
        [OptionalField(VersionAdded = 2)] private double _bc;
        [OptionalField(VersionAdded = 2)] private double _n3;
        [OptionalField(VersionAdded = 2)] private double _deltaDash;
        /// <summary>
        /// Reference-type optional fields such as this one, _addingBlocks, _estyInput and
        /// _tankaSetting come back null from streams that lack them. OnDeserialized recreates them
        /// only for files older than FileVersion30000.
        /// </summary>
        [OptionalField(VersionAdded = 2)] private Polyline _backBorderLine;
        [OptionalField(VersionAdded = 2)] private List<int> _addingBlocks;
        [OptionalField(VersionAdded = 2)] private InputMode _inputMode;
        [OptionalField(VersionAdded = 2)] private double _existingBlockWidth;
        [OptionalField(VersionAdded = 2)] private bool _cutTopBlocks;
        /// <summary>
        /// _estyInput and _tankaSetting are created directly through their fields in Init and in
        /// OnDeserialized, not through the properties.
        /// </summary>
        [OptionalField(VersionAdded = 2)] private EstyInput _estyInput;
        [OptionalField(VersionAdded = 2)] private TankaSetting _tankaSetting;
        [OptionalField(VersionAdded = 2)] private bool _addBottomBlock;
        [OptionalField(VersionAdded = 2)] private bool _autoCalculateL;
        [OptionalField(VersionAdded = 2)] private bool _autoCalculateBagMaterialVolume;
        [OptionalField(VersionAdded = 4)]
        private bool _duringEarthquake;
        [OptionalField(VersionAdded = 4)]
        private double _kh;
        [OptionalField(VersionAdded = 4)]
        private int _depthN;
        [OptionalField(VersionAdded = 4)]
        private double _depthLength;
        [OptionalField(VersionAdded = 4)]
        private FrontLayoutType _frontLayout;
        [OptionalField(VersionAdded = 4)]
        private bool _depthEdgeCutEnable;
        [OptionalField(VersionAdded = 4)]
        private DepthEdgeSettingType _depthEdgeSetting;
        [OptionalField(VersionAdded = 4)]
        private QuantityUnitType _quantityUnit;
        /// <summary>
        /// One DepthEdgeCutLength per stair. defaultDepthSetting builds it with the same stair
        /// count as DepthExist.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private List<DepthEdgeCutLength> _depthEdgeCut;
        [OptionalField(VersionAdded = 4)]
        private double _depthEdgeCutAllLeft;
        [OptionalField(VersionAdded = 4)]
        private double _depthEdgeCutAllRight;
        /// <summary>
        /// Indexed as [stair][column][depth]. The outer count follows RowN, each stair's column
        /// count follows RowN[i], plus one on the first stair for Donou with AddBottomBlock. The
        /// inner lists hold one flag per depth slot. ResizeDepthExistDepth indexes it this way
        /// without bounds checks.
        /// </summary>
        [OptionalField(VersionAdded = 4)]
        private List<List<List<bool>>> _depthExist;
        [OptionalField(VersionAdded = 4)]
        private bool _considersLiveLoadDuringEarthquake;
        [OptionalField(VersionAdded = 4)]
        private double _cs;
        [OptionalField(VersionAdded = 4)]
        private bool _specifyDelta1;
        [OptionalField(VersionAdded = 4)]
        private double _delta1Specified;
        [OptionalField(VersionAdded = 4)]
        private double _dOrETolerance;
        /// <summary>
        /// Kept apart from _dOrETolerance. Files older than FileVersion50000 get it from
        /// SetDefaultDTolerance during OnDeserialized.
        /// </summary>
        [OptionalField(VersionAdded = 7)]
        private double _dTolerance;
        [OptionalField(VersionAdded = 4)]
        private double _smallQaEarthquakeFactor;
        [OptionalField(VersionAdded = 4)]
        private bool _considerEarthquakeDoatsu;
        [OptionalField(VersionAdded = 4)]
        private bool _displayExtention;
        [OptionalField(VersionAdded = 5)]
        private double _bG;
        [OptionalField(VersionAdded = 5)]
        private double _gammaG;
        [OptionalField(VersionAdded = 5)]
        private double _gammaH;
        /// <summary>
        /// Three display strings for the TMY case. Init and the FileVersion40100 upgrade both
        /// default them to the same three values.
        /// </summary>
        [OptionalField(VersionAdded = 5)]
        private string _tmyContentsName;
        [OptionalField(VersionAdded = 5)]
        private string _tmyMeshZoneName;
        [OptionalField(VersionAdded = 5)]
        private string _tmyNonwovenName;

        /// <summary>
        /// [概　要] コンストラクタです。
        /// [備　考] 値をフィールドに設定することによって初期化を行います。
        /// </summary>
        public FutonKagoApplicationData()
        {
            // The version is set before Init so a newly built object carries the current format
            // number. Formatter-based deserialization does not run this constructor, so a loaded
            // object keeps its stored version and gets its defaults from OnDeserialized instead.
            _fileVersion = FileInfo.CurrentFileVersion;
            // Init must run after the fields above exist. It reads RowN, ReferenceBook and L while
            // computing the depth grid, and it assigns those earlier in its own body.
            Init();
        }

        #region //// プロパティ(基本情報) ////

        /// <summary>ファイルバージョン</summary>
        [DisplayFiledName("ファイルバージョン")]
        public int FileVersion { get => _fileVersion; set => _fileVersion = value; }

        #endregion

        #region //// プロパティ(擁壁形状) ////

        /// <summary>参考文献</summary>
        public ReferencesBookType ReferenceBook { get; set; }

        /// <summary>擁壁配置方法データ</summary>
        [Category("擁壁形状")]
        [DisplayFiledName("擁壁配置方法")]
        [Description("擁壁の配置方法を指定します。")]
        public KagoMethodType KagoMethod { get; set; }

        /// <summary>擁壁／斜張りデータ</summary>
        [Category("擁壁形状")]
        [DisplayFiledName("擁壁種類")]
        [Description("計算する擁壁の種類を指定します。")]
        public RetainingWallType RetainingWall { get; set; }

        /// <summary>ふとんかごを段ごとに検討するかどうか</summary>
        [DisplayFiledName("躯体を段毎に検討するかどうか")]
        public bool DividesKago { get; set; }

        #endregion

        #region //// プロパティ(安定計算条件) ////

        /// <summary>袋体の圧縮強さに対する検討方法</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("袋体の圧縮強さに対する検討方法")]
        public ReferencesBookType CompressiveEvaluateMethod { get; set; }

        /// <summary>圧縮強さに対する検討をするかどうか</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("圧縮強さに対する検討をするかどうか")]
        public bool CalculatesCompressive { get; set; }

        /// <summary>袋体の圧縮強さを評価する安全率の初期値</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("圧縮強さを評価する安全率の初期値")]
        public double DefaultCompressiveSafetyFactor { get; set; }

        /// <summary>袋体の圧縮強さを評価する安全率</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("圧縮強さを評価する安全率")]
        public double CompressiveSafetyFactor { get; set; }

        /// <summary>滑動の評価方法</summary>
        public ReferencesBookType SlidingEvaluateMethod { get; set; }

        /// <summary>滑動を評価する安全率の初期値</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("滑動を評価する安全率の初期値")]
        public double DefaultSlidingSafetyFactor { get; set; }

        /// <summary>滑動を評価する安全率</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("滑動を評価する安全率")]
        public double SlidingSafetyFactor { get; set; }

        /// <summary>転倒の評価方法</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("転倒の評価方法")]
        public ReferencesBookType OverturningEvaluateMethod { get; set; }

        /// <summary>転倒を評価する安全率の初期値</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("転倒を評価する安全率の初期値")]
        public double DefaultOverturningSafetyFactor { get; set; }

        /// <summary>転倒を評価する安全率</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("転倒を評価する安全率")]
        public double OverturningSafetyFactor { get; set; }

        /// <summary>支持力の評価方法</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("支持力の評価方法")]
        public ReferencesBookType BearingCapacityEvaluateMethod { get; set; }

        /// <summary>支持力を評価する安全率の初期値</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("支持力を評価する安全率の初期値")]
        public double DefaultBearingSafetyFactor { get; set; }

        /// <summary>支持力を評価する安全率</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("支持力を評価する安全率")]
        public double BearingSafetyFactor { get; set; }

        /// <summary>掃流力の評価方法</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("掃流力の評価方法")]
        public ReferencesBookType TractiveEvaluateMethod { get; set; }

        /// <summary>掃流力を計算するかどうか</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("掃流力を計算するかどうか")]
        public bool CalculatesTractive { get; set; }

        #endregion

        #region //// プロパティ(単位体積重量) ////

        /// <summary>重力加速度</summary>
        [DisplayFiledName("重力加速度")]
        public double g { get; set; }

        #endregion

        #region //// プロパティ(水条件) ////

        /// <summary>流体力を考慮するかどうか</summary>
        [Category("水条件")]
        [DisplayFiledName("流体力を考慮するかどうか")]
        public bool ConsidersFruid { get; set; }

        #endregion

        #region //// プロパティ(検討モデル条件) ////

        /// <summary>擁壁全体の高さ</summary>
        [Category("擁壁形状")]
        [DisplayFiledName("擁壁全体の高さ[m]")]
        public double H1 { get; set; }
        /// <summary>擁壁天端の幅</summary>
        [Category("擁壁形状")]
        [DisplayFiledName("天端幅[m]")]
        public double B1 { get; set; }
        /// <summary>擁壁底面の幅</summary>
        [Category("擁壁形状")]
        [DisplayFiledName("底版幅[m]")]
        public double B2 { get; set; }

        /// <summary>ふとんかごの高さ</summary>
        [Category("かご形状")]
        [DisplayFiledName("かごの高さ[m]")]
        public double H { get; set; }
        /// <summary>ふとんかごの幅</summary>
        [Category("かご形状")]
        [DisplayFiledName("かごの幅[m]")]
        public double B { get; set; }
        /// <summary>ふとんかごの奥行</summary>
        [DisplayFiledName("かごの奥行[m]")]
        public double L { get; set; }
        /// <summary>ふとんかごの段数</summary>
        [Category("かご形状")]
        [DisplayFiledName("検討段数")]
        public int N { get; set; }
        /// <summary>天端のふとんかごの個数</summary>
        [Category("かご形状")]
        [DisplayFiledName("天端個数")]
        public int TopN { get; set; }
        /// <summary>ふとんかごの列数</summary>
        [Category("かご形状")]
        [DisplayFiledName("段毎の列数")]
        public int[] RowN { get; set; }
        /// <summary>壁面勾配</summary>
        [Category("擁壁形状")]
        [DisplayFiledName("壁前面勾配")]
        public double N1 { get; set; }
        /// <summary>土圧を考慮するかどうか</summary>
        [Category("検討モデル条件")]
        [DisplayFiledName("土圧を考慮するかどうか")]
        public bool ConsidersEarthPressure { get; set; }
        /// <summary>背面土境界線種別（0: 背面上端を結ぶ勾配（旧基準）、1: 背面下端を結ぶ勾配（新基準））</summary>
        public int BackLineType { get; set; }
        /// <summary>切土部土圧を考慮するかどうか</summary>
        [DisplayFiledName("切土部土圧を考慮するかどうか")]
        public bool ConsidersEarthPressureCutting { get => _considersEarthPressureCutting; set => _considersEarthPressureCutting = value; }
        /// <summary>前面水位を考慮するかどうか</summary>
        [Category("検討モデル条件")]
        [DisplayFiledName("前面水位を考慮するかどうか")]
        public bool ConsidersFrontWater { get; set; }
        /// <summary>背面水位を考慮するかどうか</summary>
        [Category("検討モデル条件")]
        [DisplayFiledName("背面水位を考慮するかどうか")]
        public bool ConsidersBackWater { get; set; }
        /// <summary>水圧を考慮するかどうか</summary>
        [Category("水条件")]
        [DisplayFiledName("水圧を考慮するかどうか")]
        public bool ConsidersWaterPressure { get; set; }
        /// <summary>遮水シートを考慮するかどうか</summary>
        [Category("検討モデル条件")]
        [DisplayFiledName("遮水シートを考慮するかどうか")]
        public bool ConsidersWaterShield { get; set; }
        /// <summary>遮水シートの追加長さ</summary>
        [DisplayFiledName("遮水シートの追加延長")]
        public double SheetExtendedLength { get; set; }

        /// <summary>背面土／地山の内部摩擦角φ</summary>
        [Category("背面土条件")]
        [DisplayFiledName("背面土の内部摩擦角[°]")]
        public double Phi { get; set; }

        /// <summary>背面土／地山の粘着力t</summary>
        [Category("背面土条件")]
        [DisplayFiledName("背面土の付着力 [kN/m²]")]
        public double C { get; set; }

        /// <summary>背面土／地山の単位体積重量γs</summary>
        [Category("背面土条件")]
        [DisplayFiledName("背面土の単位体積重量 [kN/m³]")]
        public double GammaS { get; set; }

        /// <summary>壁面摩擦角を求める方法</summary>
        [Category("背面土条件")]
        [DisplayFiledName("壁面摩擦角を考慮するかどうか")]
        public DeltaType DeltaMethod { get; set; }

        /// <summary>切土のり面との境界部分の壁面摩擦角を求める方法</summary>
        [Category("背面土条件")]
        [DisplayFiledName("切土のり面等との境界における壁面摩擦角をどう計算するか")]
        public DeltaType DeltaDashMethod { get => _deltaDashMethod; set => _deltaDashMethod = value; }
        
        /// <summary>試行くさびの指定を行うかどうか</summary>
        [Category("背面土条件")]
        [DisplayFiledName("試行くさび角度ωの範囲を指定するかどうか")]
        public bool SpecifyOmega { get => _specifyOmega; set => _specifyOmega = value; }

        /// <summary>土圧出力段を指定を行うかどうか</summary>
        [Category("背面土条件")]
        [DisplayFiledName("算出する土圧の段を指定するかどうか")]
        public bool SpecifyDoatsuRow { get => _specifyDoatsuRow; set => _specifyDoatsuRow = value; }

        /// <summary>土圧出力段</summary>
        [Category("背面土条件")]
        [DisplayFiledName("算出する土圧の段数")]
        public int DoatsuRow { get => _doatsuRow; set => _doatsuRow = value; }

        /// <summary>試行くさび角度ωの開始角度</summary>
        [Category("背面土条件")]
        [DisplayFiledName("試行くさび開始角度")]
        public double OmegaStart { get => _omegaStart; set => _omegaStart = value; }

        /// <summary>試行くさび角度ωの終了角度</summary>
        [Category("背面土条件")]
        [DisplayFiledName("試行くさび終了角度")]
        public double OmegaEnd { get => _omegaEnd; set => _omegaEnd = value; }

        /// <summary>αを指定するかどうか</summary>
        [Category("背面土条件")]
        [DisplayFiledName("αを指定するかどうか")]
        public bool SpecifyAlpha { get => _specifyAlpha; set => _specifyAlpha = value; }

        /// <summary>α</summary>
        [Category("背面土条件")]
        [DisplayFiledName("指定したα")]
        public double AlphaSpecified { get => _alphaSpecified; set => _alphaSpecified = value; }

        /// <summary>壁面摩擦角δ</summary>
        [Category("背面土条件")]
        [DisplayFiledName("壁面摩擦角 [°]")]
        public double Delta { get; set; }

        /// <summary>基礎地盤の付着力Ct</summary>
        [Category("基礎地盤条件")]
        [DisplayFiledName("基礎地盤の付着力 [kN/m²]")]
        public double Ct { get; set; }

        /// <summary>許容支持力qa</summary>
        [Category("基礎地盤条件")]
        [DisplayFiledName("許容支持力 [kN/m²]")]
        public double SmallQa { get; set; }

        /// <summary>極限支持力度</summary>
        [Category("基礎地盤条件")]
        [DisplayFiledName("極限支持力度 [kN/m²]")]
        public double LargeQa { get; set; }

        /// <summary>礫径から限界掃流力を求める設計流速(前面水位)</summary>
        [Category("水条件")]
        [DisplayFiledName("設計流速(前面) [m/s]")]
        public double Vd1 { get; set; }

        /// <summary>礫径から限界掃流力を求める設計流速(背面水位)</summary>
        [Category("水条件")]
        [DisplayFiledName("設計流速(背面) [m/s]")]
        public double Vd2 { get; set; }

        /// <summary>無次元掃流力τD</summary>
        [Category("水条件")]
        [DisplayFiledName("無次元掃流力 τD")]
        public double TauD { get; set; }

        /// <summary>抗力係数</summary>
        [Category("水条件")]
        [DisplayFiledName("抗力係数")]
        public double Cd { get; set; }

        /// <summary>ふとんかごの単位体積重量γc</summary>
        [Category("ふとんかご条件")]
        [DisplayFiledName("ふとんかごの単位体積重量 [kN/m³]")]
        public double GammaC { get; set; }

        /// <summary>ふとんかご間の摩擦係数μ１</summary>
        [Category("摩擦係数")]
        [DisplayFiledName("ふとんかご間の摩擦係数")]
        public double My1 { get; set; }

        /// <summary>ふとんかごと盛土の摩擦係数μ２</summary>
        [Category("摩擦係数")]
        [DisplayFiledName("盛土とふとんかごの摩擦係数")]
        public double My2 { get; set; }

        /// <summary>ふとんかごと基礎地盤の摩擦係数μ３</summary>
        [Category("摩擦係数")]
        [DisplayFiledName("基礎地盤とふとんかごの摩擦係数")]
        public double My3 { get; set; }

        /// <summary>中詰め材（栗石）の粒形</summary>
        [DisplayFiledName("中詰め材の粒形 [m]")]
        public double Dm { get; set; }

        /// <summary>中詰め材（栗石）の水中比重s</summary>
        [DisplayFiledName("中詰め材の水中比重")]
        public double s { get; set; }

        /// <summary>ふとんかごの極限圧縮耐力Po</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("ふとんかごの極限圧縮耐力 [kN/m²]")]
        public double Po { get; set; }

        /// <summary>土のうの要求性能値</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("土のうの要求性能値 [N/cm]")]
        public double Tm { get; set; }
        /// <summary>袋体の出来形半径</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("袋体の出来高の半径 [cm]")]
        public double R { get; set; }
        /// <summary>土のうの中詰め材の内部摩擦角</summary>
        [Category("安定計算条件")]
        [DisplayFiledName("土のうの中詰材の内部摩擦角 [°]")]
        public double PhiC { get; set; }

        /// <summary>天端背後の平地幅</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("天端背後の平地幅 [m]")]
        public double Bt { get; set; }

        /// <summary>上載盛土高</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("上載盛土高 [m]")]
        public double H0 { get; set; }

        /// <summary>上載盛土の裏込土勾配</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("上載のり勾配")]
        public double N2 { get; set; }

        /// <summary>盛土荷重始点</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("載荷位置始点 [m]")]
        public double L1 { get; set; }

        /// <summary>盛土荷重の終点を考慮するかどうか</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("載荷位置終点を考慮するかどうか")]
        public bool ConsidersL2 { get; set; }
        /// <summary>盛土荷重終点</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("載荷位置終点 [m]")]
        public double L2 { get; set; }

        /// <summary>上載荷重</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("活荷重 [kN/m²]")]
        public double Q { get; set; }

        /// <summary>掘削余裕幅</summary>
        [DisplayFiledName("掘削余裕幅")]
        public double Bc { get => _bc; set => _bc = value; }

        /// <summary>掘削勾配（余裕幅ありの場合）</summary>
        [DisplayFiledName("掘削勾配")]
        public double N3 { get => _n3; set => _n3 = value; }

        /// <summary>掘削勾配（壁勾配×0.5）</summary>
        [DisplayFiledName("掘削勾配")]
        public double DeltaDash { get => _deltaDash; set => _deltaDash = value; }

        /// <summary>川床からの根入れ</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("川床からの根入れ [m]")]
        public double Df { get; set; }

        /// <summary>設計水深</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("設計水深 [m]")]
        public double Hd { get; set; }

        /// <summary>背面土の水深</summary>
        [Category("検討モデル数値")]
        [DisplayFiledName("背面の水位 [m]")]
        public double H2 { get; set; }

        /// <summary>浮力の考え方データ</summary>
        [Category("水条件")]
        [DisplayFiledName("浮力の考え方")]
        public BuoyancyType BuoyancyMethod { get; set; }

        /// <summary>水位以下の単位体積重量を考慮するかどうか</summary>
        [Category("水条件")]
        [DisplayFiledName("水位以下の単位体積重量を考慮するかどうか")]
        public bool ConsidersGammaCW { get; set; }

        /// <summary>擁壁の水中単位体積重量</summary>
        [Category("ふとんかご条件")]
        [DisplayFiledName("ふとんかごの単位体積重量(水位以下) [kN/m³]")]
        public double GammaCW { get; set; }

        /// <summary>背面土の水中単位体積重力</summary>
        [Category("背面土条件")]
        [DisplayFiledName("背面土の単位体積重力(水位以下) [kN/m³]")]
        public double GammaSW { get; set; }

        /// <summary>水の単位体積重量</summary>
        [Category("水条件")]
        [DisplayFiledName("水の単位体積重量 [kN/m³]")]
        public double GammaW { get; set; }

        /// <summary>水圧の鉛直力を考慮するかどうか</summary>
        [Category("水条件")]
        [DisplayFiledName("水圧鉛直力を考慮するかどうか")]
        public bool ConsidersWaterPressureVerticalForce { get; set; }

        /// <summary>密度を設定するかどうか</summary>
        [Category("水条件")]
        [DisplayFiledName("水の密度を設定するかどうか")]
        public bool SetsRho { get; set; }

        /// <summary>水の密度</summary>
        [Category("水条件")]
        [DisplayFiledName("水の密度 [g/cm³]")]
        public double Rho { get; set; }

        /// <summary>簡便法に用いるkl</summary>
        [DisplayFiledName("簡便法に用いるkl")]
        public double KapaL { get; set; }

        /// <summary>簡便法に用いるkd</summary>
        [DisplayFiledName("簡便法に用いるkd")]
        public double KapaD { get; set; }

        /// <summary>試行くさびの照査ピッチ[度]</summary>
        [DisplayFiledName("試行くさび照査ピッチ [°]")]
        public double KusabiPitch { get; set; }
        #endregion

        #region //// プロパティ(報告書出力条件) ////
        /// <summary>業務名</summary>
        [DisplayFiledName("業務名")]
        public string businessName { get; set; }

        /// <summary>場所名</summary>
        [DisplayFiledName("場所名")]
        public string fieldName { get; set; }
        /// <summary>会社名</summary>
        [DisplayFiledName("会社名")]
        public string corporateName { get; set; }
        /// <summary>計算明報告書タイトル</summary>
        [DisplayFiledName("Word計算書タイトル")]
        public string reportName { get; set; }
        /// <summary>ふとんかご工種</summary>
        [DisplayFiledName("かご工種(CAD材料表)")]
        public string kagoTypeName { get; set; }
        /// <summary>ふとんかご規格</summary>
        [DisplayFiledName("かご規格(CAD材料表)")]
        public string kagoStandardName { get; set; }
        /// <summary>ふとんかご単位</summary>
        [DisplayFiledName("かご単位(CAD材料表)")]
        public string kagoUnitName { get; set; }
        /// <summary>ふとんかご数量</summary>
        [DisplayFiledName("かご数量(CAD材料表)")]
        public string kagoNumber { get; set; }
        /// <summary>ふとんかご備考</summary>
        [DisplayFiledName("かご備考(CAD材料表)")]
        public string kagoNotes { get; set; }
        /// <summary>中詰め材規格</summary>
        [DisplayFiledName("中詰材規格(CAD材料表)")]
        public string kagoContentsStandardName { get; set; }
        /// <summary>中詰め材 数量</summary>
        [DisplayFiledName("中詰め材数量(CAD材料表)")]
        public string kagoContentsNumber { get; set; }
        /// <summary>中詰め材 備考</summary>
        [DisplayFiledName("中詰め材備考(CAD材料表)")]
        public string kagoContentsNotes { get; set; }
        /// <summary>遮水シート規格</summary>
        [DisplayFiledName("遮水シート規格(CAD材料表)")]
        public string sheetStandardName { get; set; }
        /// <summary>遮水シート 数量</summary>
        [DisplayFiledName("遮水シート数量(CAD材料表)")]
        public string sheetNumber { get; set; }
        /// <summary>遮水シート 備考</summary>
        [DisplayFiledName("遮水シート備考(CAD材料表)")]
        public string sheetNotes { get; set; }

        /// <summary>かご1個あたりの体積</summary>
        [DisplayFiledName("かご1個あたりの体積")]
        public double m3PerKago { get; set; }

        #endregion

        #region //// プロパティ(入力) ////

        /// <summary>正面から見たときのかごの積み方</summary>
        [DisplayFiledName("正面から見た時のかごの積み方")]
        public FrontStackingType FrontStacking { get; set; }

        /// <summary>背面土境界線</summary>
        [DisplayFiledName("背面境界線")]
        public Polyline BackBorderLine { get => _backBorderLine; set => _backBorderLine = value; }

        /// <summary>背面土境界線に接しているブロック</summary>
        [DisplayFiledName("背面境界線に接するブロック群（任意配置用）")]
        public List<Polygon> FirstAutoPlacementBlocks { get; set; }

        /// <summary>自動配置されたブロック</summary>
        [DisplayFiledName("自動配置されたブロック群（任意配置用）")]
        public List<Polygon> SecondAutoPlacementBlocks { get; set; }

        /// <summary>自動配置に追加分を加えたブロック</summary>
        [DisplayFiledName("自動配置に追加分を加えたブロック群（任意配置用）")]
        public List<Polygon> ThirdAutoPlacementBlocks { get; set; }

        /// <summary>段ごとの自動配置されたブロック</summary>
        [DisplayFiledName("段毎の自動配置されたブロック群（任意配置用）")]
        public List<List<Polygon>> BlocksPerStairs { get; set; }

        /// <summary>追加ブロックの個数</summary>
        [DisplayFiledName("追加ブロック個数（任意配置用）")]
        public List<int> AddingBlocks { get => _addingBlocks; set => _addingBlocks = value; }

        /// <summary>入力モード</summary>
        [DisplayFiledName("入力モード")]
        public InputMode InputMode { get => _inputMode; set => _inputMode = value; }

        /// <summary>既存ブロック幅</summary>
        [DisplayFiledName("入力モード")]
        public double ExistingBlockWidth { get => _existingBlockWidth; set => _existingBlockWidth = value; }

        /// <summary>上から切り落とす配置モードかどうか</summary>
        public bool CutTopBlocks { get => _cutTopBlocks; set => _cutTopBlocks = value; }

        #endregion

        #region //// プロパティ（概算工事費） ////

        /// <summary>概算工事費入力情報</summary>
        [DisplayFiledName("概算工事費 入力値")]
        public EstyInput EstyInput { get => _estyInput; set => _estyInput = value; }

        /// <summary>単価設定情報</summary>
        [DisplayFiledName("単価設定")]
        public TankaSetting TankaSetting { get => _tankaSetting; set => _tankaSetting = value; }

        #endregion

        /// <summary>
        /// Read only when ReferenceBook is Donou. Then the first stair gets one extra column in
        /// both defaultDepthSetting and ResizeDepthExistDepth. Changing it after the grid is built
        /// leaves DepthExist with a different column count than ResizeDepthExistDepth will loop
        /// over, until defaultDepthSetting runs again.
        /// </summary>
        public bool AddBottomBlock
        {
            get => _addBottomBlock;
            set => _addBottomBlock = value;
        }

        /// <summary>
        /// Init sets this to true, and so does the upgrade for files older than FileVersion30000.
        /// </summary>
        public bool AutoCalculateL
        {
            get => _autoCalculateL;
            set => _autoCalculateL = value;
        }

        /// <summary>
        /// Init does not assign this, so new instances start at false. Files older than
        /// FileVersion30000 receive true in OnDeserialized.
        /// </summary>
        public bool AutoCalculateBagMaterialVolume
        {
            get => _autoCalculateBagMaterialVolume;
            set => _autoCalculateBagMaterialVolume = value;
        }

        /// <summary>
        /// Read by SetDefaultETolerance and SetDefaultDTolerance. Changing it does not by itself
        /// update DOrETolerance or DTolerance; one of those methods has to be called afterwards.
        /// </summary>
        public bool DuringEarthquake { get => _duringEarthquake; set => _duringEarthquake = value; }

        /// <summary>
        /// Defaults to 0.12 in Init and in the FileVersion40000 upgrade.
        /// </summary>
        public double Kh { get => _kh; set => _kh = value; }

        /// <summary>ふとんかごを手前から数えて何個分載っているか</summary>
        public int DepthN { get => _depthN; set => _depthN = value; }

        /// <summary>ふとんかご積み高の奥行き</summary>
        public double DepthLength { get => _depthLength; set => _depthLength = value; }

        /// <summary>正面から見た時の配置</summary>
        public FrontLayoutType FrontLayout { get => _frontLayout; set => _frontLayout = value; }

        /// <summary>両先端のかごカットを行うかを決める</summary>
        public bool DepthEdgeCutEnable { get => _depthEdgeCutEnable; set => _depthEdgeCutEnable = value; }

        /// <summary>上下先端のかご面積の個別設定方法</summary>
        public DepthEdgeSettingType DepthEdgeSetting { get => _depthEdgeSetting; set => _depthEdgeSetting = value; }

        /// <summary>数量の単位</summary>
        public QuantityUnitType QuantityUnit { get => _quantityUnit; set => _quantityUnit = value; }

        /// <summary>上下先端のかご面積</summary>
        public List<DepthEdgeCutLength> DepthEdgeCut { get => _depthEdgeCut; set => _depthEdgeCut = value; }

        /// <summary>
        /// DepthEdgeCutAllLeft and DepthEdgeCutAllRight both start at 0, in Init and for files
        /// older than FileVersion40000, next to DepthEdgeSetting = All.
        /// </summary>
        public double DepthEdgeCutAllLeft { get => _depthEdgeCutAllLeft; set => _depthEdgeCutAllLeft = value; }

        public double DepthEdgeCutAllRight { get => _depthEdgeCutAllRight; set => _depthEdgeCutAllRight = value; }

        /// <summary>段・列・奥行きごとのかごの有無</summary>
        public List<List<List<bool>>> DepthExist { get => _depthExist; set => _depthExist = value; }

        /// <summary>
        /// Defaults to false in Init and in the FileVersion40000 upgrade.
        /// </summary>
        public bool ConsidersLiveLoadDuringEarthquake { get => _considersLiveLoadDuringEarthquake; set => _considersLiveLoadDuringEarthquake = value; }

        /// <summary>震度法用 設計水平震度</summary>
        public double Cs { get => _cs; set => _cs = value; }

        /// <summary>背面土／地山の壁面摩擦角に関する情報を場所指定で行うかどうかの判定</summary>
        public bool SpecifyDelta1 { get => _specifyDelta1; set => _specifyDelta1 = value; }

        /// <summary>背面土／地山の壁面摩擦角場所指定用</summary>
        public double Delta1Specified { get => _delta1Specified; set => _delta1Specified = value; }

        /// <summary>eの照査に用いる割増係数</summary>
        public double DOrETolerance { get => _dOrETolerance; set => _dOrETolerance = value; }
        /// <summary>
        /// SetDefaultDTolerance sets this to 3.0 when DuringEarthquake is true and 2.0 otherwise.
        /// DOrETolerance is filled separately by SetDefaultETolerance.
        /// </summary>
        public double DTolerance { get => _dTolerance; set => _dTolerance = value; }

        /// <summary>地震時の許容支持力の割増係数</summary>
        public double SmallQaEarthquakeFactor { get => _smallQaEarthquakeFactor; set => _smallQaEarthquakeFactor = value; }
        
        /// <summary>
        /// Defaults to true both in Init and for files older than FileVersion40000.
        /// </summary>
        public bool ConsiderEarthquakeDoatsu
        {
            get => _considerEarthquakeDoatsu;
            set => _considerEarthquakeDoatsu = value;
        }

        /// <summary>資材の延長表示</summary>
        public bool DisplayExtention { get => _displayExtention; set => _displayExtention = value; }

        /// <summary>TM-Yの籠部幅</summary>
        [DisplayFiledName("TM-Yの籠部幅 ")]
        public double BG { get => _bG; set => _bG = value; }

        /// <summary>TM-Yの籠部の単位体積重量</summary>
        [DisplayFiledName("TM-Yの籠部 単位体積重量 γg")]
        public double GammaG { get => _gammaG; set => _gammaG = value; }

        /// <summary>TM-Yの網部の単位体積重量</summary>
        [DisplayFiledName("TM-Yの網部 単位体積重量 γH")]
        public double GammaH { get => _gammaH; set => _gammaH = value; }

        /// <summary>
        /// TMYContentsName, TMYMeshZoneName and TMYNonwovenName are plain text. Init and the
        /// FileVersion40100 upgrade give them identical defaults.
        /// </summary>
        public string TMYContentsName { get => _tmyContentsName; set => _tmyContentsName = value; }

        public string TMYMeshZoneName { get => _tmyMeshZoneName; set => _tmyMeshZoneName = value; }

        public string TMYNonwovenName { get => _tmyNonwovenName; set => _tmyNonwovenName = value; }

        /// <summary>
        /// [概　要] 構造計算で用いる値のフィールドを初期化します。
        /// [引　数] (なし)
        /// [戻り値] (なし)
        /// [備　考] 必要とされる値は、必要とされるタイミングで計算を行います。
        /// </summary>
        public void Init()
        {
            //// 参考文献
            ReferenceBook = ReferencesBookType.None;
            //// 擁壁配置方法データ
            KagoMethod = KagoMethodType.Quadrangle;
            //// 擁壁／斜張りデータ
            RetainingWall = RetainingWallType.Leaning;
            //// ふとんかごの段デバイスフラグ
            DividesKago = false;

            //// 圧縮強さに関する式の評価方法
            CompressiveSafetyFactor = 1.5;
            // Init assigns the Compressive, Sliding and Overturning safety factors 1.5, and the
            // bearing factor 2. The Default*SafetyFactor properties, SlidingEvaluateMethod and
            // TractiveEvaluateMethod are not assigned here, so they keep 0 or the enum's zero
            // value.
            CompressiveEvaluateMethod = ReferencesBookType.Dourodokou;

            //// 転倒の評価方法
            SlidingSafetyFactor = 1.5;
            OverturningEvaluateMethod = ReferencesBookType.Dourodokou;

            //// 支持力の評価方法
            OverturningSafetyFactor = 1.5;
            BearingCapacityEvaluateMethod = ReferencesBookType.Dourodokou;
            BearingSafetyFactor = 2;
            CompressiveSafetyFactor = 1.5;
            CalculatesTractive = false;
            //// 水条件
            ConsidersFruid = false;
            //// 擁壁全体の高さ
            H1 = 4;
            //// 擁壁天端の幅
            B1 = 2;
            //// 擁壁底面の幅
            B2 = 2;
            //// ふとんかごの高さ
            H = 0.5;
            //// ふとんかごの幅
            B = 1;
            //// ふとんかごの奥行
            L = 1;
            //// ふとんかごの段数
            N = 3;
            //// 天端のふとんかごの個数
            TopN = 1;

            //// 擁壁の列数
            RowN = new[] { 3, 2, 1 };

            //// 水の密度
            Rho = 1;
            //// 壁面勾配
            N1 = 0.5;
            //// 土圧を考慮するかどうか
            ConsidersEarthPressure = true;
            //// 前面水位を考慮するかどうか
            ConsidersFrontWater = false;
            //// 背面水位を考慮するかどうか
            ConsidersBackWater = false;
            //// 水圧を考慮するかどうか
            ConsidersWaterPressure = false;
            //// 遮水シートを考慮するかどうか
            ConsidersWaterShield = false;
            //// 水圧の鉛直力を考慮するかどうか
            ConsidersWaterPressureVerticalForce = false;
            //盛土荷重の終点を考慮するかどうか
            ConsidersL2 = false;

            //背面土／地山の壁面摩擦角
            DeltaMethod = DeltaType.Phi;
            //背面土／地山の内部摩擦角φ
            Phi = 30;
            //背面土／地山の粘着力t
            C = 0;
            //背面土／地山の単位体積重量γs
            GammaS = 19;
            //壁面摩擦角δ
            Delta = 0;
            //基礎地盤の付着力Ct
            Ct = 0;
            //許容支持力qa
            SmallQa = 100;
            //極限支持力度
            LargeQa = 200;
            //礫径から限界掃流力を求める設計流速(前面水位)
            Vd1 = 0;
            //礫径から限界掃流力を求める設計流速(背面水位)
            Vd2 = 0;
            //無次元掃流力τD
            TauD = 0.15;
            //抗力係数
            Cd = 1;
            //ふとんかごの単位体積重量γc
            GammaC = 15;
            //ふとんかご間の摩擦係数μ１
            My1 = 0.5;
            //ふとんかごと盛土の摩擦係数μ２
            My2 = 0.5;
            //ふとんかごと基礎地盤の摩擦係数μ３
            My3 = 0.5;
            //中詰め材（栗石）の粒形
            Dm = 0.1;
            //ふとんかごの極限圧縮耐力Po
            Po = 200;
            //天端背後の平地幅
            Bt = 0;
            //上載盛土高
            H0 = 1.25;
            //上載盛土の裏込土勾配
            N2 = 1.5;
            //盛土荷重始点
            L1 = 0;
            //盛土荷重終点
            L2 = 1;
            //上載荷重
            Q = 0;
            //川床からの根入れ
            Df = 0;
            //設計水深
            Hd = 0;
            //背面土の水深
            H2 = 0;
            //水位以下の単位体積重量を考慮するか
            ConsidersGammaCW = false;
            //擁壁の水中単位体積重量
            GammaCW = 0;
            //背面土の水中単位体積重力
            GammaSW = 0;
            //水の単位体積重量
            GammaW = 10;
            //密度を設定するかどうか
            SetsRho = false;
            //簡便法に用いるkl
            KapaL = 0.7;
            //簡便法に用いるkd
            KapaD = 0.56;
            //試行くさびの照査ピッチ
            KusabiPitch = 1;
            //重力加速度
            g = 9.81;
            //比重供試体
            s = 1.65;
            //かご1個あたりの体積
            m3PerKago = 1;

            //計算明報告書タイトル
            reportName = "設計計算書";
            //会社名
            corporateName = "";
            //業務名
            businessName = "";
            //場所名
            fieldName = "";

            //正面から見たかごの積み方
            FrontStacking = FrontStackingType.staggeredA;
            //背面土境界線
            this.BackBorderLine = new BackBorderLine();
            // The back border line starts as a single point at the origin, created as a
            // BackBorderLine, which is assignable to the Polyline property. The upgrade path for
            // files older than FileVersion30000 builds the same starting line.
            this.BackBorderLine.Add(new Geometry.Vector(0, 0));
            //追加ブロックの個数
            this.AddingBlocks = new List<int>();

            // Init sets both ends of the trial wedge angle range to 30. The pre-FileVersion30000
            // upgrade uses 30 and 90 instead.
            this.SpecifyOmega = false;
            this.OmegaStart = 30;
            this.OmegaEnd = 30;
            this.SpecifyDoatsuRow = false;
            this.DoatsuRow = 2;
            this.SpecifyAlpha = false;
            // Bc 2, N3 0.5 and DeltaDash 30 match the values the FileVersion30000 upgrade writes
            // into _bc, _n3 and _deltaDash.
            this.Bc = 2;
            this.N3 = 0.5;
            this.DeltaDash = 30;
            this.ConsidersEarthPressureCutting = false;
            this.AlphaSpecified = 0;

            // EstyInput and TankaSetting are fresh default objects. The FileVersion40100 upgrade
            // later reads _tankaSetting's Tanka, Donou, Rubblenet and Jakago members, so those
            // must be non-null for that path to work.
            _estyInput = new EstyInput();          
            _tankaSetting = new TankaSetting();

            this.AutoCalculateL = true;

            this.DuringEarthquake = false;
            this.Kh = 0.12;

            // DepthN 10 and DepthLength 10 are starting values only. The calls at the end of this
            // block recompute DepthN.
            this.FrontLayout = FrontLayoutType.Evenly;
            this.DepthN = 10;
            this.DepthLength = 10;

            // The grid is emptied before defaultDepthSetting rebuilds it, so no stale stairs
            // remain if Init is called again on an existing object.
            this.DepthExist = new List<List<List<bool>>>();

            this.DepthEdgeCutEnable = false;
            this.DepthEdgeSetting = DepthEdgeSettingType.All;
            this.DepthEdgeCut = new List<DepthEdgeCutLength>();
            this.DepthEdgeCutAllLeft = 0;
            this.DepthEdgeCutAllRight = 0;
            // Order matters. ReferenceBook was set to None at the top of Init, so
            // defaultDepthSetting takes its None branch: DepthN becomes 1 and DepthExist and
            // DepthEdgeCut become empty lists.
            defaultDepthSetting();
            // calcDepthLength keeps DepthLength at min(10, 500) = 10. RecalcDepthN then derives
            // DepthN from 10 / L with a zero offset, since ReferenceBook is not Jakago.
            // ResizeDepthExistDepth returns false for None, leaving the grid empty.
            calcDepthLength();
            // QuantityUnit is set after the depth calculations. Those calculations do not read it,
            // so its position here has no effect on them.
            this.QuantityUnit = QuantityUnitType.Per10m;

            this.ConsidersLiveLoadDuringEarthquake = false;
            this.Cs = 0;
            this.SpecifyDelta1 = false;
            this.Delta1Specified = 0;
            this.DOrETolerance = 0;
            this.DTolerance = 0;
            // The allowable bearing increase factor under earthquake starts at 1.5, the same value
            // the FileVersion40000 upgrade writes.
            this.SmallQaEarthquakeFactor = 1.5;
            this.ConsiderEarthquakeDoatsu = true;

            this.DisplayExtention = false;

            // BG, GammaG and GammaH defaults match the FileVersion40100 upgrade values: 0.8, 17.5
            // and 20.
            this.BG = 0.8;
            this.GammaG = 17.5;
            this.GammaH = 20;

            this.TMYContentsName = "栗石";
            this.TMYMeshZoneName = "現地発生土";
            this.TMYNonwovenName = "t=10mm";
            // New objects use TwoThirdsOrHalfPhi. Files older than FileVersion40200 are forced to
            // Manual in OnDeserialized.
            this.DeltaDashMethod = DeltaType.TwoThirdsOrHalfPhi;
            // BackLineType 1 selects the slope through the lower back ends, as described on the
            // property. The FileVersion60000 upgrade writes the same value.
            this.BackLineType = 1;

            // Tm 160, PhiC 30 and R 55 are the same values the FileVersion60000 upgrade assigns.
            this.Tm = 160;
            this.PhiC = 30;
            this.R = 55;
        }

        /// <summary>
        /// [概　要] 各フィールドの値を制限します。
        /// [引　数] (なし)
        /// [戻り値] (なし)
        /// [備　考] 必要とされる値は、必要とされるタイミングで計算を行います。
        /// </summary>
        public void LimitValue()
        {
            // Df is clamped to H1 first, so the Hd test on the next line uses the clamped
            // embedment.
            Df = Math.Min(Df, H1);
            // Hd is kept while Hd + Df stays below H1; otherwise it is cut to H1 − Df, passed
            // through MathUtils.RoundOff with 3. Example: H1 = 4, Df = 1.5, Hd = 3 gives 4.5 ≥ 4,
            // so Hd becomes 2.5.
            Hd = Hd + Df < H1 ? Hd : MathUtils.RoundOff(H1 - Df, 3);
            // The back water depth H2 is limited to the whole wall height independently of Df and
            // Hd.
            H2 = Math.Min(H2, H1);
        }

        /// <summary>
        /// [概　要] 成果物を作成する為の文字を取得します。
        /// [引　数] (なし)
        /// [戻り値] 成果物に用いる文字
        /// [備　考] (なし)
        /// </summary>
        public string GetSymbolDorE()
        {
            // Returns an empty string if either the overturning method or the wall type is None,
            // before any symbol is chosen.
            if (OverturningEvaluateMethod == ReferencesBookType.None || RetainingWall == RetainingWallType.None)
            {
                return "";
            }
            else
            {
                switch (OverturningEvaluateMethod)
                {
                    // For Dourodokou and Jakago, any wall type other than Gravity is reported with
                    // "d". Gravity walls use "|e|".
                    case ReferencesBookType.Dourodokou: return RetainingWall != RetainingWallType.Gravity ? "d" : "|e|";
                    case ReferencesBookType.Jakago: return RetainingWall != RetainingWallType.Gravity ? "d" : "|e|";
                    // TMY always reports "d", whatever the wall type or earth pressure setting.
                    case ReferencesBookType.TMY: return "d";
                    default:
                        // For other methods, "e" is returned when the wall is not Gravity or earth
                        // pressure is considered. Only a Gravity wall without earth pressure gets
                        // "|e|".
                        return RetainingWall != RetainingWallType.Gravity || ConsidersEarthPressure ? "e" : "|e|";                        
                }
            }
        }

        /// <summary>
        /// 成果物を作成する為の文字を取得します。（基準類が道指針を選択した場合のみ）
        /// </summary>
        public string GetSymbolE()
        {
            // Unlike GetSymbolDorE, this starts from an empty string and falls through to it for
            // TMY, so TMY yields "" here.
            string returnValue = "";
            if (OverturningEvaluateMethod == ReferencesBookType.None || RetainingWall == RetainingWallType.None)
            {
                return "";
            }
            else
            {
                switch (OverturningEvaluateMethod)
                {
                    case ReferencesBookType.Dourodokou:
                    // Dourodokou and Jakago always give "|e|" here, regardless of wall type.
                    // GetSymbolDorE returns "d" for non-Gravity walls under those methods.
                    case ReferencesBookType.Jakago: returnValue = "|e|";break;
                    case ReferencesBookType.TMY:break;
                    default:
                        // The default branch applies the same rule as GetSymbolDorE: "e" unless
                        // the wall is Gravity and earth pressure is off.
                        returnValue = RetainingWall != RetainingWallType.Gravity || ConsidersEarthPressure ? "e" : "|e|"; break;
                }
            }
            return returnValue;
        }

        public void calcDepthLength()
        {
            // DepthLength is only capped from above at 500, so smaller or negative values pass
            // through unchanged. RecalcDepthN then brings DepthN and the grid in line with the new
            // length.
            DepthLength = Math.Min(DepthLength, 500);
            RecalcDepthN();
        }

        /// <summary>
        /// Returns how far the first basket is shifted along the depth for a given stair, as a
        /// decimal at most 0. It is non-zero only for the Jakago reference book. For non-negative
        /// DepthLength and positive L, the result stays above −L. RecalcDepthN and
        /// ResizeDepthExistDepth subtract it from DepthLength to count depth slots.
        /// </summary>
        public decimal calcJakagoDepthOffset(int currentStep)
        {
            // All other reference books lay baskets from zero depth, so no offset applies.
            if (ReferenceBook != ReferencesBookType.Jakago)
            {
                return 0;
            }
            decimal returnValue;
            // The arithmetic below is done in decimal on DepthLength and L, including the modulo,
            // so remainders such as 10.4 % 1 come out as exactly 0.4.
            decimal surplus = (decimal)DepthLength;
            switch (FrontStacking)
            {
                case FrontStackingType.straight:
                    switch (FrontLayout)
                    {
                        case FrontLayoutType.Evenly:
                            // Evenly with a length shorter than one basket centres the basket.
                            // Example: L = 1, DepthLength = 0.6 gives −(1 − 0.6) / 2 = −0.2.
                            if (surplus < (decimal)L)
                            {
                                var t = ((decimal)L - surplus) / 2;
                                returnValue = -t;
                            }
                            else
                            {
                                // This computes (DepthLength % L) / 2. The leftover length is
                                // split between both ends, and the offset moves the start back by
                                // L minus that half. Example: L = 1, DepthLength = 10.4 gives 0.2,
                                // so the result is −0.8. An exact multiple of L gives 0.
                                var u = surplus % (decimal)L / 2;
                                if (u == 0) returnValue = 0;
                                else returnValue = u - (decimal)L ;
                            }
                            break;
                        // LeftBase anchors the first basket at zero depth, so straight stacking
                        // never shifts it.
                        case FrontLayoutType.LeftBase:
                            returnValue = 0;
                            break;
                        case FrontLayoutType.RightBase:
                        default:
                            // RightBase, and any other layout value, anchors at the far end. The
                            // whole remainder moves to the start. Example: L = 1, DepthLength =
                            // 10.4 gives 0.4 − 1 = −0.6; DepthLength = 0.6 gives −0.4.
                            if (surplus < (decimal)L)
                            {
                                var v = (decimal)L - surplus;
                                returnValue = -v;
                            }
                            else
                            {
                                var w = surplus % (decimal)L;
                                if (w == 0) returnValue = 0;
                                else returnValue = w - (decimal)L;
                            }
                            break;
                    }
                    break;

                case FrontStackingType.staggeredA:
                case FrontStackingType.staggeredB:
                default:
                    // staggeredA shifts odd stairs, and staggeredB or any other value shifts even
                    // stairs. Stair 0 is shifted only for staggeredB.
                    var parity = FrontStacking == FrontStackingType.staggeredA ? 1 : 0;
                    switch (FrontLayout)
                    {
                        case FrontLayoutType.Evenly:
                            if (surplus < (decimal)L)
                            {
                                var x = ((decimal)L - surplus) / 2;
                                returnValue = -x;
                            }
                            else
                            {
                                var y = surplus % (decimal)L / 2;
                                if (y == 0) returnValue = 0;
                                else returnValue = y - (decimal)L;
                            }

                            // The half-basket shift for the shifted stairs keeps the result
                            // between −L and 0 by choosing the direction. Example: L = 1,
                            // DepthLength = 10.4, staggeredA: stair 1 starts at −0.8, which is not
                            // above −0.5, so it becomes −0.3. Stair 0 stays at −0.8.
                            if (currentStep % 2 == parity)
                            {
                                var z = (decimal)L / 2;
                                if (returnValue > -z)
                                    returnValue -= z;
                                else
                                    returnValue += z;
                            }
                            break;
                        case FrontLayoutType.LeftBase:
                            returnValue = 0;
                            if (currentStep % 2 == parity)
                            {
                                // With LeftBase staggering, shifted stairs simply start half a
                                // basket before zero (−L/2), and the other stairs stay at 0.
                                returnValue -= (decimal)L / 2;
                            }
                            break;
                        case FrontLayoutType.RightBase:
                        default:
                            if (surplus < (decimal)L)
                            {
                                var a = (decimal)L - surplus;
                                returnValue = -a;
                            }
                            else
                            {
                                var b = surplus % (decimal)L;
                                if (b == 0) returnValue = 0;
                                else returnValue = b - (decimal)L;
                            }
                            // Same half-basket adjustment as the Evenly case, applied to the
                            // right-anchored offset. Example: L = 1, DepthLength = 10.4, base
                            // −0.6, shifted stair gives −0.6 + 0.5 = −0.1.
                            if (currentStep % 2 == parity)
                            {
                                var c = (decimal)L / 2;
                                if (returnValue > -c)
                                    returnValue -= c;
                                else
                                    returnValue += c;
                            }
                            break;
                    }
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Recomputes DepthN from DepthLength and L and then resizes the depth grid. Returns true
        /// if DepthN changed or the grid was touched, so callers can tell whether dependent data
        /// needs refreshing.
        /// </summary>
        public bool RecalcDepthN()
        {
            var returnValue = false;

            //ブロックの奥行きが配置量に見合っているかを判定
            var beforeN = this.DepthN;
            // The most negative offset of stairs 0 and 1 is used. Stairs repeat with period two,
            // so this covers every stair and gives the largest span any stair needs.
            var resultJakagoOffset = calcJakagoDepthOffset(0);
            if (this.RowN.Count() >= 2)
            {
                var tmpOffset = calcJakagoDepthOffset(1);
                if (tmpOffset < resultJakagoOffset)
                {
                    resultJakagoOffset = tmpOffset;
                }
            }

            var surplus = (decimal)DepthLength;
            // The offset is at most 0, so subtracting it lengthens the span to count. Example:
            // Jakago, straight, RightBase, L = 1, DepthLength = 10.4 gives an offset of −0.6 and a
            // surplus of 11.0. Staggered Evenly with the same numbers gives min(−0.8, −0.3) = −0.8
            // and a surplus of 11.2.
            surplus -= resultJakagoOffset;
            // Jakago passes surplus / L to MathUtils.Ceiling. Other books use MathUtils.RoundOff
            // with 0 digits. For those books the offset is 0, so only DepthLength / L matters.
            if (ReferenceBook == ReferencesBookType.Jakago)
            {
                this.DepthN = (int)MathUtils.Ceiling((double)surplus / L, 1);
            }
            else
            {
                this.DepthN = (int)MathUtils.RoundOff((double)surplus / L, 0);
            }
            if (beforeN != DepthN)
            {
                returnValue = true;
            }

            // The grid is resized even when DepthN did not change. For Jakago the per-stair counts
            // can differ from DepthN.
            if (ResizeDepthExistDepth()) returnValue = true;

            return returnValue;
        }

        /// <summary>
        /// Brings each column of DepthExist to its target depth count in place, keeping the
        /// existing flags. Returns false when nothing is done and true once the stair loop runs. It
        /// assumes DepthExist already has RowN.Length stairs with matching column counts;
        /// defaultDepthSetting establishes that shape.
        /// </summary>
        public bool ResizeDepthExistDepth()
        {
            int surplus = 0;
            // With no reference book selected the grid is left as it is, which matches the empty
            // grid defaultDepthSetting builds for None.
            if (ReferenceBook == ReferencesBookType.None)
            {
                return false;
            }
            else if (ReferenceBook != ReferencesBookType.Jakago)
            {
                if (this.DepthExist.Count == 0) return false;

                //差分が無い場合は処理しない
                surplus = DepthN - DepthExist[0][0].Count;
                // For non-Jakago books one difference, DepthN minus the depth count of stair 0
                // column 0, is applied to every column. All columns are therefore assumed to share
                // the same length.
                if (surplus == 0) return false;
            }

            //奥行き方向にたして存在するかどうかを判定する量を変更する
            for (int i = 0, l = RowN.Count(); i < l; i++)//段ループ
            {
                var currentRowCount = RowN[i];
                // Donou with AddBottomBlock has one extra column on the bottom stair, matching the
                // extra column defaultDepthSetting adds.
                if (i == 0 && ReferenceBook == ReferencesBookType.Donou && AddBottomBlock)
                {
                    currentRowCount++;
                }

                // Only Jakago uses per-stair offsets. Staggered stairs can start at different
                // depths and so need different slot counts.
                decimal currentJakagoOffset = 0;
                if (ReferenceBook == ReferencesBookType.Jakago)
                {
                    currentJakagoOffset = calcJakagoDepthOffset(i);
                }
                // The target slot count for this stair is (DepthLength − offset) / L, passed
                // through MathUtils.Ceiling. Example from above: staggered stair 1 uses 10.4 + 0.3
                // = 10.7.
                var currentCount = (int)MathUtils.Ceiling((double)((decimal)DepthLength - currentJakagoOffset) / L, 1);

                for (int j = 0; j < currentRowCount; j++)//列ループ
                {
                    // The column list is changed in place, so the stored grid is updated without
                    // reassigning DepthExist.
                    var targetList = DepthExist[i][j];
                    if (ReferenceBook == ReferencesBookType.Jakago)
                    {
                        // For Jakago each column gets its own difference between its target and
                        // its current length.
                        surplus = currentCount - DepthExist[i][j].Count;
                    }
                    if (surplus > 0)
                    {
                        // Growing copies the last flag into each new slot. A removed basket at the
                        // end therefore stays removed as the wall deepens. An empty column would
                        // make Last() throw.
                        var lastElement = targetList.Last();
                        targetList.AddRange(Enumerable.Repeat(lastElement, surplus).ToList());
                    }
                    else if (surplus < 0)
                    {
                        // Shrinking drops slots from the far end. Example: a length of 12 with
                        // surplus −2 removes indices 10 and 11.
                        targetList.RemoveRange(targetList.Count + surplus, Math.Abs(surplus));
                    }
                }
            }
            // Also returned for Jakago when every column already had the right length, so
            // RecalcDepthN reports a change in that case.
            return true;
        }

        /// <summary>
        /// Rebuilds DepthExist and DepthEdgeCut from RowN and DepthN, marking every slot as
        /// present. It discards any earlier edits to the grid, and the resize methods rely on the
        /// shape it creates.
        /// </summary>
        public void defaultDepthSetting()
        {
            // With no reference book, the grid is emptied and DepthN is set to 1.
            if (ReferenceBook == ReferencesBookType.None)
            {
                DepthN = 1;
                DepthExist = new List<List<List<bool>>>();
                DepthEdgeCut = new List<DepthEdgeCutLength>();
            }
            else 
            {
                var returnValue = new List<List<List<bool>>>();
                var returnValueEdge = new List<DepthEdgeCutLength>();

                // RowN is deep-copied so the extra bottom column for Donou does not change the
                // stored RowN itself.
                var rowCount = (int[])this.RowN.DeepCopy();
                if (ReferenceBook == ReferencesBookType.Donou && AddBottomBlock)
                {
                    rowCount[0]++;
                }

                // Example: RowN {3, 2, 1} with DepthN 10 gives stairs of 3, 2 and 1 columns, each
                // holding 10 true flags. Donou with AddBottomBlock makes the first stair 4
                // columns.
                for (int j = 0; j < rowCount.Count(); j++)
                {
                    returnValue.Add(new List<List<bool>>());
                    returnValueEdge.Add(new DepthEdgeCutLength());
                    for (int i = 0; i < rowCount[j]; i++)
                    {
                        returnValue[j].Add(Enumerable.Repeat(true, this.DepthN).ToList());
                    }
                }

                // The built lists are deep-copied once more before being stored, so the stored
                // grid shares no lists with the locals.
                DepthExist = (List<List<List<bool>>>)returnValue.DeepCopy();
                DepthEdgeCut = (List<DepthEdgeCutLength>)returnValueEdge.DeepCopy();
            }
        }

        /// <summary>
        /// Counts the present baskets per stair across all columns and depths. Example: a stair of
        /// 3 columns × 10 slots with one false flag gives 29. An empty grid gives an empty list.
        /// </summary>
        public List<int> getExistTotal()
        {
            var returnValue = new List<int>();
            for (int j = 0; j < DepthExist.Count; j++)
            {
                //奥行と列の合成値
                var totalValue = 0;
                foreach (var elem in DepthExist[j])
                {
                    foreach (var innerElem in elem)
                    {
                        if (innerElem) totalValue++;
                    }
                }
                returnValue.Add(totalValue);
            }
            return returnValue;
        }

        /// <summary>
        /// Eと照査を出力する際の割増係数を、解析条件に基づいて設定します
        /// </summary>
        public void SetDefaultDOrETolerance()
        {
            // Sets both tolerances from the current ReferenceBook and DuringEarthquake values. Set
            // those first.
            SetDefaultETolerance();
            SetDefaultDTolerance();
        }

        public void SetDefaultETolerance()
        {
            // Reference books not listed here leave DOrETolerance unchanged, including None.
            switch (ReferenceBook)
            {
                case ReferencesBookType.Dourodokou:
                case ReferencesBookType.Jakago:
                case ReferencesBookType.TMY:
                    // Dourodokou, Jakago and TMY use 3 under earthquake and 6 otherwise.
                    DOrETolerance = DuringEarthquake ? 3d : 6d;
                    break;
                case ReferencesBookType.Donou:
                case ReferencesBookType.Rubblenet:
                    // Donou and Rubblenet always use 3, with or without earthquake.
                    DOrETolerance = 3d;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// （レベル1地震動時に）Eと照査を出力する際の割増係数を、解析条件に基づいて設定します
        /// </summary>
        public void SetDefaultDTolerance()
        {
            // Unlike SetDefaultETolerance, this does not look at ReferenceBook.
            DTolerance = DuringEarthquake ? 3.0 : 2.0;
        }

        /// <summary>
        /// ファイルへの逆シリアル化後に, 実行する処理を記述します.
        /// </summary>
        public void OnDeserialized()
        {
            // The version blocks run in ascending order and are not exclusive. An old file passes
            // through every block it predates, and later blocks may read values an earlier block
            // wrote, such as the _tankaSetting created here and used in the FileVersion40100
            // block.
            if (_fileVersion < FileInfo.FileVersionConstant.FileVersion30000)
            {
                this._inputMode = InputMode.Default;
                this._backBorderLine = new BackBorderLine();
                this._backBorderLine.Add(new Geometry.Vector(0, 0));
                this._addingBlocks = new List<int>();
                this._existingBlockWidth = 1.0;
                this.SpecifyOmega = false;
                this.OmegaStart = 30;
                // The upgrade uses 90 for OmegaEnd, while Init uses 30 for new objects.
                this.OmegaEnd = 90;
                this.SpecifyDoatsuRow = false;
                this.DoatsuRow = 2;
                this.SpecifyAlpha = false;
                this._bc = 2;
                this._n3 = 0.5;
                this._deltaDash = 30;
                this.ConsidersEarthPressureCutting = false;
                this._alphaSpecified = 0;

                // Fresh cost input and unit price settings. The FileVersion40100 block below reads
                // _tankaSetting's members, so files older than FileVersion30000 depend on this
                // assignment.
                _estyInput = new EstyInput();
                _tankaSetting = new TankaSetting();

                this._autoCalculateL = true;
                // Old files get automatic bag material volume turned on, unlike a new object from
                // Init.
                this._autoCalculateBagMaterialVolume = true;
            }
            // DuringEarthquake is forced to false before SetDefaultDOrETolerance runs below. These
            // files therefore get DOrETolerance 6 for Dourodokou, Jakago or TMY, 3 for Donou or
            // Rubblenet, and DTolerance 2.
            if (_fileVersion < FileInfo.FileVersionConstant.FileVersion40000)
            {
                this.DuringEarthquake = false;
                this.Kh = 0.12;
                this.ConsidersLiveLoadDuringEarthquake = false;

                this.FrontLayout = FrontLayoutType.Evenly;
                // DepthN comes from MathUtils.Ceiling(10 / L, 1), and DepthLength is set to DepthN
                // × L. The length is therefore a whole number of baskets, based on the L read from
                // the file.
                this.DepthN = (int)MathUtils.Ceiling(10 / this.L, 1);
                this.DepthLength = this.DepthN * this.L;

                this.DepthExist = new List<List<List<bool>>>();

                this.DepthEdgeCutEnable = false;
                this.DepthEdgeSetting = DepthEdgeSettingType.All;
                this.DepthEdgeCut = new List<DepthEdgeCutLength>();
                this.DepthEdgeCutAllLeft = 0;
                this.DepthEdgeCutAllRight = 0;
                // defaultDepthSetting uses the loaded ReferenceBook, RowN and AddBottomBlock.
                // calcDepthLength then recomputes DepthN from the new DepthLength and resizes the
                // grid.
                defaultDepthSetting();
                this.calcDepthLength();

                this.QuantityUnit = QuantityUnitType.Per10m;

                this.DisplayExtention = false;

                this.Cs = 0;
                this.SpecifyDelta1 = false;
                this.Delta1Specified = 0;
                // Uses the DuringEarthquake just forced to false, not the stored value.
                SetDefaultDOrETolerance();
                this.SmallQaEarthquakeFactor = 1.5;
                this.ConsiderEarthquakeDoatsu = true;

                this.DisplayExtention = false;
            }
            // Files older than FileVersion40100 receive TMY defaults and have their unit price
            // tables converted.
            if (_fileVersion < FileInfo.FileVersionConstant.FileVersion40100)
            {
                this.BG = 0.8;
                this.GammaG = 17.5;
                this.GammaH = 20;

                this.TMYContentsName = "栗石";
                this.TMYMeshZoneName = "現地発生土";
                this.TMYNonwovenName = "t=10mm";

                // The current price tables are deep-copied into a TankaFile marked FileVersion 1
                // and passed through TankaSettingFile.VersionConvert. The originals are not handed
                // to it.
                var convertv1Value = TankaSettingFile.VersionConvert(new TankaFile(ETankaType.All)
                {
                    FileVersion = 1,
                    Tanka = (TankaTable)this._tankaSetting.Tanka.DeepCopy(),
                    Donou = (BugaDonou)this._tankaSetting.Donou.DeepCopy(),
                    Rubblenet = (BugaRubblenet)this._tankaSetting.Rubblenet.DeepCopy(),
                    Jakago = (BugaJakago)this._tankaSetting.Jakago.DeepCopy(),
                });

                // The converted tables are deep-copied back into the existing settings object.
                this._tankaSetting.Tanka = (TankaTable)convertv1Value.Tanka.DeepCopy();
                this._tankaSetting.Donou = (BugaDonou)convertv1Value.Donou.DeepCopy();
                this._tankaSetting.Rubblenet = (BugaRubblenet)convertv1Value.Rubblenet.DeepCopy();
                this._tankaSetting.Jakago = (BugaJakago)convertv1Value.Jakago.DeepCopy();
                // TMY prices start as a new default BugaTMY, because none are converted for it.
                this._tankaSetting.TMY = new BugaTMY();
            }
            // Files older than FileVersion40200 switch DeltaDashMethod to Manual, replacing the
            // zero value left by the formatter.
            if (_fileVersion < FileInfo.FileVersionConstant.FileVersion40200)
            {
                this.DeltaDashMethod = DeltaType.Manual;
            }
            if (_fileVersion < FileInfo.FileVersionConstant.FileVersion50000)
            {
                // DTolerance is now set from the loaded DuringEarthquake. For files older than
                // FileVersion40000 this repeats the value 2 set above, since DuringEarthquake was
                // forced to false.
                SetDefaultDTolerance();//割り増しと照査が別になったため設定
            }
            // Files older than FileVersion60000 get BackLineType 1 and the Tm, PhiC and R
            // defaults.
            if (_fileVersion < FileInfo.FileVersionConstant.FileVersion60000)
            {
                if (this.ReferenceBook == ReferencesBookType.Donou)
                {
                    // Only Donou files have their compressive safety factor lowered to 1.2. Other
                    // books keep the loaded value.
                    this.CompressiveSafetyFactor = 1.2;
                }
                //背面土境界線の取り方を修正するため追加
                this.BackLineType = 1;
                this.Tm = 160;
                this.PhiC = 30;
                this.R = 55;
            }
        }
    }
}
