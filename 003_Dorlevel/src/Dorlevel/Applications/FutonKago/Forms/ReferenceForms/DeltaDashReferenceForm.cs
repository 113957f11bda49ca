/*
 * Explanation of δ' (切土のり面等との境界における壁面摩擦角, 背面土 screen). The rules are the library's own
 * (FutonKagoCalculator: DeltaDashMethod). Display only.
 */
namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 壁面摩擦角 δ' について
    /// </summary>
    public class DeltaDashReferenceForm : ReferenceDialogBase
    {
        public DeltaDashReferenceForm()
            : base("壁面摩擦角 δ' について", 420)
        {
            AddText("δ' は、切土のり面など背面の地山と裏込め土との境界における壁面摩擦角で、切土部土圧を考慮するときに使います。");
            AddText("・φs とする：δ' = φs\r\n・2/3φs とする：δ' = 2/3・φs\r\n・指定：入力した値を使います。");
            AddCloseButton();
        }
    }
}
