namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 背面土のデルタの取り方
    /// </summary>
    public enum DeltaType
    {
        /// <summary>
        /// φ
        /// </summary>
        Phi,

        /// <summary>
        /// φの2/3
        /// </summary>
        TwoThirdsOrHalfPhi,

        /// <summary>
        /// 直接入力
        /// </summary>
        Manual
    }

    /// <summary>
    /// 参考図書のタイプ
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(Dorlevel.ComponentModel.DisplayEnumElementNameConverter))]
    public enum ReferencesBookType
    {
        /// <summary>
        /// 道路土工
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("道路土工")]
        Dourodokou,

        /// <summary>
        /// 耐候性大型土のう
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("耐候性大型土のう")]
        Donou,

        /// <summary>
        /// ラブルネット
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("ラブルネット")]
        Rubblenet,

        /// <summary>
        /// じゃかご
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("じゃかご")]
        Jakago,

        /// <summary>
        /// 網部一体ふとん籠擁壁工法
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("網部一体ふとん籠擁壁工法")]
        TMY,

        /// <summary>
        /// none
        /// </summary>
        None
    }

    /// <summary>
    /// 擁壁構造のタイプ
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(Dorlevel.ComponentModel.DisplayEnumElementNameConverter))]
    public enum RetainingWallType
    {
        /// <summary>
        /// 重力式
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("重力式")]
        Gravity,

        /// <summary>
        /// もたれ式
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("もたれ式")]
        Leaning,

        /// <summary>
        /// 任意配置
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("任意配置")]
        Free,

        /// <summary>
        /// none
        /// </summary>
        None
    }
    
    /// <summary>
    /// ライニングの縫製位置
    /// </summary>
    public enum FrontLayoutType
    {
        /// <summary>
        /// (1)結束部を均等に配置
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("両端を均等に配置")]
        Evenly,

        /// <summary>
        /// (2)結束部を左端から配置
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("左端部から配置")]
        LeftBase,

        /// <summary>
        /// (3)結束部を右端から配置
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("右端部から配置")]
        RightBase
    }

    /// <summary>
    /// ライニング前面設置方法の種類
    /// </summary>
    public enum FrontStackingType
    {
        /// <summary>
        /// 千鳥積み １
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("千鳥式A")]
        staggeredA,

        /// <summary>
        /// 直線積み
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("直線式")]
        straight,

        /// <summary>
        /// 千鳥積み ２
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("千鳥式B")]
        staggeredB
    }
    
    /// <summary>
    /// 天端幅詳細設定の方法
    /// </summary>
    public enum DepthEdgeSettingType
    {
        /// <summary>
        /// 全段一律で設定
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("全段一律で設定")]
        All,

        /// <summary>
        /// 各段で設定
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("各段で設定")]
        Every
    }

    /// <summary>
    /// 数量を計算する際の単位
    /// </summary>
    public enum QuantityUnitType
    {
        /// <summary>
        /// 延長あたり算出単位
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("10m当り")]
        Per10m,

        /// <summary>
        /// 総延長あたり算出単位
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("1式当たり")]
        FullSet
    }

    /// <summary>
    /// 計算の入力モード
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(Dorlevel.ComponentModel.DisplayEnumElementNameConverter))]
    public enum InputMode
    {
        /// <summary>
        /// 通常
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("通常")]
        Default,

        /// <summary>
        /// かご任意配置
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("かご任意配置")]
        KagoPlacement
    }

    /// <summary>
    /// かごポリゴンの作り方
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(Dorlevel.ComponentModel.DisplayEnumElementNameConverter))]
    public enum KagoMethodType
    {
        /// <summary>
        /// かごを配置
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("かごを配置")]
        Manual,

        /// <summary>
        /// 四角系の仮想擁壁を配置
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("仮想擁壁")]
        Quadrangle,
    }

    /// <summary>
    /// 浮力の作用方法
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(Dorlevel.ComponentModel.DisplayEnumElementNameConverter))]
    public enum BuoyancyType
    {
        /// <summary>
        /// 浮力を考慮しない
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("考慮しない")]
        None,

        /// <summary>
        /// 水の単位体積重量は9kN/m3
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("単位体積重量から9kN/m³差し引く")]
        Minus9,

        /// <summary>
        /// ユーザーが浮力割合を指定
        /// </summary>
        [Dorlevel.ComponentModel.DisplayFiledName("任意で設定する")]
        Manual
    }
    
    /// <summary>
    /// 計算結果テーブルのタイプ
    /// </summary>
    public enum MaterialTableType
    {
        /// <summary>
        /// 構造物
        /// </summary>
        構造物,

        /// <summary>
        /// 中詰材
        /// </summary>
        中詰材,

        /// <summary>
        /// 遮水シート
        /// </summary>
        遮水シート,

        /// <summary>
        /// TMY詰め石
        /// </summary>
        TMY詰め石,

        /// <summary>
        /// TMY網部盛土
        /// </summary>
        TMY網部盛土,

        /// <summary>
        /// TMY不織布
        /// </summary>
        TMY不織布,
    }

    /// <summary>
    /// 単価計算する際に、代入されたか目印になるフラグ
    /// </summary>
    public enum enumSubstitutionFlag
    {
        /// <summary>
        /// ガンマが代入された
        /// </summary>
        gamma = 1,

        /// <summary>
        /// 中詰めが代入された
        /// </summary>
        nakazume = 2,
    }
}
