/*
 * Computes water-pressure forces on the front and back faces of the stacked rows, storing each
 * row's WaterPressureType in result.EachRow. Each face load is a triangle built from a water
 * depth. The force is the polygon's GetArea times GammaW, the lever arm sits one third along the
 * triangle, and the moment is force times arm, with everything rounded to three decimals.
 * CalcWaterPressure fills only row 0 for the Quadrangle method, and fills every one of the N rows
 * for the Manual method, lowering the depth by H per row. It reads Alpha, the retaining-wall back
 * points and KagoPlacementPolygons from result, so those must already be filled.
 * WallbackLinecCossNearLine and ZHeightArea are geometric helpers that classify an intersection
 * and trim an area at a depth z.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Calc
{
    public partial class FutonKagoCalculator
    {
        /// <summary>
        /// 擁壁裏込め線とciの斜面地法に近い直線との交点を算出
        /// </summary>
        private (int, Vector) WallbackLinecCossNearLine(Vector wallbackUpR, Vector wallbackEx, Vector n2a, Vector n2b, double n2)
        {
            ///擁壁裏込め線とci
            Vector n3 = GeoUtils.GetIntersection(n2a, n2b + new Vector(n2, 1), wallbackUpR, wallbackEx);
            ///n3がci間に存在
            if (n2a.X <= n3.X && n3.X <= n2b.X && n2a.Y <= n3.Y && n3.Y <= n2b.Y)
            {
                // Code 1 means the intersection lies inside the box spanned by n2a and n2b, and
                // the box test works only when n2a is at or below n2b in both X and Y. The
                // intersection point is returned with every code.
                return (1, n3);
            }
            else
            {
                // The point is outside the span, so the side is chosen by wallbackUpR's X alone:
                // code 0 when wallbackUpR is at or left of n2a, otherwise code 2.
                if (wallbackUpR.X <= n2a.X)
                {
                    return (0, n3);
                }
                else
                {
                    return (2, n3);
                }
            }
        }

        /// <summary>
        /// 各ｚiにおける作用面積を算出
        /// </summary>
        private Polygon ZHeightArea(double z, Polygon originArea, List<Vector> surfaceLine, Vector leftEnd1, Vector leftend2, List<Vector> slideLine, ref double rightEnd)
        {

            ///z=0にてd1b+d2b-s/n
            if (z <= 0)
            {
                // Starting at double.MinValue means any vertex replaces it. If originArea has no
                // points, rightEnd comes back as double.MinValue.
                Vector rightend3 = new Vector(double.MinValue, 0);
                ///降雨後ブロック作用面積
                foreach (var item2 in originArea)
                {
                    if (item2.X > rightend3.X)
                    {
                        rightend3 = (Vector)DeepCopyUtils.DeepCopy(item2);
                    }
                }
                // For z <= 0 the area is returned unchanged and rightEnd is just its right-most X.
                rightEnd = rightend3.X;
                return originArea;
            }
            ///無降雨
            ///無降雨作用面積
            Polygon cutArea = new Polygon();
            ///nzi仮最大地盤線を算出
            List<Vector> kmax = new List<Vector>();
            // The surface line is shifted down by z. For example, a surface point (5, 10) with z =
            // 2 becomes (5, 8).
            for (int i = 0; i < surfaceLine.Count; i++)
            {
                kmax.Add(new Vector(surfaceLine[i].X, surfaceLine[i].Y - z));
            }
            ///originArea
            List<Vector> originAreaPoints = (List<Vector>)DeepCopyUtils.DeepCopy(originArea.Points);
            ///originAreaPointsの末端と始点を追加
            originAreaPoints.Add(originArea.Points[0]);
            ///切片を算出
            List<Vector> cutpoint = new List<Vector>();
            // Every closed polygon edge is tested against every segment of the shifted line. Pairs
            // where either segment collapses to one point after three-decimal rounding are
            // skipped, so no intersection is computed for a degenerate segment.
            for (int j = 0; j < originAreaPoints.Count - 1; j++)
            {
                for (int k = 0; k < kmax.Count - 1; k++)
                {
                    ///交点があるか
                    if (GeoUtils.IsIntersect(originAreaPoints[j], originAreaPoints[j + 1], kmax[k], kmax[k + 1]) && Geometry.GetVectorRoundOff3(originAreaPoints[j]) != Geometry.GetVectorRoundOff3(originAreaPoints[j + 1]) && Geometry.GetVectorRoundOff3(kmax[k]) != Geometry.GetVectorRoundOff3(kmax[k + 1]))
                    {
                        Vector tmp_cp = GeoUtils.GetIntersection(originAreaPoints[j], originAreaPoints[j + 1], kmax[k], kmax[k + 1]);
                        cutpoint.Add(tmp_cp);

                    }
                }
            }
            ///右端の最大値
            double rightEnd2 = Math.Max(leftEnd1.X, leftend2.X);
            // The split X is the largest of the two left-end Xs and all cut-point Xs. For example,
            // left ends at 2 and 3 with cuts at 4.5 and 3.8 give 4.5.
            for (int i = 0; i < cutpoint.Count; i++)
            {
                rightEnd2 = Math.Max(cutpoint[i].X, rightEnd2);
            }

            Polygon upArea1 = new Polygon();
            // rightEnd is reported before the split, so the caller sees the split X whichever half
            // is returned.
            rightEnd = rightEnd2;
            ///Vdivide.
            ///凸多角形の左右に分割
            Geometry.Vdivide(originArea, rightEnd2, cutArea, upArea1);
            ///重心
            Vector cent_cutArea = Geometry.PolygonCentroid(cutArea.ToArray());
            Vector cent_upArea1 = Geometry.PolygonCentroid(upArea1.ToArray());
            ///左端に大きければ、cutAreaを作用面積
            if (cent_cutArea.X < cent_upArea1.X)
            {
                // The half whose centroid lies further left (smaller X) is returned.
                return cutArea;
            }
            else
            {
                return upArea1;
            }

        }

        /// <summary>
        /// Fills result.EachRow[i].WaterPressure for each row. Nullable force fields are read with
        /// .Value where this method has just set them, and with GetValueOrDefault where they may be
        /// unset. Each row gets a deep copy, so later changes to the local wp don't reach the
        /// result.
        /// </summary>
        private void CalcWaterPressure(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            if (values.KagoMethod == KagoMethodType.Quadrangle)
            {

                //*****検討ブロックの作用面積の計算は計算ブロックが斜面側にでているときを防いでいない**
                WaterPressureType wp = new WaterPressureType();
                // The single water depth for this method is Hd + Df. For example, Hd = 2 and Df =
                // 0.5 give zw = 2.5.
                double zw = values.Hd + values.Df;

                if (values.ConsidersWaterPressureVerticalForce)
                {
                    // Despite its name, theta holds the tangent of row 0's Alpha and not an angle.
                    double theta = Math.Tan(MathUtils.ToRadians(result.EachRow[0].Alpha));
                    wp.FrontVerticalPolygon = new Polygon();
                    //地山側
                    wp.FrontVerticalPolygon.Add(new Vector(0, 0));
                    wp.FrontVerticalPolygon.Add(new Vector(0, zw));
                    if (values.RetainingWall == RetainingWallType.Free)
                    {
                        // The top edge of the front triangle runs zw × slope in X, using
                        // tan(Alpha) for a Free wall and N1 otherwise.
                        wp.FrontVerticalPolygon.Add(new Vector(zw * theta, zw));
                    }
                    else
                    {
                        wp.FrontVerticalPolygon.Add(new Vector(zw * values.N1, zw));
                    }
                    wp.FrontVerticalForce = MathUtils.RoundOff(wp.FrontVerticalPolygon.GetArea() * values.GammaW, 3);
                    // The arm is one third of the triangle's top width. For example, zw = 3 and N1
                    // = 0.5 give 3 / 3 × 0.5 = 0.5.
                    wp.FrontXArm = MathUtils.RoundOff(zw / 3 * (values.RetainingWall == RetainingWallType.Free ? theta : values.N1), 3);
                    wp.FrontResistingMoment = MathUtils.RoundOff(wp.FrontVerticalForce.Value * wp.FrontXArm.Value, 3);
                    //擁壁側
                    wp.BackVerticalPolygon = new Polygon();
                    // The back triangle is anchored at X = B2 on the base.
                    wp.BackVerticalPolygon.Add(new Vector(values.B2, 0));
                    switch (values.RetainingWall)
                    {
                        case RetainingWallType.Gravity:
                            // For Gravity the triangle leans back toward smaller X, and its arm is
                            // B2 - zw × N1 / 3.
                            wp.BackVerticalPolygon.Add(new Vector(values.B2 - zw * values.N1, zw));
                            wp.BackVerticalPolygon.Add(new Vector(values.B2, zw));
                            // The force is 0.5 × theta × zw² × GammaW. For example, theta = 0.5,
                            // zw = 2 and GammaW = 9.8 give 9.8.
                            wp.BackVerticalForce = MathUtils.RoundOff(0.5 * theta * zw * zw * values.GammaW, 3);
                            wp.BackXArm = MathUtils.RoundOff(values.B2 - zw / 3 * values.N1, 3);
                            break;
                        case RetainingWallType.Leaning:
                            // For Leaning the triangle extends to B2 + zw × N1, and its arm is B2
                            // + zw × N1 / 3.
                            wp.BackVerticalPolygon.Add(new Vector(values.B2 + zw * values.N1, zw));
                            wp.BackVerticalPolygon.Add(new Vector(values.B2 + zw * values.N1, 0));
                            wp.BackVerticalForce = MathUtils.RoundOff(0.5 * theta * zw * zw * values.GammaW, 3);
                            wp.BackXArm = MathUtils.RoundOff(values.B2 + zw / 3 * values.N1, 3);
                            break;
                    }
                    wp.BackResistingMoment = MathUtils.RoundOff(wp.BackVerticalForce.Value * wp.BackXArm.Value, 3);

                    wp.TotalVerticalForce = MathUtils.RoundOff(wp.FrontVerticalForce.Value + wp.BackVerticalForce.Value, 3);
                    wp.TotalResistingMoment = MathUtils.RoundOff(wp.FrontResistingMoment.Value + wp.BackResistingMoment.Value, 3);
                }

                // The front horizontal load is a right triangle of height zw and base zw on the
                // negative-X side. Its force is negated, so it opposes the back load.
                wp.FrontHorizontalPolygon = new Polygon() { new Vector(0, 0), new Vector(0, zw), new Vector(-1 * zw, 0) };
                wp.FrontHorizontalForce = MathUtils.RoundOff(-1 * wp.FrontHorizontalPolygon.GetArea() * values.GammaW, 3);
                // The resultant of a triangular pressure of height zw acts at zw / 3 above the
                // base.
                wp.FrontYArm = MathUtils.RoundOff(zw / 3, 3);
                wp.FrontOverturningMoment = MathUtils.RoundOff(wp.FrontHorizontalForce.Value * wp.FrontYArm.Value, 3);

                wp.BackHorizontalPolygon = new Polygon();
                // backPos stays 0 for Gravity. It is B2 + N1 × zw for Leaning and B2 for Free.
                double backPos = 0;
                if (values.RetainingWall == RetainingWallType.Leaning)
                {
                    backPos = values.B2 + values.N1 * zw;
                }
                else if (values.RetainingWall == RetainingWallType.Free)
                {
                    backPos = values.B2;
                }
                wp.BackHorizontalPolygon.Add(new Vector(backPos, 0));
                wp.BackHorizontalPolygon.Add(new Vector(backPos, zw));
                wp.BackHorizontalPolygon.Add(new Vector(backPos + zw, 0));
                wp.BackHorizontalForce = MathUtils.RoundOff(wp.BackHorizontalPolygon.GetArea() * values.GammaW, 3);
                wp.BackYArm = MathUtils.RoundOff(zw / 3, 3);
                wp.BackOverturningMoment = MathUtils.RoundOff(wp.BackHorizontalForce.Value * wp.BackYArm.Value, 3);

                wp.TotalHorizontalForce = MathUtils.RoundOff(wp.FrontHorizontalForce.Value + wp.BackHorizontalForce.Value, 3);
                wp.TotalOverturningMoment = MathUtils.RoundOff(wp.FrontOverturningMoment.Value + wp.BackOverturningMoment.Value, 3);

                // Only row 0 receives computed values under the Quadrangle method.
                result.EachRow[0].WaterPressure = (WaterPressureType)DeepCopyUtils.DeepCopy(wp);

                if (values.ReferenceBook == ReferencesBookType.TMY)
                {
                    // With the TMY reference book, the remaining rows get empty WaterPressureType
                    // objects, so they hold no leftover values.
                    for (int i = 1; i < values.N; i++)
                    {
                        result.EachRow[i].WaterPressure = new WaterPressureType();
                    }
                }
            }

            else if (values.KagoMethod == KagoMethodType.Manual)
            {
                if (values.RetainingWall != RetainingWallType.Free)
                {
                    //背高を行ごとに考慮する式が無い
                    //なので、角度が変化したときに、その段の背高をいくつにすれば良いのかわからないのでここでルール作る

                    for (int i = 0; i < values.N; i++)
                    {

                        WaterPressureType wp = new WaterPressureType();
                        // The depth drops by H per row and is floored at 0. For example, Hd + Df =
                        // 2.5 with H = 1 gives 2.5, 1.5, 0.5 and then 0 for row 3.
                        double tmp_zw = MathUtils.RoundOff(values.Hd + values.Df - i * values.H, 3);
                        tmp_zw = Math.Max(tmp_zw, 0);

                        double tmp_zw2;
                        //水抜き加味の場合
                        if (values.ConsidersWaterShield)
                        {
                            // With a water shield, the back-side depth comes from H2 instead of Hd
                            // + Df, and it is also floored at 0.
                            tmp_zw2 = MathUtils.RoundOff(values.H2 - i * values.H, 3);
                        }
                        else
                        {
                            tmp_zw2 = tmp_zw;
                        }
                        tmp_zw2 = Math.Max(0, tmp_zw2);


                        double backpos = 0;

                        // A Leaning wall with BackLineType 0 shifts the front polygons left by H ×
                        // N1. The same shift is applied to the back polygons below.
                        if (values.BackLineType == 0 && values.RetainingWall == RetainingWallType.Leaning)
                        {
                            backpos = MathUtils.RoundOff(-1 * values.H * values.N1, 3);
                        }

                        //垂直力
                        if (values.ConsidersWaterPressureVerticalForce)
                        {
                            wp.FrontVerticalPolygon = new Polygon() { new Vector(backpos, 0), new Vector(backpos, tmp_zw) };
                            double tmp_theta = values.RetainingWall==RetainingWallType.Free ? Math.Tan(MathUtils.ToRadians(result.EachRow[0].Alpha)) : values.N1;
                            wp.FrontVerticalPolygon.Add(new Vector(backpos + tmp_zw * tmp_theta, tmp_zw));
                            wp.FrontVerticalForce = MathUtils.RoundOff(wp.FrontVerticalPolygon.GetArea() * values.GammaW, 3);
                            wp.FrontXArm = MathUtils.RoundOff(tmp_zw / 3 * tmp_theta, 3);
                            wp.FrontResistingMoment = MathUtils.RoundOff(wp.FrontVerticalForce.Value * wp.FrontXArm.Value, 3);



                            //基礎の直下の隅角
                            //タグ面だと考えるといいと思う。ただ、y座標は０。
                            //タグ面の座標計算して、その座標からタグで囲われた図形を計算する
                            //背高古墳(i-1)段目に基礎の直下隅角を定める

                            //最終形はPolygon(ベクトルの配列)で座標を定義してます。はじめの点をoldrightupとする
                            Polygon backWall = new Polygon();
                            // The back vertical triangle starts at the row's bottom wall-back
                            // point. Its second vertex is where the wall-back line crosses the
                            // water level y = tmp_zw2.
                            backWall.Add(result.EachRow[i].BottomRetainingWallBackPoints);
                            //ベクトルaは（xaときの値、第i段目（基礎直下）の擁壁背面線の立ち上がりラインの長さ）
                            //get intersection は２つの線分と交差する点を見つける関数
                            backWall.Add(GeoUtils.GetIntersection(result.EachRow[i].BottomRetainingWallBackPoints, result.EachRow[i].TopRetainingWallBackPoints, new Vector(0, tmp_zw2), new Vector(1, tmp_zw2)));
                            Vector return2;
                            // The closing vertex depends on Alpha's sign. For Alpha >= 0 it sits
                            // above the bottom point at the water level. Otherwise it sits on the
                            // base below the crossing point, which keeps the triangle on the water
                            // side.
                            if (result.EachRow[i].Alpha >= 0)
                            {
                                return2 = new Vector(backWall[0].X, tmp_zw2);
                            }
                            else
                            {
                                return2 = new Vector(backWall[1].X, 0);
                            }
                            //上記の値をバックにぶち込んでください

                            backWall.Add(return2);
                            if (values.RetainingWall == RetainingWallType.Leaning && values.BackLineType == 0)
                            {
                                // All three vertices get the same left shift, so the arm
                                // differences computed below are unaffected.
                                for (int j = 0; j < 3; j++)
                                {
                                    backWall[j] = new Vector(backWall[j].X - values.H * values.N1, backWall[j].Y);
                                }
                            }
                            wp.BackVerticalPolygon = backWall;
                            //ここまで前が土圧の底辺などを確認して処理を作り、←ここから後が水深など垂直の辺を確認して処理を作っている。
                            double tan_alpha = Math.Tan(MathUtils.ToRadians(result.EachRow[i].Alpha)) * tmp_zw2;
                            wp.BackVerticalForce = MathUtils.RoundOff(0.5 * tan_alpha * tmp_zw2 * values.GammaW, 3);
                            // The arm is one third of the triangle's width from the bottom back
                            // point, measured inward for Alpha >= 0 and outward otherwise. For
                            // example, polygon X values 4 and 3.4 give 4 - 0.6 / 3 = 3.8.
                            wp.BackXArm = result.EachRow[i].Alpha >= 0 ? MathUtils.RoundOff(result.EachRow[i].BottomRetainingWallBackPoints.X - (wp.BackVerticalPolygon[0].X - wp.BackVerticalPolygon[1].X) / 3, 3) : MathUtils.RoundOff(result.EachRow[i].BottomRetainingWallBackPoints.X + (wp.BackVerticalPolygon[2].X - wp.BackVerticalPolygon[0].X) / 3, 3);
                            wp.BackResistingMoment = MathUtils.RoundOff(wp.BackVerticalForce.Value * wp.BackXArm.Value, 3);

                        }

                        // A dry back face forces the back vertical values to 0 even when vertical
                        // force is not considered, so the totals below read zeros.
                        if (0 >= tmp_zw2)
                        {
                            wp.BackVerticalForce = 0;
                            wp.BackXArm = 0;
                            wp.BackResistingMoment = 0;
                        }
                        // GetValueOrDefault counts unset vertical values as 0 when vertical force
                        // is not considered.
                        wp.TotalVerticalForce = MathUtils.RoundOff(wp.FrontVerticalForce.GetValueOrDefault() + wp.BackVerticalForce.GetValueOrDefault(), 3);
                        wp.TotalResistingMoment = MathUtils.RoundOff(wp.FrontResistingMoment.GetValueOrDefault() + wp.BackResistingMoment.GetValueOrDefault(), 3);

                        wp.FrontHorizontalPolygon = new Polygon() { new Vector(backpos, 0), new Vector(backpos, tmp_zw), new Vector(backpos - tmp_zw, 0) };
                        wp.FrontHorizontalForce = MathUtils.RoundOff(-1 * wp.FrontHorizontalPolygon.GetArea() * values.GammaW, 3);
                        wp.FrontYArm = MathUtils.RoundOff(tmp_zw / 3, 3);
                        wp.FrontOverturningMoment = MathUtils.RoundOff(wp.FrontHorizontalForce.Value * wp.FrontYArm.Value, 3);


                        wp.BackHorizontalPolygon = new Polygon();
                        //Vectorは唯一比較事故ったクラスです・・・
                        double backhorpos = 0;
                        // For Leaning, the back horizontal triangle starts where the wall-back
                        // line meets the water level, with the same BackLineType 0 shift. For
                        // other wall types it starts at B × RowN[i].
                        if (values.RetainingWall == RetainingWallType.Leaning)
                        {

                            //今回の修正では擁壁線を移動させてないのでこの位置合わせの参照先はポリゴン終了位置になる
                            backhorpos = GeoUtils.GetIntersection(result.EachRow[i].BottomRetainingWallBackPoints, result.EachRow[i].TopRetainingWallBackPoints, new Vector(0, tmp_zw2), new Vector(1, tmp_zw2)).X;
                            if (values.BackLineType == 0)
                            {
                                backhorpos -= values.H * values.N1;
                            }
                        }
                        else
                        {
                            backhorpos = values.B * values.RowN[i];
                        }
                        // The back horizontal triangle has equal legs of tmp_zw2. A depth of 0
                        // gives a triangle with zero area.
                        wp.BackHorizontalPolygon.Add(new Vector(backhorpos, 0));
                        wp.BackHorizontalPolygon.Add(new Vector(backhorpos, tmp_zw2));
                        wp.BackHorizontalPolygon.Add(new Vector(backhorpos + tmp_zw2, 0));
                        wp.BackHorizontalForce = MathUtils.RoundOff(wp.BackHorizontalPolygon.GetArea() * values.GammaW, 3);
                        wp.BackYArm = MathUtils.RoundOff(tmp_zw2 / 3, 3);
                        wp.BackOverturningMoment = MathUtils.RoundOff(wp.BackHorizontalForce.Value * wp.BackYArm.Value, 3);

                        wp.TotalHorizontalForce = MathUtils.RoundOff(wp.FrontHorizontalForce.Value + wp.BackHorizontalForce.Value, 3);
                        wp.TotalOverturningMoment = MathUtils.RoundOff(wp.FrontOverturningMoment.Value + wp.BackOverturningMoment.Value, 3);
                        //①＋②水平力
                        //①＋②正面のモーメント

                        result.EachRow[i].WaterPressure = (WaterPressureType)DeepCopyUtils.DeepCopy(wp);

                    }
                }
                else
                {
                    //背高自由のとき
                    for (int i = 0; i < values.N; i++)
                    {
                        WaterPressureType wp = new WaterPressureType();
                        // The depth per row is the same as in the non-Free branch: it drops by H
                        // per row and is floored at 0.
                        double tmp_zw = Math.Max(MathUtils.RoundOff(values.Hd + values.Df - i * values.H, 3), 0);



                        double tmp_zw2 = values.ConsidersWaterShield ? MathUtils.RoundOff(values.H2 - i * values.H, 3) : tmp_zw;
                        if (tmp_zw2 < 0)
                        {
                            tmp_zw2 = 0;
                        }

                        double backPosRelative = 0;

                        //相対位置を計算
                        //長い
                        int sumPrev = 0;
                        // sumPrev counts the entries in all rows before row i.
                        // KagoPlacementPolygons is indexed on that basis, so sumPrev is the index
                        // of row i's first entry and sumPrev + RowN[i] - 1 is the index of its
                        // last.
                        for (int j = 0; j < i; j++)
                        {
                            sumPrev += values.RowN[j];
                        }
                        //配置が短い
                        int sumCurrent = 0;
                        // This finds the row that contains the back water level at absolute height
                        // tmp_zw2 + i × H. For example, H = 1, i = 0 and tmp_zw2 = 2.5 give
                        // ceil(2.5) - 1 = row 2. A level exactly on a row top maps to that row.
                        int currentRtIndex = Math.Max((int)Math.Ceiling((tmp_zw2 + i * values.H) / values.H) - 1, 0);
                        for (int j = 0; j < currentRtIndex; j++)
                        {
                            sumCurrent += values.RowN[j];
                        }
                        // The result is the index of the last entry in row currentRtIndex. For
                        // example, RowN = {4, 3, 2} and currentRtIndex = 2 give 4 + 3 - 1 + 2 = 8.
                        sumCurrent = sumCurrent - 1;
                        if (currentRtIndex < values.RowN.Count())
                        {
                            sumCurrent += values.RowN[currentRtIndex];
                        }
                        // backPosRelative is the X offset of vertex 3 of the water-level row's
                        // last entry from vertex 3 of row i's last entry. It is negative when the
                        // water-level row ends left of row i.
                        backPosRelative = result.KagoPlacementPolygons[sumCurrent][3].X - result.KagoPlacementPolygons[sumPrev + values.RowN[i] - 1][3].X;

                        //垂直力
                        if (values.ConsidersWaterPressureVerticalForce)
                        {
                            wp.FrontVerticalPolygon = new Polygon();
                            double diagonalPos = 0;
                            int diagonalsum = 0;
                            {
                                // The same row lookup is done for the front depth, clamped to the
                                // valid rows. The sum is the index of that row's first entry.
                                int diagonalIndex = Math.Max(Math.Min((int)Math.Ceiling((tmp_zw + i * values.H) / values.H) - 1, values.RowN.Count() - 1), 0);
                                for (int j = 0; j < diagonalIndex; j++)
                                {
                                    diagonalsum += values.RowN[j];
                                }
                            }
                            // diagonalPos is the X offset of vertex 0 of that first entry from
                            // vertex 0 of row i's first entry. It sets the width of the front
                            // triangle's top edge.
                            diagonalPos = MathUtils.RoundOff(result.KagoPlacementPolygons[diagonalsum][0].X - result.KagoPlacementPolygons[sumPrev][0].X, 3);
                            wp.FrontVerticalPolygon.Add(new Vector(0, 0));
                            wp.FrontVerticalPolygon.Add(new Vector(0, tmp_zw));
                            wp.FrontVerticalPolygon.Add(new Vector(diagonalPos, tmp_zw));
                            wp.FrontVerticalForce = MathUtils.RoundOff(wp.FrontVerticalPolygon.GetArea() * values.GammaW, 3);
                            // The front arm is one third of that width, measured from X = 0.
                            wp.FrontXArm = MathUtils.RoundOff(diagonalPos / 3, 3);
                            wp.FrontResistingMoment = MathUtils.RoundOff(wp.FrontVerticalForce.Value * wp.FrontXArm.Value, 3);
                            ///背面側

                            Polygon pp = new Polygon();

                            // The back triangle is anchored at RowN[i] × B and reaches the water
                            // level at RowN[i] × B + backPosRelative. Its third vertex is chosen
                            // so the triangle lies between the two X values.
                            pp.Add(new Vector(MathUtils.RoundOff(values.RowN[i] * values.B, 3), 0));
                            pp.Add(new Vector(MathUtils.RoundOff(values.RowN[i] * values.B + backPosRelative, 3), tmp_zw2));
                            if (backPosRelative < 0)
                            {
                                pp.Add(new Vector(MathUtils.RoundOff(values.RowN[i] * values.B, 3), tmp_zw2));
                            }
                            else
                            {
                                pp.Add(new Vector(MathUtils.RoundOff(values.RowN[i] * values.B + backPosRelative, 3), 0));
                            }

                            wp.BackVerticalPolygon = pp;
                            // The area is scaled by -Sign(backPosRelative). The force is therefore
                            // positive when the water-level row ends left of row i, negative when
                            // it ends right, and 0 when the rows align.
                            wp.BackVerticalForce = MathUtils.RoundOff(wp.BackVerticalPolygon.GetArea() * values.GammaW * Math.Sign(backPosRelative) * -1, 3);
                            // The arm is one third of backPosRelative from RowN[i] × B. For
                            // example, RowN[i] = 3, B = 1 and backPosRelative = -0.6 give 3 - 0.2
                            // = 2.8.
                            wp.BackXArm = MathUtils.RoundOff(values.RowN[i] * values.B + backPosRelative / 3, 3);

                            wp.BackResistingMoment = MathUtils.RoundOff(wp.BackVerticalForce.Value * wp.BackXArm.Value, 3);

                        }

                        // A dry back face zeroes the back vertical values, as in the non-Free
                        // branch.
                        if (0 >= tmp_zw2)
                        {
                            wp.BackVerticalForce = 0;
                            wp.BackXArm = 0;
                            wp.BackResistingMoment = 0;
                        }
                        wp.TotalVerticalForce = MathUtils.RoundOff(wp.FrontVerticalForce.GetValueOrDefault() + wp.BackVerticalForce.GetValueOrDefault(), 3);
                        wp.TotalResistingMoment = MathUtils.RoundOff(wp.FrontResistingMoment.GetValueOrDefault() + wp.BackResistingMoment.GetValueOrDefault(), 3);

                        // The front horizontal triangle here is always anchored at X = 0, with no
                        // lean shift.
                        wp.FrontHorizontalPolygon = new Polygon() { new Vector(0, 0), new Vector(0, tmp_zw), new Vector(0 - tmp_zw, 0) };
                        wp.FrontHorizontalForce = MathUtils.RoundOff(-1 * wp.FrontHorizontalPolygon.GetArea() * values.GammaW, 3);
                        wp.FrontYArm = MathUtils.RoundOff(tmp_zw / 3, 3);
                        wp.FrontOverturningMoment = MathUtils.RoundOff(wp.FrontHorizontalForce.Value * wp.FrontYArm.Value, 3);

                        wp.BackHorizontalPolygon = new Polygon();
                        double backhorpos;
                        // The back horizontal load starts at the larger of RowN[i] × B and RowN[i]
                        // × B + backPosRelative. This matches the vertical edge of the back
                        // vertical triangle.
                        double horizontalPos = backPosRelative < 0 ? MathUtils.RoundOff(values.RowN[i] * values.B, 3) : MathUtils.RoundOff(values.RowN[i] * values.B + backPosRelative, 3);
                        backhorpos = horizontalPos;
                        wp.BackHorizontalPolygon.Add(new Vector(backhorpos, 0));
                        wp.BackHorizontalPolygon.Add(new Vector(backhorpos, tmp_zw2));
                        wp.BackHorizontalPolygon.Add(new Vector(backhorpos + tmp_zw2, 0));
                        wp.BackHorizontalForce = MathUtils.RoundOff(wp.BackHorizontalPolygon.GetArea() * values.GammaW, 3);
                        // The back horizontal arm is tmp_zw2 / 3. For example, a back depth of 1.5
                        // gives an arm of 0.5.
                        wp.BackYArm = MathUtils.RoundOff(tmp_zw2 / 3, 3);
                        wp.BackOverturningMoment = MathUtils.RoundOff(wp.BackHorizontalForce.Value * wp.BackYArm.Value, 3);

                        wp.TotalHorizontalForce = MathUtils.RoundOff(wp.FrontHorizontalForce.Value + wp.BackHorizontalForce.Value, 3);
                        wp.TotalOverturningMoment = MathUtils.RoundOff(wp.FrontOverturningMoment.Value + wp.BackOverturningMoment.Value, 3);
                        //①＋②水平力
                        //①＋②正面のモーメント

                        result.EachRow[i].WaterPressure = (WaterPressureType)DeepCopyUtils.DeepCopy(wp);
                    }
                }
            }
        }
    }

}
