/*
 * Explanation of Bt (背面土 screen, 「解説」 beside Bt; the screen notes マイナス入力可). Display only.
 */
namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 天端背後の平地幅 Bt について
    /// </summary>
    public class BtReferenceForm : ReferenceDialogBase
    {
        public BtReferenceForm()
            : base("天端背後の平地幅 Bt について", 420)
        {
            AddText("Bt は、壁の天端の背面端から上載盛土ののり肩（のり面の始まり）までの水平距離です。");
            AddText("マイナスを入力すると、のり面の始まりが天端の上（前面側）に入ります。その下限は天端の幅（最上段の個数 × B）です。");
            AddCloseButton();
        }
    }
}
