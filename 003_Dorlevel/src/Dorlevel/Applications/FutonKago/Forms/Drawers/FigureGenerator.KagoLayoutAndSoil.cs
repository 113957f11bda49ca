/*
 * Builds the drawing entities for the basket (kago) figure and appends them to the layer the
 * caller passes in. Each Add method reads the shared `_applicationData` and `_resultData` values
 * and turns their point lists into polygon, polyline, line, text or dimension entities. Pens,
 * brushes and fonts come from named `DrawTools2` lookups. Screen-pixel offsets are turned into
 * drawing units by dividing by `ScreenScale` and `PaperScreen`. Some dimension lines appear only
 * while the current input-flow step comes before the back-soil step. `AddBackSoilLayer` hands free
 * placement over to `AddBackSoilLayerForFreePlacement`.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public partial class FigureGenerator
    {
        /// <summary>
        /// 自由配置の背面配置 裏付けの線
        /// </summary>
        /// <param name="layer"></param>
        public void AddBackBorderLineLayer(IEnLayer layer)
        {
            //ブロック追加

            if (_applicationData.Value.ThirdAutoPlacementBlocks != null)
            {
                // The three auto-placement sets are added in the order third, second, first, each
                // with its own pen and brush pair; a null set is skipped.
                foreach (var kago in _applicationData.Value.ThirdAutoPlacementBlocks)
                {
                    // The first point is appended to close the outline before it becomes a
                    // polygon; `p2[0]` on an empty point list would throw.
                    var p2 = DeepCopyUtils.DeepCopy(kago.Points);
                    p2.Add(p2[0]);

                    var igniseki = new EnPolygon(p2,
                                                 DrawTools2.GetPen("追加かごペン"),
                                                 DrawTools2.GetBrush("追加かごブラシ"));
                    layer.Add(igniseki);
                }
            }

            if (_applicationData.Value.SecondAutoPlacementBlocks != null)
            {
                foreach (var kago in _applicationData.Value.SecondAutoPlacementBlocks)
                {
                    var p2 = DeepCopyUtils.DeepCopy(kago.Points);
                    p2.Add(p2[0]);

                    var igniseki = new EnPolygon(p2,
                                                 DrawTools2.GetPen("任意配置かごペン2"),
                                                 DrawTools2.GetBrush("任意配置かごブラシ2"));
                    layer.Add(igniseki);
                }
            }

            if (_applicationData.Value.FirstAutoPlacementBlocks != null)
            {
                foreach (var kago in _applicationData.Value.FirstAutoPlacementBlocks)
                {
                    var p2 = DeepCopyUtils.DeepCopy(kago.Points);
                    p2.Add(p2[0]);

                    var igniseki = new EnPolygon(p2,
                                                 DrawTools2.GetPen("任意配置かごペン1"),
                                                 DrawTools2.GetBrush("任意配置かごブラシ1"));
                    layer.Add(igniseki);
                }
            }

            //背面破線
            var bbl = _applicationData.Value.BackBorderLine;
            // The back border line is drawn only when it has at least two points, and it is not
            // closed first, unlike the blocks above.
            if (bbl != null && 1 < bbl.Points.Count)
            {
                var ezBackLine = new EnPolygon(bbl.Points,
                                          DrawTools2.GetPen("背面境界線ペン"),
                                          DrawTools2.GetBrush("透明ブラシ"));
                layer.Add(ezBackLine);
            }

            //座標系
            var screenMargine = 20;//20px →画面単位
            // A 20-pixel arm is divided by `PaperScreen` and `ScreenScale` so the origin cross
            // keeps a fixed screen size; for example, with `PaperScreen` 2 and `ScreenScale` 50
            // each arm is 20 / 2 / 50 = 0.2 drawing units.
            var ScreenXMinus = new Vector(-screenMargine, 0) / PaperScreen / ScreenScale;
            var ScreenXPlus = new Vector(screenMargine, 0) / PaperScreen / ScreenScale;
            var ScreenYMinus = new Vector(0, -screenMargine) / PaperScreen / ScreenScale;
            var ScreenYPlus = new Vector(0, screenMargine) / PaperScreen / ScreenScale;
            // Two crossing segments, each 40 pixels long, mark the origin (0, 0).
            var ez00a = new EnLine(ScreenXMinus, ScreenXPlus, DrawTools2.GetPen("任意配置原点ペン"));
            var ez00b = new EnLine(ScreenYMinus, ScreenYPlus, DrawTools2.GetPen("任意配置原点ペン"));
            layer.Add(ez00a);
            layer.Add(ez00b);
            var ez00Text = new EnFixedFontSizeText("(0, 0)", new Vector(0, 0), 
                DrawTools2.GetFont("任意配置原点フォント"), 
                DrawTools2.GetBrush("任意配置原点ブラシ"));
            // With Near/Far alignment the label hangs to one side of the origin, and the 6×4
            // screen offset keeps it clear of the cross.
            ez00Text.Alignment = StringAlignment.Near;
            ez00Text.LineAlignment = StringAlignment.Far;
            ez00Text.OffsetOnScreen = new Vector(6, 4);
            layer.Add(ez00Text);
        }

        /// <summary>
        /// かご詰み配置レイヤーの生成。
        /// </summary>
        /// <param name="layer"></param>
        public void AddKagoLayoutLayer(IEnLayer layer)
        {
            // Nothing is drawn while the placement polygons are null.
            if (_resultData.Value.KagoPlacementPolygons != null)
            {
                // Outside the TMY reference each placement polygon is drawn as it is. Under TMY
                // each polygon is split into a front box of width `BG`, a mesh part behind it, and
                // a back line.
                if (_applicationData.Value.ReferenceBook != ReferencesBookType.TMY)
                {
                    foreach (var kago in _resultData.Value.KagoPlacementPolygons)
                    {
                        var p2 = DeepCopyUtils.DeepCopy(kago.Points);
                        p2.Add(p2[0]);

                        var igniseki = new EnPolygon(p2,
                                                     DrawTools2.GetPen("かごペン"),
                                                     DrawTools2.GetBrush("かごブラシ"));
                        layer.Add(igniseki);
                    }
                }
                else
                {
                    foreach (var kago in _resultData.Value.KagoPlacementPolygons)
                    {
                        // The TMY branch needs at least four points per polygon, because `rev[2]`
                        // and `rev[3]` are read below.
                        var rev = DeepCopyUtils.DeepCopy(kago.Points);

                        // `kago0` is a closed rectangle on the edge `rev[0]`–`rev[1]`, extended
                        // `BG` to the right. For example, `rev[0]` = (0, 0), `rev[1]` = (0, 0.5)
                        // and `BG` = 0.3 give (0,0), (0,0.5), (0.3,0.5), (0.3,0), (0,0).
                        var kago0 = new List<Vector>();
                        kago0.Add(rev[0]);
                        kago0.Add(rev[1]);
                        kago0.Add(new Vector(rev[1].X + _applicationData.Value.BG, rev[1].Y));
                        kago0.Add(new Vector(rev[1].X + _applicationData.Value.BG, rev[0].Y));
                        kago0.Add(rev[0]);

                        //網部
                        var backPoints = new List<Vector>() { kago0[3], kago0[2], rev[2], rev[3], kago0[3] };
                        var backEz = new EnPolygon(backPoints,
                                DrawTools2.GetPen("網部ペン"),
                                DrawTools2.GetBrush("網部ブラシ"));
                        layer.Add(backEz);


                        var igniseki = new EnPolygon(kago0,
                                                     DrawTools2.GetPen("かごペン"),
                                                     DrawTools2.GetBrush("かごブラシ"));
                        layer.Add(igniseki);

                        //織部：背面の線
                        var shokubu = new EnPolyline();
                        shokubu.Points.Add(kago0[3]);
                        shokubu.Points.Add(rev[3]);
                        shokubu.Pen = new SharedObject<Pen>(DrawTools2.GetPen("かごペン"));
                        layer.Add(shokubu);
                    }
                }
            }
        }

        public void AddKagoLayoutDimensionLineLayer(IEnLayer layer, bool isForReport = false, bool isN1 = true)
        {
            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;


            var kagoToolsF = new KagoDrawingTools(applicationData, resultData);

            // This is the position of the current step in the input-flow order. Below, it is
            // compared with the position of the BackSoil step.
            var nowInputFlowStep = this._getInputFlowOrder()[_fileData.Value.CurrentInputFlowStep];

            //総段数
            var n = 0;
            // `n` sums every `RowN` entry except the last and is used as a polygon index for H1's
            // upper point. For example, `RowN` = {3, 2, 1} gives n = 5, so `h1p2` is point 1 of
            // polygon 5. A one-entry `RowN` gives n = 0.
            for (int i = 0; i < _applicationData.Value.RowN.Length - 1; i++)
            {
                n += _applicationData.Value.RowN[i];
            }

            // ブロック全体

            var lefttop0 = kagoToolsF.GetTopLeftOfBlock();
            var righttop0 = kagoToolsF.GetTopRightOfBlock();
            var betweenLineHorizontalGap = 40;
            // With front water the gap grows by `WaterLeftWidth`. `AddFrontSoilLayer` starts the
            // water region that many pixels left of the block.
            if (applicationData.ConsidersFrontWater)
            {
                betweenLineHorizontalGap = 80 + WaterLeftWidth;
            }

            var h1p1 = _resultData.Value.KagoPlacementPolygons[0].Points[0];
            var h1p2 = _resultData.Value.KagoPlacementPolygons[n].Points[1];
            var h1format = isForReport ? "H1={0}" : "{0}";
            // The H1 label shows N × H × 1000 rather than the measured distance between `h1p1` and
            // `h1p2`. The dimension sits the pixel gap, converted to drawing units, left of
            // `h1p1`.
            var h1 = makeVDimension(h1p1, h1p2,
                                         h1p1.X - (betweenLineHorizontalGap / ScreenScale / PaperScreen), //- 画面単位 / 倍率
                                         string.Format(string.Format(h1format, _applicationData.Value.N * _applicationData.Value.H * 1000)));
            // The assist-line gap and the extension are divided by `ScreenScale` only, while the
            // text distance is passed through unchanged in screen units.
            h1.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
            h1.DistanceOfTextOnScreen = DrawTools2.Get<double>("寸法線-テキスト離れ");
            h1.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
            layer.Add(h1);

            var b2 = kagoToolsF.GetBottomWidthOfBlock();
            var b2format = isForReport ? "B2={0}" : "{0}";
            var b2p1 = _resultData.Value.KagoPlacementPolygons[0].Points[0];
            var b2p2 = kagoToolsF.GetBottomRightOfBlock();
            // The third argument places B2 30 pixels, converted, below Y = 0.
            var b2d = makeHDimension(b2p1, b2p2,
                                              -30 / ScreenScale / PaperScreen, //- 画面単位 / 倍率 
                                              string.Format(string.Format(b2format, b2 * 1000)));
            b2d.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
            b2d.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
            layer.Add(b2d);

            // B1 is drawn when earth pressure is off, or while the back-soil step still lies ahead
            // in the input flow.
            if (!(applicationData.ConsidersEarthPressure)
                || this._getInputFlowOrder()[InputFlowType.BackSoil] > nowInputFlowStep)
            {
                var righttop1 = righttop0;
                //背面方法、総線ありの場合は総線高まで。
                if (applicationData.RetainingWall == RetainingWallType.Free)
                {
                    // For free placement, if the border line's last Y differs from point 1 of the
                    // last placement polygon by more than 1e-8, the right end moves to the
                    // border's top Y and keeps its X. The label still shows `GetTopWidthOfBlock`.
                    if (0.00000001 < Math.Abs(applicationData.BackBorderLine.Last().Y - resultData.KagoPlacementPolygons.Last()[1].Y))
                    {
                        //つまり通常は背面上端から、背面通常の場合は総線の高さから
                        righttop1 = new Dorlevel.Geometry.Vector(righttop0.X, applicationData.BackBorderLine.Last().Y);
                    }
                }
                var b1Width = kagoToolsF.GetTopWidthOfBlock();
                var b1format = isForReport ? "B1={0}" : "{0}";
                var b1 = makeHDimension(lefttop0, righttop1,
                                              lefttop0.Y + 40 / ScreenScale / PaperScreen, //+ 画面単位 / 倍率
                                              string.Format(b1format, b1Width * 1000));
                b1.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                b1.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                layer.Add(b1);
            }

            // The N1 slope line is drawn only when it is requested and the wall is not free
            // placement.
            if (isN1 && applicationData.RetainingWall != RetainingWallType.Free)
            {
                // `tan` is the X where a line of slope N1 through `lefttop0` meets Y = 0, found as
                // X − Y × N1. For example, `lefttop0` = (1.0, 2.0) and N1 = 0.5 give tan = 0.
                var tan = -lefttop0.Y * _applicationData.Value.N1 + lefttop0.X;

                var n1a = new Vector(tan, 0);
                var n1b = lefttop0;
                var n1LineS = new EnLine(n1a, n1b, DrawTools2.GetPen("勾配線ペン"));
                layer.Add(n1LineS);

                var n1format = isForReport ? "1 : {0:0.00}（N1）" : "1 : {0:0.00}";
                var n1txt = new EnFixedFontSizeText(
                             string.Format(n1format, _applicationData.Value.N1),
                             Vector.Middle(n1a, n1b),
                             DrawTools2.GetFont("寸法線フォント"),
                             DrawTools2.GetBrush("寸法線ブラシ"));
                n1txt.Alignment = StringAlignment.Center;
                n1txt.LineAlignment = StringAlignment.Near;
                // The label is rotated to follow the slope line from `n1a` to `n1b`, with the
                // geometric angle's sign flipped.
                n1txt.Angle = -MathUtils.ToDegrees((n1b - n1a).Angle);
                layer.Add(n1txt);
            }
        }

        /// <summary>
        /// Draws the dimensions for the single quadrangle from `getKagoPoints`: H1 on points 0–1,
        /// B1 on points 1–2, B2 on points 0–3, the block top width and the N1 label.
        /// </summary>
        public void AddWallQuadrangleDimensionLineLayer(IEnLayer layer, bool isForReport = false, bool isN1 = true)
        {
            var nowInputFlowStep = this._getInputFlowOrder()[_fileData.Value.CurrentInputFlowStep];

            var applicationData = _applicationData.Value;
            var kagoPoints = getKagoPoints();

            var lefttop0 = kagoPoints[0];
            var lefttop1 = kagoPoints[1];

            var betweenLineHorizontalGap = 40;
            if (applicationData.ConsidersFrontWater)
            {
                betweenLineHorizontalGap = 80 + WaterLeftWidth;
            }
            // H1
            var h1Format = isForReport ? "H1={0}" : "{0}";
            // Here the third argument is the negative pixel gap converted to drawing units,
            // measured from X = 0 rather than from the first point's X. The label shows the input
            // `H1`.
            var h1 = makeVDimension(lefttop0, lefttop1,
                                         -betweenLineHorizontalGap / ScreenScale / PaperScreen,
                                         string.Format(h1Format, _applicationData.Value.H1 * 1000));
            h1.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
            h1.DistanceOfTextOnScreen = DrawTools2.Get<double>("寸法線-テキスト離れ");
            h1.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
            layer.Add(h1);


            // B1
            if (_getInputFlowOrder()[InputFlowType.BackSoil] > nowInputFlowStep)
            {
                //currentStepより大きいなら、まだCurrentでは元が見えていないので見えない。
                var b1Format = isForReport ? "B1={0}" : "{0}";

                var b1 = makeHDimension(kagoPoints[1], kagoPoints[2], //b1の距離は土圧の影響なし。
                                             kagoPoints[2].Y + 40 / ScreenScale / PaperScreen, //+ 画面単位 / 倍率
                                             string.Format(b1Format, _applicationData.Value.B1 * 1000));
                b1.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                b1.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                layer.Add(b1);
            }

            // B2 
            //土圧とは関係なくかごの輪郭はでるように
            var b2Format = isForReport ? "B2={0}" : "{0}";
            var b2a = kagoPoints[0];
            var b2b = kagoPoints[3];
            var b2 = makeHDimension(b2a, b2b,
                                         -30 / ScreenScale / PaperScreen, //- 画面単位 / 倍率 
                                         string.Format(b2Format, (b2b - b2a).Magnitude * 1000));
            b2.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
            b2.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
            layer.Add(b2);


            // ブロック全体

            if (!applicationData.ConsidersEarthPressure)
            {
                // ブロック上端の幅
                var kagoToolsF = new KagoDrawingTools(_applicationData.Value, _resultData.Value);
                // When earth pressure is off and the back-soil step is still ahead, this top-width
                // dimension is added as well as the B1 above, at the same 40-pixel height offset.
                var topWidthFormat = isForReport ? "B1={0}" : "{0}";
                var b1 = makeHDimension(kagoToolsF.GetTopLeftOfBlock(), kagoToolsF.GetTopRightOfBlock(),
                    kagoToolsF.GetTopLeftOfBlock().Y + 40 / ScreenScale / PaperScreen, //+ 画面単位 / 倍率
                    string.Format(topWidthFormat, kagoToolsF.GetTopWidthOfBlock() * 1000));
                b1.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                b1.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                layer.Add(b1);
            }

            // The N1 label sits at the middle of edge 0–1 and is rotated along that edge. No slope
            // line is drawn here, unlike the placement layout.
            if (isN1)
            {
                var n1format = isForReport ? "1 : {0:0.00}（N1）" : "1 : {0:0.00}";

                var n1txt = new EnFixedFontSizeText(
                             string.Format(n1format, _applicationData.Value.N1),
                             Vector.Middle(kagoPoints[0], kagoPoints[1]),
                             DrawTools2.GetFont("寸法線フォント"),
                             DrawTools2.GetBrush("寸法線ブラシ"));
                n1txt.Alignment = StringAlignment.Center;
                n1txt.LineAlignment = StringAlignment.Near;
                n1txt.Angle = -MathUtils.ToDegrees((kagoPoints[1] - kagoPoints[0]).Angle);
                layer.Add(n1txt);
            }
        }

        /// <summary>
        /// 袋詰め積みモードの場合のかごを生成する。
        /// </summary>
        /// <param name="layer"></param>
        public void AddWallQuadrangleLayer(IEnLayer layer)
        {
            // Any other method throws. A null result returns silently.
            if (_applicationData.Value.KagoMethod != KagoMethodType.Quadrangle)
            {
                throw new ArgumentException("Invalid FutonkagoApplicationData.KagoMethod");
            }

            if (_resultData.Value.KagoPolygons == null)
            { return; }

            var ezW = new EnPolygon(getKagoPoints(),
                                     DrawTools2.GetPen("かごペン"),
                                     DrawTools2.GetBrush("かごブラシ"));

            layer.Add(ezW);
        }

        public void AddExistingBlocksLayer(IEnLayer layer)
        {
            // 背面枠線の生成に用いる。
            var bbl = _applicationData.Value.BackBorderLine;
            // The existing block needs at least two border points.
            if (bbl != null && 1 < bbl.Points.Count)
            {
                // The outline runs down the border line shifted right by `ExistingBlockWidth`,
                // then up the original border, then closes. For example, border (0,0), (0.5,2)
                // with width 1 gives (1.5,2), (1,0), (0,0), (0,0), (0.5,2), (1.5,2).
                List<Vector> ezBar = new List<Vector>();
                foreach (var vec in bbl.Points)
                {
                    ezBar.Add(new Vector(vec.X + _applicationData.Value.ExistingBlockWidth, vec.Y));
                }
                ezBar.Reverse();
                ezBar.Add(bbl.Points[0]);
                ezBar.AddRange(bbl.Points);
                ezBar.Add(ezBar[0]);

                var ez1 = new EnPolygon(ezBar,
                                             DrawTools2.GetPen("既設ブロックペン"),
                                             DrawTools2.GetBrush("既設ブロックブラシ"));
                layer.Add(ez1);
            }
        }

        public void AddBackSoilLayerForFreePlacement(IEnLayer layer)
        {
            // Nothing is drawn when earth pressure is not considered.
            if (!_applicationData.Value.ConsidersEarthPressure)
            { return; }

            var kagoTools = new KagoDrawingTools(_applicationData.Value, _resultData.Value);
            var border = getBackSoilUpperPoints();

            // The soil polygon is built up to the top Y of the back border line.
            var backSoilPolygon = new EnPolygon(getBackSoilPoints(_applicationData.Value.BackBorderLine.Last().Y)
                                    .ToList(),
                                     DrawTools2.GetPen("透明ペン"),
                                    DrawTools2.GetBrush("背面土ブラシ"));
            layer.Add(backSoilPolygon);


            var topY = _applicationData.Value.BackBorderLine.Last().Y;
            // With `CutTopBlocks` the surface line starts at point 2 of the last placement polygon
            // instead of at the border top.
            if (_applicationData.Value.CutTopBlocks)
            {
                topY = _resultData.Value.KagoPlacementPolygons.Last()[2].Y;
            }
            // `topX` is where the back border line crosses `topY`.
            var topX = Dorlevel.Applications.FutonKago.Calc.FreeBlocksMaker.GetXOnLine(topY,
                                                                           _applicationData.Value.BackBorderLine);
            // The surface polyline runs from the block's back top corner across to the border at
            // `topY`, then along points 1–4 of the upper soil points, so that list must hold at
            // least five points.
            var points = new Dorlevel.Geometry.Vector[]{
                new Vector(_resultData.Value.KagoPlacementPolygons.Last()[2].X,topY),
                new Vector(topX,topY),
                border[1],
                border[2],
                border[3],
                border[4]};

            var line0 = new EnPolyline();
            line0.Points.AddRange(points);
            line0.Pen = new SharedObject<Pen>(DrawTools2.GetPen("背面土ペン"));//ブロックの手前だけ残す(自由配置)
            layer.Add(line0);
        }

        /// <summary>
        /// 盛土図層の生成。
        /// </summary>
        /// <param name="layer"></param>
        public void AddFrontSoilLayer(IEnLayer layer)
        {
            var applicationData = _applicationData.Value;
            var reusltData = _resultData.Value;
            var kagoTools = new KagoDrawingTools(applicationData, reusltData);

            // The water region starts `WaterLeftWidth` pixels, converted, left of the block's
            // bottom-left X.
            var startPointX = kagoTools.GetBottomLeftOfBlock().X - (WaterLeftWidth / ScreenScale / PaperScreen);

            #region 地下水／河川
            // 地下水をdfが負でないときに表現する。
            if ((_applicationData.Value.Df > 0.00001) && (_applicationData.Value.ConsidersFrontWater))
            {
                // This is reached only when Df exceeds 1e-5 and front water is on. If `dfVisible`
                // is false, the height stays 0, so the rectangle and the water line collapse onto
                // Y = 0.
                var dfheight = 0.0;
                if (this.dfVisible)
                {
                    dfheight = _applicationData.Value.Df;
                }

                // 地表点群
                var surfacePoints = getBackSoilUpperPoints();
                var endPointX = 0.0;
                // The right end is chosen in this order: the rearmost soil point under earth
                // pressure, then a positive `GroundRightWidth`, otherwise
                // `FrontFruidLineMarginWidth`, each measured from the block's right side.
                if (_applicationData.Value.ConsidersEarthPressure)
                {
                    endPointX = surfacePoints[4].X; // 地表の最も背面側
                }
                else if (0 < GroundRightWidth)
                {
                    // 設定されているときはそちら。
                    endPointX = kagoTools.GetRightSideX() + (GroundRightWidth / ScreenScale / PaperScreen);
                }
                else
                {
                    endPointX = kagoTools.GetRightSideX() + (FrontFruidLineMarginWidth / ScreenScale / PaperScreen);
                }


                // Ⅰ：水を映す領域を考える
                var groundPoints = new[] {
                             new Vector(startPointX,0),
                             new Vector(startPointX,dfheight),
                             new Vector(endPointX,dfheight),
                             new Vector(endPointX,0),
                             new Vector(startPointX,0) };

                // a:地表は背面土透明ペンで作る。
                var surfaceEz = new EnPolygon(groundPoints.ToList(),
                                              DrawTools2.GetPen("透明ペン"),
                                              DrawTools2.GetBrush("背面土ブラシ"));
                layer.Add(surfaceEz);

                // b:水面線を作る
                var surface = new EnLine(groundPoints[1], groundPoints[2], DrawTools2.GetPen("背面土ペン"));
                layer.Add(surface);
            }

            #endregion
        }

        public void AddBackSoilLayer(IEnLayer layer)
        {
            if (!_applicationData.Value.ConsidersEarthPressure)
            { return; }

            // Free placement has its own soil outline, so it returns right after delegating.
            if (_applicationData.Value.RetainingWall == RetainingWallType.Free)
            { // 自由配置の背面土は自由配置専用
                AddBackSoilLayerForFreePlacement(layer);
                return;
            }

            // 背面Ⅱ地盤描画
            var border = getBackSoilUpperPoints();
            // The overload without an argument is used here, whereas free placement passes the
            // border's top Y.
            var backSoilPolygon = new EnPolygon(getBackSoilPoints().ToList(),
                                     DrawTools2.GetPen("透明ペン"),
                                     DrawTools2.GetBrush("背面土ブラシ"));
            layer.Add(backSoilPolygon);

            // Ⅰ地盤の線
            if (_applicationData.Value.Bt < 0.0)
            {
                // With a negative `Bt` the first point is replaced by the second, so the first
                // segment has zero length. The change is written into the array that
                // `getBackSoilUpperPoints` returned.
                border[1] = border[2];
            }
            var points = new[] { border[1], border[2], border[3], border[4] };
            var line0 = new EnPolyline();
            line0.Points.AddRange(points);
            line0.Pen = new SharedObject<Pen>(DrawTools2.GetPen("背面土ペン"));
            layer.Add(line0);
        }

    }
}
