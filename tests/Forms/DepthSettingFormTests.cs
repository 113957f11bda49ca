/*
 * Drives DepthSettingForm from outside through reflection: its private handlers and its
 * _workingData field are reached by name, and its controls are found by name. A simulated wheel
 * notch on the length box must step the value by 0.1. A click in the middle of a square of the
 * plan grid must flip only that basket in the working data. OK must write the typed length into
 * the project, together with the basket count that follows from it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using FarPoint.Win.Spread;
using Xunit;

namespace FutonKago.Tests
{
    public class DepthSettingFormTests
    {
        /// <summary>
        /// Find with searchAll true also searches nested controls. If no control has the name, the
        /// [0] index throws, so a renamed control fails the test here.
        /// </summary>
        private static T box<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// A handler missing under this name makes GetMethod return null, and the test fails on
        /// Invoke. An exception thrown inside the handler arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object call(DepthSettingForm form, string method, params object[] args) =>
            typeof(DepthSettingForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        /// <summary>
        /// Reads the private _workingData field. The grid clicks are checked against this data, not
        /// against the project given to setData.
        /// </summary>
        private static FutonKagoApplicationData working(DepthSettingForm form) =>
            (FutonKagoApplicationData)typeof(DepthSettingForm).GetField("_workingData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>The dialog shown on its depth tab, which a whole-works quantity opens.</summary>
        private static void showDepthTab(DepthSettingForm form, FutonKagoApplicationData app)
        {
            form.setData(app, Projects.Calc(app), null);
            form.Show();
            box<RadioButton>(form, "quantityFullRadioButton").Checked = true;
            // The tab button's click handler is invoked directly with a null sender, after the
            // form is shown and the quantity option is checked.
            call(form, "DepthTabButton_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void WheelNotchOverTheLengthBoxStepsAGabionWallBy10Cm()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            using (var form = new DepthSettingForm())
            {
                showDepthTab(form, app);
                var length = box<KryptonNumericUpDown>(form, "depthLengthBox");
                decimal before = length.Value;

                Mouse.WheelUp(length);

                // One notch up must add exactly 0.1 as a decimal, for example 5.0 to 5.1.
                Assert.Equal(before + 0.1m, length.Value);
            }
        }

        [Fact]
        public void PlanGridClickTogglesTheBasketShownUnderTheMouse()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            using (var form = new DepthSettingForm())
            {
                showDepthTab(form, app);
                // The clicks below are checked against DepthExist[1], so this click must select
                // that tier.
                call(form, "rowNSpread_CellClick", null, new CellClickEventArgs(20, 0, MouseButtons.Left));   // the second tier
                var length = box<KryptonNumericUpDown>(form, "depthLengthBox");
                // The spread control's first child is taken to be the DataGridView that shows the
                // plan.
                var grid = (DataGridView)box<FpSpread>(form, "fpPlateExist").Controls[0];
                // A click in the middle of the basket's square (line 1 is the bottom row) must land on that square and toggle that basket alone.
                void click(int line, int basket)
                {
                    int row = grid.RowCount - line;
                    // If the cell is not displayed, the rectangle is empty, its middle falls at
                    // the grid's corner, and the hit-test assertion fails before any click is
                    // made.
                    Rectangle square = grid.GetCellDisplayRectangle(basket - 1, row, false);
                    var middle = new Point(square.X + square.Width / 2, square.Y + square.Height / 2);
                    var hit = grid.HitTest(middle.X, middle.Y);
                    Assert.True(hit.RowIndex == row && hit.ColumnIndex == basket - 1, $"line {line}, basket {basket} is not shown at its place");
                    // DepthExist is indexed as tier, then line, then basket. The copy is taken
                    // before the click, and tier is read again through the same reference
                    // afterwards, so the test passes only if the click changes these lists in
                    // place.
                    var tier = working(form).DepthExist[1];
                    var expected = tier.Select(l => l.ToList()).ToList();
                    expected[line - 1][basket - 1] = !expected[line - 1][basket - 1];
                    Mouse.Click(grid, middle);
                    Assert.Equal(expected, tier.Select(l => l.ToList()).ToList());
                }

                // As typed into the length box: the longest wall, then 20 m, then 10 m.
                length.Value = length.Maximum;
                // DoEvents lets pending window messages be handled after each length change,
                // before the grid is hit-tested.
                Application.DoEvents();
                length.Value = 20;
                Application.DoEvents();
                click(1, 4);
                length.Value = 10;
                Application.DoEvents();
                click(2, 4);
            }
        }

        [Fact]
        public void ConstructionLengthTypedIntoTheDialogIsWrittenIntoTheProjectOnOk()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            using (var form = new DepthSettingForm())
            {
                // The form is never shown here: setData loads the project, and the length is typed
                // straight into the box.
                form.setData(app, Projects.Calc(app), null);
                box<KryptonNumericUpDown>(form, "depthLengthBox").Value = 12.5m;
                // OK, as the button raises it (the form is not shown, so the button's own click is not available)
                typeof(DepthSettingForm).GetMethod("okButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { box<Button>(form, "okButton"), EventArgs.Empty });

                Assert.True(form.HasChanged);
            }

            // This is checked after the form is disposed, so OK must have written into the project
            // object passed to setData, not only into the dialog's own data.
            Assert.Equal(12.5, app.DepthLength);
            // gabions laid evenly: 0.75 m of the first basket sticks out, so 14 baskets of 1 m cover 12.5 m
            Assert.Equal(14, app.DepthN);
            // The bottom line of the first tier must hold one entry for each of the 14 baskets.
            Assert.Equal(14, app.DepthExist[0][0].Count);
        }
    }
}
