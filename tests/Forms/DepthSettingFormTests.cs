using System;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using Xunit;

namespace FutonKago.Tests
{
    public class DepthSettingFormTests
    {
        private static T box<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        private static object call(DepthSettingForm form, string method, params object[] args) =>
            typeof(DepthSettingForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        /// <summary>The dialog shown on its depth tab, which a whole-works quantity opens.</summary>
        private static void showDepthTab(DepthSettingForm form, FutonKagoApplicationData app)
        {
            form.setData(app, Projects.Calc(app), null);
            form.Show();
            box<RadioButton>(form, "quantityFullRadioButton").Checked = true;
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

                Assert.Equal(before + 0.1m, length.Value);
            }
        }

        [Fact]
        public void ConstructionLengthTypedIntoTheDialogIsWrittenIntoTheProjectOnOk()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            using (var form = new DepthSettingForm())
            {
                form.setData(app, Projects.Calc(app), null);
                box<KryptonNumericUpDown>(form, "depthLengthBox").Value = 12.5m;
                // OK, as the button raises it (the form is not shown, so the button's own click is not available)
                typeof(DepthSettingForm).GetMethod("okButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { box<Button>(form, "okButton"), EventArgs.Empty });

                Assert.True(form.HasChanged);
            }

            Assert.Equal(12.5, app.DepthLength);
            // gabions laid evenly: 0.75 m of the first basket sticks out, so 14 baskets of 1 m cover 12.5 m
            Assert.Equal(14, app.DepthN);
            Assert.Equal(14, app.DepthExist[0][0].Count);
        }
    }
}
