namespace Dorlevel.Applications.FutonKago.Esty
{
    /// <summary>
    /// ラブルネットの速算式使用時の条件設定用の列挙型
    /// </summary>
    public enum EstyRubblenetCondition
    {
        /// <summary>
        /// 指定なし
        /// </summary>
        None,

        /// <summary>
        /// 石詰重量1t/㎡
        /// </summary>
        Weight1ton,

        /// <summary>
        /// 石詰重量2t/㎡
        /// </summary>
        Weight2ton,

        /// <summary>
        /// 石詰重量3t/㎡
        /// </summary>
        Weight3ton,

        /// <summary>
        /// 石詰重量4t/㎡
        /// </summary>
        Weight4ton,

        /// <summary>
        /// 石詰除去
        /// </summary>
        RemoveLoad
    }

    /// <summary>
    /// ラブルネットの人件費の速算式使用時の条件設定用の列挙型
    /// </summary>
    public enum EstyRubblenetProcess
    {
        /// <summary>
        /// 作製・設置
        /// </summary>
        MakeSetting,

        /// <summary>
        /// 作製
        /// </summary>
        Make,

        /// <summary>
        /// 設置
        /// </summary>
        Setting,

        /// <summary>
        /// 撤去
        /// </summary>
        Remove
    }

    /// <summary>
    /// ラブルネットの速算式で使うパラメータの種類（パラメータはまだない）
    /// </summary>
    public enum EPrmRubblenet
    {
    }
}
