/*
 * Explanation beside ブロック延長 L of the material-table screen, with the BlockExtension picture. Display only.
 */
using Dorlevel.Applications.FutonKago.Forms.Properties;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// ブロック延長 L について
    /// </summary>
    public class BlockExtensionReferenceForm : ReferenceDialogBase
    {
        public BlockExtensionReferenceForm()
            : base("ブロック延長 L について", 400)
        {
            AddPictures(Resources.BlockExtension);
            AddText("ブロック延長 L は、ブロック1個の延長方向（壁に沿った方向）の長さです。\r\n・横幅Bと同じ：L = B とします。\r\n・任意：入力した値を使います。");
            AddCloseButton();
        }
    }
}
