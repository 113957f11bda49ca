/*
 * Exports the working layout as a 3D .obj file. The public overload stops with a message when
 * there is no kago placement, asks for a destination in a save dialog, and passes the chosen path
 * to the private overload. That overload builds a Gd3DDrawMain from the temporary application and
 * result data and writes the file.
 */
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Gd3DExport;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：3Dファイルの出力
    /// </summary>
    public partial class MainForm
    {
        internal void makeGd3DFile()
        {
            if (!hasKagoPlacement())
            {
                MessageBox.Show(this, "3Dファイルにするかごの配置がありません。", ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "3Dファイル (*.obj)|*.obj";
                dialog.DefaultExt = "obj";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    makeGd3DFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 作業データの配置図（奥行き設定の並び）を3Dファイルに書き出す
        /// </summary>
        private void makeGd3DFile(string path)
        {
            var app = _tempolaryApplicationData.Value;
            var drawer = new Gd3DDrawMain(Gd3DDrawMain.ToData(app, _tempolaryResultData.Value), app.B, app.H, app.L, app.N1);
            // The working data and both placement options are set after construction and before
            // Gd3DDrawExport, so these assignments must stay ahead of the export call.
            drawer._workingData = app;
            drawer.JakagoCuts = app.DepthEdgeCut;
            drawer.ChidoriPlacement = app.FrontStacking;
            drawer.Gd3DDrawExport(path);
        }
    }
}
