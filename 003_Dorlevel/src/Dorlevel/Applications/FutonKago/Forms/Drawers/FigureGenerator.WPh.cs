/*
 * Adds to a layer the dimension lines, labels and short arrows that locate the water-pressure
 * resultants Pwh1, Pwv1, Pwv2 and Pwh2, and the Hd+Df and H2 heights. Arm lengths come from the
 * first result row. Positions are anchored to the point arrays _pwh1Points, _pwv1Points and
 * _pwh2Points, so those must already be set when this runs. Fixed screen distances become model
 * units by dividing by ScreenScale and PaperScreen, which CalculationModelsDrawer sets. Which
 * groups appear depends on dfVisible and on two flags derived from the front-water, water-shield
 * and Hd settings.
 */
namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    using Dorlevel.Applications.FutonKago.Data;
    using Dorlevel.Applications.FutonKago.Files;
    using Dorlevel.Drawing;
    using Dorlevel.Drawing.Entities;
    using Dorlevel.Geometry;
    using System.Drawing;

    public partial class FigureGenerator
    {
        /// <summary>
        /// 水圧寸法線レイヤーを作成
        /// </summary>
        public void AddWaterPressureDimensionLineLayer(IEnLayer layer)
        {
            // 必要な図形情報を用意
            var appData = this._applicationData.Value;
            var resultData = this._resultData.Value;
            var dts = new KagoDrawingTools(appData, resultData);

            // Only EachRow[0] is read, so the result must have at least one row. Its arms are read
            // with .Value and must hold values in the branches that use them.
            var pw = resultData.EachRow[0].WaterPressure;

            // 地震時動水圧により作用する動水圧高さの位置
            var h2 = 0d;
            // h2 is the H2 dimension height. It is Df + Hd with front water and no water shield,
            // H2 when shielded with back water, and 0 otherwise; a zero h2 also turns flag2 off.
            if (this._applicationData.Value.ConsidersFrontWater)  //Hdレイヤーを作る条件。
            {
                if (!this._applicationData.Value.ConsidersWaterShield)
                {
                    h2 = this._applicationData.Value.Df + this._applicationData.Value.Hd;
                }
                else if (this._applicationData.Value.ConsidersBackWater)
                {
                    h2 = this._applicationData.Value.H2;
                }
            }

            // 寸法表示領域の作成

            var btmLeft = dts.GetTopLeftOfBlock();
            var ls = 0d;

            // For a leaning manual wall with BackLineType 0, ls is the x where the N1 slope
            // crosses ground level from the block corner. For example, corner (0.5, 2) with N1 0.3
            // gives -0.6 + 0.5 = -0.1. The y1 dimension is shifted by that amount; otherwise ls
            // stays 0.
            if ((appData.RetainingWall == RetainingWallType.Leaning && appData.KagoMethod == KagoMethodType.Manual) &&
                 appData.BackLineType == 0)
            {
                ls = -btmLeft.Y * this._applicationData.Value.N1 + btmLeft.X;       //pw_youheiの位置計算
            }

            // hd寸法線などを表示するかどうか
            var flag1 = this._applicationData.Value.Hd > 0.00001 &&
                        this._applicationData.Value.ConsidersFrontWater;

            // flag1 needs front water and Hd above a small tolerance. Given how h2 is set, flag2
            // needs a water shield, front and back water, and H2 > 0.
            var flag2 = this._applicationData.Value.ConsidersWaterShield && h2 > 0;

            // The third Pwh2 point is the right-hand reference. The y2 and H2 dimensions are
            // placed 40 and 70 screen units right of it so they do not overlap.
            var xMostRight = this._pwh2Points[2].X;

            // PWh1
            var dimX = this._pwh1Points[0].X - (20) / this.ScreenScale / this.PaperScreen;
            if (flag1 || this.dfVisible)
            {
                // y1寸法線
                {
                    var p1 = new Vector(-this.WaterLeftWidth / this.ScreenScale / this.PaperScreen, 0);
                    var dimP = new Vector(this._pwh1Points[1].X - (69) / this.ScreenScale / this.PaperScreen, pw.FrontYArm.Value);
                    // y1 runs from ground level at the water's left edge up to the Pwh1 arm
                    // height, and sits at dimX - 20 units plus ls. The label is the arm times
                    // 1000, rounded to a whole number, so 1.2344 shows y1=1234.
                    var hDim =
                        makeVDimension(
                            p1, dimP,
                            dimX - 20 / this.ScreenScale / this.PaperScreen + ls,
                            string.Format("y1={0:0}", pw.FrontYArm * 1000));
                    hDim.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / this.ScreenScale;
                    hDim.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / this.ScreenScale;
                    layer.Add(hDim);
                }
                {
                    const string TEXT = @"Pwh1";
                    // The text sits at the far end of the 25-unit arrow and is right-aligned, so
                    // it ends where the arrow ends.
                    var ptext = new EnFixedFontSizeText(TEXT,
                        new Vector(this._pwh1Points[1].X - 25 / this.ScreenScale / this.PaperScreen, pw.FrontYArm.Value),
                        DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    };
                    layer.Add(ptext);
                }

                {
                    // 矢印作成
                    var arrow = new EnLine(
                        new Vector(this._pwh1Points[1].X, pw.FrontYArm.Value),
                        new Vector(this._pwh1Points[1].X - 25 / this.ScreenScale / this.PaperScreen, pw.FrontYArm.Value),
                        DrawTools2.GetPen("作用位置線ペン"));
                    layer.Add(arrow);
                }
            }

            // PWv1
            if (appData.ConsidersWaterPressureVerticalForce && (flag1 || this.dfVisible))
            {
                {
                    // Pwv1 needs the vertical-force option in addition to the Pwh1 condition. x1
                    // spans from the first Pwv1 point to the arm position and is placed 30 units
                    // off.
                    var p1 = new Vector(this._pwv1Points[0].X, 0);
                    var dimP = new Vector(this._pwv1Points[1].X + pw.FrontXArm.Value, pw.FrontYArm.Value);
                    var hDim = makeHDimension(p1, dimP, -30 / this.ScreenScale / this.PaperScreen,
                        string.Format("x1={0}", pw.FrontXArm * 1000));

                    hDim.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / this.ScreenScale;
                    hDim.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / this.ScreenScale;
                    hDim.DistanceOfTextOnScreen = 2;
                    hDim.TextLineAlignment = StringAlignment.Far;
                    layer.Add(hDim);
                }

                {
                    const string TEXT = @"Pwv1";
                    // The text and arrow rise 25 units above the arm point, and the text's near
                    // edge sits at the arrow tip.
                    var ptext = new EnFixedFontSizeText(TEXT,
                        new Vector(this._pwv1Points[1].X + pw.FrontXArm.Value, pw.FrontYArm.Value + 25 / this.ScreenScale / this.PaperScreen),
                        DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    layer.Add(ptext);
                }
                // 矢印作成
                {

                    var arrow = new EnLine(
                        new Vector(this._pwv1Points[1].X + pw.FrontXArm.Value, pw.FrontYArm.Value),
                        new Vector(this._pwv1Points[1].X + pw.FrontXArm.Value, pw.FrontYArm.Value + 25 / this.ScreenScale / this.PaperScreen),
                        DrawTools2.GetPen("作用位置線ペン"));

                    layer.Add(arrow);
                }
            }

            // PWh2, PWH2v
            if (flag2 || (!appData.ConsidersWaterShield && (this.dfVisible || flag1)))
            {
                // PWh2v
                if (appData.ConsidersWaterPressureVerticalForce)
                {
                    // 寸法線作成
                    {
                        // With a water shield, this back-water group needs flag2; without one, it
                        // uses the same test as Pwh1. x2 sits 60 units off, beyond x1 at 30, and
                        // for non-gravity walls its end point drops 35 units.
                        var p1 = new Vector(this._pwv1Points[0].X, 0);
                        var dimP =
                            new Vector(this._pwv1Points[1].X + pw.BackXArm.Value, pw.BackYArm.Value) -
                            new Vector(0, appData.RetainingWall == RetainingWallType.Gravity ? 0 : (35 / this.ScreenScale / this.PaperScreen));
                        var hDim = makeHDimension(p1, dimP, -60 / this.ScreenScale / this.PaperScreen,
                            string.Format("x2={0}", pw.BackXArm * 1000));
                        hDim.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / this.ScreenScale;
                        hDim.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / this.ScreenScale;
                        layer.Add(hDim);
                    }
                    {
                        const string TEXT = @"Pwv2";
                        // The sign depends on the wall type. Gravity walls put the Pwv2 text and
                        // arrow 25 units above the arm point with near alignment; other walls put
                        // them 25 units below with far alignment. Either way the text begins at
                        // the arrow tip.
                        var ptext = new EnFixedFontSizeText(TEXT,
                            new Vector(this._pwv1Points[1].X + pw.BackXArm.Value, pw.BackYArm.Value - 25 / this.ScreenScale / this.PaperScreen * (appData.RetainingWall == RetainingWallType.Gravity ? -1 : 1)),
                            DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = appData.RetainingWall == RetainingWallType.Gravity ? StringAlignment.Near : StringAlignment.Far
                        };

                        layer.Add(ptext);

                    }
                    // 矢印作成
                    {

                        var arrow = new EnLine(
                            new Vector(this._pwv1Points[1].X + pw.BackXArm.Value, pw.BackYArm.Value),
                            new Vector(this._pwv1Points[1].X + pw.BackXArm.Value, pw.BackYArm.Value - 25 / this.ScreenScale / this.PaperScreen * (appData.RetainingWall == RetainingWallType.Gravity ? -1 : 1)),
                            DrawTools2.GetPen("作用位置線ペン"));

                        layer.Add(arrow);
                    }
                }

                // PWh2計算
                {
                    const string TEXT = @"Pwh2";
                    // y2 starts 40 units right of the reference when earth pressure is considered,
                    // and otherwise GroundRightWidth units right of the block's right side. In
                    // both cases the dimension line is drawn at xMostRight + 40.
                    var x = 0d;
                    if (appData.ConsidersEarthPressure)
                    {
                        x = xMostRight + (40) / this.ScreenScale / this.PaperScreen;
                    }
                    else
                    {
                        x = dts.GetRightSideX() + (this.GroundRightWidth) / this.ScreenScale / this.PaperScreen;
                    }
                    // 寸法線作成
                    {
                        var p1 = new Vector(x, 0);
                        var dimP = new Vector(this._pwh2Points[0].X + (69) / this.ScreenScale / this.PaperScreen, pw.BackYArm.Value);
                        var hDim = makeVDimension(p1, dimP, xMostRight + (40) / this.ScreenScale / this.PaperScreen,
                            string.Format("y2={0:0}", pw.BackYArm * 1000));
                        hDim.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / this.ScreenScale;
                        hDim.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / this.ScreenScale;
                        layer.Add(hDim);
                    }

                    // 寸法線描画
                    {
                        // The Pwh2 text starts 27 units right of the point, just past the 25-unit
                        // arrow, and is left-aligned.
                        var ptext = new EnFixedFontSizeText(TEXT,
                            new Vector(this._pwh2Points[0].X + (27) / this.ScreenScale / this.PaperScreen, pw.BackYArm.Value),
                            DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        };

                        layer.Add(ptext);
                    }

                    // 矢印作成
                    {

                        var arrow = new EnLine(
                            new Vector(this._pwh2Points[0].X, pw.BackYArm.Value),
                            new Vector(this._pwh2Points[0].X + 25 / this.ScreenScale / this.PaperScreen, pw.BackYArm.Value),
                            DrawTools2.GetPen("作用位置線ペン"));

                        layer.Add(arrow);
                    }
                }
            }

            // 密閉性Hdの線        
            if (this.dfVisible || flag1)
            {
                // The label reads Hd+Df only when Df exceeds the tolerance. The value is their sum
                // times 1000, so Df 0.5 and Hd 1.5 give Hd+Df=2000. The line sits at dimX - 50,
                // which is 30 units further left than y1 before ls.
                var dimY = appData.Df > 0.00001 ? "Hd+Df" : "Hd";
                {
                    var p1 = new Vector(-this.WaterLeftWidth / this.ScreenScale / this.PaperScreen, 0);
                    var dimP = new Vector(-this.WaterLeftWidth / this.ScreenScale / this.PaperScreen, this._applicationData.Value.Df + this._applicationData.Value.Hd);
                    var hDim = makeVDimension(p1, dimP, dimX - (50) / this.ScreenScale / this.PaperScreen,
                        string.Format("{0}={1}", dimY, ((appData.Df + appData.Hd) * 1000)));
                    hDim.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / this.ScreenScale;
                    hDim.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / this.ScreenScale;
                    layer.Add(hDim);
                }
            }

            // H2寸法線
            if (flag2)
            {
                // H2 uses the same choice of start x as y2, but 70 units out, beyond y2 at 40. Its
                // height is h2, so h2 of 1.5 is labelled H2=1500.
                var x = 0d;
                if (appData.ConsidersEarthPressure)
                {
                    x = xMostRight + (70) / this.ScreenScale / this.PaperScreen;
                }
                else
                {
                    x = dts.GetRightSideX() + (this.GroundRightWidth) / this.ScreenScale / this.PaperScreen;
                }
                var dimY = string.Format(@"H2={0}", h2 * 1000);
                var p1 = new Vector(x, 0);
                var dimP = new Vector(x, h2);
                var vDim = makeVDimension(p1, dimP, xMostRight + (70) / this.ScreenScale / this.PaperScreen,
                    dimY);
                vDim.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / this.ScreenScale;
                vDim.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / this.ScreenScale;
                layer.Add(vDim);
            }
        }
        

    }
}
