/*
 * The program's temporary folder, checked after the licence check has passed (Program.CheckProtect
 * and the update check in MainForm.RibbonHandlers.cs): CheckTempDir makes sure the folder exists, CheckTempDir2
 * (which must run after it) tells whether the program can write there. Program and MainForm create
 * an instance for each check.
 */
using System;
using System.IO;

namespace Dorlevel.Applications.FutonKago.Forms
{
    public partial class MainForm
    {
        /// <summary>
        /// 一時フォルダの確認
        /// </summary>
        public class FuttonKagero
        {
            /// <summary>
            /// このプログラムの一時フォルダ（ユーザーの一時フォルダの中）
            /// </summary>
            private readonly string _tempDir = Path.Combine(Path.GetTempPath(), "Futonkago");

            /// <summary>
            /// 一時フォルダが無ければ作成します。
            /// </summary>
            public void CheckTempDir()
            {
                try
                {
                    Directory.CreateDirectory(_tempDir);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // 作成できなかったことは CheckTempDir2 で判定する
                }
            }

            /// <summary>
            /// 一時フォルダに書き込めるかどうかを返します。CheckTempDir の後に呼び出します。
            /// </summary>
            public bool CheckTempDir2()
            {
                if (!Directory.Exists(_tempDir))
                {
                    return false;
                }
                string probe = Path.Combine(_tempDir, Guid.NewGuid().ToString("N") + ".tmp");
                try
                {
                    File.WriteAllText(probe, "");
                    File.Delete(probe);
                    return true;
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    return false;
                }
            }
        }
    }
}
