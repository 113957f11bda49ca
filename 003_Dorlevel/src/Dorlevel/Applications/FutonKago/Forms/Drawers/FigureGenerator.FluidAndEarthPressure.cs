/*
 * Builds the fluid-force, trial-wedge, earth-pressure and soil-mass layers of the gabion figure,
 * turning _applicationData and _resultData values into EnLine and EnPolygon entities added to the
 * layer passed in. Geometry comes from KagoDrawingTools, which each method builds fresh from the
 * two data sources, and from the getEarthPressurePoints and getBlockAreaPoints helpers. Arrow
 * counts, margins and spacings are set in screen units and converted through ScreenScale and
 * PaperScreen. The checker and per-row variants move result polygons by an offset taken from the
 * kago placement polygons before drawing them.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers {

    public partial class FigureGenerator {

        /// <summary>
        /// 流体力線レイヤを追加します。
        /// </summary>
        public void AddFluidLayer(IEnLayer layer, bool forReport) {
            FutonKagoApplicationData applicationData = _applicationData.Value;
            FutonKagoApplicationResultData resultData = _resultData.Value;
            KagoDrawingTools tools = new KagoDrawingTools(applicationData, resultData);

            // 蛇籠左上隅のｘ座標
            Vector topLeft = tools.GetTopLeftOfBlock();

            // 既設擁壁の場合、壁面のｘ座標
            double wally = 0;
            // wally is the x base of the front fluid line: 0 unless the wall is Free, where it is
            // the block's bottom-left x.
            if (applicationData.RetainingWall == RetainingWallType.Free) {
                wally = tools.GetBottomLeftOfBlock().X;
            }

            // 裏込水平間隙のｘ座標
            double hordx = 0;
            // hordx moves the front line onto the N1 slope (its x at y 0, starting from the
            // block's top-left) only when not drawing for a report, for a Leaning wall with the
            // Manual method and BackLineType 0.
            if (!forReport && 
                applicationData.RetainingWall == RetainingWallType.Leaning &&
                // 内蓋
                applicationData.KagoMethod == KagoMethodType.Manual &&
                // 値有
                applicationData.BackLineType == 0) {

                hordx = -topLeft.Y * _applicationData.Value.N1 + topLeft.X;
            }

            // 地表面高さ
            double ground = 0;
            // 地下水位が0でないとき
            if (_applicationData.Value.Df > 1e-5) {
                // 地下水位点
                ground = _applicationData.Value.Df;
            }
            // 着目面最上点標高
            double topOfFace = _applicationData.Value.Hd + _applicationData.Value.Df;

            // --------------------
            // 蛇籠の前面背面
            // --------------------
            // 着目部の上段に積まれる蛇籠の前面幅の合計
            double totleN = 0;
            // 着目部は内蓋型
            if (_applicationData.Value.KagoMethod == KagoMethodType.Manual) {
                // 天端点までの蛇籠の最大等数を計算します。
                totleN = 0;
                // n = floor(topOfFace / H) + 1, capped at RowN.Length, e.g. topOfFace 1.5 with H
                // 1.0 gives 2 rows, and totleN sums RowN over those rows.
                int n = (int)(topOfFace / _applicationData.Value.H) + 1;
                // 表面非常時または裏面非常時に着目面までを配列から取得するコード
                n = Math.Min(_applicationData.Value.RowN.Length, n);
                // 非常時も含め最上段のカゴ幅
                for (int i = 0; i < n; ++i) {
                    totleN += _applicationData.Value.RowN[i];
                }
            }

            // --------------------
            // 蛇籠の前面背面
            // --------------------

            // 前面地下水位のｙ変異数(m)
            // フーチング部ｙ変異数
            double fy2 = 0;
            // 笠籠以外は水深0

            if (applicationData.ConsidersFrontWater) {
                // fy2, the lower end of the back fluid line, is Df + Hd with front water and no
                // water shield, H2 with a shield and back water, and 0 in any other case.
                if (!applicationData.ConsidersWaterShield) {
                    fy2 = applicationData.Df + applicationData.Hd;
                }
                else if(applicationData.ConsidersBackWater){
                    fy2 = applicationData.H2;
                }
            }


            // --------------------
            // 流体力線を描く。 
            // --------------------

            // 安定条件 前面地下水位 ON、高さ一段またはH1以下
            if (applicationData.ConsidersFruid) {
                // The front line runs vertically from ground (Df when above 1e-5, else 0) to
                // topOfFace = Hd + Df, FrontFruidLineMarginWidth screen units left of wally and
                // then shifted by hordx; a parallel guide lies 20 screen units further left.
                double x = wally - FrontFruidLineMarginWidth / ScreenScale / PaperScreen;
                Vector top = new Vector(x + hordx, ground);
                Vector bottom = new Vector(x + hordx, topOfFace);
                Vector top2 = top - new Vector(20d / ScreenScale / PaperScreen, 0);
                Vector bottom2 = bottom - new Vector(20d / ScreenScale / PaperScreen, 0);
                // 流体力線（向きの基準となる線）
                EnLine line1 = new EnLine(top, bottom, DrawTools2.GetPen("流体力線"));
                layer.Add(line1);
                // 流体力線（矢印を描くためのガイド線）
                EnLine guide1 = new EnLine(top2, bottom2, DrawTools2.GetPen("流体力線"));
                layer.Add(guide1);
                // (数量、ガイド線の間隔)
                int n = (int)((bottom.Y - top.Y) * ScreenScale * PaperScreen / 10d + 0.5);
                // 流体力矢印を描く
                for (int i = 0; i < n; ++i) {
                    // One arrow per 10 screen units of length, rounded to nearest: a 0.95-unit
                    // line at ScreenScale·PaperScreen 100 gives (int)(9.5 + 0.5) = 10 arrows, each
                    // centred in its slot and running from the guide toward the reference line.
                    Vector p1 = new Vector(bottom2.X, ground + (i + 0.5) * 10d / ScreenScale / PaperScreen);
                    Vector p2 = p1 + new Vector(20d / ScreenScale / PaperScreen, 0);
                    EnLine fluid = new EnLine(p1, p2, DrawTools2.GetPen("流体力矢印"));
                    layer.Add(fluid);
                }

                // 折曲水域
                if (!applicationData.ConsidersEarthPressure && !applicationData.ConsidersWaterShield || 
                    !applicationData.ConsidersEarthPressure && applicationData.ConsidersWaterShield && applicationData.Df < applicationData.H2) {
                    // Back-side fluid is drawn only without earth pressure, and then either
                    // without a water shield or with a shield where Df is below H2; it sits
                    // BackFruidLineMarginWidth screen units right of the block and spans ground to
                    // fy2.
                    double x4 = tools.GetRightSideX() + BackFruidLineMarginWidth / ScreenScale / PaperScreen;
                    Vector top3 = new Vector(x4,ground);
                    Vector bottom3 = new Vector(x4, fy2);
                    Vector top4 = top3 + new Vector(20d / ScreenScale / PaperScreen, 0);
                    Vector bottom4 = bottom3 + new Vector(20d / ScreenScale / PaperScreen, 0);
                    // 流体力線（向きの基準となる線）
                    EnLine line2 = new EnLine(top3, bottom3, DrawTools2.GetPen("流体力線"));
                    layer.Add(line2);
                    // 流体力線（矢印を描くためのガイド線）
                    EnLine guide2 = new EnLine(top4, bottom4, DrawTools2.GetPen("流体力線"));
                    layer.Add(guide2);
                    // (数量、ガイド線の間隔)
                    int n2 = (int)((bottom3.Y - top3.Y) * ScreenScale * PaperScreen / 10d + 0.5);
                    // 流体力矢印を描く
                    for (int i = 0; i < n2; ++i) {
                        Vector p1 = new Vector(bottom3.X, top3.Y + (i + 0.5) * 10d / ScreenScale / PaperScreen);
                        Vector p2 = p1 + new Vector(20d / ScreenScale / PaperScreen, 0);
                        // Entity points are given as p2 then p1, the reverse of the front arrows,
                        // so these run from the outer guide back toward the block.
                        EnLine fluid = new EnLine(p2, p1, DrawTools2.GetPen("流体力矢印"));
                        layer.Add(fluid);
                    }
                }
            }
        }

        /// <summary>
        /// 試行くさびレイヤを追加します。
        /// </summary>
        public void AddTrialWedgeLayer(IEnLayer layer) {
            FutonKagoApplicationData applicationData = _applicationData.Value;
            FutonKagoApplicationResultData resultData = _resultData.Value;
            KagoDrawingTools tools = new KagoDrawingTools(applicationData, resultData);
            // あたり幅 
            double width = (applicationData.H0 + applicationData.H1) * 2.0;
            Vector v = tools.GetTrialWedgePoint();
            // (最大ω - 最小ω) / くさびピッチ + 1
            int n = (int)((applicationData.OmegaEnd - applicationData.OmegaStart) / applicationData.KusabiPitch) + 1;
            // Angles start at OmegaStart and step by KusabiPitch; n = floor((OmegaEnd -
            // OmegaStart) / KusabiPitch) + 1, e.g. 30° to 60° at 5° gives 7 lines at 30, 35, …,
            // 60.
            for (int i = 0; i < n; ++i) {
                // deg → rad に変換
                Vector p = v + Vector.PolarTo(width, 
                    MathUtils.ToRadians(i * applicationData.KusabiPitch + applicationData.OmegaStart));
                EnLine line = new EnLine(v, p, DrawTools2.GetPen("試行くさびピッチペン"));
                layer.Add(line);
            }
        }

        /// <summary>
        /// 照査用の土圧分布線図レイヤを追加します。
        /// </summary>
        public void AddEarthPressureForChecker(IEnLayer layer,int? rowIndex, int? omegaIndex) {
            FutonKagoApplicationData applicationData = _applicationData.Value;
            FutonKagoApplicationResultData resultData = _resultData.Value;
            Vector lc = new Vector(0, 0);

            // Except for Dourodokou, the offset is the first point of the placement polygon for
            // the row's first kago (index = sum of RowN for earlier rows), then moved by -N1·H for
            // a Leaning wall with BackLineType 0 or by ExistingBlockWidth for a Free wall; for
            // Dourodokou it stays zero.
            if (applicationData.ReferenceBook != ReferencesBookType.Dourodokou) {
                int n = 0;
                for (int i = 0; i < rowIndex; ++i) {
                    n += applicationData.RowN[i];
                }
                lc = resultData.KagoPlacementPolygons[n].Points[0];
                if (applicationData.RetainingWall == RetainingWallType.Leaning) {
                    if (applicationData.BackLineType == 0) {
                        lc += new Vector(-applicationData.N1 * applicationData.H, 0);
                    }
                }
                else if (applicationData.RetainingWall == RetainingWallType.Free) {
                    lc += new Vector(applicationData.ExistingBlockWidth, 0);
                }
            }

            List<Vector> points = new List<Vector>();
            // rowIndex and omegaIndex are read through Value here, so both must be non-null.
            foreach (Vector v in resultData.EachRow[rowIndex.Value].Doatsu.list[omegaIndex.Value].OnWaterPolygon.Points) {
                points.Add(v + lc);
            }
            // The first point is appended to close the outline; when the third point lies left of
            // the second, only the first two are kept and a single segment is drawn, so the
            // polygon needs at least two points.
            points.Add(points[0]);
            if (points[2].X < points[1].X) {
                points = new List<Vector> { points[0], points[1] };
            }
            EnPolygon enPolygon = new EnPolygon(points, DrawTools2.GetPen("土圧赤ペン"), DrawTools2.GetBrush("透明ブラシ"));
            layer.Add(enPolygon);

            List<Vector> inWaterPoints = new List<Vector>();
            foreach (Vector v in resultData.EachRow[rowIndex.Value].Doatsu.list[omegaIndex.Value].InWaterPolygon.Points) {
                inWaterPoints.Add(v + lc);
            }
            // The in-water polygon is closed and reduced by the same rule, then drawn with the
            // virtual-wall pen.
            inWaterPoints.Add(inWaterPoints[0]);
            if (inWaterPoints[2].X < inWaterPoints[1].X) {
                inWaterPoints = new List<Vector> { inWaterPoints[0], inWaterPoints[1] };
            }
            EnPolygon inWaterPolygon = new EnPolygon(inWaterPoints, DrawTools2.GetPen("仮想擁壁"), DrawTools2.GetBrush("透明ブラシ"));
            layer.Add(inWaterPolygon);
        }

        /// <summary>
        /// 照査用の土圧分布線図レイヤを追加します。
        /// </summary>
        public void AddEarthPressureAtRow(IEnLayer layer,int rowIndex, int omegaIndex) {
            FutonKagoApplicationData applicationData = _applicationData.Value;
            FutonKagoApplicationResultData resultData = _resultData.Value;
            KagoDrawingTools tools = new KagoDrawingTools(applicationData, resultData);
            Vector lc = new Vector(0, 0);

            if (_applicationData.Value.ReferenceBook != ReferencesBookType.Dourodokou) {
                int n = 0;
                for (int i = 0; i < rowIndex; ++i) {
                    n += applicationData.RowN[i];
                }
                lc = resultData.KagoPlacementPolygons[n].Points[0];
                if (applicationData.RetainingWall == RetainingWallType.Leaning) {
                    if (applicationData.BackLineType == 0) {
                        lc += new Vector(-applicationData.N1 * applicationData.H, 0);
                    }
                } else if (applicationData.RetainingWall == RetainingWallType.Free) {
                    lc += new Vector(applicationData.ExistingBlockWidth, 0);
                }
            }

            // Unlike the checker version, both polygons appear only when the row's maximum
            // pressure P is positive, and neither is ever reduced to a segment.
            if (0 < resultData.EachRow[rowIndex].Doatsu.MaxDoatsu().P) {
                List<Vector> points = new List<Vector>();
                foreach (Vector v in resultData.EachRow[rowIndex].Doatsu.list[omegaIndex].OnWaterPolygon.Points) {
                    points.Add(v + lc);
                }
                points.Add(points[0]);
                EnPolygon enPolygon = new EnPolygon(points, DrawTools2.GetPen("土圧赤ペン"), DrawTools2.GetBrush("透明ブラシ"));
                layer.Add(enPolygon);

                points = new List<Vector>();
                foreach (Vector v in resultData.EachRow[rowIndex].Doatsu.list[omegaIndex].InWaterPolygon.Points) {
                    points.Add(v + lc);
                }
                points.Add(points[0]);
                enPolygon = new EnPolygon(points, DrawTools2.GetPen("仮想擁壁"), DrawTools2.GetBrush("透明ブラシ"));
                layer.Add(enPolygon);
            }

            // For a Free wall the back border line is also drawn, when it is present.
            if (applicationData.RetainingWall == RetainingWallType.Free) {
                Data.Polyline buildingEarth = _applicationData.Value.BackBorderLine;
                if ((buildingEarth != null)) {
                    EnPolygon buildEarthPolygon = new EnPolygon(buildingEarth.Points, DrawTools2.GetPen("背面境界線ペン"), DrawTools2.GetBrush("透明ブラシ"));
                    layer.Add(buildEarthPolygon);
                }
            }
        }

        /// <summary>
        /// 土圧分布線図レイヤを追加します。
        /// </summary>
        public void AddEarthPressure2(IEnLayer layer) {
            FutonKagoApplicationData applicationData = _applicationData.Value;
            // With front water of depth Df + Hd above 1e-8, points 3 and 2 decide the reduction
            // and points 0 and 2 are kept; otherwise points 2 and 1 decide it and points 0 and 1
            // are kept.
            List<Vector> points = getEarthPressurePoints();
            if (applicationData.ConsidersFrontWater && 1e-8 < applicationData.Df + applicationData.Hd) {
                if (points[3].X < points[2].X) {
                    points = new List<Vector> { points[0], points[2] };
                }
            } else if (points[2].X < points[1].X) {
                points = new List<Vector> { points[0], points[1] };
            }
            EnPolygon polygon1 = new EnPolygon(points, DrawTools2.GetPen("仮想擁壁"), DrawTools2.GetBrush("透明ブラシ"));
            layer.Add(polygon1);
        }

        /// <summary>
        /// 土塊レイヤを追加します。
        /// </summary>
        public void AddEarthMass(IEnLayer layer) {
            // The full earth-pressure point list is filled as the soil mass, with no reduction to
            // a segment.
            EnPolygon polygon = new EnPolygon(getEarthPressurePoints(),
                    DrawTools2.GetPen("土塊ペン"), DrawTools2.GetBrush("土塊ブラシ"));
            layer.Add(polygon);
        }

        /// <summary>
        /// 土圧分布線図レイヤを追加します。
        /// </summary>
        public void AddEarthPressure(IEnLayer layer) {
            FutonKagoApplicationData applicationData = _applicationData.Value;
            FutonKagoApplicationResultData resultData = _resultData.Value;
            // The block-area outline is skipped for a Free wall; the earth-pressure outline is
            // added only when row 0's maximum pressure P is positive.
            if (applicationData.RetainingWall != RetainingWallType.Free) {
                EnPolygon polygon;
                polygon = new EnPolygon(getBlockAreaPoints(),
                    DrawTools2.GetPen("仮想擁壁"),
                    DrawTools2.GetBrush("透明ブラシ")
                    );
                layer.Add(polygon);
            }

            if (0d < resultData.EachRow[0].Doatsu.MaxDoatsu().P) {
                EnPolygon polygon;
                polygon = new EnPolygon(getEarthPressurePoints(),
                    DrawTools2.GetPen("仮想擁壁"),
                    DrawTools2.GetBrush("透明ブラシ")
                    );
                layer.Add(polygon);
            }
        }
    }
}
