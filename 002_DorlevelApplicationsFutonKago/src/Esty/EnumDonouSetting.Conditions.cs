namespace Dorlevel.Applications.FutonKago.Esty
{
    /// <summary>
    /// 耐候性大型土のうの速算式使用時の条件設定用の列挙型
    /// </summary>
    public enum EstyDonouCondition
    {
        /// <summary>
        /// 6ｍ以下の物
        /// </summary>
        Under6m,
        
        /// <summary>
        /// 6ｍを上回る物
        /// </summary>
        Above6m,      
    }

    /// <summary>
    /// 耐候性大型土のうの人件費の速算式使用時の条件設定用の列挙型
    /// (作製・設置、作製、設置、撤去)
    /// </summary>
    public enum EstyDonouProcess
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
    /// 耐候性大型土のうの速算式で使うパラメータの種類（パラメータはまだない）
    /// </summary>
    public enum EPrmDonou
    {
    }
}
