/*
 * Explanation beside 基礎部にブロックを追加 of the material-table screen, with the addBottomBlock picture. Display only.
 */
using Dorlevel.Applications.FutonKago.Forms.Properties;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 基礎部へのブロックの追加について
    /// </summary>
    public class AddBlockReferenceForm : ReferenceDialogBase
    {
        public AddBlockReferenceForm()
            : base("基礎部へのブロックの追加について", 400)
        {
            AddPictures(Resources.addBottomBlock);
            AddText("「基礎部にブロックを追加」を選ぶと、最下段にブロックを1個追加して、配置と数量に含めます。");
            AddCloseButton();
        }
    }
}
