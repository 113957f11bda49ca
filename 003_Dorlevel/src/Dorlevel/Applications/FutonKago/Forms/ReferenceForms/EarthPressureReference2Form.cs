/*
 * Explanation beside 地震時の土圧設定 of the calculation-model screen (the choice sets ConsiderEarthquakeDoatsu). Display only.
 */

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 地震時の土圧設定について
    /// </summary>
    public class EarthPressureReference2Form : ReferenceDialogBase
    {
        public EarthPressureReference2Form()
            : base("地震時の土圧設定について", 420)
        {
            AddText("基準書画面で「地震時」を選んだときに、背面土の土圧をどう求めるかを選びます。");
            AddText("・常時土圧を使用：地震時の検討でも、土圧は常時と同じ試行くさびで求めます。\r\n・地震時土圧を使用：設計水平震度 kh を考慮した試行くさびで地震時の土圧を求めます。このとき壁面摩擦角を「2/3φs とする」にしていると、δ = 1/2・φs になります。");
            AddCloseButton();
        }
    }
}
