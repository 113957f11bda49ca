/*
 * Writes the calculation report through the main window's results-step output methods and checks
 * its text. Each test builds a gabion gravity wall in water, calculates it, and puts it into the
 * form's working data with the file's current step set to calculation results. Only then is the
 * private makeWordDocument or makePdfDocument called with a path. Word text is read back with the
 * Open XML SDK and PDF text through the pdftotext command, which must be on the path. Each file is
 * deleted in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms;
using DocumentFormat.OpenXml.Packaging;
using Xunit;

namespace FutonKago.Tests
{
    public class WordReportTests
    {
        /// <summary>A gabion gravity wall with earth pressure, standing in water, with the water pressure considered.</summary>
        private static FutonKagoApplicationData wallInWater()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            app.SetDefaultDOrETolerance();
            app.ConsidersFrontWater = true;
            app.Hd = 0.8;
            app.Df = 0.2;
            app.ConsidersWaterPressure = true;
            app.Vd1 = 2;
            return app;
        }

        /// <summary>Runs the results step's output <paramref name="method"/> (makeWordDocument or makePdfDocument) for <paramref name="app"/> into <paramref name="path"/>.</summary>
        private static void output(string method, FutonKagoApplicationData app, FutonKagoApplicationResultData result, string path)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var form = new MainForm())
            {
                ((SharedObject<FutonKagoApplicationData>)typeof(MainForm).GetField("_tempolaryApplicationData", flags).GetValue(form)).Value = app;
                ((SharedObject<FutonKagoApplicationResultData>)typeof(MainForm).GetField("_tempolaryResultData", flags).GetValue(form)).Value = result;
                ((SharedObject<ApplicationFileData>)typeof(MainForm).GetField("_applicationFileData", flags).GetValue(form)).Value.CurrentInputFlowStep = InputFlowType.CalculationResults;
                // Only the working data and the file's step are set before this call; the
                // path-taking overload is selected by its single string parameter.
                typeof(MainForm).GetMethod(method, flags, null, new[] { typeof(string) }, null).Invoke(form, new object[] { path });
            }
        }

        /// <summary>The text of the report the results step's Word button writes for <paramref name="app"/>.</summary>
        private static string reportText(FutonKagoApplicationData app, FutonKagoApplicationResultData result)
        {
            string path = Path.Combine(Path.GetTempPath(), "futonkago-report-" + Guid.NewGuid().ToString("N") + ".docx");
            output("makeWordDocument", app, result, path);
            try
            {
                using (var document = WordprocessingDocument.Open(path, false))
                {
                    // InnerText joins the text of every run in the body with no separators, so a
                    // number split over several runs still matches as one string.
                    return document.MainDocumentPart.Document.Body.InnerText;
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ReportHoldsTheSlidingSafetyFactorAndNoPlaceholder()
        {
            var app = wallInWater();
            app.ConsidersFruid = true;
            var result = Projects.Calc(app);

            string text = reportText(app, result);

            // The sliding safety factor is expected as printed to three decimals, e.g. 1.5 appears
            // as 1.500.
            Assert.Contains(result.EachRow[0].Sliding.Fs.ToString("0.000"), text);
            Assert.Contains("流体力の算出", text);
            // The test treats any # left in the body as an unfilled placeholder.
            Assert.DoesNotContain("#", text);
        }

        [Fact]
        public void ProjectWithoutFluidForceHasNoFluidChapter()
        {
            var app = wallInWater();
            app.ConsidersFruid = false;

            string text = reportText(app, Projects.Calc(app));

            Assert.Contains("静水圧の算出", text);
            // With ConsidersFruid off, the still-water chapter stays and the fluid-force chapter
            // heading must be absent.
            Assert.DoesNotContain("流体力の算出", text);
        }

        [Fact]
        public void WaterShieldReportWeighsTheBasketsOnBothSidesOfTheSheet()
        {
            var app = wallInWater();
            app.ConsidersWaterShield = true;
            app.H2 = 0.5;

            string text = reportText(app, Projects.Calc(app));

            // With the water shield on and H2 set, the report must hold the self-weight table for
            // the right side of the sheet, with nothing left unfilled.
            Assert.Contains("各段の自重(シート右側)", text);
            Assert.DoesNotContain("#", text);
        }

        [Fact]
        public void PdfPreviewIsTheReport()
        {
            var app = wallInWater();
            var result = Projects.Calc(app);
            string path = Path.Combine(Path.GetTempPath(), "futonkago-report-" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                output("makePdfDocument", app, result, path);

                // A PDF file starts with the bytes %PDF, so this confirms a PDF was written before
                // any text is pulled from it.
                Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(path), 0, 4));
                // With - as its output, pdftotext writes the text to standard output; that output
                // is read to the end before WaitForExit so a full pipe can't stall the child.
                using (var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"\"{path}\" -") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    string text = pdftotext.StandardOutput.ReadToEnd();
                    pdftotext.WaitForExit();
                    Assert.Contains(result.EachRow[0].Sliding.Fs.ToString("0.000"), text);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
