/*
 * Walks through the main window's input steps as a user would, through a Session that owns one
 * MainForm. A session opens step 1 and clicks a book column in its sheet. From then on, each flow
 * button opens a step whose controls are found by name and set. Results() opens step 8 and returns
 * the working results calculated there. Each test compares those results before and after changing
 * one step's control.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using FarPoint.Win.Spread;
using Xunit;

namespace FutonKago.Tests
{
    /// <summary>
    /// Each step as a user goes through it from the main window: the value typed into the step's own control
    /// is committed when the next step opens (ChildFormManager, UpdateMasterData) and reaches the results step's calculation.
    /// </summary>
    public class StepFlowTests
    {
        private sealed class Session : IDisposable
        {
            public readonly MainForm Form = new MainForm();

            /// <summary>
            /// The column picks the reference book; Road (1) and Gabion (5) are the columns the
            /// tests use.
            /// </summary>
            public Session(int bookColumn)
            {
                var book = Open(1);
                var spread = (FpSpread)book.Controls.Find("fpSpread1", true)[0];
                typeof(SelectionBookForm).GetMethod("fpSpread1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(book, new object[] { spread, new CellClickEventArgs(1, bookColumn, MouseButtons.Left) });
            }

            /// <summary>
            /// Read through reflection on each use, so OpendChildForm is always the step open right
            /// now.
            /// </summary>
            private ChildFormManager manager =>
                (ChildFormManager)typeof(MainForm).GetField("_childFormManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

            /// <summary>
            /// Steps by button number, going by the tests below: 1 book, 2 structure, 3 calculation
            /// model, 4 back soil, 5 water, 6 fluid, 7 conditions, 8 results.
            /// </summary>
            public ChildForm Open(int flowButton)
            {
                typeof(MainForm).GetMethod($"flowButton{flowButton}_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, EventArgs.Empty });
                return manager.OpendChildForm;
            }

            /// <summary>
            /// Searches the open step including nested containers; an unknown name throws
            /// IndexOutOfRangeException on the empty result.
            /// </summary>
            public T Control<T>(string name) where T : Control => (T)manager.OpendChildForm.Controls.Find(name, true)[0];

            /// <summary>The working results, as the canvas's result table shows them.</summary>
            public FutonKagoApplicationResultData Working() =>
                ((SharedObject<FutonKagoApplicationResultData>)typeof(MainForm).GetField("_tempolaryResultData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).Value;

            /// <summary>The results step, calculated from the committed steps.</summary>
            public FutonKagoApplicationResultData Results()
            {
                // Fails right here if the flow doesn't reach the results form.
                Assert.IsType<ResultForm>(Open(8));
                return Working();
            }

            public void Dispose() => Form.Dispose();
        }

        /// <summary>
        /// Book sheet columns passed to Session.
        /// </summary>
        private const int Road = 1, Gabion = 5;

        [Fact]
        public void BookStepChoosesTheChecks()
        {
            using (var s = new Session(Road))
                Assert.Equal(0, s.Results().EachRow[0].Overturning.Fs);
            using (var s = new Session(Gabion))
                Assert.True(s.Results().EachRow[0].Overturning.Fs > 0);
        }

        [Fact]
        public void StructureStepSetsTheTiers()
        {
            using (var s = new Session(Gabion))
            {
                Assert.IsType<KagoLayoutForm>(s.Open(2));
                s.Control<RadioButton>("trapezoidTypeRadioButton").Checked = true;
                // A tier count of 4 is expected to give 4 result rows.
                s.Control<KryptonNumericUpDown>("nBox").Value = 4;
                Assert.Equal(4, s.Results().EachRow.Count);
            }
        }

        [Fact]
        public void CalculationModelStepLeavesOutTheBackSoil()
        {
            using (var s = new Session(Gabion))
            {
                double withSoil = s.Results().EachRow[0].Total.TotalHorizontalForce;
                s.Open(3);
                // Cleared after the first results, so withSoil is the baseline with back soil
                // included.
                s.Control<CheckBox>("backSoilCheck").Checked = false;
                Assert.True(withSoil > 0);
                Assert.Equal(0, s.Results().EachRow[0].Total.TotalHorizontalForce);
            }
        }

        [Fact]
        public void BackSoilStepChangesTheEarthPressure()
        {
            using (var s = new Session(Gabion))
            {
                double before = s.Results().EachRow[0].Total.TotalHorizontalForce;
                s.Open(4);
                s.Control<KryptonNumericUpDown>("phiSBox").Value = 40;
                // Real-time calculation (on by default) recalculates while the step is open.
                Assert.True(s.Working().EachRow[0].Total.TotalHorizontalForce < before);
                // The lower value must also hold once the step is committed at results.
                Assert.True(s.Results().EachRow[0].Total.TotalHorizontalForce < before);
            }
        }

        [Fact]
        public void WheelNotchOverTheBackSoilHeightStepsItBy100()
        {
            using (var s = new Session(Gabion))
            {
                // The form is shown so its controls are created and visible before the wheel is
                // turned over one.
                s.Form.Show();
                s.Open(4);
                var h0 = s.Control<KryptonNumericUpDown>("h0Box");
                decimal before = h0.Value;

                Mouse.WheelUp(h0);

                // One notch up adds exactly 100, e.g. 2000 becomes 2100.
                Assert.Equal(before + 100, h0.Value);
            }
        }

        [Fact]
        public void WaterStepRaisesTheWater()
        {
            using (var s = new Session(Gabion))
            {
                s.Open(3);
                // Water and water pressure are switched on at step 3 before the water step's
                // height is set.
                s.Control<CheckBox>("waterCheck").Checked = true;
                s.Control<CheckBox>("waterPressureCheck").Checked = true;
                s.Open(5);
                // 800 typed into hdBox must reach the committed Hd as 0.8, checked to 3 decimal
                // places, so the value is divided by 1000 on commit.
                s.Control<KryptonNumericUpDown>("hdBox").Value = 800;
                var results = s.Results();
                Assert.Equal(0.8, ((SharedObject<FutonKagoApplicationData>)typeof(MainForm).GetField("_applicationData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s.Form)).Value.Hd, 3);
                Assert.NotNull(results.EachRow[0].WaterPressure);
            }
        }

        [Fact]
        public void FluidStepSetsTheFlowSpeed()
        {
            using (var s = new Session(Gabion))
            {
                s.Open(3);
                s.Control<CheckBox>("waterCheck").Checked = true;
                s.Control<CheckBox>("fluidCheck").Checked = true;
                s.Open(5);
                s.Control<KryptonNumericUpDown>("hdBox").Value = 800;
                // Results taken at step 5 give the still-water baseline before the flow speed is
                // set at step 6.
                double still = s.Results().EachRow[0].Total.TotalHorizontalForce;
                s.Open(6);
                // A speed of 3 must change the total horizontal force; only inequality is checked,
                // not its direction.
                s.Control<KryptonNumericUpDown>("vd1Box").Value = 3;
                Assert.NotEqual(still, s.Results().EachRow[0].Total.TotalHorizontalForce);
            }
        }

        [Fact]
        public void ResultsStepOpensAgainAfterItsCloseButton()
        {
            using (var s = new Session(Gabion))
            {
                var results = s.Open(8);
                // The results form's close handler is called directly; step 8 must then open a new
                // ResultForm rather than hand back the closed one.
                typeof(ResultForm).GetMethod("closeButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(results, new object[] { null, EventArgs.Empty });
                var again = s.Open(8);
                Assert.IsType<ResultForm>(again);
                Assert.NotSame(results, again);
            }
        }

        [Fact]
        public void ConditionsStepSetsTheAllowance()
        {
            using (var s = new Session(Gabion))
            {
                double fs = s.Results().EachRow[0].Sliding.Fs;
                s.Open(7);
                // The allowance is the ceiling of Fs + 1, which is always above Fs; e.g. Fs 1.72
                // gives 3, so Sliding.Safe must turn false.
                s.Control<KryptonNumericUpDown>("slidingFsBox").Value = (decimal)Math.Ceiling(fs + 1);
                Assert.False(s.Results().EachRow[0].Sliding.Safe);
            }
        }
    }
}
