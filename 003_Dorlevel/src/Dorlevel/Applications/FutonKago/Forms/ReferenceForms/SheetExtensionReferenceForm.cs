/*
 * Explanation beside 遮水シートの追加 of the material-table screen, with the SheetExtension picture. Display only.
 */
using Dorlevel.Applications.FutonKago.Forms.Properties;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 遮水シートの追加について
    /// </summary>
    public class SheetExtensionReferenceForm : ReferenceDialogBase
    {
        public SheetExtensionReferenceForm()
            : base("遮水シートの追加について", 400)
        {
            AddPictures(Resources.SheetExtension);
            AddText("追加数量には、図に示す位置に追加する遮水シートの長さ（m）を入力します。遮水シートの数量に加えて集計されます。");
            AddCloseButton();
        }
    }
}
