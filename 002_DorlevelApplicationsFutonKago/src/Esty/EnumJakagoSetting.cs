namespace Dorlevel.Applications.FutonKago.Esty
{
    /// <summary>
    /// じゃかごの人工の速算式使用時の条件設定用の列挙型
    /// </summary>
    public enum EstyJakagoCondition
    {
        /// <summary>
        /// かご高４０修正単価
        /// </summary>
        Height40cm,

        /// <summary>
        /// かご高５０修正単価
        /// </summary>
        Height50cm,

        /// <summary>
        /// かご高６０修正単価
        /// </summary>
        Height60cm,
    }
    
    /// <summary>
    /// じゃかごの人工の速算式使用時の工程設定用の列挙型
    /// (設置、設置・撤去)
    /// </summary>
    public enum EstyJakagoProcess
    {
        /// <summary>
        /// かご設置
        /// </summary>
        Setting,

        /// <summary>
        /// かご設置・撤去
        /// </summary>
        SettingRemove,
    }

    /// <summary>
    /// じゃかごの速算式で使うパラメータの種類
    /// </summary>
    public enum EPrmJakago
    {
        /// <summary>
        /// 詰め係数
        /// </summary>
        TumeK,

        /// <summary>
        /// 設置あたりの撤去
        /// </summary>
        RemovePerSetting,
    }
}
