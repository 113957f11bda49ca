/*
 * Explanation beside 仮想背面 of the calculation-model screen (BackLineType 0 / 1). Display only.
 */

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 仮想背面について
    /// </summary>
    public class BackLineReferenceForm : ReferenceDialogBase
    {
        public BackLineReferenceForm()
            : base("仮想背面について", 420)
        {
            AddText("もたれ式の配置で、土圧を求める仮想背面の位置を選びます。");
            AddText("・背面上端を結ぶ勾配（土のう旧基準）：各段のブロック背面の上端を結んだ線を仮想背面とします。\r\n・背面下端を結ぶ勾配（土のう新基準）：各段のブロック背面の下端を結んだ線を仮想背面とします。");
            AddCloseButton();
        }
    }
}
