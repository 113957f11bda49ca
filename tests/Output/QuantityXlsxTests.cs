/*
 * Exports the quantity workbook for a gravity-wall project and checks its first sheet row by row
 * against the calculator's material table. The project and its results go straight into the main
 * window's working data through reflection. The path-taking export overload then writes to a
 * unique temporary file. The expected table is computed after the form is disposed, and the file
 * is deleted in finally even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms;
using OfficeOpenXml;
using Xunit;

namespace FutonKago.Tests
{
    public class QuantityXlsxTests
    {
        [Fact]
        public void ExportedQuantityRowsAreTheMaterialTable()
        {
            string path = Path.Combine(Path.GetTempPath(), "futonkago-quantity-" + Guid.NewGuid().ToString("N") + ".xlsx");
            var app = Projects.GravityWall(ReferencesBookType.Donou);
            var result = Projects.Calc(app);
            using (var form = new MainForm())
            {
                ((SharedObject<FutonKagoApplicationData>)typeof(MainForm).GetField("_tempolaryApplicationData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = app;
                ((SharedObject<FutonKagoApplicationResultData>)typeof(MainForm).GetField("_tempolaryResultData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Value = result;
                typeof(MainForm).GetMethod("exportQuantityXlsx", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null)
                    .Invoke(form, new object[] { path });
            }
            var table = new FutonKagoCalculator().GetCadMaterialTable(app, result).ToList();
            try
            {
                using (var package = new ExcelPackage(new System.IO.FileInfo(path)))
                {
                    var sheet = package.Workbook.Worksheets["数量表"];
                    // Table row 0 is expected on sheet row 3, row 1 on sheet row 4, and so on.
                    const int firstRow = 3;
                    for (int i = 0; i < table.Count; i++)
                    {
                        Assert.Equal(table[i].TypeName, sheet.Cells[firstRow + i, 1].Text);
                        // The unit is written as rich text, with the 2 and 3 of m2 and m3 as superscripts.
                        Assert.Equal(table[i].Unit, sheet.Cells[firstRow + i, 3].Text);
                        // The table keeps the number as a string and the sheet as a cell value, so
                        // both are turned into doubles before comparing; e.g. "12.5" and a cell
                        // holding 12.5 match.
                        Assert.Equal(double.Parse(table[i].Number), Convert.ToDouble(sheet.Cells[firstRow + i, 4].Value));
                    }
                    // An empty cell right below the last expected row shows the sheet has no extra
                    // rows.
                    Assert.Null(sheet.Cells[firstRow + table.Count, 1].Value);
                    // The workbook must hold exactly these two sheets, in this order.
                    Assert.Equal(new[] { "数量表", "材料集計表" }, package.Workbook.Worksheets.Select(s => s.Name));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
