/*
 * Reference for the dimensionless tractive force τd (流体力・掃流力 screen, 「参考」 beside τd).
 * The rows (0.05, 0.10, 0.15) are sample reference values as found in textbooks, not taken from a
 * standard. OK writes the chosen τd (dimensionless, 2 decimals) into the box given to SetData.
 */
using ComponentFactory.Krypton.Toolkit;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 無次元掃流力 τd の参考
    /// </summary>
    public class TaudReferenceForm : ReferenceDialogBase
    {
        private static readonly string[][] Rows =
        {
            new[] { "一様な砂礫の移動限界の目安", "0.05" },
            new[] { "石を詰めた構造物の目安", "0.10" },
            new[] { "かご・袋に詰めた中詰め材の目安", "0.15" },
        };

        private KryptonNumericUpDown _tauDBox;

        public TaudReferenceForm()
            : base("無次元掃流力 τd の参考", 380)
        {
            AddText("中詰め材が流されないための必要粒径を求めるときの無次元掃流力 τd を選びます。表の値は参考値です。");
            AddTable(new[] { "条件", "τd" }, new[] { 260, 100 }, Rows);
            AddOkCancelButtons();
        }

        /// <summary>
        /// 選んだ τd を入れる入力欄を渡す
        /// </summary>
        public void SetData(KryptonNumericUpDown tauDBox)
        {
            _tauDBox = tauDBox;
        }

        protected override bool Accept()
        {
            if (SelectedRow < 0)
            {
                return false;
            }
            SetBoxValue(_tauDBox, ParseCell(Rows[SelectedRow][1]));
            return true;
        }
    }
}
