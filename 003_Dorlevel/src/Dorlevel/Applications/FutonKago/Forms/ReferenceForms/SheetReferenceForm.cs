/*
 * Explanation beside 遮水シートを使う of the calculation-model screen, with the sheetImage picture. Display only.
 */
using Dorlevel.Applications.FutonKago.Forms.Properties;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 遮水シートについて
    /// </summary>
    public class SheetReferenceForm : ReferenceDialogBase
    {
        public SheetReferenceForm()
            : base("遮水シートについて", 400)
        {
            AddPictures(Resources.sheetImage);
            AddText("ブロック背面に遮水シートを設けたときの検討モデルを図に示します。遮水シートの数量は「材料表設定」で確かめられます。");
            AddCloseButton();
        }
    }
}
