/*
 * The start-up window Program.Main shows while the main window is built and the licence is checked:
 * a borderless picture in the middle of the screen with the product name and version on it. Its
 * handle is the window the licence check reports to; Program closes it before the main window runs.
 * Code-only form, no designer file.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// 起動画面
    /// </summary>
    public class SplashForm : Form
    {
        public SplashForm()
        {
            Image picture = Properties.Resources.splashVer5;

            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ControlBox = false;
            this.Text = ProductInfo.ApplicationName;
            this.BackColor = Color.White;
            this.BackgroundImage = picture;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = picture.Size;
            this.Font = new Font("MS UI Gothic", 9F);

            var nameLabel = new Label
            {
                AutoSize = true,
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(50, 50, 100),
                Font = new Font("MS UI Gothic", 28F, FontStyle.Bold),
                Location = new Point(32, 96),
                Text = ProductInfo.ApplicationName
            };
            var versionLabel = new Label
            {
                AutoSize = true,
                BackColor = Color.Transparent,
                ForeColor = Color.FromArgb(50, 50, 100),
                Font = new Font("MS UI Gothic", 12F),
                Location = new Point(36, 150),
                Text = "Version " + ProductInfo.Version
            };
            var startingLabel = new Label
            {
                AutoSize = true,
                BackColor = Color.Transparent,
                ForeColor = Color.DimGray,
                Location = new Point(36, picture.Height - 32),
                Text = "起動しています..."
            };
            this.Controls.Add(nameLabel);
            this.Controls.Add(versionLabel);
            this.Controls.Add(startingLabel);
        }
    }
}
