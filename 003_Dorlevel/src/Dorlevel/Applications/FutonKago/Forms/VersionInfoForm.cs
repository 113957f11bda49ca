/*
 * The version dialog of the help tab: the product name and version (ProductInfo) on the version
 * picture, closed with OK. Code-only form, no designer file.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// バージョン情報
    /// </summary>
    public class VersionInfoForm : Form
    {
        public VersionInfoForm()
        {
            // The client size and the OK button's position are taken from this picture, so the
            // layout follows the picture's size.
            Image picture = Properties.Resources.VersionInfo;

            this.Text = "バージョン情報";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
            this.BackgroundImage = picture;
            // ImageLayout.None draws the picture unscaled at the top left, matching the client
            // size set from it.
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = picture.Size;
            this.Font = new Font("MS UI Gothic", 9F);

            var nameLabel = new Label
            {
                Name = "nameLabel",
                AutoSize = true,
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(50, 50, 100),
                Font = new Font("MS UI Gothic", 20F, FontStyle.Bold),
                Location = new Point(24, 64),
                Text = ProductInfo.ApplicationName
            };
            var versionLabel = new Label
            {
                Name = "versionLabel",
                AutoSize = true,
                BackColor = Color.Transparent,
                Font = new Font("MS UI Gothic", 11F),
                Location = new Point(28, 112),
                Text = "バージョン " + ProductInfo.Version
            };
            var okButton = new Button
            {
                Name = "okButton",
                Text = "OK",
                DialogResult = DialogResult.OK,
                Size = new Size(75, 25),
                Location = new Point(picture.Width - 75 - 12, picture.Height - 25 - 12)
            };
            this.Controls.Add(nameLabel);
            this.Controls.Add(versionLabel);
            this.Controls.Add(okButton);
            // Because OK is both the accept and the cancel button, Enter and Esc both close the
            // dialog, and both give DialogResult.OK, taken from the button.
            this.AcceptButton = okButton;
            this.CancelButton = okButton;
        }
    }
}
