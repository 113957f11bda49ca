/*
 * Reference for the size of one block H × B (構造 screen, 「参考」 in ブロック単体の寸法).
 * The sizes are sample reference values, not taken from a standard or a product list.
 * OK writes H and B (mm) into the two boxes given to SetData; the caller's ValueChanged handlers do the rest.
 */
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Forms.Properties;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// ブロック単体の寸法の参考
    /// </summary>
    public class BlockSizeReferenceForm : ReferenceDialogBase
    {
        private static readonly string[][] Rows =
        {
            new[] { "500", "1000" },
            new[] { "500", "1200" },
            new[] { "500", "1500" },
            new[] { "500", "2000" },
            new[] { "1000", "1000" },
            new[] { "1000", "1100" },
        };

        private KryptonNumericUpDown _heightBox;
        private KryptonNumericUpDown _widthBox;

        public BlockSizeReferenceForm()
            : base("ブロック単体の寸法の参考", 400)
        {
            AddPictures(Resources.sunpou);
            AddText("ブロック1個の高さ H と幅 B を選びます。表の寸法は参考値です。使う製品の寸法を確かめてください。");
            AddTable(new[] { "高さ H (mm)", "幅 B (mm)" }, new[] { 190, 190 }, Rows);
            AddOkCancelButtons();
        }

        /// <summary>
        /// 選んだ寸法を入れる入力欄（高さ H、幅 B：mm）を渡す
        /// </summary>
        public void SetData(KryptonNumericUpDown heightBox, KryptonNumericUpDown widthBox)
        {
            _heightBox = heightBox;
            _widthBox = widthBox;
        }

        protected override bool Accept()
        {
            if (SelectedRow < 0)
            {
                return false;
            }
            SetBoxValue(_heightBox, ParseCell(Rows[SelectedRow][0]));
            SetBoxValue(_widthBox, ParseCell(Rows[SelectedRow][1]));
            return true;
        }
    }
}
