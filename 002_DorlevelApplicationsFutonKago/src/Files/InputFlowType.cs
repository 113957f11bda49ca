namespace Dorlevel.Applications.FutonKago.Files
{
    /// <summary>
    /// 入力の流れを取得する列挙体
    /// </summary>
    public enum InputFlowType
    {
        /// <summary>
        /// 初期値
        /// </summary>
        None,

        /// <summary>
        /// スタートの物
        /// </summary>
        Start,

        /// <summary>
        /// 参考図書の選択
        /// </summary>
        SelectionBook,

        /// <summary>
        /// 壁面形化構造
        /// </summary>
        Structure,

        /// <summary>
        /// 計算条件
        /// </summary>
        CalculationModel,

        /// <summary>
        /// 背面土入力
        /// </summary>
        BackSoil,

        /// <summary>
        /// 水位入力
        /// </summary>
        Water,

        /// <summary>
        /// 流体圧入力
        /// </summary>
        Fluid,

        /// <summary>
        /// 荷重条件入力
        /// </summary>
        CalculationConditions,

        /// <summary>
        /// 結果画面
        /// </summary>
        CalculationResults,

        /// <summary>
        /// 帳票画面
        /// </summary>
        Calculated
    }
}
