/*
 * Common layout of the reference dialogs (参考・解説): pictures, text and tables are stacked from the top,
 * and the bottom row holds either a close button or OK / キャンセル. Code-only form, no designer file.
 * A dialog that hands a value back overrides Accept(); OK closes with DialogResult.OK only when Accept()
 * returns true. When a table was added, OK is enabled only while a row is selected, and a double click
 * on a row acts as OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 参考・解説ダイアログの共通部分
    /// </summary>
    public class ReferenceDialogBase : Form
    {
        private const int Pad = 12;
        private const int Gap = 8;
        private readonly int _contentWidth;
        /// <summary>
        /// Each Add method places its control at _top and then moves _top down by the control's
        /// height plus Gap, so items stack in the order the Add calls are made.
        /// </summary>
        private int _top = Pad;
        /// <summary>
        /// Holds the last table added; SelectedRow and the OK button's enabling look only at this
        /// one, so a second AddTable call takes over from the first.
        /// </summary>
        private ListView _table;

        /// <summary>
        /// contentWidth is the width of every text and table, and of the row that the pictures
        /// share; the client width later becomes contentWidth + 2 × Pad.
        /// </summary>
        protected ReferenceDialogBase(string title, int contentWidth)
        {
            _contentWidth = contentWidth;
            this.Text = title;
            this.Font = new Font("MS UI Gothic", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 表で選ばれている行（無ければ -1）
        /// </summary>
        protected int SelectedRow
        {
            // With MultiSelect off, at most one index can be selected, so index 0 is the
            // selection; the result is -1 when no table was added or nothing is selected.
            get { return _table != null && _table.SelectedIndices.Count > 0 ? _table.SelectedIndices[0] : -1; }
        }

        /// <summary>
        /// 図を横に並べて追加する（内容の幅に収まるように縮小する）
        /// </summary>
        protected void AddPictures(params Image[] images)
        {
            // Splits the content width into equal cells after the gaps, e.g. 808 wide with two
            // pictures gives (808 − 8) / 2 = 400 each; an empty call would divide by zero.
            int cellWidth = (_contentWidth - Gap * (images.Length - 1)) / images.Length;
            int left = Pad;
            int height = 0;
            foreach (Image image in images)
            {
                // Pictures are only ever shrunk, never enlarged, and the height keeps the ratio in
                // integer arithmetic: a 600×300 image in a 400 cell becomes 400×200.
                int width = Math.Min(cellWidth, image.Width);
                int h = image.Height * width / image.Width;
                var box = new PictureBox
                {
                    Image = image,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BorderStyle = BorderStyle.FixedSingle,
                    Location = new Point(left, _top),
                    Size = new Size(width, h),
                };
                this.Controls.Add(box);
                left += width + Gap;
                height = Math.Max(height, h);
            }
            // Moves down by the tallest picture, so pictures of different heights never overlap
            // the next item.
            _top += height + Gap;
        }

        /// <summary>
        /// 説明文を追加する（内容の幅で折り返す）
        /// </summary>
        protected Label AddText(string text)
        {
            // Measuring at the content width with WordBreak gives the height of the wrapped text,
            // including any \r\n breaks; 6 pixels of slack are then added.
            Size size = TextRenderer.MeasureText(text, this.Font, new Size(_contentWidth, 0), TextFormatFlags.WordBreak);
            var label = new Label
            {
                Text = text,
                AutoSize = false,
                Location = new Point(Pad, _top),
                Size = new Size(_contentWidth, size.Height + 6),
            };
            this.Controls.Add(label);
            _top += label.Height + Gap;
            return label;
        }

        /// <summary>
        /// 参考値の表を追加する
        /// </summary>
        protected ListView AddTable(string[] headers, int[] widths, string[][] rows)
        {
            // The height allows 28 pixels for the header and 20 per row, e.g. 88 for three rows,
            // so the rows fit without scrolling.
            var list = new ListView
            {
                View = View.Details,
                FullRowSelect = true,
                GridLines = true,
                MultiSelect = false,
                HideSelection = false,
                HeaderStyle = ColumnHeaderStyle.Nonclickable,
                Location = new Point(Pad, _top),
                Size = new Size(_contentWidth, 28 + rows.Length * 20),
            };
            for (int i = 0; i < headers.Length; i++)
            {
                // widths must have at least as many entries as headers, or indexing throws.
                list.Columns.Add(headers[i], widths[i]);
            }
            foreach (string[] row in rows)
            {
                list.Items.Add(new ListViewItem(row));
            }
            this.Controls.Add(list);
            _top += list.Height + Gap;
            _table = list;
            return list;
        }

        /// <summary>
        /// 「閉じる」ボタンを追加して配置を終える（参照のみのダイアログ）
        /// </summary>
        protected void AddCloseButton()
        {
            // The close button is both AcceptButton and CancelButton, so Enter and Esc both close
            // with DialogResult.Cancel.
            var close = new Button { Text = "閉じる", DialogResult = DialogResult.Cancel, Size = new Size(88, 26) };
            close.Location = new Point(Pad + _contentWidth - close.Width, _top + 4);
            this.Controls.Add(close);
            this.AcceptButton = close;
            this.CancelButton = close;
            finishLayout(close.Bottom);
        }

        /// <summary>
        /// 「OK」「キャンセル」ボタンを追加して配置を終える（値を返すダイアログ）
        /// </summary>
        protected void AddOkCancelButtons()
        {
            var cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Size = new Size(88, 26) };
            // OK has no DialogResult of its own, so a click does not close the form; only the
            // handler below sets DialogResult.OK, and only when Accept returns true.
            var ok = new Button { Text = "OK", Size = new Size(88, 26) };
            cancel.Location = new Point(Pad + _contentWidth - cancel.Width, _top + 4);
            ok.Location = new Point(cancel.Left - Gap - ok.Width, _top + 4);
            ok.Click += (sender, e) =>
            {
                if (Accept())
                {
                    this.DialogResult = DialogResult.OK;
                }
            };
            this.Controls.Add(ok);
            this.Controls.Add(cancel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;

            // This applies only when AddTable was called before this method: OK starts disabled
            // and follows the selection.
            if (_table != null)
            {
                ListView table = _table;
                ok.Enabled = false;
                table.SelectedIndexChanged += (sender, e) => ok.Enabled = table.SelectedIndices.Count > 0;
                // A double click presses OK only while it is enabled, so it still goes through
                // Accept.
                table.DoubleClick += (sender, e) => { if (ok.Enabled) ok.PerformClick(); };
            }
            finishLayout(ok.Bottom);
        }

        /// <summary>
        /// OK が押されたときに値を返す。false を返すとダイアログは閉じない。
        /// </summary>
        protected virtual bool Accept()
        {
            // By default the dialog closes with OK without handing back any value.
            return true;
        }

        /// <summary>
        /// 入力欄に値を入れる（入力欄の範囲に収める）
        /// </summary>
        protected static void SetBoxValue(NumericUpDown box, decimal value)
        {
            if (box == null)
            {
                return;
            }
            // Clamps the value into the box's range, e.g. 25 into a 0–20 box becomes 20; a null
            // box is skipped, and the dialog still closes with OK.
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        /// <summary>
        /// 表の文字列を数値にする（表はこのダイアログで作った値なので書式は決まっている）
        /// </summary>
        protected static decimal ParseCell(string text)
        {
            // The invariant culture makes "0.15" parse the same under a locale that uses a decimal
            // comma.
            return decimal.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
        }

        private void finishLayout(int bottom)
        {
            // This must come after the last control is placed: the client height ends Pad below
            // the given bottom.
            this.ClientSize = new Size(_contentWidth + Pad * 2, bottom + Pad);
        }
    }
}
