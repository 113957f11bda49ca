namespace Dorlevel.Applications.FutonKago.Esty
{
    /// <summary>
    /// 人件費単価の種類（工種）
    /// </summary>
    public enum ETankaType
    {
        /// <summary>
        /// 全単価表示用
        /// </summary>
        All,

        /// <summary>
        /// 総括表用
        /// </summary>
        Tanka,

        /// <summary>
        /// 土嚢用
        /// </summary>
        Donou,

        /// <summary>
        /// ラブルネット用
        /// </summary>
        Rubblenet,

        /// <summary>
        /// じゃかご用
        /// </summary>
        Jakago,

        /// <summary>
        /// TMY用
        /// </summary>
        TMY
    }

    /// <summary>
    /// 単価カテゴリー
    /// </summary>
    public enum ETankaCategory
    {
        /// <summary>
        /// 諸雑費
        /// </summary>
        WorkerCosts,

        /// <summary>
        /// 一般土工関連
        /// </summary>
        Common,

        /// <summary>
        /// 耐候性大型土嚢関連
        /// </summary>
        Donou,

        /// <summary>
        /// ラブルネット関連
        /// </summary>
        Rubblenet,

        /// <summary>
        /// じゃかご関連
        /// </summary>
        Jakago,

        /// <summary>
        /// TMY関連
        /// </summary>
        TMY
    }
}
