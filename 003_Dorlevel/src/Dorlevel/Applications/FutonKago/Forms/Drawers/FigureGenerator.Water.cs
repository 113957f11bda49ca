/*
 * Draws the water-related parts of a figure: water fills and surface lines, vertical dimension
 * lines for the water levels, outlines of the water pressure polygons with their action lines, and
 * fluid-force lines with arrows. Each method reads the current project from _applicationData.Value
 * and the result from _resultData.Value, builds a KagoDrawingTools over them and adds entities to
 * the caller's layer. Pressure polygons come from the first row of the result,
 * result.EachRow[0].WaterPressure, shifted by the block's bottom-left corner.
 * AddWaterPressureLayer calls calculatePwPoints before it reads _pwv1Points, _pwv2Points and
 * _pwh2Points. Screen lengths become drawing units by dividing by ScreenScale and PaperScreen.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public partial class FigureGenerator
    {
        #region　水圧水図

        /// <summary>
        /// Draws only when ConsidersFrontWater is set. Without a water shield, the fill is one
        /// rectangle from the left water edge to a right edge, rising from the base (y 0) to Hd+Df.
        /// With a shield, the fills follow the shield outline: an Hd+Df region closed on the left,
        /// an H2 region closed on the right, and then the shield outline itself over the full block
        /// height.
        /// </summary>
        public void AddWaterLayer(IEnLayer layer)
        {
            var project = _applicationData.Value;
            var result = _resultData.Value;
            var tool = new KagoDrawingTools(project, result);
            //既設構造物基礎面がoX Y=0とする
            var kisetsuKishokenPoint = tool.GetBottomLeftOfBlock();

            // Index 4 of this list is read whenever GroundRightWidth is not positive and earth
            // pressure is considered, so the list must then hold at least five points.
            List<Vector> dainyuDigHardPoints = getBackSoilUpperPoints();

            // Left edge of the water, which is the block's bottom-left X moved left by
            // WaterLeftWidth converted to drawing units; for example, with a corner X of 0,
            // WaterLeftWidth 40, ScreenScale 100 and PaperScreen 2, the edge is at -0.2.
            double xSouGaiDigShield = kisetsuKishokenPoint.X - WaterLeftWidth / ScreenScale / PaperScreen;
            // Height of the front water surface above the base; for example, Hd 1.5 and Df 0.5
            // give 2.0.
            double yHdfUpperCenter = _applicationData.Value.Hd + _applicationData.Value.Df;

            //コーススパン：n/h
            if (_applicationData.Value.KagoMethod == KagoMethodType.Manual)
            {
                int hdfTotalN = 0;
                int rowN = (int)(yHdfUpperCenter / _applicationData.Value.H) + 1;
                rowN = Math.Min(_applicationData.Value.RowN.Length, rowN);
                for (int i = 0; i < rowN; i++)
                {
                    hdfTotalN += _applicationData.Value.RowN[i];
                }
            }

            //----- 前面のみ水位を考慮する場合
            if (_applicationData.Value.ConsidersFrontWater)
            {

                //----- 遮水シートを考慮しない場合 -----
                if (!_applicationData.Value.ConsidersWaterShield)
                {
                    //Hdf水面-------------
                    if (hdVisible || dfVisible)
                    {
                        double x水圧H1Right;
                        // Chooses the right edge of the fill. A positive GroundRightWidth wins.
                        // Otherwise the edge is the X of the fifth back-soil point when earth
                        // pressure is considered, or the block's right side plus WaterRightWidth
                        // when it is not.
                        if (0 < this.GroundRightWidth)
                        {
                            x水圧H1Right = tool.GetRightSideX() + GroundRightWidth / ScreenScale / PaperScreen;//H2とぶつけるためにタンイキの幅で作っている
                        }
                        else
                        {
                            x水圧H1Right = _applicationData.Value.ConsidersEarthPressure
                            ? dainyuDigHardPoints[4].X       //土圧あり
                            : tool.GetRightSideX() + WaterRightWidth / ScreenScale / PaperScreen; //土圧なし
                        }

                        // The first vertex is repeated at the end to close the rectangle;
                        // points[1] and points[2] are its top corners and are reused for the
                        // surface line.
                        List<Vector> points = (new Vector[]
                        {
                            new Vector(xSouGaiDigShield,0),
                            new Vector(xSouGaiDigShield,yHdfUpperCenter),
                            new Vector(x水圧H1Right,yHdfUpperCenter),
                            new Vector(x水圧H1Right,0),
                            new Vector(xSouGaiDigShield,0),
                        }).ToList();
                        // The outline pen is looked up as transparent, so the only edge drawn is
                        // the separate surface line along the top.
                        var polygon = new EnPolygon(points, DrawTools2.GetPen("透明ペン"), DrawTools2.GetBrush("水位ブラシ"));
                        layer.Add(polygon);
                        var waterLine = new EnLine(points[1], points[2], DrawTools2.GetPen("水位ペン"));
                        layer.Add(waterLine);
                    }
                }
                //----- 遮水シートを考慮する場合 -----
                else
                {
                    //Hdf水面-------------
                    if (hdVisible || dfVisible)
                    {
                        double xWaterShiledUpperLeft = xSouGaiDigShield;
                        // The surface line stops where the shield stands at height Hd+Df, so it
                        // can be shorter than the fill.
                        double xWaterShildUpperRight = tool.GetWaterShieldX(_applicationData.Value.Hd + _applicationData.Value.Df);

                        // Starts from the shield outline between heights 0 and Hd+Df, then adds
                        // the top-left and bottom-left corners at the left water edge and repeats
                        // the first shield point to close the polygon.
                        var hdfpoints = tool.GetWaterShildPoints(0, yHdfUpperCenter);
                        hdfpoints.Add(new Vector(xWaterShiledUpperLeft, yHdfUpperCenter));
                        hdfpoints.Add(new Vector(xWaterShiledUpperLeft, 0));
                        hdfpoints.Add(hdfpoints[0]);
                        var polygon = new EnPolygon(hdfpoints, DrawTools2.GetPen("透明ペン"), DrawTools2.GetBrush("水位ブラシ"));
                        layer.Add(polygon);
                        var waterLine = new EnLine(new Vector(xWaterShiledUpperLeft, yHdfUpperCenter), new Vector(xWaterShildUpperRight, yHdfUpperCenter), DrawTools2.GetPen("水位ペン"));
                        layer.Add(waterLine);
                    }

                    //H2水面-------------
                    if (0 < _applicationData.Value.H2)
                    {
                        // The back-side surface line at H2 runs from the shield at that height to
                        // the right edge.
                        double xWaterShiledLowerRight = tool.GetWaterShieldX(_applicationData.Value.H2);
                        double x水圧H1Right;
                        // The right edge follows the same rule as for the Hd+Df fill, so both
                        // fills end at the same X.
                        if (0 < this.GroundRightWidth)
                        {
                            x水圧H1Right = tool.GetRightSideX() + GroundRightWidth / ScreenScale / PaperScreen;//H2とぶつけるためにタンイキの幅で作っている
                        }
                        else
                        {
                            x水圧H1Right = _applicationData.Value.ConsidersEarthPressure
                            ? dainyuDigHardPoints[4].X       //土圧あり
                            : tool.GetRightSideX() + WaterRightWidth / ScreenScale / PaperScreen; //土圧なし
                        }

                        // The H2 region is closed on the right, which is the side opposite the
                        // Hd+Df fill that is closed on the left.
                        var h2points = tool.GetWaterShildPoints(0, _applicationData.Value.H2);
                        h2points.Add(new Vector(x水圧H1Right, _applicationData.Value.H2));
                        h2points.Add(new Vector(x水圧H1Right, 0));
                        h2points.Add(h2points[0]);
                        var polygon = new EnPolygon(h2points, DrawTools2.GetPen("透明ペン"), DrawTools2.GetBrush("水位ブラシ"));
                        layer.Add(polygon);
                        var waterLine = new EnLine(new Vector(xWaterShiledLowerRight, _applicationData.Value.H2), new Vector(x水圧H1Right, _applicationData.Value.H2), DrawTools2.GetPen("水位ペン"));
                        layer.Add(waterLine);
                    }

                    //地下遮水シート
                    {
                        // Inside the shield branch, the outline is added on every call, up to the
                        // block height, after both fills. It uses a transparent brush, so only the
                        // shield line shows.
                        var polygon = new EnPolygon(tool.GetWaterShildPoints(0, tool.GetBlockHeight()), DrawTools2.GetPen("遮水シート線ペン"), DrawTools2.GetBrush("透明ブラシ"));
                        layer.Add(polygon);
                    }
                }
            }
        }
        #endregion

        #region　水位図寸法線
        /// <summary>
        /// 水位の寸法線
        /// </summary>
        /// <param name="layer"></param>
        /// <param name="isForReport"></param>
        public void AddWaterDimensionLayer(IEnLayer layer, bool isForReport = false)
        {
            // Adds up to three vertical dimensions: Df, then Hd stacked above it, both on the
            // left, and H2 on the right. isForReport prefixes the labels and changes where the H2
            // line is placed.
            var project = _applicationData.Value;
            var result = _resultData.Value;
            var tool = new KagoDrawingTools(project, result);

            //既設構造物基礎面がoX Y=0とする
            var kisetsuKishokenPoint = tool.GetBottomLeftOfBlock();

            // The drain-side level is Df, unless Df is 0.00001 or less, in which case it is 0; the
            // tolerance keeps tiny inputs from producing a sliver dimension.
            double gWaterLevelPelation = 0d;//排水側（前面）の地下水位
            if (_applicationData.Value.Df > 0.00001)
            {
                gWaterLevelPelation = _applicationData.Value.Df;
            }

            double xSouGaiDigShield = kisetsuKishokenPoint.X - WaterLeftWidth / ScreenScale / PaperScreen;
            double yHdfUpperCenter = _applicationData.Value.Hd + _applicationData.Value.Df;

            //コース伸びスパン
            if (_applicationData.Value.KagoMethod == KagoMethodType.Manual)
            {
                int hdfTotalN = 0;
                int rowN = (int)(yHdfUpperCenter / _applicationData.Value.H) + 1;
                rowN = Math.Min(_applicationData.Value.RowN.Length, rowN);
                for (int i = 0; i < rowN; i++)
                {
                    hdfTotalN += _applicationData.Value.RowN[i];
                }
            }
            //Df・Hdの左側図面
            int dimLinePadding = 40;  //寸法線と土のずれ
            if (project.ConsidersFrontWater)
            {
                // When front water is drawn, the dimension line moves further left by
                // WaterLeftWidth, the same width that AddWaterLayer uses to extend the fill left,
                // so the line clears the water.
                dimLinePadding = 40 + WaterLeftWidth;  //寸法線と土のずれ
            }
            //Df----------
            if (dfVisible)
            {
                // Labels are in thousandths of the stored value; for example, Df 0.5 gives
                // "Df=500" in a report and "500" on screen.
                var mojiFormat = isForReport ? "Df={0}" : "{0}";
                // Measures from the base up to the drain-side level, with the dimension line at
                // the padded X to the left of the block.
                var dimensiondf = makeVDimension(new Vector(kisetsuKishokenPoint.X - dimLinePadding / ScreenScale / PaperScreen, 0),
                    new Vector(xSouGaiDigShield, gWaterLevelPelation),
                    kisetsuKishokenPoint.X - dimLinePadding / ScreenScale / PaperScreen,
                    string.Format(string.Format(mojiFormat, _applicationData.Value.Df * 1000)));
                dimensiondf.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                // The Df dimension uses a different text-distance setting from Hd and H2, and with
                // Far alignment its label can sit clear of the Hd label stacked above it.
                dimensiondf.DistanceOfTextOnScreen = DrawTools2.Get<double>("寸法線-下配置テキスト離れ");
                dimensiondf.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                dimensiondf.TextLineAlignment = StringAlignment.Far;
                layer.Add(dimensiondf);
            }
            //Hd----------
            //Hd=H1のときはHdを描かない
            if (_applicationData.Value.Hd > 0.00001
                && _applicationData.Value.ConsidersFrontWater
                && 0.00001 < Math.Abs(_applicationData.Value.Hd - _applicationData.Value.H1))
            {
                var mojiFormat = isForReport ? "Hd={0}" : "{0}";
                // Spans from the top of the Df dimension to Hd+Df, so the two dimensions meet end
                // to end on the same line.
                var dimensionhd = makeVDimension(new Vector(xSouGaiDigShield, gWaterLevelPelation), new Vector(xSouGaiDigShield, yHdfUpperCenter), kisetsuKishokenPoint.X - dimLinePadding / ScreenScale / PaperScreen, 
                    string.Format(string.Format(mojiFormat, _applicationData.Value.Hd * 1000)));
                dimensionhd.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                dimensionhd.DistanceOfTextOnScreen = DrawTools2.Get<double>("寸法線-テキスト離れ");
                dimensionhd.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                layer.Add(dimensionhd);
            }

            //位置水位面を求める
            double h2;

            // h2 stays 0 unless front water is considered. Then it is Df+Hd with no shield, or H2
            // with a shield and back water considered. A shield without back water leaves it at 0.
            h2 = 0;

            if (_applicationData.Value.ConsidersFrontWater)
            {
                //地下遮水シートなし-----------
                if (!_applicationData.Value.ConsidersWaterShield)
                {
                    h2 = _applicationData.Value.Df + _applicationData.Value.Hd;
                }
                else if (_applicationData.Value.ConsidersBackWater)
                {
                    h2 = _applicationData.Value.H2;
                }
            }


            // With no shield, the H2 dimension is not drawn even though h2 is Df+Hd, and a zero h2
            // also suppresses it.
            if (_applicationData.Value.ConsidersWaterShield && h2 > 0)
            {
                Vector from, to;
                // Earth pressure or report output places the line by H2DimensionLineMargin;
                // otherwise it uses WaterRightWidth, the same offset as the right edge of the
                // water fill.
                double h2XMargin = _applicationData.Value.ConsidersEarthPressure || isForReport
                    ? H2DimensionLineMargin
                    : WaterRightWidth;//H2の寸法線の描く位置座標
                // The origin X is taken from the block's right side, or from the block's
                // bottom-right corner when H2DimensionLineOriginBottomRight is set.
                if (!H2DimensionLineOriginBottomRight)
                {
                    from = new Vector(tool.GetRightSideX() + h2XMargin / ScreenScale / PaperScreen, 0);
                    to = new Vector(from.X, h2);
                }
                else
                {
                    from = new Vector(tool.GetBottomRightOfBlock().X + h2XMargin / ScreenScale / PaperScreen, 0);
                    to = new Vector(tool.GetBottomRightOfBlock().X + h2XMargin / ScreenScale / PaperScreen, h2);
                }

                var mojiFormat = isForReport ? "H2={0}" : "{0}";
                // The third argument is the line X. With earth pressure or a report it equals
                // from.X; otherwise it is pushed right by H2AssistLineLength.
                var dimensionh2 = makeVDimension(from, to,
                    from.X + (_applicationData.Value.ConsidersEarthPressure || isForReport ? 0 : H2AssistLineLength / ScreenScale / PaperScreen),
                    string.Format(string.Format(mojiFormat, (h2 * 1000))));
                dimensionh2.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
                dimensionh2.DistanceOfTextOnScreen = DrawTools2.Get<double>("寸法線-テキスト離れ");
                dimensionh2.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
                layer.Add(dimensionh2);
            }
        }
        #endregion

        #region 水圧表示レイヤー<Pwo面図>
        /// <summary>
        /// サンプル表示レイヤー<計算断面図>
        /// </summary>
        /// <param name="layer"></param>
        public void AddWaterPressureLayer2(IEnLayer layer)
        {
            var project = _applicationData.Value;
            var result = _resultData.Value;
            var tool = new KagoDrawingTools(project, result);

            //既設構造物基礎面がoX Y=0とする
            var kisetsuKishokenPoint = tool.GetBottomLeftOfBlock();


            //水位の高さを求める
            double h2 = 0d;

            //最終計画面 (H2)を求める
            if (_applicationData.Value.ConsidersFrontWater)
            {
                //地下遮水シートなし-----------
                if (!_applicationData.Value.ConsidersWaterShield)
                {
                    h2 = _applicationData.Value.Df + _applicationData.Value.Hd;
                }
                else if (_applicationData.Value.ConsidersBackWater)
                {
                    h2 = _applicationData.Value.H2;
                }
            }



            // These visibility flags are computed locally here from Hd, front water, the shield
            // and the derived h2.
            bool hdVisible = _applicationData.Value.Hd > 0.00001 && _applicationData.Value.ConsidersFrontWater;
            bool h2Visible = _applicationData.Value.ConsidersWaterShield && h2 > 0;
            ////前面水圧-------------
            //何かひとつでも水圧があるなら出力を行うように変更するように修正
            if (hdVisible || dfVisible)
            {
                List<Dorlevel.Geometry.Vector> fds = new List<Dorlevel.Geometry.Vector>();
                // The polygon vertices are relative to the block's bottom-left corner, so the
                // corner is added to each. The cast needs the property to hold a List<Vector>, and
                // the result must have at least one row.
                foreach (Dorlevel.Geometry.Vector vector in (List<Dorlevel.Geometry.Vector>)result.EachRow[0].WaterPressure.FrontHorizontalPolygon)
                    fds.Add(vector + kisetsuKishokenPoint);
                // The source polygon needs at least one vertex for fds[0] to exist.
                fds.Add(fds[0]);
                EnPolygon polygon = new EnPolygon(fds, DrawTools2.GetPen("水圧ポリゴン線"), DrawTools2.GetBrush("透明ブラシ"));
                layer.Add(polygon);
            }
            //-----前面鉛直力あり
            if (_applicationData.Value.ConsidersWaterPressureVerticalForce)
            {

                //-----前面水圧-------------
                if (hdVisible || dfVisible)
                {
                    List<Dorlevel.Geometry.Vector> list1 = new List<Dorlevel.Geometry.Vector>();
                    foreach (Dorlevel.Geometry.Vector vector in (List<Dorlevel.Geometry.Vector>)result.EachRow[0].WaterPressure.FrontVerticalPolygon)
                        list1.Add(vector + kisetsuKishokenPoint);
                    list1.Add(list1[0]);
                    EnPolygon polygon = new EnPolygon(list1, DrawTools2.GetPen("水圧ポリゴン線"), DrawTools2.GetBrush("透明ブラシ"));
                    layer.Add(polygon);
                }
                //-------------裏面水圧-------------
                //draw
                if (dfVisible || h2Visible || (!_applicationData.Value.ConsidersWaterShield && (hdVisible || dfVisible)))
                {
                    List<Dorlevel.Geometry.Vector> list1 = new List<Dorlevel.Geometry.Vector>();
                    foreach (Dorlevel.Geometry.Vector vector in (List<Dorlevel.Geometry.Vector>)result.EachRow[0].WaterPressure.BackVerticalPolygon)
                        list1.Add(vector + kisetsuKishokenPoint);
                    list1.Add(list1[0]);
                    EnPolygon polygon = new EnPolygon(list1, DrawTools2.GetPen("水圧ポリゴン線"), DrawTools2.GetBrush("透明ブラシ"));
                    layer.Add(polygon);
                }
            }
            //-------------裏面水圧-------------
            //draw
            if (dfVisible || h2Visible || (!_applicationData.Value.ConsidersWaterShield && (hdVisible || dfVisible)))
            {


                List<Dorlevel.Geometry.Vector> fds = new List<Dorlevel.Geometry.Vector>();
                foreach (Dorlevel.Geometry.Vector vector in (List<Dorlevel.Geometry.Vector>)result.EachRow[0].WaterPressure.BackHorizontalPolygon)
                    fds.Add(vector + kisetsuKishokenPoint);
                fds.Add(fds[0]);
                EnPolygon polygon = new EnPolygon(fds, DrawTools2.GetPen("水圧ポリゴン線"), DrawTools2.GetBrush("透明ブラシ"));
                layer.Add(polygon);
            }
        }
        #endregion
        #region　水圧水図 前面水圧水図<Pw0面図>
        /// <summary>
        /// 水圧図と作用位置線
        /// </summary>
        /// <param name="layer"></param>
        public void AddWaterPressureLayer(IEnLayer layer)
        {
            var project = _applicationData.Value;
            var result = _resultData.Value;
            var tool = new KagoDrawingTools(project, result);

            //既設構造物基礎面がoX Y=0とする
            var kisetsuKishokenPoint = tool.GetBottomLeftOfBlock();

            //前面水位
            double h2 = 0d;

            //最終計画面 (H2)を求める
            if (_applicationData.Value.ConsidersFrontWater)
            {
                //地下遮水シートなし-----------
                if (!_applicationData.Value.ConsidersWaterShield)
                {
                    h2 = _applicationData.Value.Df + _applicationData.Value.Hd;
                }
                else if (_applicationData.Value.ConsidersBackWater)
                {
                    h2 = _applicationData.Value.H2;
                }
            }


            //寸法線の例示とPw0、水水、前面表示水底面が影響を受けるから使いまわします
            calculatePwPoints();

            bool hdVisible = _applicationData.Value.Hd > 0.00001 && _applicationData.Value.ConsidersFrontWater;
            bool h2Visible = _applicationData.Value.ConsidersWaterShield && h2 > 0;
            //--------------前面水位-------------
            if (hdVisible || dfVisible)
            {

                List<Dorlevel.Geometry.Vector> fds = new List<Dorlevel.Geometry.Vector>();
                foreach (Dorlevel.Geometry.Vector vector in (List<Dorlevel.Geometry.Vector>)result.EachRow[0].WaterPressure.FrontHorizontalPolygon)
                    fds.Add(vector + kisetsuKishokenPoint);
                fds.Add(fds[0]);
                EnPolygon polygon = new EnPolygon(fds, DrawTools2.GetPen("水圧ポリゴン線"), DrawTools2.GetBrush("透明ブラシ"));
                layer.Add(polygon);
                //Pw0作用位置線
                if (!_isForReport)
                {
                    // A horizontal tick 25 screen units long, running left from the X of the
                    // second polygon vertex at height FrontYArm; with ScreenScale 1 and
                    // PaperScreen 1 it is 25 drawing units.
                    EnLine enLine = new EnLine(new Dorlevel.Geometry.Vector(fds[1].X, result.EachRow[0].WaterPressure.FrontYArm.Value), new Dorlevel.Geometry.Vector(fds[1].X - (25d / this.ScreenScale / this.PaperScreen), result.EachRow[0].WaterPressure.FrontYArm.Value), DrawTools2.GetPen("水圧矢印"));
                    layer.Add(enLine);
                }
            }
            //------前面鉛直水圧-------------
            if (_applicationData.Value.ConsidersWaterPressureVerticalForce)
            {
                //------前面_(Pw0_v)-------------
                if (hdVisible || dfVisible)
                {
                    List<Dorlevel.Geometry.Vector> line = new List<Dorlevel.Geometry.Vector>();
                    foreach (Dorlevel.Geometry.Vector vector in (List<Dorlevel.Geometry.Vector>)result.EachRow[0].WaterPressure.FrontVerticalPolygon)
                        line.Add(vector + kisetsuKishokenPoint);
                    line.Add(line[0]);
                    EnPolygon polygon = new EnPolygon(line, DrawTools2.GetPen("水圧ポリゴン線"), DrawTools2.GetBrush("透明ブラシ"));
                    layer.Add(polygon);
                    //v1作用位置線
                    if (!_isForReport)
                    {
                        // Vertical tick at _pwv1Points[1].X plus FrontXArm, rising 25 screen units
                        // from FrontYArm.
                        EnLine enLine = new EnLine(new Dorlevel.Geometry.Vector(_pwv1Points[1].X + result.EachRow[0].WaterPressure.FrontXArm.Value,
                            result.EachRow[0].WaterPressure.FrontYArm.Value),
                            new Dorlevel.Geometry.Vector(_pwv1Points[1].X + result.EachRow[0].WaterPressure.FrontXArm.Value,
                            result.EachRow[0].WaterPressure.FrontYArm.Value + (25d / this.ScreenScale / this.PaperScreen)),
                            DrawTools2.GetPen("水圧矢印"));
                        layer.Add(enLine);
                    }
                }
                //------裏面鉛直水圧(Pw_V2) 背面バックフィル線まで_-------------
                //draw
                if (dfVisible || h2Visible || (!_applicationData.Value.ConsidersWaterShield && (hdVisible || dfVisible)))
                {
                    // _pwv2Points is used as it is, with no anchor shift or closing vertex added
                    // here.
                    EnPolygon polygon = new EnPolygon(_pwv2Points, DrawTools2.GetPen("水圧ポリゴン線"), DrawTools2.GetBrush("透明ブラシ"));
                    layer.Add(polygon);
                    //V2作用位置線
                    if (!_isForReport)
                    {
                        // Shares its reference X with the front tick at _pwv1Points[1].X. The sign
                        // flip makes the tick go up from BackYArm for a Gravity wall and down for
                        // other wall types.
                        EnLine enLine = new EnLine(new Dorlevel.Geometry.Vector(_pwv1Points[1].X + result.EachRow[0].WaterPressure.BackXArm.Value,
                            result.EachRow[0].WaterPressure.BackYArm.Value),
                            new Dorlevel.Geometry.Vector(_pwv1Points[1].X + result.EachRow[0].WaterPressure.BackXArm.Value,
                            result.EachRow[0].WaterPressure.BackYArm.Value - (25d / this.ScreenScale / this.PaperScreen) * (project.RetainingWall == RetainingWallType.Gravity ? -1 : 1)),
                            DrawTools2.GetPen("水圧矢印"));
                        layer.Add(enLine);
                    }
                }
            }
            //-------------裏面水圧-------------
            if (dfVisible || h2Visible || (!_applicationData.Value.ConsidersWaterShield && (hdVisible || dfVisible)))
            {

                // _pwh2Points is drawn as it is, without adding the block corner.
                EnPolygon polygon = new EnPolygon(_pwh2Points, DrawTools2.GetPen("水圧ポリゴン線"), DrawTools2.GetBrush("透明ブラシ"));
                layer.Add(polygon);
                //Pw2作用位置線
                if (!_isForReport)
                {
                    // Horizontal tick running right by 25 screen units from the first vertex of
                    // _pwh2Points, at height BackYArm.
                    EnLine enLine = new EnLine(new Dorlevel.Geometry.Vector(_pwh2Points[0].X, result.EachRow[0].WaterPressure.BackYArm.Value),
                        new Dorlevel.Geometry.Vector(_pwh2Points[0].X + (25d / this.ScreenScale / this.PaperScreen), result.EachRow[0].WaterPressure.BackYArm.Value),
                        DrawTools2.GetPen("水圧矢印"));
                    layer.Add(enLine);
                }
            }
        }
        #endregion
        #region 流体力図
        /// <summary>
        /// 流体力の基礎状態の描画レイヤー
        /// </summary>
        /// <param name="layer"></param>
        public void AddFluidLayer2(IEnLayer layer)
        {

            var project = _applicationData.Value;
            var result = _resultData.Value;
            var tool = new KagoDrawingTools(project, result);

            // The top-left corner feeds the X correction for the leaning, manual case.
            var kisetsuPoint = tool.GetTopLeftOfBlock();

            // The base X is 0 except for a Free wall, which uses the block's bottom-left X.
            double x位置流体力 = 0;
            if (project.RetainingWall == RetainingWallType.Free)
                x位置流体力 = tool.GetBottomLeftOfBlock().X;
            //今回考える地形基礎に沿って
            //LeftSujiboriK方式
            //LeftKanzenK方式
            //RightSujiboriK方式
            //RightKanzenK方式
            double x位置流体力補正 = 0;
            // For example, a top-left corner at (0.5, 3.0) with N1 0.3 gives -3.0*0.3+0.5 = -0.4.
            if (project.RetainingWall == RetainingWallType.Leaning
                && project.KagoMethod == KagoMethodType.Manual
                && project.BackLineType == 0)
                x位置流体力補正 = -kisetsuPoint.Y * _applicationData.Value.N1 + kisetsuPoint.X;
            //流体力線一段隣の前面水位
            double gWaterLevelPelation = 0d;//排水側（前面）の地下水位
            // Same 0.00001 tolerance as in the dimension layer, so the force starts at Df or at
            // the base.
            if (_applicationData.Value.Df > 0.00001)
            {
                gWaterLevelPelation = _applicationData.Value.Df;
            }

            double yHdfUpperCenter = _applicationData.Value.Hd + _applicationData.Value.Df;


            //コーススパン
            if (_applicationData.Value.KagoMethod == KagoMethodType.Manual)
            {
                int hdfTotalN = 0;
                int rowN = (int)(yHdfUpperCenter / _applicationData.Value.H) + 1;
                rowN = Math.Min(_applicationData.Value.RowN.Length, rowN);
                for (int i = 0; i < rowN; i++)
                {
                    hdfTotalN += _applicationData.Value.RowN[i];
                }
            }

            //位置水位面を求める
            double h2;

            // Same h2 rule as in the dimension and pressure methods; it sets the top of the
            // right-side force lines.
            h2 = 0;

            if (_applicationData.Value.ConsidersFrontWater)
            {
                //地下遮水シートなし-----------
                if (!_applicationData.Value.ConsidersWaterShield)
                {
                    h2 = _applicationData.Value.Df + _applicationData.Value.Hd;
                }
                else if (_applicationData.Value.ConsidersBackWater)
                {
                    h2 = _applicationData.Value.H2;
                }
            }
            //流体力
            if (project.ConsidersFruid)
            {
                //左線
                double lineFrontX = x位置流体力 - FrontFruidLineMarginWidth2 / ScreenScale / PaperScreen;
                Vector point1 = new Vector(lineFrontX + x位置流体力補正, gWaterLevelPelation);
                Vector point2 = new Vector(lineFrontX + x位置流体力補正, yHdfUpperCenter);
                Vector point3 = point1 - new Vector(20d / this.ScreenScale / this.PaperScreen, 0);
                Vector point4 = point2 - new Vector(20d / this.ScreenScale / this.PaperScreen, 0);
                EnLine enLine = new EnLine(point1, point2, DrawTools2.GetPen("流体力線"));
                layer.Add(enLine);
                EnLine line2 = new EnLine(point3, point4, DrawTools2.GetPen("流体力線"));
                layer.Add(line2);

                //矢印---------
                int num = (int)((point2.Y - point1.Y) * ScreenScale * PaperScreen / (25 * 0.6) + 0.5d);
                for (int i = 0; i < num; i++)
                {
                    // Arrows are centred in each 15-unit step and run from the outer line
                    // rightward 20 units, ending on the inner line.
                    Vector from = new Vector(point4.X, gWaterLevelPelation + (i + 0.5d) * 25 * 0.6 / ScreenScale / PaperScreen);
                    Vector to = from + new Vector(20d / this.ScreenScale / this.PaperScreen, 0);
                    EnLine arrow = new EnLine(from, to, DrawTools2.GetPen("流体力矢印"));
                    layer.Add(arrow);
                }

                //右線
                //地下遮水シートがあり変数を使用した先が空のとき
                bool existVerticalUndergroundShield =
                    !project.ConsidersEarthPressure && !project.ConsidersWaterShield ||
                    !project.ConsidersEarthPressure && project.ConsidersWaterShield && project.Df < project.H2;

                if (existVerticalUndergroundShield)
                {
                    Vector point11 = new Vector(tool.GetRightSideX() + BackFruidLineMarginWidth2 / ScreenScale / PaperScreen, gWaterLevelPelation);
                    Vector point12 = new Vector(tool.GetRightSideX() + BackFruidLineMarginWidth2 / ScreenScale / PaperScreen, h2);
                    Vector point13 = point11 + new Vector(20d / this.ScreenScale / this.PaperScreen, 0);
                    Vector point14 = point12 + new Vector(20d / this.ScreenScale / this.PaperScreen, 0);
                    EnLine enLine1 = new EnLine(point11, point12, DrawTools2.GetPen("流体力線"));
                    layer.Add(enLine1);
                    EnLine line3 = new EnLine(point13, point14, DrawTools2.GetPen("流体力線"));
                    layer.Add(line3);
                    //矢印
                    int c = (int)((point12.Y - point11.Y) * ScreenScale * (PaperScreen) / (25 * 0.6) + 0.5d);
                    for (int i = 0; i < c; i++)
                    {
                        Vector from = new Vector(point12.X, point11.Y + (i + 0.5d) * 25 * 0.6 / ScreenScale / PaperScreen);
                        Vector to = from + new Vector(20d / this.ScreenScale / this.PaperScreen, 0);
                        // Each arrow runs from the outer line back to the inner one, so its
                        // endpoints are in the opposite order to the left-side arrows.
                        EnLine enLine2 = new EnLine(to, from, DrawTools2.GetPen("流体力矢印"));
                        layer.Add(enLine2);
                    }
                }
            }
        }
        #endregion
    }
}
