/*
 * Builds the cross-section geometry for a block retaining-wall figure from the shared input and
 * result data: the wall outline, the top surface and region of the back soil, the area that takes
 * earth pressure, the front and back water-pressure triangles, and the ground fill polygons added
 * to drawing layers. Most point lists are built on first request and kept in fields, and later
 * calls return the stored list while its field is non-null. The water lists are the exception:
 * calculatePwPoints rebuilds them on every call. SetDimensionLineTextPosition sets the visibility
 * and text-side flags that GetRightDimensionLineWidth reads, so it should run before that method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Drawing.Entities;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Geometry;
using Dorlevel.Applications.FutonKago.Calc;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public partial class FigureGenerator
    {
        const int DimensionLineMargin = 40;
        const int DimensionLineMargin2 = 40;
        const int DimensionLineMargin3 = 25;
        const int DimensionLineMargin4 = 45;
        const int BottomDimensionLineMargin1 = -30;
        const int BottomDimensionLineMargin2 = -60;
        const int QDimensionLineMargin = 20;
        const int QDimensionLineMargin2 = 29;
        const int ArmLineLength = 25;
        const int ArrowLineLength = 20;
        const int ArrowLineMarginHeight = 10;
        const int ArrowLineMarginHeight2 = 15;
        const int PhDimensionLineMargin = 130;
        const int DimensionLineMarginForFluid = 30;
        const int DimensionLineMarginForFluid2 = 32;
        const int FrontDimensionLineMargin = 20;
        public const int DimensionLineWidth = 20;
        public const int BackDimensionLineMargin = 20;
        /// <summary>
        /// Fixed widths for the front-water side. GetLeftDimensionLineWidth adds this value to 100.
        /// AddGroundForReport divides it by ScreenScale and PaperScreen, which turns it into
        /// drawing units.
        /// </summary>
        public int WaterLeftWidth = 120;
        public int WaterRightWidth = 120;
        public int H2DimensionLineMargin = 40;
        public int H2AssistLineLength = 40;
        public bool H2DimensionLineOriginBottomRight;
        /// <summary>
        /// Margins for the fluid dimension lines. BackFruidLineMarginWidth also sets how far the
        /// report ground extends right when earth pressure is off.
        /// </summary>
        public int FrontFruidLineMarginWidth = 70;
        public int FrontFruidLineMarginWidth2 = 20;
        public int BackFruidLineMarginWidth = 70;
        public int BackFruidLineMarginWidth2 = 20;
        /// <summary>
        /// When positive, this width sets the right edge of the report ground and overrides the
        /// other two choices in AddGroundForReport.
        /// </summary>
        public int GroundRightWidth;

        SharedObject<FutonKagoApplicationData> _applicationData;
        SharedObject<FutonKagoApplicationResultData> _resultData;
        SharedObject<ApplicationFileData> _fileData;
        Func<Dictionary<InputFlowType, int>> _getInputFlowOrder;

        /// <summary>
        /// Cached point lists. Null means not built yet, and each getter fills its field once and
        /// returns it from then on.
        /// </summary>
        List<Vector> _kagoPoints;
        List<Vector> _backSoilPoints;
        List<Vector> _earthPressurePoints;
        List<Vector> _blockAreaPoints;
        List<Vector> _pwh1Points;
        List<Vector> _pwh2Points;
        List<Vector> _pwv1Points;
        List<Vector> _pwv2Points;
        /// <summary>
        /// Shared by both upper-surface builders. The free-block path and the general path return
        /// whichever list reached this field first.
        /// </summary>
        List<Vector> _backSoilUpperPoints { get; set; }

        public bool IsLargeBackSoil { get; set; } // 法尻寸法線は背面土圧線を覆い尽くす大きな面積とする（報告書表示用）

        /// <summary>
        /// Stored from the constructor. SetDimensionLineTextPosition takes its own isForReport
        /// argument and does not read this field.
        /// </summary>
        bool _isForReport;
        bool dfVisible;  // 前面水位 (df)
        bool hdVisible;  // 天端からの水位 (hd)
        bool h2Visible;  // 遮水層の厚さ (h2)
        bool btVisible;  // 前法面長さ (bt)
        bool l1Visible;  // 擁壁・のり切り間の単位奥行長 (L1)
        bool l2Visible;  // 隣接擁壁・のり切り間の単位奥行長 (L2)
        bool qVisible;   // 載荷荷重(発生時) (q)
        bool h0Visible;  // 天端前法肩～擁壁の高さ (h0)

        /// <summary>
        /// Each flag picks whether a dimension's text sits above or below its line.
        /// isBqDimensionTextUpper is assigned only in the report branch, so otherwise it keeps its
        /// previous value, which is false by default.
        /// </summary>
        bool isB1DimensionTextUpper;
        bool isBtDimensionTextUpper;
        bool isH0wDimensionTextUpper;
        bool isL1DimensionTextUpper;
        bool isBqDimensionTextUpper;

        /// <summary>
        /// Each shared object passed in is wrapped in a new SharedObject, and every later read goes
        /// through .Value on these wrappers.
        /// </summary>
        public FigureGenerator(SharedObject<FutonKagoApplicationData> applicationData,
            SharedObject<FutonKagoApplicationResultData> resultData,
            SharedObject<ApplicationFileData> fileData,
            Func<Dictionary<InputFlowType, int>> getInputFlowOrder,
            bool isForReport = false)
        {
            _applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
            _resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
            _fileData = new SharedObject<ApplicationFileData>(fileData);
            _getInputFlowOrder = getInputFlowOrder;
            _isForReport = isForReport;
        }

        /// <summary>
        /// 画面の縮尺
        /// </summary>
        public double ScreenScale { get; set; }

        /// <summary>
        /// プリントの縮尺
        /// </summary>
        public double PaperScreen { get; set; }

        /// <summary>
        /// 擁壁の配置情報
        /// </summary>
        public List<List<Vector>> KagoLayout { get; set; }

        public List<Vector> WallQuadangle { get; set; }

        /// <summary>
        /// 背面水位の形状の左端を計算します。
        /// </summary>
        public double GetWaterPressureDrawingLeft()
        {
            // Rebuilding here means the result reflects the current data. Point 0 of _pwh1Points
            // is the left tip of the front triangle at x - hd.
            calculatePwPoints();

            return _pwh1Points[0].X;
        }

        /// <summary>
        /// 背面水位の形状の幅を計算します。
        /// </summary>
        public double GetWaterPressureDrawingWidth()
        {
            calculatePwPoints();

            // Worked example with x = 0, hd = 3, p6x = 5 and h2 = 2. The left edge is -3. The back
            // triangle spans X 5 to 7, so right = 7 and the width is 10. Because right starts at
            // 0, it never drops below 0.
            var left = _pwh1Points[0].X;
            var right = 0.0;

            foreach (var point in _pwh2Points)
            {
                right = Math.Max(right, point.X);
            }

            return right - left;
        }

        /// <summary>
        /// 寸法線の左側の領域を計算します。
        /// 凡例など右端の寸法線に入らないものを配置するために必要になります。
        /// </summary>
        public double GetLeftDimensionLineWidth()
        {
            // With front water the left margin is 100 plus WaterLeftWidth, which is 220 by
            // default. Without front water it is a fixed 60.
            if (_applicationData.Value.ConsidersFrontWater)
            {
                return 100 + WaterLeftWidth;
            }

            return 60;
        }

        /// <summary>
        /// 寸法線の右側の領域を計算します。
        /// 水位線用の寸法線が他の計算式図より右に出ることがないように配置するために必要になります。
        /// </summary>
        public double GetRightDimensionLineWidth()
        {
            // Only the back-water h2 dimension, drawn when earth pressure is off, extends past the
            // figure. By default that adds 70 + 40 = 110. h2Visible is false until
            // SetDimensionLineTextPosition has run.
            if (!_applicationData.Value.ConsidersEarthPressure && h2Visible)
            {
                return BackFruidLineMarginWidth + H2AssistLineLength;
            }

            return 0;
        }

        /// <summary>
        /// 寸法線の表示/非表示を計算します。
        /// </summary>
        /// <param name="isForReport">報告書用かどうか</param>
        public void SetDimensionLineTextPosition(bool isForReport)
        {
            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;
            var d = new KagoDrawingTools(applicationData, resultData);

            // The 1e-8 thresholds treat zero, tiny and negative values as absent.
            btVisible = _applicationData.Value.Bt > 1e-8;
            l1Visible = _applicationData.Value.L1 > 1e-8;
            // L2 is shown when L1 equals L2, but the check further down hides q in that case
            // because it needs L1 strictly below L2.
            l2Visible = _applicationData.Value.ConsidersL2 && _applicationData.Value.L1 <= _applicationData.Value.L2;
            qVisible = 0 < _applicationData.Value.Q;

            // During an earthquake the load is shown only if live load is also considered at that
            // time.
            if (_applicationData.Value.DuringEarthquake)
            {
                qVisible = qVisible && _applicationData.Value.ConsidersLiveLoadDuringEarthquake;
            }

            if (_applicationData.Value.ConsidersL2)
            {
                qVisible = qVisible && _applicationData.Value.L1 < _applicationData.Value.L2;
            }

            h0Visible = _applicationData.Value.H0 > 1e-8;

            // 法尻前面寸法線が空いていれば法尻部の寸法線を下に配置する
            if (_applicationData.Value.RetainingWall != RetainingWallType.Free)
            {
                // For non-free walls, the text goes above only when Bt is negative.
                isB1DimensionTextUpper = _applicationData.Value.Bt < -1e-8;
            }
            else
            {
                if (_resultData.Value.KagoPlacementPolygons != null)
                {
                    // getBackSoilUpperPoints stores its result, so this call also fixes the upper
                    // surface used by every later geometry request. Point 2 is the toe after the
                    // Bt offset, and the text goes up when that point lies left of the block's
                    // top-right X.
                    var p = getBackSoilUpperPoints();
                    var r = d.GetTopRightOfBlock();
                    isB1DimensionTextUpper = p[2].X < r.X;
                }
                else
                {
                    isB1DimensionTextUpper = false;
                }
            }

            // Outside reports, these three texts stay above their lines.
            isBtDimensionTextUpper = true;
            isH0wDimensionTextUpper = true;
            isL1DimensionTextUpper = true;

            if (isForReport)
            {
                // In reports, the visible texts alternate sides in the order bt, h0w, l1, bq. A
                // hidden dimension copies the previous flag so that the next visible one still
                // alternates. For example, if all are visible the order is bt below, h0w above, l1
                // below, bq above. If bt is hidden, h0w goes below.
                isBtDimensionTextUpper = !btVisible;
                isH0wDimensionTextUpper = h0Visible ? !isBtDimensionTextUpper : isBtDimensionTextUpper;
                isL1DimensionTextUpper = l1Visible ? !isH0wDimensionTextUpper : isH0wDimensionTextUpper;
                isBqDimensionTextUpper = !isL1DimensionTextUpper;
            }

            // Front-water dimensions need front water considered. h2 additionally needs back
            // water, a water shield, and a positive H2.
            dfVisible = _applicationData.Value.ConsidersFrontWater && _applicationData.Value.Df > 1e-8;
            hdVisible = _applicationData.Value.ConsidersFrontWater && _applicationData.Value.Hd > 1e-8;
            h2Visible = _applicationData.Value.ConsidersBackWater && _applicationData.Value.ConsidersWaterShield && _applicationData.Value.H2 > 1e-8;
        }

        /// <summary>
        /// 図面の大きさを計算します。
        /// </summary>
        public SizeD GetDrawingLocalAreaSize()
        {
            var d = new KagoDrawingTools(_applicationData.Value, _resultData.Value);

            // With earth pressure, the width runs from the block's bottom-left X to the far
            // upper-surface point, and the height is that point's Y. Otherwise the size is 1.5
            // times GetLeftSideX(0) by the block height.
            if (_applicationData.Value.ConsidersEarthPressure)
            {
                var b = d.GetBottomLeftOfBlock().X;
                var points = getBackSoilUpperPoints();
                var p = points[4];
                return new SizeD(p.X - b, p.Y);
            }
            else
            {
                return new SizeD(d.GetLeftSideX(0) * 1.5, d.GetBlockHeight());
            }
        }

        /// <summary>
        /// 擁壁の形状を計算します。
        /// </summary>
        List<Vector> getKagoPoints()
        {
            if (_kagoPoints != null)
            {
                return _kagoPoints;
            }

            _kagoPoints = new List<Vector>();

            // A single polygon is closed by appending its first point again. With two polygons,
            // the outline takes corners 0 and 3 from the second polygon and corners 1 and 2 from
            // the first, then closes at the second polygon's corner 0.
            if (_resultData.Value.KagoPolygons.Count == 1)
            {
                _kagoPoints = _resultData.Value.KagoPolygons[0].Points.DeepCopy();
                _kagoPoints.Add(_kagoPoints[0]);
            }
            else
            {
                var p1 = _resultData.Value.KagoPolygons[0].Points.DeepCopy();
                var p2 = _resultData.Value.KagoPolygons[1].Points.DeepCopy();

                _kagoPoints = new List<Vector>();
                _kagoPoints.Add(p2[0]);
                _kagoPoints.Add(p1[1]);
                _kagoPoints.Add(p1[2]);
                _kagoPoints.Add(p2[3]);
                _kagoPoints.Add(p2[0]);
            }

            return _kagoPoints;
        }

        /// <summary>
        /// Free-block variant of the upper surface. It starts from the last back-border point
        /// shifted right by ExistingBlockWidth. Unlike the general builder, it also adds
        /// ExistingBlockWidth to the cutting candidate.
        /// </summary>
        List<Vector> getBackSoilUpperPointsForFreeBlocks()
        {
            if (_backSoilUpperPoints != null)
            {
                return _backSoilUpperPoints;
            }

            // 法尻土が乗った時の衍距離の計算はResultと同様のものだが、そちらはメモリ化されているため使わずここでも計算する
            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;
            var d = new KagoDrawingTools(applicationData, resultData);
            // Points follow the same layout as the general builder. The toe runs Bt to the right,
            // then the slope rises H0 over a run of H0 * N2, then the surface runs flat to the far
            // X, drops to y = 0, and closes at the origin. Example: p1 = (4, 0), Bt = 1, H0 = 2,
            // N2 = 1.5 gives p2 = (5, 0) and p3 = (8, 2).
            var p = new Vector[7];
            p[0] = new Vector(0, 0);
            p[1] = applicationData.BackBorderLine.Last() + new Vector(applicationData.ExistingBlockWidth, 0);
            p[2] = p[1] + new Vector(applicationData.Bt, 0);
            p[3] = p[2] + new Vector(applicationData.H0 * applicationData.N2, applicationData.H0);

            // The far X is the largest of three candidates, each 0 when disabled. Continuing the
            // example, with L1 = 3 and a block height of 5, the first candidate is 8 + 3 + 5 = 16.
            // With L2 and cutting off, p4 = (16, 2) and p5 = (16, 0).
            var p4p1 = p[3].X + applicationData.L1 + d.GetBlockHeight();
            var p4p2 = 0.0;

            if (applicationData.ConsidersL2 && applicationData.L1 <= applicationData.L2)
            {
                p4p2 = p[3].X + applicationData.L2;
            }

            var p4p3 = 0.0;

            if (applicationData.ConsidersEarthPressureCutting)
            {
                p4p3 = d.GetBottomRightOfBlock().X + applicationData.ExistingBlockWidth + applicationData.Bc + applicationData.N3 * (applicationData.H1 + applicationData.H0);
            }

            p[4] = new Vector(Math.Max(Math.Max(p4p1, p4p2), p4p3), p[3].Y);
            p[5] = p[4] + new Vector(0, -p[4].Y);
            p[6] = p[0];

            _backSoilUpperPoints = p.ToList();

            return _backSoilUpperPoints;
        }

        /// <summary>
        /// Returns a new list holding only the surface line, points 1 to 4. It drops the origin,
        /// the drop to ground and the closing point.
        /// </summary>
        public List<Vector> GetBackSoilUpperPoints()
        {
            var s = getBackSoilUpperPoints();
            return new Vector[] { s[1], s[2], s[3], s[4] }.ToList();
        }

        /// <summary>
        /// 背面土が設置されている上面の形状を計算します。
        /// </summary>
        List<Vector> getBackSoilUpperPoints()
        {
            // The cache check comes before the free-wall dispatch, so a stored list is returned
            // whatever the wall type.
            if (_backSoilUpperPoints != null)
            {
                return _backSoilUpperPoints;
            }

            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;
            var d = new KagoDrawingTools(applicationData, resultData);
            
            if (applicationData.RetainingWall == RetainingWallType.Free)
            {
                return getBackSoilUpperPointsForFreeBlocks();
            }
            
            // Index layout: 0 is the origin, 1 the start on the block, 2 the toe after Bt, 3 the
            // top of the slope, 4 the far top, 5 the far ground, and 6 the closing point. Both
            // builders produce this layout, and getBackSoilPoints and GetDrawingLocalAreaSize
            // index into it.
            var p = new Vector[7];
            p[0] = new Vector(0, 0);

            // Bcは置いている側の右下点から。のり切られている側であっても。
            // のり切られた側のエッジは配置結果に表現されないので直接計算する
            if (applicationData.KagoMethod == KagoMethodType.Manual)
            {
                p[1] = resultData.KagoPlacementPolygons.Last<Polygon>().Points[2];
            }
            else
            {
                p[1] = resultData.KagoPolygons[0].Points[2];
            }

            p[2] = p[1] + new Vector(applicationData.Bt, 0);
            p[3] = p[2] + new Vector(applicationData.H0 * applicationData.N2, applicationData.H0);

            // Because every candidate defaults to 0, the far point's X is never negative.
            var p4p1 = p[3].X + applicationData.L1 + d.GetBlockHeight();
            var p4p2 = 0.0;

            if (applicationData.ConsidersL2 && applicationData.L1 <= applicationData.L2)
            {
                p4p2 = p[3].X + applicationData.L2;
            }

            var p4p3 = 0.0; // デフォルトを -INFINITY ではなく 0.0 にすることで人力資料ツールの仕様と合わせる
            
            if (applicationData.ConsidersEarthPressureCutting)
            {
                p4p3 = d.GetBottomRightOfBlock().X + applicationData.Bc + applicationData.N3 * (applicationData.H1 + applicationData.H0);
            }

            p[4] = new Vector(Math.Max(Math.Max(p4p1, p4p2), p4p3), p[3].Y);
            p[5] = p[4] + new Vector(0, -p[4].Y);
            p[6] = p[0];

            _backSoilUpperPoints = p.ToList();

            return _backSoilUpperPoints;
        }

        /// <summary>
        /// 背面土が設置されている範囲の形状を計算します。
        /// </summary>
        List<Vector> getBackSoilPoints()
        {
            // The top height is H times the number of rows in RowN.
            return getBackSoilPoints(_applicationData.Value.H * _applicationData.Value.RowN.Length);
        }

        /// <summary>
        /// 背面土が設置されている範囲の形状を計算します。
        /// </summary>
        List<Vector> getBackSoilPoints(double top)
        {
            // The cache ignores the top argument. After the first call, a different top returns
            // the same list.
            if (_backSoilPoints != null)
            {
                return _backSoilPoints;
            }

            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;
            var d = new KagoDrawingTools(applicationData, resultData);

            // The upper-surface points 1 to 5 form the tail of the region in both branches below.
            _backSoilPoints = getBackSoilUpperPoints(); // 上面の情報は必ず利用します。

            if (applicationData.KagoMethod == KagoMethodType.Quadrangle)
            {
                // 擁壁の背面（右下の点から天端の右の点まで）から。擁壁の下は背面土に含めない
                var kago = getKagoPoints();
                // For Quadrangle walls, the region starts and ends at outline point 3. It runs
                // through upper points 1 to 5, so the area under the wall is left out.
                _backSoilPoints = new List<Vector> { kago[3], _backSoilPoints[1], _backSoilPoints[2], _backSoilPoints[3], _backSoilPoints[4], _backSoilPoints[5], kago[3] };
                return _backSoilPoints;
            }

            // 主働土圧面と天端の交点を計算します。
            var p3 = d.GetRightSidePointsOfKago(0, top);

            // 主働土圧面と雑割石の交点を計算します。
            var p4 = new Vector(
                FreeBlocksMaker.GetXOnLine(resultData.KagoPlacementPolygons.Last().Points[1].Y, applicationData.BackBorderLine), resultData.KagoPlacementPolygons.Last().Points[1].Y);

            // GetXOnLine returning NaN means the back border gives no X at that height, so that
            // point is skipped and the region goes straight from the helper's points to the
            // surface. This branch reads the last placement polygon, so it needs at least one.
            if (!double.IsNaN(p4.X))
            {
                p3.Add(p4);
            }

            p3.AddRange(new Vector[] { _backSoilPoints[1], _backSoilPoints[2], _backSoilPoints[3], _backSoilPoints[4], _backSoilPoints[5] });

            _backSoilPoints = p3;

            return _backSoilPoints;
        }

        /// <summary>
        /// 土圧を作用させる面の形状を計算します。
        /// </summary>
        List<Vector> getBlockAreaPoints()
        {
            if (_blockAreaPoints != null)
            {
                return _blockAreaPoints;
            }

            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;
            var d = new KagoDrawingTools(applicationData, resultData);

            _blockAreaPoints = new List<Vector>();

            // Gravity walls use the origin and the block's corners. Other walls use the corners of
            // the area. Both lists are closed by repeating the first point.
            if (applicationData.RetainingWall == RetainingWallType.Gravity)
            {
                _blockAreaPoints.Add(new Vector(0, 0));
                _blockAreaPoints.Add(d.GetTopLeftOfBlock());
                _blockAreaPoints.Add(d.GetTopRightOfBlock());
                _blockAreaPoints.Add(d.GetBottomRightOfBlock());
                _blockAreaPoints.Add(_blockAreaPoints[0]);
            }
            else
            {
                _blockAreaPoints.Add(d.GetBottomLeftOfArea());
                _blockAreaPoints.Add(d.GetTopLeftOfArea());
                _blockAreaPoints.Add(d.GetTopRightOfArea());
                _blockAreaPoints.Add(d.GetBottomRightOfArea());
                _blockAreaPoints.Add(_blockAreaPoints[0]);
            }

            return _blockAreaPoints;
        }

        /// <summary>
        /// 背面土圧線を計算します。
        /// </summary>
        List<Vector> getEarthPressurePoints()
        {
            if (_earthPressurePoints != null)
            {
                return _earthPressurePoints;
            }

            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;

            // The calculation is delegated to Calc.Geometry, and the result is cached like the
            // other lists.
            _earthPressurePoints = Calc.Geometry.getEarthPressurePoints(applicationData, resultData);

            return _earthPressurePoints;
        }

        /// <summary>
        /// 水圧線を計算します。
        /// </summary>
        void calculatePwPoints()
        {
            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;
            var d = new KagoDrawingTools(applicationData, resultData);
            
            var topLeft = d.GetTopLeftOfBlock();
            var topRight = d.GetTopRightOfBlock();

            // x is the ground-level foot of the front face. It stays 0 except for manual leaning
            // walls with BackLineType 0. In that case the block's top-left corner is projected
            // down the N1 slope to y = 0. Example: topLeft = (2, 4) and N1 = 0.5 give x = 2 - 4 *
            // 0.5 = 0.
            var x = 0.0;

            if (applicationData.RetainingWall == RetainingWallType.Leaning &&
                applicationData.KagoMethod == KagoMethodType.Manual &&
                applicationData.BackLineType == 0)
            {
                x = -topLeft.Y * _applicationData.Value.N1 + topLeft.X;
            }

            // The front water height is Df + Hd. The back height h2 uses the same value unless a
            // water shield is considered, in which case H2 replaces it.
            var hd = applicationData.Df + applicationData.Hd;
            var h2 = hd;

            if (applicationData.ConsidersWaterShield)
            {
                h2 = applicationData.H2;
            }

            // 天端、df、前法面の三角形
            _pwh1Points = new List<Vector>();
            // Horizontal pressure triangle with equal width and height hd. It grows linearly from
            // 0 at the water surface to hd at the ground, and it is drawn to the left of x.
            _pwh1Points.Add(new Vector(x - hd, 0)); // 天端より df + hd 左へ
            _pwh1Points.Add(new Vector(x, hd));  // 前面 df + hd
            _pwh1Points.Add(new Vector(x, 0));       // 地面 0
            _pwh1Points.Add(_pwh1Points[0]);

            // Vertical triangle on the sloped front. Its top edge spans hd * N1. Example: hd = 2
            // and N1 = 0.5 put the top-right point at x + 1.
            var pw2w = hd * applicationData.N1;

            _pwv1Points = new List<Vector>();
            _pwv1Points.Add(new Vector(x, 0));
            _pwv1Points.Add(new Vector(x, hd));
            _pwv1Points.Add(new Vector(x + pw2w, hd));
            _pwv1Points.Add(_pwv1Points[0]);

            var backBorderTop = d.GetTopRightOfBlock();
            var backBorderBottom = d.GetBottomRightOfBlock();
            
            if (applicationData.KagoMethod == KagoMethodType.Manual)
            {
                // For manual placement, the bottom of the back line is point 2 of the placement
                // polygon at index RowN[0] - 1.
                backBorderBottom = resultData.KagoPlacementPolygons[applicationData.RowN[0] - 1].Points[2];
            }

            // Slope of the back line, as rise over run. If the line is vertical with a non-zero
            // rise, double division gives infinity, and h2 / backBorderA below becomes 0.
            var backBorderA = (backBorderTop.Y - backBorderBottom.Y) / (backBorderTop.X - backBorderBottom.X);

            var p6 = d.GetBottomRightOfBlock();

            if (applicationData.KagoMethod == KagoMethodType.Manual
                && applicationData.RetainingWall == RetainingWallType.Leaning
                && applicationData.BackLineType == 0)
            {
                // For manual leaning walls with BackLineType 0, the back line is extended to where
                // it meets y = 0. Example: top = (6, 4) and slope 2 give X = 6 - 4 / 2 = 4.
                p6 = new Vector(backBorderTop.Y / -backBorderA + backBorderTop.X, 0);
            }

            // 背面水位
            _pwv2Points = new List<Vector>();
            // The back triangle is built around the origin and then shifted by p6. Its second
            // point follows the back line up to height h2. The third point depends on the sign of
            // the first row's Alpha: negative drops vertically from the slope point, otherwise it
            // sits above the origin.
            _pwv2Points.Add(new Vector(0, 0));
            _pwv2Points.Add(new Vector(h2 / backBorderA, h2));

            if (resultData.EachRow[0].Alpha < 0)
            {
                _pwv2Points.Add(new Vector(_pwv2Points.Last().X, 0));
            }
            else
            {
                _pwv2Points.Add(new Vector(_pwv2Points[0].X, h2));
            }

            _pwv2Points.Add(_pwv2Points[0]);

            for (var i = 0; i < _pwv2Points.Count; i++)
            {
                _pwv2Points[i] += p6;
            }

            // Starting from 0, the horizontal back triangle begins at the rightmost X of the
            // shifted vertical triangle.
            var p6x = 0.0;

            foreach (var point in _pwv2Points)
            {
                p6x = Math.Max(p6x, point.X);
            }

            // 背面、df、天端の三角形
            _pwh2Points = new List<Vector>();

            // The points go up h2 and then down-right by h2, so the third point is (p6x + h2, 0).
            // This makes a triangle with equal width and height h2 to the right of the back face.
            _pwh2Points.Add(new Vector(p6x, 0));  // 背面底面
            _pwh2Points.Add(_pwh2Points[0] + new Vector(0, h2)); // 背面天端
            _pwh2Points.Add(_pwh2Points[1] + new Vector(h2, -h2)); // 天端
            _pwh2Points.Add(_pwh2Points[0]);
        }

        /// <summary>
        /// 地面を配置します。
        /// </summary>
        public void AddGroundLayer(IEnLayer layer)
        {
            // Rectangle 1000 wide and 500 deep with its top edge on y = 0. The offsets step from
            // (-500, 0) to (500, 0), then to (500, -500), then to (-500, -500), and back to (-500,
            // 0). The first point is then added again.
            var left = new Vector(0, 0);
            var groundSize = new SizeD(1000, 500);
            var p1 = new Vector(-groundSize.Width / 2, 0);
            var p2 = new Vector(groundSize.Width, 0);
            var p3 = new Vector(0, -groundSize.Height);
            var p4 = new Vector(-groundSize.Width, 0);
            var p5 = new Vector(0, groundSize.Height);

            var points = new List<Vector>();

            points.Add(left + p1);
            points.Add(points.Last() + p2);
            points.Add(points.Last() + p3);
            points.Add(points.Last() + p4);
            points.Add(points.Last() + p5);
            points.Add(points[0]);

            layer.Add(new EnPolygon(points, DrawTools2.GetPen("透明ペン"), DrawTools2.GetBrush("地面ブラシ")));
        }

        public void AddGroundLayer2(IEnLayer layer)
        {
            // Same stepping as AddGroundLayer, with a much larger rectangle shifted left by 500.
            // The top edge runs from -50500 to 49500, and the rectangle reaches down to y = -5000.
            var left = new Vector(-500, 0);
            var groundSize = new SizeD(100000, 5000);
            var p1 = new Vector(-groundSize.Width / 2, 0);
            var p2 = new Vector(groundSize.Width, 0);
            var p3 = new Vector(0, -groundSize.Height);
            var p4 = new Vector(-groundSize.Width, 0);
            var p5 = new Vector(0, groundSize.Height);

            var points = new List<Vector>();

            points.Add(left + p1);
            points.Add(points.Last() + p2);
            points.Add(points.Last() + p3);
            points.Add(points.Last() + p4);
            points.Add(points.Last() + p5);
            points.Add(points[0]);

            layer.Add(new EnPolygon(points, DrawTools2.GetPen("透明ペン"), DrawTools2.GetBrush("地面ブラシ")));
        }

        public void AddGroundForReport(IEnLayer layer, bool isForReport = false)
        {
            var d = new KagoDrawingTools(_applicationData.Value, _resultData.Value);
            // The area size is computed on every call, even when the right edge does not use it.
            // With earth pressure on, this also fills the upper-surface cache.
            var drawArea = GetDrawingLocalAreaSize();
            // Dividing by ScreenScale and PaperScreen turns a fixed on-screen margin into drawing
            // units. Example: 60 / 4 / 1.5 = 10. Both scales must be non-zero for a finite edge.
            var left = d.GetBottomLeftOfBlock().X - 60 / this.ScreenScale / this.PaperScreen;

            if (_applicationData.Value.ConsidersFrontWater)
            {
                left = d.GetBottomLeftOfBlock().X - this.WaterLeftWidth / this.ScreenScale / this.PaperScreen;
            }

            double right;
            // The right edge is chosen in order. A positive GroundRightWidth wins first. Next
            // comes the back fluid margin, for reports without earth pressure. Otherwise the edge
            // is the figure width.
            if( GroundRightWidth > 0 )
            {
                right = d.GetRightSideX() + GroundRightWidth / this.ScreenScale / this.PaperScreen;
            }
            else if(isForReport && !_applicationData.Value.ConsidersEarthPressure)
            {
                right = d.GetRightSideX() + BackFruidLineMarginWidth / this.ScreenScale / this.PaperScreen;
            }
            else
            {
                right = drawArea.Width;
            }

            // Closed band from left to right, reaching 100 screen units below ground level.
            var points = new List<Vector>();

            points.Add(new Vector(left, 0));
            points.Add(new Vector(right, 0));
            points.Add(new Vector(right, -100 / this.ScreenScale / this.PaperScreen));
            points.Add(new Vector(left, -100 / this.ScreenScale / this.PaperScreen));
            points.Add(new Vector(left, 0));

            layer.Add(new EnPolygon(points, DrawTools2.GetPen("透明ペン"), DrawTools2.GetBrush("地面ブラシ")));
        }
    }
}
