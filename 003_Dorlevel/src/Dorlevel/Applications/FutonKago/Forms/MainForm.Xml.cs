/*
 * Writes the common XML for the working data in one of two ways: to a file the user picks, or to a
 * fixed temp file that is then handed to an external program. Both ways first require a
 * calculation result and show a message otherwise. Both write through writeDorlevelXml, which
 * reports a failed save itself and returns false so the caller stops.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Forms.XmlExport;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：共通XMLの出力とPowerSSA連携
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// 保存先を選んで共通XMLを出力します。
        /// </summary>
        internal void exportDorlevelXml()
        {
            if (!canExportDorlevelXml())
            {
                return;
            }
            using (var dialog = new SaveFileDialog())
            {
                dialog.Title = "共通XMLファイルの保存";
                dialog.Filter = "XMLファイル (*.xml)|*.xml";
                // The dialog starts in the open project's folder only when there is a project and
                // its folder still exists. With no project, the suggested name is 無題.
                if (_currentFileName != "" && Directory.Exists(Path.GetDirectoryName(_currentFileName)))
                {
                    dialog.InitialDirectory = Path.GetDirectoryName(_currentFileName);
                }
                // Example: a project C:\work\wall.abc suggests the name wall, and the dialog adds
                // the filter's .xml extension.
                dialog.FileName = _currentFileName == "" ? "無題" : Path.GetFileNameWithoutExtension(_currentFileName);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                writeDorlevelXml(dialog.FileName);
            }
        }

        /// <summary>
        /// 共通XMLを一時ファイルに出力し、link.txt の最初の行のプログラム（PowerSSA）にそのファイルを渡して起動します。
        /// </summary>
        internal void exportDorlevelXmlLink()
        {
            if (!canExportDorlevelXml())
            {
                return;
            }
            // The name is fixed, so each link export overwrites the previous temp file.
            string xmlPath = Path.Combine(Path.GetTempPath(), "FutonKagoPowerSSA.xml");
            if (!writeDorlevelXml(xmlPath))
            {
                return;
            }
            // Only the first line of link.txt, read from the program's folder, is used as the
            // program to start.
            string program = File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "link.txt")).First();
            try
            {
                // The path is wrapped in quotes so that a temp folder containing spaces still
                // reaches the program as one argument.
                Process.Start(program, "\"" + xmlPath + "\"");
            }
            catch (Win32Exception ex)
            {
                // Win32Exception is what Process.Start raises when the program cannot be started;
                // the user is told and nothing else happens.
                MessageBox.Show(this, program + "を起動できませんでした。\n\n" + ex.Message, ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 計算済みでなければ知らせます。
        /// </summary>
        private bool canExportDorlevelXml()
        {
            if (_childFormManager.HasCalculated)
            {
                return true;
            }
            MessageBox.Show(this, "計算結果がありません。入力を終えてから出力してください。", ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// 作業データの共通XMLを path に保存します。保存できなければ知らせて false を返します。
        /// </summary>
        private bool writeDorlevelXml(string path)
        {
            var export = new DorlevelXmlExport(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData);
            if (export.Export(path))
            {
                return true;
            }
            MessageBox.Show(this, path + "を保存できませんでした。", ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
