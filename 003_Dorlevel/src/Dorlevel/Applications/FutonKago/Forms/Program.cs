/*
 * Starts the application by showing a splash window, enabling JIT profiling and building the main
 * form. It then runs the license protection check against the splash handle before closing the
 * splash and entering the message loop. The protection check uses network protection when it is
 * available, and otherwise a local protection path that also starts UpdateChecker.exe in the
 * background. Failed checks end the process with Environment.Exit(0).
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Reflection;
using System.Runtime;
using Dorlevel.FutonCalc;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Dorlevel.Applications.FutonKago.Forms
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメインフォーム
        /// </summary>
        private static MainForm _mainFormObj;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SplashForm logoForm = new SplashForm();
            logoForm.Show();
            // DoEvents lets the splash paint before the slow main-form construction and the
            // protection checks run on this same thread.
            Application.DoEvents();
            // Multicore JIT records a profile file next to the executable, named after it, so
            // later starts can compile methods ahead in the background.
            ProfileOptimization.SetProfileRoot(AppDomain.CurrentDomain.BaseDirectory);
            ProfileOptimization.StartProfile(Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".JIT.Profile");

            _mainFormObj = new MainForm();

            // Runs while the splash is still open, using its handle; a failed check exits the
            // process inside CheckProtect, so Run is never reached.
            CheckProtect(logoForm.Handle);
            logoForm?.Close();

            // Under network protection, the main form's handle is registered too, since the handle
            // registered inside CheckProtect belongs to the splash, which is now closed.
            if (NetworkProtect.IsAvailable())
            {
                NetworkProtect.Register("KAG00034-06", _mainFormObj.Handle, "Futonkago");
            }
            Application.Run(_mainFormObj);
        }
        /// <summary>
        /// Any failure calls Environment.Exit(0), which ends the process with exit code 0; only the
        /// missing-DLL case shows a message first.
        /// </summary>
        public static void CheckProtect(IntPtr hwnd)
        {
            if (NetworkProtect.IsAvailable())
            {
                NetworkProtect.Initialize();
                if (!NetworkProtect.Login())
                {
                    Environment.Exit(0);
                }

                NetworkProtect.Register("KAG00034-06", hwnd, "Futonkago");

                // Any nonzero Verify result counts as failure.
                if (NetworkProtect.Verify(true) != 0)
                {
                    Environment.Exit(0);
                }
                NetworkProtect.SetInterval(-1);
            }
            else
            {
                var dllpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "G_ProchB.dll");
                // The local path requires G_ProchB.dll in the base directory and checks for it
                // before creating Protect.
                if (!File.Exists(dllpath))
                {
                    MessageBox.Show("G_ProchB.dll が見つからなかったため、このアプリケーションを開始できませんでした。アプリケーションをインストールし直すとこの問題は解決される場合があります。", Application.ProductName);
                    Environment.Exit(0);
                }

                Protect protect = new Protect();
                MainForm.FuttonKagero futtonWork = new MainForm.FuttonKagero();

                // From here on, each failure logs out of the local protection session before
                // exiting.
                if (!protect.ProtectCheck(hwnd))
                {
                    protect.ProtectLogout();
                    Environment.Exit(0);
                }

                // The result of CheckTempDir is not used; only CheckTempDir2 decides whether
                // startup continues.
                futtonWork.CheckTempDir();
                if (!futtonWork.CheckTempDir2())
                {
                    protect.ProtectLogout();
                    Environment.Exit(0);
                    return;
                }

                var p = new Protect();
                StringBuilder keyCode = p.GetKeySerialCode();
                // An empty key serial code counts as failure.
                if (keyCode.Length == 0)
                {
                    protect.ProtectLogout();
                    Environment.Exit(0);
                    return;
                }

                var asm = Assembly.GetEntryAssembly();
                // Without an entry assembly, the update checker is skipped but startup still
                // continues.
                if (asm is null) return;
                // Starts UpdateChecker.exe from the entry assembly's folder on a background task,
                // with "Futonkago" and the key serial code as arguments; WaitForExit blocks only
                // that task, not startup.
                Task.Factory.StartNew(() =>
                {
                    Process birdWatcher = new Process();

                    ProcessStartInfo startInfo = new ProcessStartInfo();

                    var folder = Path.GetDirectoryName(asm.Location);
                    if (folder is null) return;
                    string path = Path.Combine(folder, "UpdateChecker.exe");
                    startInfo.FileName = path;
                    startInfo.Arguments = " Futonkago " + keyCode.ToString();
                    startInfo.UseShellExecute = false;
                    startInfo.CreateNoWindow = false;
                    startInfo.WorkingDirectory = folder;
                    birdWatcher.StartInfo = startInfo;
                    birdWatcher.Start();
                    birdWatcher.WaitForExit();
                });
            }
        }
    }
}
