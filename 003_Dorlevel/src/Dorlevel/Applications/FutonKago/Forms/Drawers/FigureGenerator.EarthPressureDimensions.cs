/*
 * Adds the dimension and annotation entities of the earth-pressure figure to a layer: the
 * existing-foundation line, the wedge angle ω, the wall-back angle α, the arms of the resultant
 * with P V / P H ticks, the toe origin, the Bq and Bq2 load widths and the seismic depth z. Every
 * value comes from _applicationData and _resultData, and the first row (EachRow[0]) with its
 * maximum-pressure case (MaxDoatsu()) supplies each figure shown. Offsets written as N /
 * ScreenScale / PaperScreen shrink as either scale grows, so ticks, gaps and labels keep a size
 * tied to screen units rather than model units. AddEarthPressureDimensionLineLayer2 indexes
 * _earthPressurePoints before it calls getEarthPressurePoints(), so that list must already hold
 * points on entry. AddOriginLayer3 repeats only the origin marker, and AddN1LineLayer draws one
 * slope line.
 */
using System;
using System.Linq;
using System.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Drawing;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.Drawers;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public partial class FigureGenerator
    {
        /// <summary>
        /// 土圧作用位置の寸法線をレイヤへ追加
        /// </summary>
        /// <param name="layer"></param>
        public void AddEarthPressureDimensionLineLayer2(IEnLayer layer)
        {
            var appData = _applicationData.Value;

            var appResultData = _resultData.Value;

            KagoDrawingTools kagoDrawingTools = new KagoDrawingTools(appData, appResultData);


            //既存基礎天端線
            if (appData.RetainingWall == RetainingWallType.Free && 0.0 < appData.ExistingBlockWidth)
            {
                // Runs from the trial-wedge point moved left by ExistingBlockWidth to the last
                // point of BackBorderLine; drawn only for a Free wall with a positive existing
                // width.
                var line = new EnLine(kagoDrawingTools.GetTrialWedgePoint() - new Vector(appData.ExistingBlockWidth, 0), appData.BackBorderLine.Last(), DrawTools2.GetPen("土圧作用位置線ペン"));
                layer.Add(line);
            }


            //角度ω
            if (appResultData.EachRow[0].Doatsu.MaxDoatsu().P > 0)
            {
                // ω is measured at the first earth-pressure point, between a horizontal arm 100
                // units to its right and the second-to-last point of the list, so the list needs
                // at least two points; the block is skipped when the maximum pressure P is not
                // positive.
                var angleMeasure = new EnAngleMeasure(_earthPressurePoints[0],
                            _earthPressurePoints[0] + new Vector(100, 0),
                            _earthPressurePoints[_earthPressurePoints.Count - 2],
                            25.0 / ScreenScale / PaperScreen,
                            "",
                            0.5,
                            DrawTools2.GetFont("寸法線フォント2"),
                            DrawTools2.GetPen("角度寸法線ペン"),
                            DrawTools2.GetBrush("寸法線ブラシ"));
                angleMeasure.TextPosition = 0;
                angleMeasure.TextAlignment = StringAlignment.Near;
                angleMeasure.TextLineAlignment = StringAlignment.Near;
                angleMeasure.TextRotationAngle = new Angle(90, AngleUnit.Degree);
                layer.Add(angleMeasure);

                var line = new EnLine(_earthPressurePoints[0], _earthPressurePoints[0] + new Vector(45 / ScreenScale / PaperScreen, 0), DrawTools2.GetPen("角度寸法線ペン"));
                layer.Add(line);

                // ω is printed with one decimal, so for example 34.56 shows as " ω=34.6°".
                var text = new EnFixedFontSizeText(string.Format(" ω={0:0.0}°", appResultData.EachRow[0].Doatsu.MaxDoatsu().Omega),
                    _earthPressurePoints[0] + new Vector(25.0 / ScreenScale / PaperScreen, 0),
                    DrawTools2.GetFont("角度寸法線フォント"),
                    DrawTools2.GetBrush("寸法線ブラシ"));
                text.Alignment = StringAlignment.Near;
                text.LineAlignment = appResultData.EachRow[0].Alpha <= 1e-8 ? StringAlignment.Far : StringAlignment.Center;
                text.LineAlignment = StringAlignment.Near;

                layer.Add(text);
            }

            // The default toe is the first block-area point; the Free case just below replaces it.
            var originPoint = this.getBlockAreaPoints()[0];
            if (appData.RetainingWall == RetainingWallType.Free)
            {
                //壁の高さが０の場合があるためつま先を基準にする
                originPoint = kagoDrawingTools.GetBottomLeftOfBlock();
            }

            if (!appData.SpecifyAlpha)
            {

                // The α vertex is earth-pressure point 1, or for a Free wall the end of
                // BackBorderLine moved right by ExistingBlockWidth.
                var adjustVector = _earthPressurePoints[1];
                if(appData.RetainingWall == RetainingWallType.Free)
                {
                    adjustVector = appData.BackBorderLine.Last() + new Vector(appData.ExistingBlockWidth, 0);
                }

                // A line dropped 40 screen units straight down from the vertex gives the α measure
                // its vertical reference arm.
                var verticalLineBottom = adjustVector - new Vector(0, 40 / ScreenScale / PaperScreen);
             
                var vLine = new EnLine(adjustVector, verticalLineBottom, DrawTools2.GetPen("角度寸法線ペン"));
                layer.Add(vLine);

                var originBeta = adjustVector;

                //土圧作用位置を再計算
                getEarthPressurePoints();

                Vector p1;
                Vector p2;
                // This test reads _earthPressurePoints after the recompute above, while originBeta
                // was set before it; which arm is passed first depends on whether point 0 lies
                // left of point 1.
                if (_earthPressurePoints[0].X < _earthPressurePoints[1].X)
                {
                    p1 = _earthPressurePoints[0];
                    p2 = verticalLineBottom;
                }
                else
                {
                    p1 = verticalLineBottom;
                    p2 = _earthPressurePoints[0];
                }
                
                var beta = new EnAngleMeasure(originBeta,
                                p1,
                                p2,
                                25 / ScreenScale / PaperScreen,
                                "",
                                DrawTools2.Get<int>("角度寸法線フォントサイズ"),
                                DrawTools2.GetFont("寸法線フォント2"),
                                DrawTools2.GetPen("角度寸法線ペン"),
                                DrawTools2.GetBrush("寸法線ブラシ"));
                beta.TextPosition = 0;
                beta.TextAlignment = StringAlignment.Near;
                beta.TextLineAlignment = StringAlignment.Near;
                beta.TextRotationAngle = new Angle(90, AngleUnit.Degree);
                beta.DistanceOfText = 4;
                layer.Add(beta);
                
                // The α label is offset (10, -1) screen units from the vertex, with 10 more in x
                // when row 0's Alpha exceeds 1e-8, e.g. Alpha 0 gives (10, -1) and Alpha 5 gives
                // (20, -1).
                Vector adjust9 = new Vector();
                if(appResultData.EachRow[0].Alpha > 1e-8)
                {
                    adjust9 = new Vector(10.0, 0.0);
                }
                var textPoint = originBeta + (adjust9 + new Vector(10.0, -1.0)) / ScreenScale / PaperScreen;
                // The printed value, to three decimals, comes from Doatsu.Alpha, while the offset
                // test above uses the row's own Alpha.
                var alphaText = new EnFixedFontSizeText(string.Format("α={0:0.000}°", appResultData.EachRow[0].Doatsu.Alpha),
                    textPoint,
                    DrawTools2.GetFont("角度寸法線フォント"),
                    DrawTools2.GetBrush("寸法線ブラシ"));
                alphaText.Alignment = StringAlignment.Near;
                alphaText.LineAlignment = appResultData.EachRow[0].Alpha <= 1e-8 ? StringAlignment.Far : StringAlignment.Center;
                alphaText.LineAlignment = StringAlignment.Far;
                layer.Add(alphaText);
            }

            // The x arm is measured from originPoint, but YArm is used directly as a y coordinate
            // and the y dimension below starts at y 0; two ticks start 2 screen units from the
            // point and end 25 screen units away, one upward in y and one along x.
            var xValue = appResultData.EachRow[0].Doatsu.XArm + originPoint.X;
            var yValue = appResultData.EachRow[0].Doatsu.YArm;
            //作用位置のポイント線
            //y
            var pvy = new EnLine(
                new Vector(xValue, yValue + 2 / ScreenScale / PaperScreen),
                new Vector(xValue, yValue + 25 / ScreenScale / PaperScreen),
                DrawTools2.GetPen("pvラインペン"));
            layer.Add(pvy);
            //x
            var pvx = new EnLine(
                new Vector(xValue + 2 / ScreenScale / PaperScreen, yValue),
                new Vector(xValue + 25 / ScreenScale / PaperScreen, yValue),
                DrawTools2.GetPen("pvラインペン"));
            layer.Add(pvx);
            // Labels sit at the far ends of the ticks: "P" with "Ⅴ" beside the vertical tick and
            // "P" with "H" beside the horizontal one, the second letter in a second font shifted
            // 10 screen units.
            var pyText = new EnFixedFontSizeText("P",
                pvy.P2,
                DrawTools2.GetFont("pvフォント"),
                DrawTools2.GetBrush("pvブラシ"));
            pyText.Alignment = StringAlignment.Center;
            pyText.LineAlignment = StringAlignment.Near;
            layer.Add(pyText);

            var pyText2 = new EnFixedFontSizeText("Ⅴ",
                pvy.P2 + new Vector(10 / ScreenScale / PaperScreen, 1 / ScreenScale / PaperScreen),
                DrawTools2.GetFont("pvフォント2"),
                DrawTools2.GetBrush("pvブラシ"));
            pyText2.Alignment = StringAlignment.Center;
            pyText2.LineAlignment = StringAlignment.Near;
            layer.Add(pyText2);

            var pxText = new EnFixedFontSizeText("P",
                pvx.P2,
                DrawTools2.GetFont("pvフォント"),
                DrawTools2.GetBrush("pvブラシ"));
            pxText.Alignment = StringAlignment.Near;
            pxText.LineAlignment = StringAlignment.Center;
            layer.Add(pxText);
            var pxText2 = new EnFixedFontSizeText("H", 
                pvx.P2 + new Vector(10 / ScreenScale / PaperScreen, -1 / ScreenScale / PaperScreen),
                DrawTools2.GetFont("pvフォント2"),
                DrawTools2.GetBrush("pvブラシ"));
            pxText2.Alignment = StringAlignment.Near;
            pxText2.LineAlignment = StringAlignment.Center;
            layer.Add(pxText2);

            //作用位置を表す寸法線
            //y
            int yDimensionOffset = 150;
            // The vertical dimension for the y arm stands 150 screen units right of the H label
            // and spans y 0 to yValue; the arm is shown ×1000 and rounded, e.g. YArm 0.85 gives
            // "y=850".
            var dx = this.makeVDimension(new Vector(pxText2.Location.X + yDimensionOffset / ScreenScale / PaperScreen, 0.0), new Vector(
                pxText2.Location.X + 10 / ScreenScale / PaperScreen, yValue),
                pxText2.Location.X + yDimensionOffset / ScreenScale / PaperScreen,
                string.Format("y={0}", Math.Round(appResultData.EachRow[0].Doatsu.YArm * 1000.0)));
            dx.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
            dx.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
            dx.DistanceOfTextOnScreen = 2;
            layer.Add(dx);
            //x
            var dy = this.makeHDimension(originPoint, new Vector(xValue, 0), -60.0 / ScreenScale / PaperScreen, string.Format("x={0}", Math.Round(appResultData.EachRow[0].Doatsu.XArm * 1000.0)));
            // The horizontal dimension above spans originPoint to xValue at y 0 with offset -60
            // screen units, labelled the same way, e.g. XArm 1.2 gives "x=1200".
            dy.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
            dy.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
            layer.Add(dy);

            //原点
            var marker = new EnMarkerCircle(originPoint,
                8,
                DrawTools2.GetPen("透明ペン"),
                DrawTools2.GetBrush("赤ブラシ"));
            layer.Add(marker);
            // The "つま先" label is placed (-7, -7) screen units from the origin marker and aligned
            // Far on both axes.
            var originText = new EnFixedFontSizeText("つま先",
                originPoint - new Vector(7, 7) / ScreenScale / PaperScreen,
                DrawTools2.GetFont("原点フォント"),
                DrawTools2.GetBrush("赤ブラシ"));
            originText.Alignment = StringAlignment.Far;
            originText.LineAlignment = StringAlignment.Far;
            layer.Add(originText);

            // Shared level for the Bq and Bq2 dimensions, 60 screen units beyond the fourth
            // back-soil upper point's y, so _backSoilUpperPoints needs at least four points.
            var height = _backSoilUpperPoints[3].Y + 60 / ScreenScale / PaperScreen;

            // Vector.Empty marks that no Bq1 dimension was drawn; the Bq2 block checks IsEmpty to
            // choose its start.
            Vector q1xPoint1 = Vector.Empty;
            Vector q1xPoint2 = Vector.Empty;
            if (qVisible && 1.0E-5 < appResultData.EachRow[0].Doatsu.MaxDoatsu().Bq)
            {
                // The label reads Bq1 when earth-pressure cutting is considered and Bq otherwise,
                // with the width ×1000 and no decimals; the start is BqP1 from originPoint, raised
                // 29 screen units.
                var text = string.Format(string.Format(appData.ConsidersEarthPressureCutting ? "Bq1={0:0}" : "Bq={0:0}", appResultData.EachRow[0].Doatsu.MaxDoatsu().Bq * 1000.0));

                //Q1
                q1xPoint1 = originPoint + this._resultData.Value.EachRow[0].Doatsu.MaxDoatsu().BqP1 + new Vector(0.0, qVisible ? (29.0 / this.ScreenScale / PaperScreen) : 0.0);
		        // For a Free wall the start also moves right by ExistingBlockWidth, the same shift
		        // used for the α vertex.
		        if(this._applicationData.Value.RetainingWall == RetainingWallType.Free)
                {
                    q1xPoint1 += new Vector(this._applicationData.Value.ExistingBlockWidth, 0.0);
                }
                // Bq is a width along x, so the end point is the start moved right by Bq.
                q1xPoint2 = q1xPoint1 + new Vector(this._resultData.Value.EachRow[0].Doatsu.MaxDoatsu().Bq, 0.0);

                var bq = makeHDimension(q1xPoint1, q1xPoint2, height, text);
                bq.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                bq.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                bq.AutoFontSize = false;
                // Only one of the Bq and Bq2 labels gets Far line alignment and a 2-unit text gap,
                // chosen by isBqDimensionTextUpper, so the two labels fall on opposite sides of
                // the shared line.
                if (!isBqDimensionTextUpper)
                {
                    bq.TextLineAlignment = StringAlignment.Far;
                    bq.DistanceOfTextOnScreen = 2;
                }

                layer.Add(bq);

            }

            //Q2
            if (qVisible && 1.0E-5 < appResultData.EachRow[0].Doatsu.MaxDoatsu().Bq2)
            {

                Vector points1 = Vector.Empty;
                Vector points2 = Vector.Empty;
                // Bq2 continues from the end of Bq1 when Bq1 was drawn, e.g. Bq1 starting at x 1.0
                // with Bq 0.5 puts Bq2's start at 1.5; otherwise Bq2 starts where Bq1 would have.
                if (q1xPoint1.IsEmpty)
                {
                    points1 = originPoint + this._resultData.Value.EachRow[0].Doatsu.MaxDoatsu().BqP1 + new Vector(0.0, qVisible ? (29.0 / this.ScreenScale / PaperScreen) : 0.0);
		            if(this._applicationData.Value.RetainingWall == RetainingWallType.Free)
                    {
                        points1 += new Vector(this._applicationData.Value.ExistingBlockWidth, 0.0);
                    }
                }
                else
                {
                    points1 = q1xPoint2;
                }
                points2 = points1 + new Vector(appResultData.EachRow[0].Doatsu.MaxDoatsu().Bq2, 0);

                var text = string.Format(string.Format("Bq2={0:0}", appResultData.EachRow[0].Doatsu.MaxDoatsu().Bq2 * 1000.0));

                var bq2 = makeHDimension(points1, points2, height, text);
                bq2.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                bq2.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                bq2.AutoFontSize = false;
                if (isBqDimensionTextUpper)
                {
                    bq2.TextLineAlignment = StringAlignment.Far;
                    bq2.DistanceOfTextOnScreen = 2;
                }

                layer.Add(bq2);

            }

            //Z
            if (appData.DuringEarthquake && appData.ConsiderEarthquakeDoatsu && appResultData.EachRow[0].Doatsu.Z > 0)
            {
                // z is measured straight down from the upper-right point of the max-pressure
                // OnWaterPolygon; it is drawn only with earthquake conditions on and z positive.
                var zLineTop = Calc.Geometry.GetUpperRightPoint(appResultData.EachRow[0].Doatsu.MaxDoatsu().OnWaterPolygon);
                var z = appResultData.EachRow[0].Doatsu.Z;
                var bottompoint = new Vector(zLineTop.X, zLineTop.Y - z);
                // The label shows z ×1000 rounded to whole units through MathUtils.RoundOff.
                var text = string.Format(string.Format("z={0}", Dorlevel.Geometry.MathUtils.RoundOff(z * 1000, 0)));


                var zDimLine = makeVDimension(new Vector(bottompoint.X + 1 / ScreenScale / PaperScreen, bottompoint.Y),
                    new Vector(zLineTop.X + 1 / ScreenScale / PaperScreen, zLineTop.Y), zLineTop.X + 20 / ScreenScale / PaperScreen, text);
                zDimLine.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                zDimLine.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                zDimLine.AutoFontSize = false;
                // The dimension stands 20 screen units right of the top point, and a negative text
                // distance of -18 moves its label relative to the line.
                zDimLine.DistanceOfTextOnScreen = -18;

                layer.Add(zDimLine);
            }
            
        }

        /// <summary>
        /// 座標原点(つま先下端）の座標表示をレイヤへ追加
        /// </summary>
        /// <param name="layer"></param>
        public void AddOriginLayer3(IEnLayer layer)
        {
            // Draws only the toe marker and its label, picking originPoint the same way as
            // AddEarthPressureDimensionLineLayer2.
            var appData = _applicationData.Value;
            var result = _resultData.Value;
            
            KagoDrawingTools kagoDrawingTools = new KagoDrawingTools(appData, result);

            var originPoint = this.getBlockAreaPoints()[0];
            if (appData.RetainingWall == RetainingWallType.Free)
            {
                //壁の高さが０の場合があるためつま先を基準にする
                originPoint = kagoDrawingTools.GetBottomLeftOfBlock();
            }
            
            var marker = new EnMarkerCircle(originPoint,
                8,
                DrawTools2.GetPen("透明ペン"),
                DrawTools2.GetBrush("赤ブラシ"));
            layer.Add(marker);
            var originText = new EnFixedFontSizeText("つま先",
                originPoint - new Vector(7, 7) / ScreenScale / PaperScreen,
                DrawTools2.GetFont("原点フォント"),
                DrawTools2.GetBrush("赤ブラシ"));
            originText.Alignment = StringAlignment.Far;
            originText.LineAlignment = StringAlignment.Far;
            layer.Add(originText);
        }

        //勾配線（壁天端右側と法尻左側を結ぶ線）
        public void AddN1LineLayer(IEnLayer layer)
        {
            var appData = _applicationData.Value;
            var result = _resultData.Value;
            
            KagoDrawingTools kagoDrawingTools = new KagoDrawingTools(appData, result);

            var topLeft = kagoDrawingTools.GetTopLeftOfBlock();
            var topRight = kagoDrawingTools.GetTopRightOfBlock();
            if (appData.RetainingWall != RetainingWallType.Free)
            {
                // For non-Free walls the line runs from the block's top-left corner down to y 0
                // with horizontal run Y·N1, e.g. topLeft (2.0, 3.0) with N1 0.5 gives (0.5, 0);
                // nothing is drawn for a Free wall.
                var x1 = (-topLeft.Y * _applicationData.Value.N1) + topLeft.X;
                Vector p1 = new Vector(x1, 0);
                Vector p2 = topLeft;
                var n1LineRight = new EnLine(p1, p2, DrawTools2.GetPen("勾配線ペン"));
                layer.Add(n1LineRight);
            }

        }
    }
}
