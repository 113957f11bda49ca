/*
 * Notes on the free placement (任意配置) of the structure screen, with the two sample pictures. The row limits are
 * the library's own check (FutonKagoCalculator.GetCalculatableBlockPlacement). Display only.
 */
using Dorlevel.Applications.FutonKago.Forms.Properties;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 任意配置に関する留意点
    /// </summary>
    public class FreePlacementReferenceForm : ReferenceDialogBase
    {
        public FreePlacementReferenceForm()
            : base("任意配置に関する留意点", 808)
        {
            AddPictures(Resources.freePlacementSample1, Resources.freePlacementSample2);
            AddText("任意配置では、既設構造物の幅、背面境界線、追加ブロックを入力してブロックの配置を決めます。図は配置の例です。");
            AddText("・段数が2段未満の配置や、基準書ごとの上限（耐候性大型土のう 10段、ラブルネット・じゃかご 20段）を超える配置は計算できません。\r\n・「ブロックの最上段を考慮しない」を選ぶと、最上段のブロックを除いて検討します。");
            AddCloseButton();
        }
    }
}
