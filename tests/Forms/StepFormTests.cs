/*
 * Runs input-flow step forms through their own entry points. Each form is loaded with a project
 * through LoadApplicationData, or setData for the word settings, and then its controls are found
 * by name and set. SaveAndClose must return true before the project's fields are checked. The
 * tests cover the book choice, typed back-soil values, the earth-pressure switch feeding into a
 * later calculation, and the report heading's byte limit gating the OK button.
 */
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using FarPoint.Win.Spread;
using Xunit;

namespace FutonKago.Tests
{
    public class StepFormTests
    {
        /// <summary>
        /// Throws on the [0] index if no control in the form's tree has that name.
        /// </summary>
        private static T box<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void BookChosenInTheListIsSavedIntoTheProject()
        {
            var app = new FutonKagoApplicationData();
            using (var form = new SelectionBookForm())
            {
                // The file data is given the book-selection step as its current step, matching the
                // form under test.
                form.LoadApplicationData(app, new FutonKagoApplicationResultData(), new ApplicationFileData { CurrentInputFlowStep = InputFlowType.SelectionBook });
                var spread = box<FpSpread>(form, "fpSpread1");
                // The test treats grid column 5 as the gabion book's column. The asserts below
                // show that a click there sets the reference book and sliding method to Jakago,
                // and the basket method to Manual.
                const int gabionColumn = 5;
                // A click on the gabion column of the book list, as the grid raises it.
                typeof(SelectionBookForm).GetMethod("fpSpread1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { spread, new CellClickEventArgs(1, gabionColumn, MouseButtons.Left) });

                // The values are read from app after the using block, so they must be written by
                // SaveAndClose, not by the box setters alone.
                Assert.True(form.SaveAndClose());
            }

            Assert.Equal(ReferencesBookType.Jakago, app.ReferenceBook);
            Assert.Equal(ReferencesBookType.Jakago, app.SlidingEvaluateMethod);
            Assert.Equal(KagoMethodType.Manual, app.KagoMethod);
        }

        [Fact]
        public void BackSoilTypedIntoItsBoxesIsSaved()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            using (var form = new BackSoilForm())
            {
                form.LoadApplicationData(app, Projects.Calc(app), new ApplicationFileData());
                box<KryptonNumericUpDown>(form, "phiSBox").Value = 35;
                // The box takes a decimal; 18.5m converts to exactly 18.5, so the double
                // comparison below can be exact.
                box<KryptonNumericUpDown>(form, "gammaSBox").Value = 18.5m;
                box<KryptonNumericUpDown>(form, "qBox").Value = 12;

                Assert.True(form.SaveAndClose());
            }

            Assert.Equal(35, app.Phi);
            Assert.Equal(18.5, app.GammaS);
            Assert.Equal(12, app.Q);
        }
    

        [Fact]
        public void UntickedEarthPressureCheckIsLeftOutOfTheCalculation()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            // Taken before the form runs, from the same app with earth pressure still in its
            // default state.
            double withEarthPressure = Projects.Calc(app).EachRow[0].Total.TotalHorizontalForce;
            using (var form = new CalculationConditionsForm())
            {
                form.LoadApplicationData(app, Projects.Calc(app), new ApplicationFileData());
                box<CheckBox>(form, "earthPressureCheck").Checked = false;

                Assert.True(form.SaveAndClose());
            }

            Assert.False(app.ConsidersEarthPressure);
            Assert.True(withEarthPressure > 0);
            // With the check cleared, the bottom row's horizontal force must be exactly 0 in this
            // project, while it was above 0 before.
            Assert.Equal(0, Projects.Calc(app).EachRow[0].Total.TotalHorizontalForce);
        }
    

        [Fact]
        public void ReportHeadingOver70BytesIsRefused()
        {
            using (var form = new WordSettingForm())
            {
                // The project is a fresh default one; the second argument is passed as null.
                form.setData(new FutonKagoApplicationData(), null);
                var title = box<Control>(form, "reportTitleBox");
                var ok = box<Button>(form, "okButton");

                // 36 copies of a two-byte character make 72 bytes, over 70, so OK must disable. 35
                // copies make 70 bytes, which must still be accepted.
                title.Text = new string('計', 36);
                Assert.False(ok.Enabled);
                title.Text = new string('計', 35);
                Assert.True(ok.Enabled);
            }
        }
    }
}
