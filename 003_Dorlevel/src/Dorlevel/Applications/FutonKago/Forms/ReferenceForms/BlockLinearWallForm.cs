/*
 * Explanation of the model with a vertical wall behind the blocks (structure screen), with the three linearWall
 * pictures. Display only.
 */
using Dorlevel.Applications.FutonKago.Forms.Properties;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 背面直壁のモデルについて
    /// </summary>
    public class BlockLinearWallForm : ReferenceDialogBase
    {
        public BlockLinearWallForm()
            : base("背面直壁のモデルについて", 840)
        {
            AddPictures(Resources.linearWallBlock, Resources.linearWallLine, Resources.linearWallSize);
            AddText("左から、ブロックの配置、背面境界線、寸法の取り方です。背面が鉛直な壁（直壁）に接してブロックを積む場合のモデルを示します。");
            AddCloseButton();
        }
    }
}
