/*
 * Checks two report outputs for one gravity-wall project whose water options are switched on and
 * whose Hd and Q are set. The profile figure must leave enough non-white pixels inside its drawing
 * area, including one near the area's bottom. The result table's value and judgement cells must
 * follow the calculated safety factors, and a stricter required sliding factor must turn that
 * judgement to OUT. Both tests build their project and result through Projects.GravityWall and
 * Projects.Calc, so any change there changes what is checked here.
 */
using System.Drawing;
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.Billboard;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Xunit;

namespace FutonKago.Tests
{
    public class DrawingTests
    {
        private static FutonKagoApplicationData wallWithWaterAndLoad()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            app.ConsidersWaterPressure = app.ConsidersFrontWater = true;
            app.Hd = 0.6;
            app.Q = 10;
            return app;
        }

        [Fact]
        public void ReportProfileFigureDrawsTheSectionInsideItsArea()
        {
            var app = wallWithWaterAndLoad();
            // The drawer reads the project, its calculated result and the file data through
            // SharedObject wrappers, and the file data is put at the calculation-results input
            // step.
            var director = new ReportCalculationProfileDrawer(new SharedObject<FutonKagoApplicationData>(app),
                new SharedObject<FutonKagoApplicationResultData>(Projects.Calc(app)),
                new SharedObject<ApplicationFileData>(new ApplicationFileData { CurrentInputFlowStep = InputFlowType.CalculationResults }));

            // As ReportFiguresForm.drawFigure does it.
            director.ClearEntities();
            director.AddEntities();
            director.UpdateEntities();
            // FitView scales the view to this rectangle, and the scan below looks only inside it.
            var area = director.GetDrawingScreenRectangle();
            director.FitView(area);
            using (var g = Graphics.FromImage(director.OutputImage))
            {
                director.Render(g);
            }

            var image = (Bitmap)director.OutputImage;
            // Every second pixel in each direction is sampled, so about a quarter of the area is
            // read. For a 400 by 300 area that is 30000 samples against a limit of 120000 / 40 =
            // 3000, so at least a tenth of the samples must be non-white.
            int drawn = 0;
            for (int x = area.Left; x < area.Right; x += 2)
                for (int y = area.Top; y < area.Bottom; y += 2)
                    if (image.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) drawn++;
            Assert.True(drawn > area.Width * area.Height / 40, $"only {drawn} drawn pixels");
            // The paper's bottom is put on the area's bottom: the ground and the bottom tier fill it.
            Assert.NotEqual(Color.White.ToArgb(), image.GetPixel(area.Left + area.Width / 2, area.Bottom - 5).ToArgb());
        }

        [Fact]
        public void ResultTableJudgesAsTheSafetyFactorsSay()
        {
            var app = wallWithWaterAndLoad();
            var result = Projects.Calc(app);

            var table = ResultDrawingTableCreator.Create(app, result);
            ResultDrawingTableCreator.UpadteCells(table, app, result);

            // Row indexes first, then column indexes, used as table[row, column]. Sliding and
            // value share the number 2, but one names a row and the other a column.
            const int sliding = 2, overturningFs = 3, bearing = 5, value = 2, judge = 5;
            Assert.Equal(result.EachRow[0].Sliding.Fs.ToString("0.000"), table[sliding, value].Text);
            // StartsWith is used for the sliding judgement, since the cell may hold more text
            // after OK or OUT. The overturning and bearing judgements must match exactly.
            Assert.StartsWith(result.EachRow[0].Sliding.Safe ? "OK" : "OUT", table[sliding, judge].Text);
            // The overturning safety-factor row must be shown for this project.
            Assert.True(table.Rows[overturningFs].Visible);
            Assert.Equal(result.EachRow[0].Overturning.SafeFs ? "OK" : "OUT", table[overturningFs, judge].Text);
            Assert.Equal(result.Bearing.QMax.ToString("0.000"), table[bearing, value].Text);
            Assert.Equal(result.Bearing.Safe ? "OK" : "OUT", table[bearing, judge].Text);

            // The required factor is set one above the computed Fs, and the calculation is run
            // again. UpadteCells then refills the table already built, without Create, so the
            // judgement must switch to OUT in place.
            app.SlidingSafetyFactor = result.EachRow[0].Sliding.Fs + 1;
            result = Projects.Calc(app);
            ResultDrawingTableCreator.UpadteCells(table, app, result);
            Assert.StartsWith("OUT", table[sliding, judge].Text);
        }
    }
}
