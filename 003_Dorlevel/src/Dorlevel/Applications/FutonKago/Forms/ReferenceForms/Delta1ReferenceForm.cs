/*
 * Explanation of δ1 (背面土 screen). The automatic rule is the library's own (FutonKagoCalculator.Kusabi.cs: δ1 = min(β, φs)).
 * Display only.
 */
namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 仮想背面における壁面摩擦角 δ1 について
    /// </summary>
    public class Delta1ReferenceForm : ReferenceDialogBase
    {
        public Delta1ReferenceForm()
            : base("仮想背面における壁面摩擦角 δ1 について", 420)
        {
            AddText("δ1 は仮想背面における壁面摩擦角で、切土部土圧の試行くさびで使います。");
            AddText("・自動：仮想背面の上端が上載盛土ののり面にかかるときは、のり面の傾斜角 β = tan⁻¹(1/N2) と φs の小さい方とします。かからないときは 0° とします。\r\n・指定：入力した値を使います。");
            AddCloseButton();
        }
    }
}
