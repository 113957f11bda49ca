/*
 * Explanation beside the 常時・仮設 / 地震時 choice of the reference-book screen. Display only.
 */

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 常時・地震時の検討について
    /// </summary>
    public class EarthPressureReference1Form : ReferenceDialogBase
    {
        public EarthPressureReference1Form()
            : base("常時・地震時の検討について", 420)
        {
            AddText("常時・仮設：自重、土圧、水圧、上載荷重など常時の荷重で安定を照査します。");
            AddText("地震時：設計水平震度 kh を考慮して安定を照査します。kh は「地震時」を選んだときに入力できます。地震時に使う土圧は「検討モデル」の「地震時の土圧設定」で選びます。");
            AddText("表の許容値（安全率・偏心量など）は、選んだ基準書と検討ケースに応じて切り替わります。");
            AddCloseButton();
        }
    }
}
