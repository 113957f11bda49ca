/*
 * Adds the water pressure annotations of the section drawing to one layer. On the front side it
 * draws the y1 arm dimension with the Pwh1 label. When the vertical water force is considered it
 * draws the x1 and x2 arm dimensions with Pwv1 and Pwv2. On the back side it draws the y2 arm
 * dimension with Pwh2, and it closes with the overall Hd(+Df) and H2 depth dimensions. Every
 * position comes from the first row's WaterPressure result and the _pwh1Points and _pwv1Points
 * fields, shifted by the block's bottom-left corner. Each group is switched on by isHdExist,
 * dfVisible or isH2Exist, which are worked out from the application's water flags at the start.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;
using System.Drawing;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public partial class FigureGenerator
    {
        /// <summary>
        /// _pwh1Points and _pwv1Points must already hold at least two points each, because every
        /// label and arm line below is placed relative to their first and second entries.
        /// </summary>
        public void AddWaterPressureDimensionLineLayer2(IEnLayer layer)
        {
            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;
            var pp = new KagoDrawingTools(applicationData, resultData);

            // hw2 is the height shown by the H2 dimension. It is Df + Hd when front water is
            // considered without a water shield, H2 when front water, water shield and back water
            // are all considered, and 0 in every other case.
            double hw2 = 0;

            if (_applicationData.Value.ConsidersFrontWater)
                if (!_applicationData.Value.ConsidersWaterShield)
                    hw2 = applicationData.Df + applicationData.Hd;
                else if (_applicationData.Value.ConsidersBackWater)
                    hw2 = applicationData.H2;
            

            // Only the first row's result is drawn. FrontYArm, FrontXArm, BackXArm and BackYArm
            // are read with .Value in the groups below, so each must have a value whenever its
            // group runs.
            var waterResult = resultData.EachRow[0].WaterPressure;

            // Every point below is built relative to this corner and then shifted by it, so
            // heights such as FrontYArm are measured up from y = 0 at this corner.
            var groundLeft2 = pp.GetBottomLeftOfBlock();

            // Hd counts as present only above a 0.00001 tolerance and only when front water is
            // considered.
            var isHdExist = _applicationData.Value.Hd > 0.00001 && _applicationData.Value.ConsidersFrontWater;
            // By the rules for hw2, this is true only when front water, water shield and back
            // water are all considered and H2 is positive.
            var isH2Exist = _applicationData.Value.ConsidersWaterShield && hw2 > 0;

            // 水圧テキストの表示位置。Hd表示の場合は地上高。H2表示の場合は法高より上。
            var x1 = _pwh1Points[0].X - (20 / ScreenScale / PaperScreen);
            // Hdの高さ
            var topHd = _applicationData.Value.Hd + _applicationData.Value.Df;
            // █値の表示位置X座標とデータ値
            var x2 = waterResult.BackHorizontalPolygon[2].X;


            // The front group draws the y1 dimension from ground level up to the FrontYArm height,
            // the Pwh1 label, and a short action-position line ending at _pwh1Points[1].
            if (isHdExist || dfVisible)
            {
                //--------------------HD---------------------------
                {
                    // Offsets written as N / ScreenScale / PaperScreen are fixed screen distances
                    // divided by the scale factors, so they shrink in drawing units as the scale
                    // grows. The start sits at ground level, WaterLeftWidth of them left of the
                    // corner.
                    var start = new Vector(-WaterLeftWidth / ScreenScale / PaperScreen, 0) + groundLeft2;
                    var end = _pwh1Points[1];
                    var end2 = new Vector(end.X - (69 / ScreenScale / PaperScreen), waterResult.FrontYArm.Value) + groundLeft2;

                    // The label shows FrontYArm in millimetres rounded by the :0 format, so an arm
                    // of 1.25 gives y1=1250. The line itself stands 20 screen units left of x1.
                    var dimension1 = makeVDimension(start, end2, x1 - 20 / ScreenScale / PaperScreen + groundLeft2.X, $"y1={(waterResult.FrontYArm.HasValue?(double?) (waterResult.FrontYArm.Value *1000):null):0}");
                    // The gap and extension settings are read in screen units and converted to
                    // drawing units with ScreenScale.
                    dimension1.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                    dimension1.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                    layer.Add(dimension1);

                    // The label is right-aligned (Far) and centred on the arm height, 25 screen
                    // units left of _pwh1Points[1], so it ends at the outer end of the
                    // action-position line drawn next.
                    var group = new EnFixedFontSizeText("Pwh1", new Vector(_pwh1Points[1].X - 25 / ScreenScale / PaperScreen, waterResult.FrontYArm.Value) + groundLeft2, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"));
                    group.Alignment = StringAlignment.Far;
                    group.LineAlignment = StringAlignment.Center;


                    layer.Add(group);

                    // This line runs from _pwh1Points[1] 25 screen units to the left at the
                    // FrontYArm height and marks where Pwh1 acts.
                    var allow = new EnLine(new Vector(_pwh1Points[1].X, waterResult.FrontYArm.Value) + groundLeft2, new Vector(_pwh1Points[1].X - 25 / ScreenScale / PaperScreen, waterResult.FrontYArm.Value) + groundLeft2, DrawTools2.GetPen("作用位置線ペン"));
                    layer.Add(allow);
                }
            }

            //---------------------PWV--------------------------
            if (_applicationData.Value.ConsidersWaterPressureVerticalForce)
            {
                //--------PWV1--------
                if (isHdExist || dfVisible)
                {
                    // Pwv1 is a horizontal dimension from _pwv1Points[0] to FrontXArm past
                    // _pwv1Points[1], drawn 30 screen units below. Its label sits 25 screen units
                    // above the arm point, on top of a short vertical action line.
                    var start = new Vector(_pwv1Points[0].X, 0) + groundLeft2;
                    var end3 = new Vector(_pwv1Points[1].X + (waterResult.FrontXArm.Value), waterResult.FrontYArm.Value) + groundLeft2;
                    var pwvText = new Vector(_pwv1Points[1].X + (waterResult.FrontXArm.Value), waterResult.FrontYArm.Value + (25 / ScreenScale / PaperScreen)) + groundLeft2;

                    var dimension = makeHDimension(start, end3, -30 / ScreenScale / PaperScreen, $"x1={(waterResult.FrontXArm.HasValue ? (double?)(waterResult.FrontXArm.Value *1000) : null)}");
                    dimension.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                    dimension.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                    // The text is set 2 screen units off the line, on the Far side.
                    dimension.DistanceOfTextOnScreen = 2;
                    dimension.TextLineAlignment = StringAlignment.Far;
                    layer.Add(dimension);

                    var group = new EnFixedFontSizeText("Pwv1", pwvText, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"));
                    group.Alignment = StringAlignment.Center;
                    group.LineAlignment = StringAlignment.Near;

                    layer.Add(group);

                    var allow = new EnLine(new Vector(_pwv1Points[1].X + (waterResult.FrontXArm.Value),waterResult.FrontYArm.Value) + groundLeft2, new Vector(_pwv1Points[1].X + (waterResult.FrontXArm.Value),waterResult.FrontYArm.Value + (25 / ScreenScale / PaperScreen)) + groundLeft2, DrawTools2.GetPen("作用位置線ペン"));
                    layer.Add(allow);
                }
                //--------PWV2--------
                if (isH2Exist || (!_applicationData.Value.ConsidersWaterShield && (dfVisible || isHdExist)))
                {
                    // Pwv2 is drawn with H2, or, when there is no water shield, whenever the front
                    // group is drawn. For gravity walls the end stays at BackYArm and the label
                    // goes 25 screen units above it. For other wall types the end drops 35 screen
                    // units and the label goes 25 below, with LineAlignment flipped to match.
                    var start = new Vector(_pwv1Points[0].X, 0) + groundLeft2;
                    var end3 = new Vector(_pwv1Points[1].X + (waterResult.BackXArm.Value), waterResult.BackYArm.Value) - new Vector(0, _applicationData.Value.RetainingWall == RetainingWallType.Gravity ? 0 : 35 / ScreenScale / PaperScreen) + groundLeft2;
                    var pwvText = new Vector(_pwv1Points[1].X + (waterResult.BackXArm.Value), waterResult.BackYArm.Value - (25 / ScreenScale / PaperScreen) * (_applicationData.Value.RetainingWall == RetainingWallType.Gravity ? -1 : 1)) + groundLeft2;

                    // The line stands 60 screen units below, which keeps it clear of the x1 line
                    // at 30.
                    var dimension = makeHDimension(start, end3, -60 / ScreenScale / PaperScreen, $"x2={(waterResult.BackXArm.HasValue ? (double?)(waterResult.BackXArm.Value *1000) : null)}");
                    dimension.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                    dimension.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;

                    layer.Add(dimension);

                    var group = new EnFixedFontSizeText("Pwv2", pwvText, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"));
                    group.Alignment = StringAlignment.Center;
                    group.LineAlignment = _applicationData.Value.RetainingWall == RetainingWallType.Gravity ? StringAlignment.Near : StringAlignment.Far;


                    layer.Add(group);

                    var allow = new EnLine(new Vector(_pwv1Points[1].X + (waterResult.BackXArm.Value), waterResult.BackYArm.Value) + groundLeft2, new Vector(_pwv1Points[1].X + (waterResult.BackXArm.Value), waterResult.BackYArm.Value - (25 / ScreenScale / PaperScreen) * (_applicationData.Value.RetainingWall == RetainingWallType.Gravity ? -1 : 1)) + groundLeft2, DrawTools2.GetPen("作用位置線ペン"));
                    layer.Add(allow);
                }
            }


            // The back group uses the same condition as Pwv2. It draws the y2 dimension, the Pwh2
            // label and its action line to the right of BackHorizontalPolygon[0].
            if (isH2Exist || (!_applicationData.Value.ConsidersWaterShield && (dfVisible || isHdExist)))
            {
                //-----------------H2----------------------
                {
                    // With earth pressure considered, the measured point is 40 screen units right
                    // of x2. Otherwise it is GroundRightWidth screen units right of the block's
                    // right side. The dimension line stays at x2 + 40 in both cases.
                    double x_ = applicationData.ConsidersEarthPressure ? x2 + (40 / ScreenScale / PaperScreen) : pp.GetRightSideX() + GroundRightWidth / ScreenScale / PaperScreen;
                    var start = new Vector(x_, 0)  + groundLeft2;
                    var end2 = new Vector(waterResult.BackHorizontalPolygon[0].X + (69 / ScreenScale / PaperScreen), waterResult.BackYArm.Value) + groundLeft2;

                    var dimension1 = makeVDimension(start, end2, x2 + (40 / ScreenScale / PaperScreen) + groundLeft2.X, $"y2={(waterResult.BackYArm.HasValue?(double?) (waterResult.BackYArm.Value *1000):null):0}");
                    dimension1.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                    dimension1.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                    layer.Add(dimension1);


                    // The label starts (Near) 27 screen units right of the polygon's first point,
                    // just past the end of the 25-unit action line.
                    var group = new EnFixedFontSizeText("Pwh2", new Vector(waterResult.BackHorizontalPolygon[0].X + (27 / ScreenScale / PaperScreen), waterResult.BackYArm.Value) + groundLeft2, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"));
                    group.Alignment = StringAlignment.Near;
                    group.LineAlignment = StringAlignment.Center;


                    layer.Add(group);

                    var allow = new EnLine(new Vector(waterResult.BackHorizontalPolygon[0].X, waterResult.BackYArm.Value) + groundLeft2, new Vector(waterResult.BackHorizontalPolygon[0].X + (25 / ScreenScale / PaperScreen), waterResult.BackYArm.Value) + groundLeft2, DrawTools2.GetPen("作用位置線ペン"));
                    layer.Add(allow);
                }
            }
            // altデータ不具合で、DF表示する時は、HDとまとめて1つの寸法に出力
            if (dfVisible || isHdExist)
            {
                //-----------------HD----------------------
                {
                    // 地上高→水深に表現変更
                    var text = _applicationData.Value.Df > 0.00001 ? "Hd+Df" : "Hd";
                    // This dimension runs from ground level to topHd at the water-side edge, 50
                    // screen units left of x1 and so outside the y1 line at x1 - 20. For example,
                    // Df 0.5 and Hd 1.2 give Hd+Df=1700.
                    var dimension1 = makeVDimension(new Vector(-WaterLeftWidth / ScreenScale / PaperScreen, 0) + groundLeft2, new Vector(-WaterLeftWidth / ScreenScale / PaperScreen, topHd) + groundLeft2, x1 - (50 / ScreenScale / PaperScreen) + groundLeft2.X, $"{text}={(applicationData.Df + applicationData.Hd) * 1000:0}");
                    dimension1.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                    dimension1.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                    layer.Add(dimension1);
                }
            }
            if (isH2Exist)
            {
                //-----------------H2----------------------
                {
                    // The H2 dimension runs from ground level to hw2 and stands 70 screen units
                    // right of x2, outside the y2 line at x2 + 40. An hw2 of 2.5 gives the text
                    // H2=2500.
                    double x = applicationData.ConsidersEarthPressure ? x2 +(70/ScreenScale/PaperScreen) : pp.GetRightSideX() + GroundRightWidth / ScreenScale / PaperScreen;
                    var start = new Vector(x, 0)  + groundLeft2;
                    var end = new Vector(x, hw2)  + groundLeft2;
                    var dimension1 = makeVDimension(start, end, x2 + (70 / ScreenScale / PaperScreen) +  groundLeft2.X, $"H2={(hw2 * 1000)}");
                    dimension1.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                    dimension1.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                    layer.Add(dimension1);
                }
            }
        }
    }
}
