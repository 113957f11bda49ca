/*
 * 「簡易設定」 of the structure screen: the user sets the number of rows (段数) and the number of blocks per
 * row (各段列数); the caller builds a parallelogram layout with the same count in every row.
 * The upper limit of rows follows the library's own check (FutonKagoCalculator.GetCalculatableBlockPlacement):
 * 10 for 耐候性大型土のう, 20 otherwise; at least 2 rows.
 */
using System.Drawing;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 各段列数の簡易設定
    /// </summary>
    public class SettingRowReferenceForm : ReferenceDialogBase
    {
        private readonly NumericUpDown _rowBox;
        private readonly NumericUpDown _colBox;

        public SettingRowReferenceForm()
            : base("各段列数の簡易設定", 300)
        {
            AddText("段数と各段の列数を入力します。すべての段が同じ列数の配置になります。");
            _rowBox = addNumber("段数", 2, 20);
            _colBox = addNumber("各段列数", 1, 99);
            AddOkCancelButtons();
        }

        /// <summary>
        /// 基準書と現在の段数・天端個数を表示する
        /// </summary>
        public void ShowType(ReferencesBookType book, int n, int topN)
        {
            _rowBox.Maximum = book == ReferencesBookType.Donou ? 10 : 20;
            _rowBox.Value = System.Math.Max(_rowBox.Minimum, System.Math.Min(_rowBox.Maximum, n));
            _colBox.Value = System.Math.Max(_colBox.Minimum, System.Math.Min(_colBox.Maximum, topN));
        }

        /// <summary>
        /// 入力された段数と各段列数
        /// </summary>
        public void GetDataRowCol(ref int row, ref int col)
        {
            row = (int)_rowBox.Value;
            col = (int)_colBox.Value;
        }

        private NumericUpDown addNumber(string caption, int min, int max)
        {
            Label label = AddText(caption);
            label.Width = 120;
            label.TextAlign = ContentAlignment.MiddleLeft;
            var box = new NumericUpDown
            {
                Minimum = min,
                Maximum = max,
                Value = min,
                Location = new Point(label.Right + 8, label.Top),
                Width = 80,
            };
            this.Controls.Add(box);
            return box;
        }
    }
}
