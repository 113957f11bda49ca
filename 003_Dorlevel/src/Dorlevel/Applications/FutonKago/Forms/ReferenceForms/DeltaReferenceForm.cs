/*
 * Explanation of the wall friction angle δ (背面土 screen). The rules are the library's own (FutonKagoCalculator: DeltaMethod). Display only.
 */

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 壁面摩擦角 δ について
    /// </summary>
    public class DeltaReferenceForm : ReferenceDialogBase
    {
        public DeltaReferenceForm()
            : base("壁面摩擦角 δ について", 420)
        {
            AddText("壁面摩擦角 δ は、ブロック背面（仮想背面）と背面土との間の摩擦角です。");
            AddText("・φs とする：δ = φs\r\n・2/3φs とする：常時は δ = 2/3・φs、地震時土圧を使うときは δ = 1/2・φs\r\n・指定：入力した値を使います。");
            AddCloseButton();
        }
    }
}
