/*
 * Checks two estimate forms without showing them. The estimate form's money box must show the
 * total that EstyCalc computes on its own from the same project and result, formatted with
 * thousands separators. The second test checks the unit-price form: a price typed into its grid
 * must be written into the project's unit-price setting once the OK handler runs. Both tests start
 * from the three-tier gabion gravity wall built by Projects.
 */
using System.Reflection;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Esty;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using FarPoint.Win.Spread;
using Xunit;

namespace FutonKago.Tests
{
    public class EstimateTests
    {
        /// <summary>
        /// Find with searchAll true also searches nested containers. Taking [0] throws if no
        /// control has that name, so a renamed control fails the test at this point.
        /// </summary>
        private static T find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void EstimateFormShowsTheEstimateOfTheProject()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            var result = Projects.Calc(app);
            using (var form = new EstyForm(app, result))
            {
                // The expected total comes from a separate EstyCalc fed the same app and result.
                // The "#,0" format turns, for example, 1234567 into "1,234,567".
                int money = new EstyCalc().GetEstyMoney(app, result);
                Assert.True(money > 0);
                Assert.Equal(money.ToString("#,0"), find<TextBox>(form, "moneyText").Text);
            }
        }

        [Fact]
        public void UnitPriceEditedInTheGridReachesTheSetting()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            // Read before the form is opened, so its Name can be compared with the edited row
            // afterwards.
            var row = app.TankaSetting.GetTable(ETankaCategory.Jakago, ReferencesBookType.Jakago).GetAt(0);
            using (var form = new TankaForm(app))
            {
                var prices = find<FpSpread>(form, "SprdTanka");
                // The test relies on sheet row 0 being setting row GetAt(0), and on column 1
                // holding its price.
                prices.ActiveSheet.Cells[0, 1].Value = 12345.0;
                // OK, as its click runs it (a form that is not shown takes no PerformClick).
                typeof(TankaForm).GetMethod("okButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, System.EventArgs.Empty });
            }

            // Checked after the form is disposed, so the price must have reached app.TankaSetting
            // and not just the grid.
            Assert.Equal(12345, app.TankaSetting.GetTable(ETankaCategory.Jakago, ReferencesBookType.Jakago).GetAt(0).Tanka);
            Assert.Equal(row.Name, app.TankaSetting.GetTable(ETankaCategory.Jakago, ReferencesBookType.Jakago).GetAt(0).Name);
        }
    }
}
