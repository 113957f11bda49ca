/*
 * Opens the road earthwork sample, which has no basket placement, then calls one of the main
 * window's output methods and records each modal window that opens. A 200 ms timer closes every
 * modal window, so the output call returns without waiting for a user. The test passes only when
 * exactly one window was shown and it carried the expected message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Forms;
using Xunit;

namespace FutonKago.Tests
{
    public class NoPlacementTests
    {
        [Theory]
        [InlineData("exportQuantityXlsx", "数量表にするかごの配置がありません。")]
        [InlineData("makeGd3DFile", "3Dファイルにするかごの配置がありません。")]
        public void OutputOfARoadEarthworkProjectSaysThereIsNoBasketPlacementAndAsksForNoFile(string output, string message)
        {
            var shown = new List<string>();
            using (var form = new MainForm())
            using (var timer = new Timer { Interval = 200 })
            {
                typeof(MainForm).GetMethod("openSampleFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { "道路土工.kag6" });
                // Each modal window the output opens (a message box or the save dialog) is noted and closed.
                timer.Tick += (s, e) =>
                {
                    foreach (var modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Mono's message box keeps its text in msgbox_text.
                        var text = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(modal);
                        // A window whose message text can't be read is recorded by its type name
                        // instead.
                        shown.Add(text as string ?? modal.GetType().Name);
                        modal.Close();
                    }
                };
                timer.Start();
                // The overload with no parameters is picked by its empty type list, because
                // exportQuantityXlsx also has a path-taking overload; the timer keeps firing
                // inside the modal loop this call runs.
                typeof(MainForm).GetMethod(output, BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[0], null).Invoke(form, null);
            }
            // A save dialog would add its type name to the list, so comparing with the single
            // message also checks that no file was asked for.
            Assert.Equal(new[] { message }, shown);
        }
    }
}
