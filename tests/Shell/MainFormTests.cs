/*
 * Checks the main window's start-up, ribbon layout, saving and opening, file screening and step
 * buttons. Most tests build a MainForm, call its private methods and read its private fields
 * through the call and field helpers. Start-up runs as a separate mono process from a temporary
 * copy of the program directory. Save and open use fixed file names in the temp directory. The
 * step-button test relies on the book step being committed when another flow button opens the next
 * step.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Ribbon;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using Xunit;

namespace FutonKago.Tests
{
    public class MainFormTests
    {
        private static object call(MainForm form, string method, params object[] args) =>
            typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        private static T field<T>(MainForm form, string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void StartIsRefusedByTheLicenceCheck()
        {
            // A copy of the program with the protect library's file present, so the check goes on to the key, which the stand-in never finds.
            string programDir = AppDomain.CurrentDomain.BaseDirectory;
            // A unique directory per run keeps runs apart; finally removes it with everything in
            // it.
            string dir = Path.Combine(Path.GetTempPath(), "futonkago-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var file in Directory.GetFiles(programDir))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            // The file is written empty; only its presence matters here.
            File.WriteAllText(Path.Combine(dir, "G_ProchB.dll"), "");
            try
            {
                using (var process = Process.Start(new ProcessStartInfo("mono", "FutonKago.exe") { WorkingDirectory = dir, UseShellExecute = false }))
                {
                    // The program must end on its own within 60 seconds; otherwise it is killed
                    // before the assertion, so no process is left running, and the test fails.
                    bool ended = process.WaitForExit(60000);
                    if (!ended) process.Kill();
                    Assert.True(ended, "the program went on past the licence check");
                    // Exit code 0 is expected: a refused start ends the process normally, not with
                    // an error code.
                    Assert.Equal(0, process.ExitCode);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DeveloperTabShowsItsSecondColumnOfCheckBoxesOnTheFirstVisit()
        {
            using (var form = new MainForm())
            {
                // The form is shown and DoEvents is run so the ribbon lays out the selected tab
                // and the check boxes get real bounds.
                form.Show();
                var tab = field<KryptonRibbonTab>(form, "developToolRibbonTab");
                tab.Visible = true;
                field<KryptonRibbon>(form, "kryptonRibbon").SelectedTab = tab;
                Application.DoEvents();

                // Recursive search: a direct CheckBox child with that text, else the first match
                // in any child's subtree; null when none matches.
                CheckBox find(Control parent, string text) => parent.Controls.OfType<CheckBox>().FirstOrDefault(c => c.Text == text)
                    ?? parent.Controls.Cast<Control>().Select(c => find(c, text)).FirstOrDefault(c => c != null);
                CheckBox first = find(form, "図形描画メイン領域"), second = find(form, "サンプル社XML");
                // The second column must start at or after the right edge of the first column's
                // label.
                Assert.True(first.Right <= second.Left, $"the first column's label ends at {first.Right}, over the box at {second.Left}");
            }
        }

        [Fact]
        public void SavedProjectOpensWithItsBookInTheTitleBar()
        {
            // A fixed name, because the title bar is later checked for it.
            string path = Path.Combine(Path.GetTempPath(), "futonkago-open.kag6");
            using (var form = new MainForm())
            {
                var data = field<SharedObject<FutonKagoApplicationData>>(form, "_applicationData");
                data.Value = Projects.GravityWall(ReferencesBookType.Jakago);
                // A changed Phi of 33 must come back after the open, showing the value travelled
                // through the file.
                data.Value.Phi = 33;
                call(form, "saveFile", path);
            }
            // A second, fresh form opens the file, so nothing carries over from the form that
            // saved it.
            using (var form = new MainForm())
            {
                call(form, "openFile", path);

                // The title must hold the book's name as ToStringKohoName gives it.
                Assert.Contains(ReferencesBookType.Jakago.ToStringKohoName(), form.Text);
                Assert.Contains("futonkago-open.kag6", form.Text);
                Assert.Equal(33, field<SharedObject<FutonKagoApplicationData>>(form, "_applicationData").Value.Phi);
            }
            File.Delete(path);
        }

        /// <summary>An object of a type that no project file holds; it notes when it is made from a stream.</summary>
        [Serializable]
        public class ForeignObject : System.Runtime.Serialization.IDeserializationCallback
        {
            /// <summary>
            /// Static, so the test can read it without the object; OnDeserialization sets it when
            /// BinaryFormatter completes a graph holding this object.
            /// </summary>
            public static bool Made;
            public void OnDeserialization(object sender) => Made = true;
        }

        [Fact]
        public void FileOfOtherTypesIsRefusedBeforeItsObjectsAreMade()
        {
            string path = Path.Combine(Path.GetTempPath(), "futonkago-other.kag6");
            using (var stream = File.Create(path))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new ForeignObject());
            // Reset after writing, since serializing doesn't raise OnDeserialization, so only a
            // read inside canDesirialize could set it.
            ForeignObject.Made = false;
            using (var form = new MainForm())
            {
                Assert.False((bool)call(form, "canDesirialize", path));
            }
            File.Delete(path);
            // canDesirialize must have turned the file down without building its objects, since
            // building them would have set Made.
            Assert.False(ForeignObject.Made);
        }

        [Fact]
        public void FlowButtonOpensItsStepOnceABookIsChosen()
        {
            using (var form = new MainForm())
            {
                var manager = field<ChildFormManager>(form, "_childFormManager");
                // Before any book is chosen, step 4's button only brings up EmptyForm.
                call(form, "flowButton4_Click", null, EventArgs.Empty);
                Assert.IsType<EmptyForm>(manager.OpendChildForm);

                call(form, "flowButton1_Click", null, EventArgs.Empty);
                Assert.IsType<SelectionBookForm>(manager.OpendChildForm);
                // HasChangedInputData makes leaving the book step commit it; with no cell clicked,
                // the committed book is expected to be Dourodokou.
                manager.OpendChildForm.HasChangedInputData = true;
                call(form, "flowButton4_Click", null, EventArgs.Empty);

                Assert.IsType<BackSoilForm>(manager.OpendChildForm);
                Assert.Equal(ReferencesBookType.Dourodokou, field<SharedObject<FutonKagoApplicationData>>(form, "_applicationData").Value.ReferenceBook);
            }
        }
    }
}
