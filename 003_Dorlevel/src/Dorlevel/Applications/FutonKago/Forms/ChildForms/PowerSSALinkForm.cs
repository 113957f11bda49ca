/*
 * The PowerSSA link setting of the result step: the path of the PowerSSA program, kept as the first
 * line of link.txt beside this program, where ResultForm's PowerSSA button reads it. Each time the
 * dialog is shown it starts from the path that link.txt holds; OK writes the path (an empty box
 * removes link.txt, since ResultForm reads the first line of any link.txt it finds).
 * Code-only form, no designer file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>
    /// PowerSSA リンク設定
    /// </summary>
    public class PowerSSALinkForm : Form
    {
        /// <summary>
        /// Holds the path that is loaded from and written to link.txt.
        /// </summary>
        private readonly TextBox _pathBox;

        public PowerSSALinkForm()
        {
            this.Text = "PowerSSA リンク設定";
            this.Font = new Font("MS UI Gothic", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(480, 118);

            var pathLabel = new Label
            {
                AutoSize = true,
                Location = new Point(12, 14),
                Text = "PowerSSA の実行ファイル（.exe）を指定してください。"
            };
            _pathBox = new TextBox
            {
                Name = "pathBox",
                Location = new Point(12, 38),
                Size = new Size(370, 21)
            };
            var browseButton = new Button
            {
                Name = "browseButton",
                Text = "参照...",
                Location = new Point(392, 36),
                Size = new Size(76, 25)
            };
            browseButton.Click += browseButton_Click;
            var okButton = new Button
            {
                Name = "okButton",
                Text = "OK",
                Location = new Point(312, 80),
                Size = new Size(75, 25)
            };
            okButton.Click += okButton_Click;
            var cancelButton = new Button
            {
                Name = "cancelButton",
                Text = "キャンセル",
                DialogResult = DialogResult.Cancel,
                Location = new Point(393, 80),
                Size = new Size(75, 25)
            };
            this.Controls.Add(pathLabel);
            this.Controls.Add(_pathBox);
            this.Controls.Add(browseButton);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            // Enter clicks OK. The OK button has no DialogResult of its own, so the dialog closes
            // only when okButton_Click sets one after a successful write; Cancel closes through
            // its own DialogResult.
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
        }

        /// <summary>
        /// リンクファイルのパス（プログラムと同じフォルダの link.txt）
        /// </summary>
        private static string LinkFilePath => AppDomain.CurrentDomain.BaseDirectory + @"link.txt";

        /// <summary>
        /// The box is refilled every time the dialog becomes visible. It shows the first line of
        /// link.txt, or stays empty when the file is missing or empty.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                _pathBox.Text = File.Exists(LinkFilePath) ? File.ReadLines(LinkFilePath).FirstOrDefault() ?? "" : "";
            }
        }

        /// <summary>
        /// When the box already names an existing file, the picker opens in that file's folder with
        /// it preselected.
        /// </summary>
        private void browseButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "PowerSSA の実行ファイルの選択";
                dialog.Filter = "実行ファイル|*.exe|すべてのファイル|*.*";
                if (File.Exists(_pathBox.Text))
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(_pathBox.Text);
                    dialog.FileName = Path.GetFileName(_pathBox.Text);
                }
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _pathBox.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// The path is trimmed first. A non-empty path that does not exist is rejected and the
        /// dialog stays open.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            string path = _pathBox.Text.Trim();
            if (path.Length > 0 && !File.Exists(path))
            {
                MessageBox.Show(string.Format("{0}は存在しませんでした。", path), ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                if (path.Length == 0)
                {
                    // An empty box removes link.txt; File.Delete does not throw when the file is
                    // already absent.
                    File.Delete(LinkFilePath);
                }
                else
                {
                    // 最初の行にパスを残す
                    File.WriteAllText(LinkFilePath, path + Environment.NewLine);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("リンク設定を保存できませんでした。\n\n" + ex.Message, ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
