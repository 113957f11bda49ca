/*
 * Adds the annotation entities for the earth-pressure and water-pressure figures to a given layer.
 * For earth pressure these are the ω and α angle marks, the P_V/P_H action lines and the x/y arm
 * dimensions from the toe; they are followed by the Bq/Bq2 surcharge width dimensions and the
 * seismic z dimension. For water pressure they are the front and back action arrows with their
 * y1/y2 dimensions. Offsets are written as constants divided by ScreenScale, and most of them also
 * by PaperScreen. Only the first row's results (EachRow[0]) are read. The earth-pressure method
 * also uses the class fields _earthPressurePoints, _backSoilPoints, _backSoilUpperPoints, qVisible
 * and isBqDimensionTextUpper.
 */
using Dorlevel.Geometry;
using Dorlevel.Drawing.Entities;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Calc;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Dorlevel.Applications.FutonKago;
using System.Drawing.Text;
using Dorlevel.Drawing;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public partial class FigureGenerator
    {
        //土圧の寸法線レイヤを作る
        public void AddEarthPressureDimensionLineLayer(IEnLayer layer)
        {
            // Both shared values are read once here; some later lines read them through the fields
            // again.
            FutonKagoApplicationData app = this._applicationData.Value;
            FutonKagoApplicationResultData result = this._resultData.Value;

            KagoDrawingTools tools = new KagoDrawingTools(app, result);
            // With a free-standing wall and an existing block, a line joins the trial wedge point,
            // shifted left by the block width, to the last point of the back border line.
            if (app.RetainingWall == RetainingWallType.Free && 0 < app.ExistingBlockWidth)
            {
                EnLine zigZagLine = new EnLine(tools.GetTrialWedgePoint() - new Vector(app.ExistingBlockWidth, 0), app.BackBorderLine.Last(), DrawTools2.GetPen("土圧作用位置線ペン"));
                layer.Add(zigZagLine);
            }

            // Fills _earthPressurePoints, which every index below reads, so it must come before
            // them.
            getEarthPressurePoints();


            //ωの寸法線を作る
            if (0 < result.EachRow[0].Doatsu.MaxDoatsu().P)
            {

                // ω is drawn only when the maximum earth pressure's P is positive. Its arc at
                // point 0 runs between the horizontal direction (100,0) and the second-to-last
                // point, and its font is two sizes larger than the base angle size.
                EnAngleMeasure angleMeasure = new EnAngleMeasure(_earthPressurePoints[0], new Vector(100, 0), _earthPressurePoints[_earthPressurePoints.Count - 2], 16, $"ω={result.EachRow[0].Doatsu.MaxDoatsu().Omega:0.0}°", DrawTools2.Get<int>("角度寸法線フォントサイズ") + 2, DrawTools2.GetFont("寸法線フォント2"), DrawTools2.GetPen("角度寸法線ペン"), DrawTools2.GetBrush("寸法線ブラシ"));
                angleMeasure.TextPosition = 0;
                angleMeasure.TextAlignment = System.Drawing.StringAlignment.Near;
                angleMeasure.TextLineAlignment = System.Drawing.StringAlignment.Near;
                angleMeasure.TextRotationAngle = new Angle(90, AngleUnit.Degree);
                angleMeasure.DistanceOfText = 2;
                layer.Add(angleMeasure);

                // Short horizontal leg, 45 units long, so the angle has a visible reference side.
                EnLine line = new EnLine(_earthPressurePoints[0], _earthPressurePoints[0] + new Vector(45 / ScreenScale / PaperScreen, 0), DrawTools2.GetPen("角度寸法線ペン"));
                layer.Add(line);

            }


            // α is annotated only when the user did not specify it (SpecifyAlpha false).
            if (!app.SpecifyAlpha)
            {
                Vector rightTopVec = _earthPressurePoints[1];

                if (app.RetainingWall == RetainingWallType.Free)
                {
                    // On a free wall the vertex moves to the back border's last point, shifted
                    // right by the block width.
                    rightTopVec = app.BackBorderLine.Last() + new Vector(app.ExistingBlockWidth, 0);
                }

                // A vertical leg 40 units long gives the α angle its reference side.
                Vector rightDownVec = rightTopVec - new Vector(0, 40 / ScreenScale / PaperScreen);
                EnLine TLine = new EnLine(rightTopVec, rightDownVec, DrawTools2.GetPen("角度寸法線ペン"));
                layer.Add(TLine);

                Vector a = rightTopVec;
                Vector b;
                Vector c;
                // The two arms are swapped depending on whether point 0 lies left or right of
                // point 1.
                if (_earthPressurePoints[0].X < _earthPressurePoints[1].X)
                {
                    b = _earthPressurePoints[0];
                    c = rightDownVec;
                }
                else
                {
                    b = rightDownVec;
                    c = _earthPressurePoints[0];
                }
                // Text is left empty because the α value is drawn as alphaText below.
                EnAngleMeasure alphaMeasure = new EnAngleMeasure(a, b, c, 16, "", DrawTools2.Get<int>("角度寸法線フォントサイズ"), DrawTools2.GetFont("寸法線フォント2"), DrawTools2.GetPen("角度寸法線ペン"), DrawTools2.GetBrush("寸法線ブラシ"));
                alphaMeasure.TextPosition = 0;
                alphaMeasure.TextAlignment = System.Drawing.StringAlignment.Near;
                alphaMeasure.TextLineAlignment = System.Drawing.StringAlignment.Near;
                alphaMeasure.TextRotationAngle = new Angle(90, AngleUnit.Degree);
                alphaMeasure.DistanceOfText = 4;
                layer.Add(alphaMeasure);

                Vector textCenter;
                // When α is practically zero (≤ 1e-8) the label goes just right of and below the
                // vertex; otherwise it goes out along a bisector.
                if (result.EachRow[0].Alpha <= 1e-8)
                {
                    textCenter = new Vector(a.X + 4 / ScreenScale / PaperScreen, a.Y - 1 / ScreenScale / PaperScreen);
                }
                else
                {
                    Vector dirVecClockwise;
                    // Skips points that coincide with point 1: if point 2 equals it, point 3 is
                    // tried, and if point 3 equals point 2, point 4 is used.
                    if ((_earthPressurePoints[1] - _earthPressurePoints[2]).Magnitude < 1e-8)
                    {
                        if ((_earthPressurePoints[2] - _earthPressurePoints[3]).Magnitude < 1e-8)
                        {
                            dirVecClockwise = _earthPressurePoints[4] - _earthPressurePoints[1];
                        }
                        else
                        {
                            dirVecClockwise = _earthPressurePoints[3] - _earthPressurePoints[1];
                        }
                    }
                    else
                    {
                        dirVecClockwise = _earthPressurePoints[2] - _earthPressurePoints[1];
                    }
                    // The sum of the two unit vectors points along the bisector at point 1, scaled
                    // to 6 units; if the directions are opposite the sum is zero and only the
                    // fixed (4,6) offset remains.
                    Vector textDirVec = (Vector.Normalize(_earthPressurePoints[0] - _earthPressurePoints[1]) + Vector.Normalize(dirVecClockwise)) * 6 / ScreenScale / PaperScreen;
                    textCenter = a + textDirVec + new Vector(4, 6) / ScreenScale / PaperScreen;
                }

                // Three decimals, e.g. 12.3456 shows as α=12.346°.
                EnFixedFontSizeText alphaText = new EnFixedFontSizeText(string.Format("α={0:0.000}°", result.EachRow[0].Doatsu.Alpha), textCenter, DrawTools2.GetFont("角度寸法線フォント"), DrawTools2.GetBrush("寸法線ブラシ"));
                alphaText.Alignment = StringAlignment.Near;
                alphaText.LineAlignment = (result.EachRow[0].Alpha <= 1e-8) ? System.Drawing.StringAlignment.Far : System.Drawing.StringAlignment.Center;
                alphaText.LineAlignment = System.Drawing.StringAlignment.Far;
                layer.Add(alphaText);

            }

            //横の土圧位置寸法線
            Vector p = getBlockAreaPoints()[0];
            // The toe is the first block-area point, or the block's bottom-left on a free wall.
            if (app.RetainingWall == RetainingWallType.Free)
            {
                p = tools.GetBottomLeftOfBlock();
            }

            // x is XArm measured from the toe's X; y takes YArm as the absolute Y with no offset
            // added.
            double x = result.EachRow[0].Doatsu.XArm + p.X;
            double y = result.EachRow[0].Doatsu.YArm;

            //PVラインを引く
            EnLine pvLine = new EnLine(new Vector(x, y + 2 / ScreenScale / PaperScreen), new Vector(x, y + 25 / ScreenScale / PaperScreen), DrawTools2.GetPen("pvラインペン"));
            layer.Add(pvLine);
            EnLine pvLine2 = new EnLine(new Vector(x + 2 / ScreenScale / PaperScreen, y), new Vector(x + 25 / ScreenScale / PaperScreen, y), DrawTools2.GetPen("pvラインペン"));
            layer.Add(pvLine2);

            EnFixedFontSizeText pText = new EnFixedFontSizeText("P", pvLine.P2, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"));
            pText.Alignment = StringAlignment.Center;
            pText.LineAlignment = StringAlignment.Near;
            layer.Add(pText);
            // The subscript sits 10 units right of its P; "Ⅴ" belongs to the upward line and "H"
            // to the rightward line.
            EnFixedFontSizeText vText = new EnFixedFontSizeText("Ⅴ", pvLine.P2 + new Vector(10 / ScreenScale / PaperScreen, 1 / ScreenScale / PaperScreen), DrawTools2.GetFont("pvフォント2"), DrawTools2.GetBrush("pvブラシ"));
            vText.Alignment = StringAlignment.Center;
            vText.LineAlignment = StringAlignment.Near;
            layer.Add(vText);
            EnFixedFontSizeText pText2 = new EnFixedFontSizeText("P", pvLine2.P2, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"));
            pText2.Alignment = StringAlignment.Near;
            pText2.LineAlignment = StringAlignment.Center;
            layer.Add(pText2);
            EnFixedFontSizeText vText2 = new EnFixedFontSizeText("H", pvLine2.P2 + new Vector(10 / ScreenScale / PaperScreen, -1 / ScreenScale / PaperScreen), DrawTools2.GetFont("pvフォント2"), DrawTools2.GetBrush("pvブラシ"));
            vText2.Alignment = StringAlignment.Near;
            vText2.LineAlignment = StringAlignment.Center;
            layer.Add(vText2);

            //寸法線
            Vector br = tools.GetBottomRightOfBlock();
            Vector tw = tools.GetTrialWedgePoint();
            // Drawn at x = tw.X + 120 units, from Y 0 up to just right of the P_H label. The text
            // is YArm × 1000, rounded; e.g. 0.8267 gives y=827.
            EnVerticalDimensionLine yDimension = makeVDimension(new Vector(tw.X + 120 / ScreenScale / PaperScreen, 0), pText2.Location + new Vector(14, 0) / ScreenScale / PaperScreen, tw.X + 120 / ScreenScale / PaperScreen, $"y={System.Math.Round(result.EachRow[0].Doatsu.YArm * 1000)}");
            yDimension.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
            yDimension.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
            yDimension.DistanceOfTextOnScreen = 2;
            layer.Add(yDimension);
            // Runs from the toe to x at 60 units below Y 0; the text is XArm × 1000, rounded.
            EnHorizontalDimensionLine xDimension = makeHDimension(p, new Vector(x, 0), -60 / ScreenScale / PaperScreen, $"x={System.Math.Round(result.EachRow[0].Doatsu.XArm * 1000)}");
            xDimension.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
            xDimension.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
            layer.Add(xDimension);

            // A red marker of size 8 at the toe, labelled つま先 up and to the left of it, shows
            // where x is measured from.
            EnMarkerCircle yDimensionStartMarker = new EnMarkerCircle(p, 8, DrawTools2.GetPen("透明ペン"), DrawTools2.GetBrush("赤ブラシ"));
            layer.Add(yDimensionStartMarker);
            EnFixedFontSizeText yDimensionStartText = new EnFixedFontSizeText("つま先", p - new Vector(7, 7) / ScreenScale / PaperScreen, DrawTools2.GetFont("原点フォント"), DrawTools2.GetBrush("赤ブラシ"));
            yDimensionStartText.Alignment = StringAlignment.Far;
            yDimensionStartText.LineAlignment = StringAlignment.Far;
            layer.Add(yDimensionStartText);

            Vector l2DimensionLineLeftPoint = this._backSoilPoints[3] + new Vector(app.L2, 0);
            // The Bq and Bq2 dimensions share this line, 60 units above the fourth upper back-soil
            // point.
            double l2LineY = this._backSoilUpperPoints[3].Y + 60 / ScreenScale / PaperScreen;

            Vector bqLeftPoint = Vector.Empty;
            Vector bqRightPoint = Vector.Empty;
            // Drawn only when q is shown and Bq exceeds 1e-5. The label is Bq1 when earth-pressure
            // cutting is considered and Bq otherwise, e.g. Bq 2.5 gives "Bq=2500".
            if (qVisible && 1e-5 < result.EachRow[0].Doatsu.MaxDoatsu().Bq)
            {
                string bqText = string.Format(((app.ConsidersEarthPressureCutting) ? "Bq1={0:0}" : "Bq={0:0}"), result.EachRow[0].Doatsu.MaxDoatsu().Bq * 1000);
                // The left end is the toe plus the BqP1 offset, raised by 29 units.
                bqLeftPoint = p + this._resultData.Value.EachRow[0].Doatsu.MaxDoatsu().BqP1 + new Vector(0, (qVisible) ? 29 / ScreenScale / PaperScreen : 0);
                if (this._applicationData.Value.RetainingWall == RetainingWallType.Free)
                {
                    bqLeftPoint += new Vector(this._applicationData.Value.ExistingBlockWidth, 0);
                }
                bqRightPoint = bqLeftPoint + new Vector(this._resultData.Value.EachRow[0].Doatsu.MaxDoatsu().Bq, 0);
                EnHorizontalDimensionLine bqDimensionLine = makeHDimension(bqLeftPoint, bqRightPoint, l2LineY, bqText);
                bqDimensionLine.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                bqDimensionLine.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                bqDimensionLine.AutoFontSize = false;
                // The Bq text is placed on the far side unless isBqDimensionTextUpper is set, and
                // Bq2 does the opposite, so the two labels on the shared line fall on different
                // sides.
                if (!isBqDimensionTextUpper)
                {
                    bqDimensionLine.TextLineAlignment = StringAlignment.Far;
                    bqDimensionLine.DistanceOfTextOnScreen = 2;
                }
                layer.Add(bqDimensionLine);
            }

            if (qVisible && 1e-5 < result.EachRow[0].Doatsu.MaxDoatsu().Bq2)
            {
                Vector leftPoint = Vector.Empty;
                Vector rightPoint = Vector.Empty;

                // How far the block's top-right (plus the block width on free walls) passes L1
                // beyond the fourth upper back-soil point, with a floor of zero. E.g. top-right X
                // 3.0, point X 1.0 and L1 1.5 give 0.5.
                double xmom = this._applicationData.Value.RetainingWall != RetainingWallType.Free ? Math.Max(tools.GetTopRightOfBlock().X - (this._backSoilUpperPoints[3].X + this._applicationData.Value.L1), 0) : Math.Max(tools.GetTopRightOfBlock().X + this._applicationData.Value.ExistingBlockWidth - (this._backSoilUpperPoints[3].X + this._applicationData.Value.L1), 0);

                // With no Bq dimension drawn, Bq2 starts L1 + xmom right of that point; otherwise
                // it continues from Bq's right end, so the two chain.
                if (bqLeftPoint.IsEmpty)
                {
                    leftPoint = this._backSoilUpperPoints[3] + new Vector(this._applicationData.Value.L1, 0) + new Vector(xmom, (qVisible) ? 29 / ScreenScale / PaperScreen : 0);
                    rightPoint = this._backSoilUpperPoints[3] + new Vector(xmom + this._applicationData.Value.L1 + this._resultData.Value.EachRow[0].Doatsu.MaxDoatsu().Bq2, 0) + new Vector(0, (qVisible) ? 29 / ScreenScale / PaperScreen : 0);
                }
                else
                {
                    leftPoint = bqRightPoint;
                    rightPoint = leftPoint + new Vector(result.EachRow[0].Doatsu.MaxDoatsu().Bq2, 0);
                }

                string bqText = string.Format(string.Format("Bq2={0:0}", (result.EachRow[0].Doatsu.MaxDoatsu().Bq2) * 1000), string.Empty);
                EnHorizontalDimensionLine bqDimensionLine = makeHDimension(leftPoint, rightPoint, l2LineY, bqText);
                bqDimensionLine.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                bqDimensionLine.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                bqDimensionLine.AutoFontSize = false;
                if (isBqDimensionTextUpper)
                {
                    bqDimensionLine.TextLineAlignment = StringAlignment.Far;
                    bqDimensionLine.DistanceOfTextOnScreen = 2;
                }
                layer.Add(bqDimensionLine);
            }

            // Drawn only during an earthquake, with seismic earth pressure considered and Z > 0.
            // It runs from the upper-right point of the on-water polygon down by z, 20 units to
            // its right.
            if (app.DuringEarthquake && app.ConsiderEarthquakeDoatsu && result.EachRow[0].Doatsu.Z > 0)
            {
                Vector place = Calc.Geometry.GetUpperRightPoint(result.EachRow[0].Doatsu.MaxDoatsu().OnWaterPolygon);
                double z = result.EachRow[0].Doatsu.Z;
                Vector c1 = new Vector(place.X, place.Y - z);

                var text = string.Format(string.Format("z={0}", MathUtils.RoundOff(z * 1000, 0)), string.Empty);
                EnVerticalDimensionLine z0dim = this.makeVDimension(new Vector(c1.X + 1 / ScreenScale / PaperScreen, c1.Y), new Vector(place.X + 1 / ScreenScale / PaperScreen, place.Y), place.X + 20 / ScreenScale / PaperScreen, text);
                {
                    z0dim.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                    z0dim.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                    z0dim.AutoFontSize = false;
                    // A negative distance places the text on the other side of the dimension line.
                    z0dim.DistanceOfTextOnScreen = -18;
                }
                layer.Add(z0dim);

            }


        }

        /// <summary>
        /// 垂直寸法線を作る
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="x"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private EnVerticalDimensionLine makeVDimension(Vector p1, Vector p2, double x, string text)
        {
            return new EnVerticalDimensionLine(p1, p2, x, text, DrawTools2.GetFont("寸法線フォント"), DrawTools2.GetBrush("寸法線ブラシ"), DrawTools2.GetPen("寸法線矢印ペン"), DrawTools2.GetPen("寸法線ペン"));
        }

        //水平寸法線を作る
        private EnHorizontalDimensionLine makeHDimension(Vector p1, Vector p2, double y, string text)
        {
            return new EnHorizontalDimensionLine(p1, p2, y, text, DrawTools2.GetFont("寸法線フォント"), DrawTools2.GetBrush("寸法線ブラシ"), DrawTools2.GetPen("寸法線矢印ペン"), DrawTools2.GetPen("寸法線ペン"));
        }

        /// <summary>
        /// 水圧作用位置線
        /// </summary>
        public void AddFluidDimensionLineLayer(IEnLayer layer)
        {
            FutonKagoApplicationData app = this._applicationData.Value;
            FutonKagoApplicationResultData result = this._resultData.Value;

            KagoDrawingTools tools = new KagoDrawingTools(this._applicationData.Value, this._resultData.Value);

            //つま先の位置
            double offset = 0;
            // On a free wall the front side is measured from the block's bottom-left X instead of
            // 0.
            if (app.RetainingWall == RetainingWallType.Free)
            {
                offset = tools.GetBottomLeftOfBlock().X;
            }

            //背面エネルギー等価面
            Vector topLeft = tools.GetTopLeftOfBlock();
            double back0X = 0;
            // For a leaning, manual wall with BackLineType 0, this is the X where the 1:N1 slope
            // through the top-left corner reaches Y 0. E.g. top-left (0.5, 2.0) with N1 0.3 gives
            // -0.1.
            if (app.RetainingWall == RetainingWallType.Leaning && app.KagoMethod == KagoMethodType.Manual && app.BackLineType == 0)
            {
                back0X = -topLeft.Y * this._applicationData.Value.N1 + topLeft.X;
            }

            //D1,D2,D3の位置
            double waterLineLeftX = - WaterLeftWidth / ScreenScale / PaperScreen;

            // The front span runs from d2 (Df when above 1e-5, else 0) down to d1 = Hd + Df.
            double d1 = this._applicationData.Value.Hd + this._applicationData.Value.Df;
            //掘削深さの行を得る
            if (this._applicationData.Value.KagoMethod == KagoMethodType.Manual)
            {
                var i = 0;
                var row = (int)(d1 / this._applicationData.Value.H) + 1;
                row = Math.Min(this._applicationData.Value.RowN.Length, row);
                for (var j = 0; j < row; j++)
                {
                    i += this._applicationData.Value.RowN[j];
                }
            }

            var d2 = 0.0;
            {
                if (this._applicationData.Value.Df > 0.00001)
                {
                    d2 = app.Df;
                }
            }
            // The back span's lower end is Df + Hd when front water is considered without a water
            // shield. It is H2 with a shield and back water, and 0 otherwise.
            var d3 = 0.0;
            {
                if (app.ConsidersFrontWater)
                {
                    if (!app.ConsidersWaterShield)
                    {
                        d3 = app.Df + app.Hd;
                    }
                    else
                    {
                        if (app.ConsidersBackWater)
                        {
                            d3 = app.H2;
                        }
                    }
                }
            }

            // Nothing is drawn unless fluid pressure is considered.
            if (app.ConsidersFruid)
            {
                // 土留め前面側
                // 土留め前面側水圧作用位置線情報
                double d1x = offset + back0X - FrontFruidLineMarginWidth2 / ScreenScale;
                Vector topPoint = new Vector(d1x, d2);
                Vector bottomPoint = new Vector(d1x, d1);
                Vector arrTopPoint = topPoint - new Vector(20 / ScreenScale, 0);
                Vector arrBottompPoint = bottomPoint - new Vector(20 / ScreenScale, 0);
                // The arrow is drawn at mid-span; e.g. Df 0.5 and Hd 2.0 give d2 0.5, d1 2.5, so
                // the arrow is at Y 1.5 and labelled y1=1500.
                Vector arrMiddlePoint = Vector.Middle(arrTopPoint, arrBottompPoint);
                Vector arrHeadPoint = arrMiddlePoint - new Vector(20 / ScreenScale, 0);
                // 前面側水圧作用位置矢印
                var d1l = new EnLine(arrMiddlePoint, arrHeadPoint, DrawTools2.GetPen("作用位置線ペン"));
                layer.Add(d1l);

                var d1label = new EnFixedFontSizeText("D1", arrHeadPoint, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
                {
                    Alignment = System.Drawing.StringAlignment.Far,
                    LineAlignment = System.Drawing.StringAlignment.Center
                };
                layer.Add(d1label);

                // 前面側水圧作用位置寸法線
                var enhdim = arrHeadPoint - new Vector((16) / ScreenScale, 0);
                var enhdimtop = new Vector(arrHeadPoint.X, 0);
                // Measured from Y 0 to the arrow head's height and drawn 38 units further left;
                // the text is the head's Y × 1000.
                var edim = makeVDimension(enhdimtop, enhdim, enhdimtop.X - ((38) / ScreenScale), $"y1={arrHeadPoint.Y * 1000:0}");
                edim.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                edim.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                layer.Add(edim);

                // && binds tighter than ||, so the back arrow needs earth pressure off and then
                // either no water shield, or a shield with Df < H2.
                if (!app.ConsidersEarthPressure && !app.ConsidersWaterShield
                     || !app.ConsidersEarthPressure && app.ConsidersWaterShield && app.Df < app.H2)
                    // 土留め背面側
                    // 土留め背面側水圧作用位置線情報
                    {
                        // Mirrors the front arrow on the right of the block, spanning d2 to d3 and
                        // pointing right.
                        double d2x = tools.GetRightSideX() + BackFruidLineMarginWidth2 / ScreenScale;
                        var topPoint2 = new Vector(d2x, d2);
                        var bottompoint2 = new Vector(d2x, d3);
                        var arrTopPoint2 = topPoint2 + new Vector((20) / ScreenScale, 0);
                        var arrBottompPoint2 = bottompoint2 + new Vector((20) / ScreenScale, 0);
                        var arrMiddlePoint2 = Vector.Middle(arrTopPoint2, arrBottompPoint2);
                        var arrHeadPoint2 = arrMiddlePoint2 + new Vector((20) / ScreenScale, 0);
                        // 背面側水圧作用位置線
                        var d2l = new EnLine(arrMiddlePoint2, arrHeadPoint2, DrawTools2.GetPen("作用位置線ペン"));
                        layer.Add(d2l);

                        // 背面側水圧作用位置線ラベル
                        var d2label = new EnFixedFontSizeText("D2", arrHeadPoint2 + new Vector((2) / ScreenScale, 0), DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
                        {
                            Alignment = System.Drawing.StringAlignment.Near,
                            LineAlignment = System.Drawing.StringAlignment.Center
                        };
                        layer.Add(d2label);

                        // 背面側水圧作用位置寸法線情報
                        var enhdim2 = arrHeadPoint2 + new Vector((18) / ScreenScale, 0);
                        var enhdimtop2 = new Vector(enhdim2.X, 0);
                        // Drawn 32 units right of the arrow head, with the text y2 = head Y ×
                        // 1000.
                        var edim2 = makeVDimension(enhdimtop2, enhdim2, enhdimtop2.X + ((32) / ScreenScale), $"y2={arrHeadPoint2.Y * 1000:0}");
                        edim2.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                        edim2.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                        layer.Add(edim2);
                    }
            }
        }

    }
}
