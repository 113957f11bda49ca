/*
 * Computes trial-wedge earth pressure for each row of a stacked gabion wall and stores it in
 * result.EachRow[i].Doatsu. For each row it builds the ground profile behind the wall back: a
 * lower flat of width Bt, a 1:N2 slope of height H0, then an upper flat. It then sweeps the slip
 * angle in KusabiPitch steps, builds a wedge polygon for each angle, splits it at the front water
 * level, weights it and solves equilibrium for P, Ph and Pv. A second sweep variant also
 * intersects a cut line and splits the wedge there. Rows indexed below a designated row can reuse
 * its translated result, and AroundMaxList keeps up to eleven trials around row 0's maximum.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Calc
{
    /// <summary>
    /// 布団かご計算を行うクラス
    /// </summary>
    public partial class FutonKagoCalculator
    {
        /// <summary>
        /// くさび土圧計算。
        /// </summary>
        /// <param name="values">値リスト</param>
        /// <param name="result">結果リスト</param>
        private void CalcKusabi(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // HRyu is the front water level on the whole-wall datum. It stays 0 when front water
            // is ignored, is H2 when a water shield is considered, and is Df + Hd otherwise. Each
            // row later subtracts H·i and floors the result at 0, so with HRyu 2.5 and H 1, row 1
            // sees 1.5 and row 3 sees 0.
            double HRyu = 0;    // 前面水位の高さ
            if (values.ConsidersFrontWater)
            {
                if (values.ConsidersWaterShield)
                {
                    HRyu = values.H2;
                }
                else
                {
                    HRyu = values.Df + values.Hd;
                }
            }

            // Earthquake terms apply only when the design case is seismic and seismic earth
            // pressure is enabled. Otherwise f_ThetaE and the crack depth f_Z stay 0, so the sec θ
            // factor becomes 1 and no crack is cut off the wedge.
            bool f_EqFlg = (values.DuringEarthquake && values.ConsiderEarthquakeDoatsu);
            //  地震合成角θ
            double f_ThetaE = 0;
            //  粘着力による亀裂深さZ
            double f_Z = 0;
            if (f_EqFlg)
            {
                // Seismic composite angle θ = atan(Kh) in degrees; for example Kh = 0.2 gives
                // about 11.31°.
                f_ThetaE = MathUtils.RoundOff(MathUtils.ToDegrees(Math.Atan(values.Kh)), 3, 1e-08);
                // Tension-crack depth from cohesion, 2c/γ·tan(45° + φ/2). For example Cs = 10,
                // GammaS = 18 and Phi = 30 give 1.111 × 1.732 ≈ 1.925.
                f_Z = MathUtils.RoundOff(2 * values.Cs / values.GammaS * Math.Tan(MathUtils.ToRadians(45 + values.Phi / 2)), 3, 1e-08);
            }

            // f_kyokusenku selects the refracted-back handling. It applies only to manual
            // placement with BackLineType other than 1 and a wall type other than Free. It changes
            // how f_wallback is found and how f_CutBottomP is placed for Leaning walls.
            bool f_kyokusenku = values.BackLineType != 1 && values.KagoMethod == KagoMethodType.Manual && values.RetainingWall != RetainingWallType.Free;

            // ----段毎での土圧計算
            for (int i = 0; i < values.N; i++)
            {
                //  計算の基礎となる座標、ベクトルを取得
                Vector f_BottomP = result.EachRow[i].BottomRetainingWallBackPoints;  //底面線と背面線の交点
                // Both back points come from the row's placement result, so EachRow must already
                // be filled when this runs. The slip-line construction below treats f_BottomP as
                // lying on y = 0.
                Vector f_TopP = result.EachRow[i].TopRetainingWallBackPoints;    //天端線と背面線の交点
                Vector f_BToT = f_TopP - f_BottomP;  //背面線上のベクトル BtoT
                // Normal angle of the wall back measured from the x axis: the back vector's angle
                // minus 90°. A vertical back gives 0°; a back rising 10 for every 1 it runs toward
                // the fill has angle 84.29°, which gives −5.71°.
                double f_Theta2 = MathUtils.ToDegrees(f_BToT.Angle - Math.PI / 2);   //x軸からの法線角度
                double f_Theta1 = values.OmegaStart;   //すべり面の傾き最小値
                // Upper bound of the sweep. It is 90° unless the smaller of Alpha and f_Theta2 is
                // negative, in which case it is 90° plus that value; for example Alpha = −10 and
                // f_Theta2 = −5.71 give 80°.
                double f_EndAng = Math.Min(result.EachRow[i].Alpha, f_Theta2) < 0 ? 90 + Math.Min(result.EachRow[i].Alpha, f_Theta2) : 90;  //すべり面の傾き最大値
                f_EndAng = Math.Min(values.OmegaEnd, f_EndAng);  //ユーザ指定された最大値よりも大きい場合は指定の値とする。
                // Clamping the start to the end keeps the span non-negative, so with a positive
                // KusabiPitch the count below is at least 1 even before the Max.
                f_Theta1 = Math.Min(f_Theta1, f_EndAng);
                // The count includes both ends when the span is a multiple of the pitch. Start
                // 20°, end 70° and pitch 1° give floor(50) + 1 = 51 angles, 20° through 70°; pitch
                // 3° gives 17 angles ending at 68°.
                int f_cnt = (int)(Math.Floor((f_EndAng - f_Theta1) / values.KusabiPitch) + 1);     //すべり角のピッチごとの計算回数
                // Guarantees at least one trial, so each row's list holds at least one entry for
                // the maximum search and AroundMaxList.
                f_cnt = Math.Max(f_cnt, 1);     //それ以下の場合は1

                // Collects one KusabiDoatsu per trial angle for this row. After the sweep it is
                // stored into EachRow[i].Doatsu through DeepCopy.
                TotalKusabiDoatsu f_TotalKusabiDoatsu = new TotalKusabiDoatsu();
                f_TotalKusabiDoatsu.list = new List<KusabiDoatsu>();
                f_TotalKusabiDoatsu.Alpha = result.EachRow[i].Alpha;

                // Height from the row's bottom to the top of the fill behind it. It is H1 for
                // quadrangle placement and H·(N − i) for manual non-free walls, so N = 4, H = 0.5,
                // i = 1 gives 1.5. For free walls it is the last back-border Y minus H·i. It stays
                // 0 for any other method and feeds YArm and the seismic crack geometry.
                double f_TotalH = 0;    //合計高さ
                if (values.KagoMethod == KagoMethodType.Quadrangle)
                {
                    f_TotalH = values.H1;
                }
                else if (values.KagoMethod == KagoMethodType.Manual)
                {
                    double tmp;
                    if (values.RetainingWall != RetainingWallType.Free)
                    {
                        tmp = values.H * (values.N - i);
                    }
                    else
                    {
                        tmp = values.BackBorderLine.Last().Y - values.H * i;
                    }
                    f_TotalH = tmp;
                }

                //前面水位高さ
                double f_Hryu = Math.Max(HRyu - values.H * i, 0); //負の値になるところもあるので、Math.Maxで0以上を確保

                //土圧作用位置
                if (values.KagoMethod == KagoMethodType.Quadrangle)
                {
                    // The resultant acts at one third of the height. With quadrangle placement,
                    // XArm is offset from B2 along the back batter N1 by H1/3·N1, added for
                    // Leaning walls and subtracted for every other wall type.
                    f_TotalKusabiDoatsu.YArm = MathUtils.RoundOff(values.H1 / 3, 3, 1e-08);
                    if (values.RetainingWall == RetainingWallType.Leaning)
                    {
                        //  腹付け
                        f_TotalKusabiDoatsu.XArm = MathUtils.RoundOff(values.B2 + values.H1 / 3 * values.N1, 3, 1e-08);
                    }
                    else
                    {
                        //  腹付け以外
                        f_TotalKusabiDoatsu.XArm = MathUtils.RoundOff(values.B2 - values.H1 / 3 * values.N1, 3, 1e-08);
                    }
                }
                else if (values.KagoMethod == KagoMethodType.Manual)
                {
                    f_TotalKusabiDoatsu.YArm = MathUtils.RoundOff(f_TotalH / 3, 3, 1e-08);
                    // Manual placement takes XArm as the X where the wall-back line through f_TopP
                    // and f_BottomP crosses the horizontal at YArm, so a battered back shifts the
                    // arm accordingly.
                    f_TotalKusabiDoatsu.XArm = MathUtils.RoundOff(GeoUtils.GetIntersection(f_TopP, f_BottomP, new Vector(0, f_TotalKusabiDoatsu.YArm), new Vector(1, f_TotalKusabiDoatsu.YArm)).X, 3, 1e-08);
                }

                // f_wallback is the left end of the lower flat, where the ground profile used by
                // every trial in this row starts.
                Vector f_wallback; //土圧計算用の背面上端点
                Vector v_a_FirstBottomP;    //段の最初のかごの底面点
                double d_a_BottomPMinusAndKusabi;    //段の最初のかごの底面点のx座標
                if (!(f_kyokusenku))
                {   //屈折背面を行わない場合
                    f_wallback = (Vector)DeepCopyUtils.DeepCopy(f_TopP);
                }
                else
                {   //屈折背面を行う場合
                    // h_i sums the basket counts of all rows before row i, which gives the index
                    // of row i's first basket in KagoPlacementPolygons; for example RowN = {4, 3,
                    // 2} and i = 2 give 7.
                    int h_i = 0;
                    for (int tmp_k = 0; tmp_k < i; tmp_k++)
                    {
                        h_i += values.RowN[tmp_k];
                    }
                    Vector tmp_B = result.KagoPlacementPolygons[h_i][0];
                    v_a_FirstBottomP = tmp_B;
                    d_a_BottomPMinusAndKusabi = v_a_FirstBottomP.X;
                    Vector tmp_E = result.KagoPlacementPolygons.Last()[3];
                    // The profile start lies at the horizontal distance from vertex 0 of row i's
                    // first basket to vertex 3 of the last entry in KagoPlacementPolygons. Its Y
                    // is the row's top height taken from f_TopP, not from any basket.
                    f_wallback = new Vector(tmp_E.X - d_a_BottomPMinusAndKusabi, f_TopP.Y);
                }

                // 下段勾配線上背面点
                Vector f_BottomSlopeP = new Vector(f_wallback.X + values.Bt, f_TopP.Y);
                // f_BottomSlopeP ends the lower flat Bt to the right of f_wallback; Bt may be
                // negative. f_TopSlopeP climbs H0 at N2 horizontal per unit rise, and f_TipP lies
                // one unit along the upper flat to give it a direction. For example f_wallback (2,
                // 3), Bt 1, H0 2 and N2 1.5 give (3, 3), (6, 5) and (7, 5).
                Vector f_BottomSlopeP_Dep = (Vector)DeepCopyUtils.DeepCopy(f_BottomSlopeP);
                // 勾配線上端点
                Vector f_TopSlopeP = new Vector(f_BottomSlopeP_Dep.X + values.H0 * values.N2, f_BottomSlopeP_Dep.Y + values.H0);
                Vector f_TopSlopeP_Dep = (Vector)DeepCopyUtils.DeepCopy(f_TopSlopeP);
                // 法肩以降の水平線上の点
                Vector f_TipP = new Vector(f_TopSlopeP_Dep.X + 1, f_TopSlopeP_Dep.Y);

                // One of two sweeps runs per row: this one without a cut line, or the else branch,
                // which adds the cut-line crossing, the inner/outer split and the W2/X terms.
                if (!values.ConsidersEarthPressureCutting)
                {
                    //  すべり角毎の土圧計算
                    for (int j = 0; j < f_cnt; j++)
                    {
                        //結果格納用
                        KusabiDoatsu f_KusabiDoatsu = new KusabiDoatsu();

                        // Trial angle in degrees; with start 20 and pitch 0.5, j = 3 gives 21.5°.
                        double omega = f_Theta1 + j * values.KusabiPitch;
                        double radOmega = MathUtils.ToRadians(omega);

                        //各頂点
                        Vector f_BottomP2 = (Vector)DeepCopyUtils.DeepCopy(f_BottomP);
                        // Second point of the slip line at angle omega from f_BottomP. Its Y is
                        // sin(omega) alone, so the line has slope omega only when f_BottomP lies
                        // on y = 0.
                        Vector f_TenboP = new Vector(f_BottomP2.X + Math.Cos(radOmega), Math.Sin(radOmega));
                        // Intersections of the infinite slip line with three ground lines: the
                        // horizontal through f_wallback, the slope through f_BottomSlopeP_Dep in
                        // direction (N2, 1), and the upper flat. Each one is rounded, and the
                        // bounds checks below decide which of them lie on the actual ground
                        // segments.
                        Vector f_BottomSlopeLineP = GeoUtils.GetIntersection(f_BottomP2, f_TenboP, f_wallback, (f_BottomSlopeP + new Vector(1, 0)));
                        Geometry.VectorRoundOff3(ref f_BottomSlopeLineP);
                        Vector f_TopSlopeLineP = GeoUtils.GetIntersection(f_BottomP2, f_TenboP, f_BottomSlopeP_Dep, (f_TopSlopeP + new Vector(values.N2, 1)));
                        Geometry.VectorRoundOff3(ref f_TopSlopeLineP);
                        Vector f_TipLineP = GeoUtils.GetIntersection(f_BottomP2, f_TenboP, f_TopSlopeP_Dep, f_TipP);    //法肩以降は水平。
                        Geometry.VectorRoundOff3(ref f_TipLineP);

                        // すべり面の長さ
                        Nullable<double>[] array = new Nullable<double>[5];
                        //下段水平線との交点
                        if (Geometry.LTE(f_wallback.X, f_BottomSlopeLineP.X) && Geometry.LTE(f_BottomSlopeLineP.X, f_BottomSlopeP.X)
                            && Geometry.LTE(f_wallback.Y, f_BottomSlopeLineP.Y) && Geometry.LTE(f_BottomSlopeLineP.Y, f_BottomSlopeP.Y)
                            && f_BottomSlopeLineP.IsEmpty == false)
                        {
                            // Lower-flat candidate, accepted only when the crossing lies in the
                            // box from f_wallback to f_BottomSlopeP. The length is measured from
                            // f_BottomP, so a 45° line crossing at height 3 gives about 4.243.
                            array[0] = MathUtils.RoundOff(Math.Sqrt(Math.Pow(f_BottomSlopeLineP.X - f_BottomP2.X, 2) + Math.Pow(f_BottomSlopeLineP.Y - f_BottomP2.Y, 2)), 3, 1e-08);
                        }

                        //勾配線との交点
                        if (Geometry.LTE(f_BottomSlopeP_Dep.X, f_TopSlopeLineP.X) && Geometry.LTE(f_TopSlopeLineP.X, f_TopSlopeP.X)
                            && Geometry.LTE(f_BottomSlopeP_Dep.Y, f_TopSlopeLineP.Y) && Geometry.LTE(f_TopSlopeLineP.Y, f_TopSlopeP.Y)
                            && values.H0 > 0 && f_TopSlopeLineP.IsEmpty == false)    //高さが0以下の場合は、見ない
                        {
                            // Slope candidate, considered only for a positive slope height, since
                            // with H0 ≤ 0 the slope has no extent.
                            array[1] = MathUtils.RoundOff(Math.Sqrt(Math.Pow(f_TopSlopeLineP.X - f_BottomP2.X, 2) + Math.Pow(f_TopSlopeLineP.Y - f_BottomP2.Y, 2)), 3, 1e-08);
                        }

                        //  上段水平線との交点
                        if (Geometry.LTE(f_TopSlopeP_Dep.X, f_TipLineP.X) && f_TipLineP.IsEmpty == false)
                        {
                            // Upper-flat candidate. Only the left bound is tested because this
                            // flat runs on to the right without end.
                            array[2] = MathUtils.RoundOff(Math.Sqrt(Math.Pow(f_TipLineP.X - f_BottomP2.X, 2) + Math.Pow(f_TipLineP.Y - f_BottomP2.Y, 2)), 3, 1e-08);
                        }

                        //  最も近い交点を採用する。
                        Nullable<double> d = array.Min();
                        // Min over nullable doubles skips nulls, so d is the shortest accepted
                        // length. At least one candidate must be set, because d.Value needs a
                        // value.
                        double f_BqArm = d.Value;
                        int f_BqArmValIndex = -1;   //採用した交点の番号
                        // The first index whose value equals the minimum picks the wedge case. On
                        // a tie, such as a crossing exactly at the slope foot that gives equal
                        // lengths for indices 0 and 1, the lower index wins.
                        for (int i_value = 0; i_value < array.Count(); i_value++)
                        {
                            Nullable<double> tmp = array[i_value];
                            double tmp2 = f_BqArm;
                            if (tmp.GetValueOrDefault() == tmp2 && tmp.HasValue)
                            {
                                f_BqArmValIndex = i_value;
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        // L is the slip-surface length used by the cohesion term. The seismic
                        // branch below overwrites it when the tension crack shortens the surface.
                        f_KusabiDoatsu.L = MathUtils.RoundOff(f_BqArm, 3, 1e-08);

                        //  土くさび
                        Polygon f_KusabiPolygon, f_OnWaterPolygon, f_UnderWaterPolygon;
                        // Every wedge starts with the back bottom and the back top, then follows
                        // the ground surface to the slip-line exit; the slip line closes it back
                        // to f_BottomP.
                        f_KusabiPolygon = new Polygon();
                        f_KusabiPolygon.Add(f_BottomP);
                        f_KusabiPolygon.Add(f_TopP);
                        f_UnderWaterPolygon = new Polygon();
                        f_OnWaterPolygon = new Polygon();

                        // In the ordinary case the wedge follows the ground exactly. The seismic
                        // branch instead cuts crack depth f_Z off the top of the slip surface.
                        if (!f_EqFlg)
                        {
                            //常時の土くさび
                            switch (f_BqArmValIndex)
                            {
                                case 0:
                                    // ケース1、すべり面が下段水平線と交わる場合
                                    f_KusabiPolygon.Add(f_BottomSlopeLineP);
                                    // The case 1 wedge is the triangle of back bottom, back top
                                    // and crossing. Hdivide splits it at f_Hryu into the
                                    // above-water and below-water parts used for the weight.
                                    Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);
                                    break;
                                case 1:
                                    // ケース2、すべり面が勾配線と交わる場合
                                    Vector f_wallBackLine_JunkTop = new Vector(f_TopP.X, f_TopP.Y + 1);
                                    // The helper's result decides the corner: Item1 equal to 0
                                    // adds the slope foot f_BottomSlopeP_Dep as a corner, and any
                                    // other code adds the helper's point Item2 instead.
                                    var interTuple = WallbackLinecCossNearLine(f_TopP, f_wallBackLine_JunkTop, f_BottomSlopeP_Dep, f_TopSlopeP, values.N2);
                                    if (interTuple.Item1 == 0)
                                    {
                                        f_KusabiPolygon.Add(f_BottomSlopeP_Dep);
                                    }
                                    else
                                    {
                                        f_KusabiPolygon.Add(interTuple.Item2);
                                    }
                                    f_KusabiPolygon.Add(f_TopSlopeLineP);
                                    Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);
                                    break;
                                case 2:
                                    // ケース3、すべり面が上段水平線と交わる場合
                                    Vector f_wallBackLine_JunkTop2 = new Vector(f_TopP.X, f_TopP.Y + 1);
                                    // f_BqP1Ary records where the loadable top surface inside the
                                    // wedge starts. It is the slope crest when the helper returns
                                    // 0 or 1, and otherwise the crossing of the vertical through
                                    // f_TopP with the upper flat.
                                    double f_BqP1Ary;

                                    var interTuple2 = WallbackLinecCossNearLine(f_TopP, f_wallBackLine_JunkTop2, f_BottomSlopeP_Dep, f_TopSlopeP, values.N2);
                                    //    戻り値は Item1:0:正常 1:交点が勾配線上にある 2:交点が勾配線の範囲外
                                    //             Item2: 交点の座標
                                    if (interTuple2.Item1 == 0)
                                    {
                                        f_BqP1Ary = f_TopSlopeP.X;
                                        f_KusabiPolygon.Add(f_BottomSlopeP_Dep);
                                        f_KusabiPolygon.Add(f_TopSlopeP);
                                    }
                                    else if (interTuple2.Item1 == 1)
                                    {
                                        f_BqP1Ary = f_TopSlopeP.X;
                                        f_KusabiPolygon.Add(interTuple2.Item2);
                                        f_KusabiPolygon.Add(f_TopSlopeP);
                                    }
                                    else
                                    {
                                        Vector f_LandBackTopSlopePInters2 = GeoUtils.GetIntersection(f_TopP, f_wallBackLine_JunkTop2, f_TopSlopeP_Dep, f_TipP);
                                        f_BqP1Ary = f_LandBackTopSlopePInters2.X;
                                        f_KusabiPolygon.Add(f_LandBackTopSlopePInters2);
                                    }
                                    f_KusabiPolygon.Add(f_TipLineP);
                                    Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);

                                    // The surcharge strip runs from crest + L1 to crest + L2, or
                                    // without end when L2 is not considered. a_p2 is kept at or
                                    // above a_p1 so the strip never inverts.
                                    double a_p1 = f_TopSlopeP.X + values.L1;      //  P1
                                    double a_p2 = values.ConsidersL2 ? f_TopSlopeP.X + values.L2 : double.MaxValue;   //  P2
                                    a_p2 = Math.Max(a_p1, a_p2);
                                    double a_p3max = f_TipLineP.X;

                                    // The load width is the overlap of the strip with the wedge
                                    // top between f_BqP1Ary and the slip exit. For example crest X
                                    // 5, L1 1, no L2, exit X 9 and f_BqP1Ary 5 give BqP1 6, BqP2 9
                                    // and Bq 3. When there is no overlap, nothing is assigned.
                                    if (!(a_p2 <= f_BqP1Ary || a_p3max <= a_p1))
                                    {
                                        f_KusabiDoatsu.BqP2 = new Vector(Math.Min(a_p2, a_p3max), f_TopSlopeP.Y);
                                        f_KusabiDoatsu.BqP1 = new Vector(Math.Max(a_p1, f_BqP1Ary), f_TopSlopeP.Y);
                                        f_KusabiDoatsu.Bq = MathUtils.RoundOff(f_KusabiDoatsu.BqP2.X - f_KusabiDoatsu.BqP1.X, 3, 1e-08);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            //地震時の土くさび(亀裂深さを考慮)
                            Vector f_BqP3 = GeoUtils.GetIntersection(f_BottomSlopeP_Dep, (f_TopSlopeP + new Vector(values.N2, 1)), f_TopP, new Vector(f_TopP.X, f_TopP.Y - 1));
                            // f_BqP3 is where the vertical through the back top meets the slope
                            // line. f_TopEnable is the ground level above the back top: on the
                            // upper flat when that crossing is above the crest, the back top
                            // itself when it is below the slope foot, and the crossing otherwise.
                            Vector f_TopEnable;

                            if (f_TopSlopeP.Y < f_BqP3.Y)
                            {
                                f_TopEnable = new Vector(f_TopP.X, f_TopP.Y + values.H0);
                            }
                            else if (f_BqP3.Y < f_BottomSlopeP_Dep.Y)
                            {
                                f_TopEnable = (Vector)DeepCopyUtils.DeepCopy(f_TopP);
                            }
                            else
                            {
                                f_TopEnable = (Vector)DeepCopyUtils.DeepCopy(f_BqP3);
                            }

                            // f_ZA is the crack bottom, f_Z below f_TopEnable. f_Zp is where the
                            // slip line meets the vertical through the back.
                            Vector f_ZA = new Vector(f_TopP.X, f_TopEnable.Y - f_Z);
                            Vector f_Zp = GeoUtils.GetIntersection(f_TopEnable, new Vector(f_ZA.X, f_ZA.Y - 1), f_BottomP2, f_TenboP);
                            // When the slip line reaches the back inside the crack, the wedge is
                            // only the strip bounded by the back top, f_TopEnable and f_Zp. L then
                            // uses the back's horizontal span divided by cos(omega).
                            if (f_ZA.Y <= f_Zp.Y && f_Zp.Y <= f_TopEnable.Y)
                            {
                                //  すべり面が背面上の亀裂部に納まる場合
                                f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_TopEnable));
                                f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_Zp));
                                Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);
                                f_KusabiDoatsu.L = MathUtils.RoundOff((result.EachRow[i].TopRetainingWallBackPoints.X - result.EachRow[i].BottomRetainingWallBackPoints.X) / Math.Cos(radOmega), 3, 1e-08);
                            }
                            else
                            {
                                // Otherwise the crack bottom is placed on the slip line, f_Z below
                                // the lower flat at height f_TotalH. If that point is within
                                // f_TopP.X + Bt, the wedge ends with a vertical crack face there.
                                // For example f_TotalH 3, f_Z 1 and omega 45° give an offset of 2
                                // and L = 2/cos 45° ≈ 2.828.
                                if (result.EachRow[i].BottomRetainingWallBackPoints.X + (f_TotalH - f_Z) / Math.Tan(radOmega) <= f_TopP.X + values.Bt)
                                {
                                    f_KusabiPolygon.Add(new Vector(result.EachRow[i].BottomRetainingWallBackPoints.X + (f_TotalH - f_Z) / Math.Tan(radOmega), f_TotalH));
                                    f_KusabiPolygon.Add(new Vector(result.EachRow[i].BottomRetainingWallBackPoints.X + (f_TotalH - f_Z) / Math.Tan(radOmega), f_TotalH - f_Z));
                                    Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);
                                    f_KusabiDoatsu.L = MathUtils.RoundOff((f_TotalH - f_Z) / Math.Tan(radOmega) / Math.Cos(radOmega), 3, 1e-08);
                                }
                                else if (result.EachRow[i].BottomRetainingWallBackPoints.X + (f_TotalH + values.H0 - f_Z) / Math.Tan(radOmega) >= f_TopSlopeP.X)
                                {
                                    // When the crack lies below the upper flat, the wedge follows
                                    // the ground over the slope as in ordinary case 3. It then
                                    // closes with the crack face from S2 down to S3 at height
                                    // f_TotalH + H0 − f_Z.
                                    Vector f_S1 = new Vector(f_TopP.X, f_TopP.Y + 1);
                                    double f_BqP1Ary;
                                    var interTuple3 = WallbackLinecCossNearLine(f_TopP, f_S1, f_BottomSlopeP_Dep, f_TopSlopeP, values.N2);
                                    if (interTuple3.Item1 == 0)
                                    {
                                        f_BqP1Ary = f_TopSlopeP.X;
                                        f_KusabiPolygon.Add(f_BottomSlopeP_Dep);
                                        f_KusabiPolygon.Add(f_TopSlopeP);
                                    }
                                    else if (interTuple3.Item1 == 1)
                                    {
                                        f_BqP1Ary = f_TopSlopeP.X;
                                        f_KusabiPolygon.Add(interTuple3.Item2);
                                        f_KusabiPolygon.Add(f_TopSlopeP);
                                    }
                                    else
                                    {
                                        Vector f_tmpArgP = GeoUtils.GetIntersection(f_TopP, f_S1, f_TopSlopeP_Dep, f_TipP);
                                        f_BqP1Ary = f_tmpArgP.X;
                                        f_KusabiPolygon.Add(f_tmpArgP);
                                    }
                                    Vector f_S2 = new Vector(f_BottomP.X + (f_TotalH + values.H0 - f_Z) / Math.Tan(radOmega), f_TotalH + values.H0);
                                    Vector f_S3 = new Vector(f_BottomP.X + (f_TotalH + values.H0 - f_Z) / Math.Tan(radOmega), f_TotalH + values.H0 - f_Z);
                                    f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_S2));
                                    f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_S3));
                                    f_KusabiDoatsu.L = MathUtils.RoundOff((f_S3.X - f_BottomP.X) / Math.Cos(radOmega), 3, 1e-08);
                                    Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);

                                    //  載荷重の範囲
                                    double d_P1 = f_TopSlopeP.X + values.L1;    //  P1
                                    double d_P2 = values.ConsidersL2 ? f_TopSlopeP.X + values.L2 : double.MaxValue;   //  P2
                                    d_P2 = Math.Max(d_P1, d_P2);
                                    //  くさびの最大X値
                                    double d_PMaxX = 0;
                                    // d_PMaxX is the largest X among the wedge vertices and serves
                                    // as the right end of the loaded top. Because it starts at 0,
                                    // it is never negative.
                                    foreach (Vector point in f_KusabiPolygon)
                                    {
                                        d_PMaxX = Math.Max(d_PMaxX, point.X);
                                    }

                                    // Same strip-overlap rule as the ordinary case, but capped by
                                    // d_PMaxX instead of the slip exit.
                                    if (!(d_P2 <= f_BqP1Ary) && !(d_PMaxX <= d_P1))
                                    {
                                        f_KusabiDoatsu.BqP2 = new Vector(Math.Min(d_P2, d_PMaxX), f_TopSlopeP.Y);
                                        f_KusabiDoatsu.BqP1 = new Vector(Math.Max(d_P1, f_BqP1Ary), f_TopSlopeP.Y);
                                        f_KusabiDoatsu.Bq = MathUtils.RoundOff(f_KusabiDoatsu.BqP2.X - f_KusabiDoatsu.BqP1.X, 3, 1e-08);
                                    }
                                }
                                else
                                {
                                    // For a crack below the slope, a negative Bt puts the slope
                                    // foot left of the back. The wedge corner is then the slope's
                                    // crossing with the vertical through the back top; otherwise
                                    // it is the foot.
                                    if (values.Bt < 0)
                                    {
                                        Vector tmpCross = GeoUtils.GetIntersection(f_BottomSlopeP_Dep, f_TopSlopeP + new Vector(values.N2, 1), f_TopP, new Vector(f_TopP.X, f_TopP.Y + values.H0));
                                        f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(tmpCross));
                                    }
                                    else
                                    {
                                        f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_BottomSlopeP_Dep));
                                    }

                                    Vector f_S1 = new Vector(f_BottomP.X + Math.Cos(radOmega), Math.Sin(radOmega));
                                    // f_tmpArgP is the crack bottom, where the slip line meets the
                                    // slope line lowered by f_Z. f_XCalcPointArg is the slope
                                    // point directly above it, so the crack face is vertical.
                                    Vector f_tmpArgP = GeoUtils.GetIntersection(new Vector(f_BottomSlopeP_Dep.X, f_BottomSlopeP_Dep.Y - f_Z), new Vector(f_TopSlopeP.X, f_TopSlopeP.Y - f_Z), f_BottomP, f_S1);
                                    Vector f_XCalcPointArg = GeoUtils.GetIntersection(f_BottomSlopeP_Dep, (f_TopSlopeP + new Vector(values.N2, 1)), new Vector(f_tmpArgP.X, 0), new Vector(f_tmpArgP.X, 10));
                                    f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_XCalcPointArg));
                                    f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_tmpArgP));

                                    f_KusabiDoatsu.L = MathUtils.RoundOff((f_tmpArgP.X - f_BottomP.X) / Math.Cos(radOmega), 3, 1e-08);
                                    Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);
                                }
                            }
                        }

                        // Surcharge width is dropped for seismic cases unless live load is kept
                        // for earthquakes.
                        if (values.ConsidersLiveLoadDuringEarthquake == false && values.DuringEarthquake == true)
                        {
                            f_KusabiDoatsu.Bq = 0;
                        }

                        Geometry.PolygonRoundOff3(f_OnWaterPolygon);
                        Geometry.PolygonRoundOff3(f_UnderWaterPolygon);
                        // Weight is submerged area × GammaSW, plus dry area × GammaS, plus loaded
                        // width × Q. For example 2 under water at 10, 5 dry at 18 and Bq 3 at Q 10
                        // give 20 + 90 + 30 = 140.
                        double f_UnderWaterArea = MathUtils.RoundOff(f_UnderWaterPolygon.GetArea(), 3, 1e-08);
                        double f_OnWaterArea = MathUtils.RoundOff(f_OnWaterPolygon.GetArea(), 3, 1e-08);
                        f_KusabiDoatsu.W = MathUtils.RoundOff(f_UnderWaterArea * values.GammaSW + f_OnWaterArea * values.GammaS + f_KusabiDoatsu.Bq * values.Q, 3, 1e-08);

                        f_KusabiDoatsu.InWaterPolygon = f_UnderWaterPolygon;
                        f_KusabiDoatsu.OnWaterPolygon = f_OnWaterPolygon;
                        f_KusabiDoatsu.Omega = MathUtils.RoundOff(omega, 3, 1e-08);

                        double f_Alpha;
                        // A specified Alpha overrides the row's own Alpha in the formulas. The
                        // row's Alpha is still what TotalKusabiDoatsu.Alpha records and what
                        // bounded the sweep end.
                        f_Alpha = values.SpecifyAlpha ? values.AlphaSpecified : result.EachRow[i].Alpha;

                        // Trial-wedge equilibrium: P = (W·sec θ·sin(ω − φ + θ) − c·L·cos φ) /
                        // cos(ω − φ − α − δ), with θ = 0 in ordinary cases. For example W 50, ω
                        // 55°, φ 30°, c 0, α 0 and δ 20° give 50·sin 25° = 21.13 over cos 5° =
                        // 0.996, so P ≈ 21.21.
                        double f_numerator = f_KusabiDoatsu.W * (1 / Math.Cos(MathUtils.ToRadians(f_ThetaE))) * Math.Sin(MathUtils.ToRadians(omega - values.Phi + f_ThetaE)) - values.Cs * f_KusabiDoatsu.L * Math.Cos(MathUtils.ToRadians(values.Phi)); //分子
                        double f_denominator = Math.Cos(MathUtils.ToRadians(omega - values.Phi - f_Alpha - values.Delta)); //分母
                        f_KusabiDoatsu.P = MathUtils.RoundOff(f_numerator / f_denominator, 3, 1e-08);

                        // A negative P, where cohesion outweighs the driving force, is clipped to
                        // 0 before splitting, but P itself keeps its sign. Ph and Pv split the
                        // clipped value by δ + α, so the example gives Ph ≈ 19.93 and Pv ≈ 7.25.
                        double f_Phnew = Math.Max(f_KusabiDoatsu.P, 0);
                        f_KusabiDoatsu.Bq = Math.Max(f_KusabiDoatsu.Bq, 0);
                        f_KusabiDoatsu.Bq2 = Math.Max(f_KusabiDoatsu.Bq2, 0);
                        f_KusabiDoatsu.Ph = MathUtils.RoundOff(f_Phnew * Math.Cos(MathUtils.ToRadians(values.Delta + f_Alpha)), 3, 1e-08);
                        f_KusabiDoatsu.Pv = MathUtils.RoundOff(f_Phnew * Math.Sin(MathUtils.ToRadians(values.Delta + f_Alpha)), 3, 1e-08);

                        f_TotalKusabiDoatsu.list.Add(f_KusabiDoatsu);
                    }
                    // ThetaE and Z are stored per row so the result carries the seismic parameters
                    // it used; both are 0 in the ordinary case.
                    f_TotalKusabiDoatsu.ThetaE = f_ThetaE;
                    f_TotalKusabiDoatsu.Z = f_Z;
                    result.EachRow[i].Doatsu = (TotalKusabiDoatsu)DeepCopyUtils.DeepCopy(f_TotalKusabiDoatsu);
                }
                else
                {
                    //  背面境界線と段底面高さの交点
                    Vector f_BackBorderP = default(Vector);
                    // Finds where the horizontal at the row bottom height i·H crosses the back
                    // border polyline. Horizontal segments are skipped, the test checks only each
                    // segment's start Y, and the last qualifying segment wins. With no match
                    // f_BackBorderP keeps its default, and only the Free cut-line formula reads
                    // it.
                    for (int k = 0; k < values.BackBorderLine.Count() - 1; k++)
                    {
                        if (values.BackBorderLine[k].Y != values.BackBorderLine[k + 1].Y)
                        {
                            if (i * values.H >= values.BackBorderLine[k].Y)
                            {
                                f_BackBorderP = GeoUtils.GetIntersection(new Vector(0, i * values.H), new Vector(1, i * values.H), values.BackBorderLine[k], values.BackBorderLine[k + 1]);
                            }
                        }
                    }

                    //  切土線
                    Vector f_CutBottomP = default(Vector);
                    Vector f_CutTopP = default(Vector);
                    if (values.KagoMethod == KagoMethodType.Quadrangle)
                    {
                        // Quadrangle cut line: the foot is Bc beyond B2, and the line rises at N3
                        // horizontal per unit to height H1 + H0. For example B2 2, Bc 1, H1 3, H0
                        // 1 and N3 0.5 give foot (3, 0) and top (5, 4).
                        f_CutBottomP = new Vector(values.B2 + values.Bc, 0);
                        f_CutTopP = new Vector(f_CutBottomP.X + (values.H1 + values.H0) * values.N3, values.H1 + values.H0);
                    }
                    else if (values.KagoMethod == KagoMethodType.Manual)
                    {
                        // Manual placement offsets the cut foot by Bc from the row's base and
                        // shifts it by i·H·N3 for the cut slope; for walls other than Free it also
                        // shifts it by −i·H·N1 for the batter. A wall type outside the three
                        // handled here leaves f_CutBottomP at its default.
                        if (values.RetainingWall == RetainingWallType.Free)
                        {
                            f_CutBottomP = new Vector(f_BottomP.X + values.Bc - f_BackBorderP.X + i * values.H * values.N3, 0);
                        }
                        else if (values.RetainingWall == RetainingWallType.Leaning)
                        {
                            if (!f_kyokusenku)
                            {
                                // Differs from the refracted-back formula only by the extra N1·H
                                // term.
                                f_CutBottomP = new Vector(values.N1 * values.H + values.RowN[0] * values.B + values.Bc - i * values.H * values.N1 + i * values.H * values.N3, 0);
                            }
                            else
                            {
                                f_CutBottomP = new Vector(values.RowN[0] * values.B + values.Bc - i * values.H * values.N1 + i * values.H * values.N3, 0);
                            }
                        }
                        else if (values.RetainingWall == RetainingWallType.Gravity)
                        {
                            f_CutBottomP = new Vector(values.RowN[0] * values.B + values.Bc - i * values.H * values.N1 + i * values.H * values.N3, 0);
                        }
                        // Manual cut lines end at the upper-flat height; for example foot X 4, N3
                        // 0.5 and top Y 5 give a top at (6.5, 5).
                        f_CutTopP = new Vector(f_CutBottomP.X + values.N3 * f_TopSlopeP.Y, f_TopSlopeP.Y);
                    }

                    //  切土線が背面より手前にある場合は、すべり角の最小値を切土勾配の角度とする。
                    if (Geometry.LTE(MathUtils.RoundOff(f_CutBottomP.X - f_BottomP.X, 3, 1e-08), 0))
                    {
                        // The start is only raised, never lowered, to the cut angle atan2(1, N3),
                        // and the count is redone. For example N3 0.5 gives 63.43°, so with end
                        // 70° and pitch 1° the sweep shrinks to floor(6.57) + 1 = 7 trials.
                        double f_CutAngle = MathUtils.ToDegrees(Math.Atan2(1, values.N3));
                        f_Theta1 = Math.Max(f_Theta1, f_CutAngle);
                        f_cnt = (int)(Math.Floor((f_EndAng - f_Theta1) / values.KusabiPitch) + 1);
                        f_cnt = Math.Max(f_cnt, 1);
                    }

                    //  すべり角毎の土圧計算
                    for (int j = 0; j < f_cnt; j++)
                    {
                        KusabiDoatsu f_KusabiDoatsu = new KusabiDoatsu();
                        double omega = f_Theta1 + j * values.KusabiPitch;
                        double radOmega = MathUtils.ToRadians(omega);

                        //各頂点
                        Vector f_BottomP2 = (Vector)DeepCopyUtils.DeepCopy(f_BottomP);
                        Vector f_TenboP = new Vector(f_BottomP2.X + Math.Cos(radOmega), Math.Sin(radOmega));
                        Vector f_BottomSlopeLineP = GeoUtils.GetIntersection(f_BottomP2, f_TenboP, f_wallback, (f_BottomSlopeP + new Vector(1, 0)));
                        Geometry.VectorRoundOff3(ref f_BottomSlopeLineP);
                        Vector f_TopSlopeLineP = GeoUtils.GetIntersection(f_BottomP2, f_TenboP, f_BottomSlopeP_Dep, (f_TopSlopeP + new Vector(values.N2, 1)));
                        Geometry.VectorRoundOff3(ref f_TopSlopeLineP);
                        Vector f_TipLineP = GeoUtils.GetIntersection(f_BottomP2, f_TenboP, f_TopSlopeP_Dep, f_TipP);
                        Geometry.VectorRoundOff3(ref f_TipLineP);
                        // The cut-line crossing is a fourth candidate, checked against the cut
                        // segment's box below.
                        Vector f_CutLineP = GeoUtils.GetIntersection(f_BottomP2, f_TenboP, f_CutBottomP, f_CutTopP);
                        Geometry.VectorRoundOff3(ref f_CutLineP);

                        // すべり面の長さ
                        Nullable<double>[] array = new Nullable<double>[5];
                        if (Geometry.LTE(f_wallback.X, f_BottomSlopeLineP.X) && Geometry.LTE(f_BottomSlopeLineP.X, f_BottomSlopeP.X)
                            && Geometry.LTE(f_wallback.Y, f_BottomSlopeLineP.Y) && Geometry.LTE(f_BottomSlopeLineP.Y, f_BottomSlopeP.Y)
                            && f_BottomSlopeLineP.IsEmpty == false)
                        {
                            array[0] = MathUtils.RoundOff(Math.Sqrt(Math.Pow(f_BottomSlopeLineP.X - f_BottomP2.X, 2) + Math.Pow(f_BottomSlopeLineP.Y - f_BottomP2.Y, 2)), 3, 1e-08);
                        }
                        if (Geometry.LTE(f_BottomSlopeP_Dep.X, f_TopSlopeLineP.X) && Geometry.LTE(f_TopSlopeLineP.X, f_TopSlopeP.X)
                            && Geometry.LTE(f_BottomSlopeP_Dep.Y, f_TopSlopeLineP.Y) && Geometry.LTE(f_TopSlopeLineP.Y, f_TopSlopeP.Y)
                            && values.H0 > 0 && f_TopSlopeLineP.IsEmpty == false)
                        {
                            array[1] = MathUtils.RoundOff(Math.Sqrt(Math.Pow(f_TopSlopeLineP.X - f_BottomP2.X, 2) + Math.Pow(f_TopSlopeLineP.Y - f_BottomP2.Y, 2)), 3, 1e-08);
                        }
                        if (Geometry.LTE(f_TopSlopeP_Dep.X, f_TipLineP.X) && f_TipLineP.IsEmpty == false)
                        {
                            array[2] = MathUtils.RoundOff(Math.Sqrt(Math.Pow(f_TipLineP.X - f_BottomP2.X, 2) + Math.Pow(f_TipLineP.Y - f_BottomP2.Y, 2)), 3, 1e-08);
                        }
                        //  切土線との交点
                        if (Geometry.LTE(f_CutBottomP.X, f_CutLineP.X) && Geometry.LTE(f_CutLineP.X, f_CutTopP.X)
                            && Geometry.LTE(f_CutBottomP.Y, f_CutLineP.Y) && Geometry.LTE(f_CutLineP.Y, f_CutTopP.Y)
                            && f_CutLineP.IsEmpty == false)
                        {
                            array[3] = MathUtils.RoundOff(Math.Sqrt(Math.Pow(f_CutLineP.X - f_BottomP2.X, 2) + Math.Pow(f_CutLineP.Y - f_BottomP2.Y, 2)), 3, 1e-08);
                            //  すべり角が切土勾配以上の場合は切土線と交わらない。
                            if (Geometry.GTE(omega, MathUtils.ToDegrees(Math.Atan2(1, values.N3))))
                            {
                                // A slip line at least as steep as the cut is treated as not
                                // meeting it, even when a crossing was found on the segment; with
                                // N3 0.5, any omega ≥ 63.43° is rejected.
                                array[3] = null;
                            }
                        }

                        Nullable<double> d = array.Min();
                        double f_BqArm = d.Value;
                        int f_BqArmValIndex = -1;   //採用した交点の番号
                        // Same first-minimum selection as the plain sweep, where index 3 selects
                        // the cut-line wedge.
                        for (int i_value = 0; i_value < array.Count(); i_value++)
                        {
                            Nullable<double> tmp = array[i_value];
                            double tmp2 = f_BqArm;
                            if (tmp.GetValueOrDefault() == tmp2 && tmp.HasValue)
                            {
                                f_BqArmValIndex = i_value;
                                break;
                            }
                        }
                        f_KusabiDoatsu.L = MathUtils.RoundOff(f_BqArm, 3, 1e-08);

                        //  土くさび
                        Polygon f_KusabiPolygon = new Polygon();
                        f_KusabiPolygon.Add(f_BottomP);
                        f_KusabiPolygon.Add(f_TopP);
                        Polygon f_UnderWaterPolygon = new Polygon();
                        Polygon f_OnWaterPolygon = new Polygon();

                        // Each case builds its wedge and sets W itself.
                        // OnWaterPolygon/InWaterPolygon always hold the split of the whole wedge.
                        switch (f_BqArmValIndex)
                        {
                            case 0:
                                // ケース1、すべり面が下段水平線と交わる場合
                                f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_BottomSlopeLineP));
                                List<Vector> f_ZPoints0 = new List<Vector>();
                                // The ground polyline for ZHeightArea starts at f_wallback only
                                // when Bt is non-negative, that is, when the lower flat lies to
                                // the right of the back.
                                if (values.Bt >= 0)
                                {
                                    f_ZPoints0.Add(f_wallback);
                                }
                                f_ZPoints0.Add(f_BottomSlopeP_Dep);
                                f_ZPoints0.Add(f_TopSlopeP_Dep);
                                f_ZPoints0.Add(f_TipP);
                                double f_SurfaceEndX0 = 0;
                                // The wedge is replaced by ZHeightArea's result for crack depth
                                // f_Z. The call receives the ground polyline, the back points and
                                // the wedge's first and last vertices. f_SurfaceEndX0 is passed by
                                // ref and not read afterwards in this case.
                                f_KusabiPolygon = (Polygon)DeepCopyUtils.DeepCopy(ZHeightArea(f_Z, f_KusabiPolygon, f_ZPoints0, f_BottomP, f_TopP, new List<Vector>() { f_KusabiPolygon[0], f_KusabiPolygon.Last() }, ref f_SurfaceEndX0));
                                Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);
                                Geometry.PolygonRoundOff3(f_OnWaterPolygon);
                                Geometry.PolygonRoundOff3(f_UnderWaterPolygon);
                                f_KusabiDoatsu.OnWaterPolygon2 = (Polygon)DeepCopyUtils.DeepCopy(f_OnWaterPolygon);
                                f_KusabiDoatsu.InWaterPolygon2 = (Polygon)DeepCopyUtils.DeepCopy(f_UnderWaterPolygon);
                                // Same weight rule as the plain sweep. The split parts are also
                                // kept as OnWaterPolygon2/InWaterPolygon2, which the cut-line case
                                // fills with the inner part only.
                                f_KusabiDoatsu.W = MathUtils.RoundOff(MathUtils.RoundOff(f_UnderWaterPolygon.GetArea(), 3, 1e-08) * values.GammaSW + MathUtils.RoundOff(f_OnWaterPolygon.GetArea(), 3, 1e-08) * values.GammaS + f_KusabiDoatsu.Bq * values.Q, 3, 1e-08);
                                break;
                            case 1:
                                // ケース2、すべり面が勾配線と交わる場合
                                Vector f_wallBackLine_JunkTop = new Vector(f_TopP.X, f_TopP.Y + 1);
                                // A negative Bt puts the back top over the slope, so the wedge
                                // corner is the slope's crossing with the vertical through f_TopP
                                // instead of the slope foot.
                                if (values.Bt < 0)
                                {
                                    Vector f_SlopeCrossP = GeoUtils.GetIntersection(f_BottomSlopeP_Dep, f_TopSlopeP + new Vector(values.N2, 1), f_TopP, f_wallBackLine_JunkTop);
                                    f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_SlopeCrossP));
                                }
                                else
                                {
                                    f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_BottomSlopeP_Dep));
                                }
                                f_KusabiPolygon.Add(new Vector(f_TopSlopeLineP.X, f_TopSlopeLineP.Y));
                                List<Vector> f_ZPoints1 = new List<Vector>();
                                if (values.Bt >= 0)
                                {
                                    f_ZPoints1.Add(f_wallback);
                                }
                                f_ZPoints1.Add(f_BottomSlopeP_Dep);
                                f_ZPoints1.Add(f_TopSlopeP_Dep);
                                f_ZPoints1.Add(f_TipP);
                                double f_SurfaceEndX1 = 0;
                                f_KusabiPolygon = (Polygon)DeepCopyUtils.DeepCopy(ZHeightArea(f_Z, f_KusabiPolygon, f_ZPoints1, f_BottomP, f_TopP, new List<Vector>() { f_KusabiPolygon[0], f_KusabiPolygon.Last() }, ref f_SurfaceEndX1));
                                Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);
                                Geometry.PolygonRoundOff3(f_OnWaterPolygon);
                                Geometry.PolygonRoundOff3(f_UnderWaterPolygon);
                                f_KusabiDoatsu.OnWaterPolygon2 = (Polygon)DeepCopyUtils.DeepCopy(f_OnWaterPolygon);
                                f_KusabiDoatsu.InWaterPolygon2 = (Polygon)DeepCopyUtils.DeepCopy(f_UnderWaterPolygon);
                                f_KusabiDoatsu.W = MathUtils.RoundOff(MathUtils.RoundOff(f_UnderWaterPolygon.GetArea(), 3, 1e-08) * values.GammaSW + MathUtils.RoundOff(f_OnWaterPolygon.GetArea(), 3, 1e-08) * values.GammaS + f_KusabiDoatsu.Bq * values.Q, 3, 1e-08);
                                break;
                            case 2:
                                {
                                    // ケース3、すべり面が上段水平線と交わる場合
                                    Vector f_wallBackLine_JunkTop2 = new Vector(f_TopP.X, f_TopP.Y + 1);
                                    // Where the back's vertical meets the ground decides the
                                    // corners. Over the lower flat both slope ends are added; over
                                    // the slope, its crossing plus the crest; beyond the crest,
                                    // only the crossing with the upper flat.
                                    Vector f_SlopeCrossP2 = GeoUtils.GetIntersection(f_BottomSlopeP_Dep, f_TopSlopeP + new Vector(values.N2, 1), f_TopP, f_wallBackLine_JunkTop2);
                                    Vector f_BottomCrossP2 = GeoUtils.GetIntersection(f_wallback, f_BottomSlopeP + new Vector(1, 0), f_TopP, f_wallBackLine_JunkTop2);
                                    if (f_BottomCrossP2.X <= f_BottomSlopeP_Dep.X)
                                    {
                                        f_KusabiPolygon.Add(f_BottomSlopeP_Dep);
                                        f_KusabiPolygon.Add(f_TopSlopeP);
                                    }
                                    else if (f_BottomSlopeP_Dep.X <= f_SlopeCrossP2.X && f_SlopeCrossP2.X <= f_TopSlopeP.X)
                                    {
                                        f_KusabiPolygon.Add(f_SlopeCrossP2);
                                        f_KusabiPolygon.Add(f_TopSlopeP);
                                    }
                                    else
                                    {
                                        Vector f_TipCrossP2 = GeoUtils.GetIntersection(f_TopP, f_wallBackLine_JunkTop2, f_TopSlopeP_Dep, f_TipP);
                                        f_KusabiPolygon.Add(f_TipCrossP2);
                                    }
                                    f_KusabiPolygon.Add(new Vector(f_TipLineP.X, f_TopSlopeP_Dep.Y));
                                    f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_TipLineP));
                                    // This ground polyline ends at the slip-line exit f_TipLineP
                                    // rather than at f_TipP.
                                    List<Vector> f_ZPoints2 = new List<Vector>();
                                    if (values.Bt >= 0)
                                    {
                                        f_ZPoints2.Add(f_wallback);
                                    }
                                    f_ZPoints2.Add(f_BottomSlopeP_Dep);
                                    f_ZPoints2.Add(f_TopSlopeP_Dep);
                                    f_ZPoints2.Add(f_TipLineP);
                                    double f_SurfaceEndX2 = 0;
                                    f_KusabiPolygon = (Polygon)DeepCopyUtils.DeepCopy(ZHeightArea(f_Z, f_KusabiPolygon, f_ZPoints2, f_BottomP, f_TopP, new List<Vector>() { f_KusabiPolygon[0], f_KusabiPolygon.Last() }, ref f_SurfaceEndX2));
                                    Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon, f_UnderWaterPolygon);

                                    //  載荷重の範囲
                                    double f_LoadP1 = Math.Max(f_TopP.X, f_TopSlopeP.X + values.L1);
                                    // The load strip starts at the later of the back top and crest
                                    // + L1 and ends at crest + L2, or without end; it is cut at
                                    // the surface end reported by ZHeightArea. For example crest
                                    // 5, L1 1, back top 2, no L2 and surface end 10 give Bq 4,
                                    // from X 6 to 10.
                                    double f_LoadP2 = values.ConsidersL2 ? f_TopSlopeP.X + values.L2 : double.MaxValue;
                                    // No load is assigned when the surface ends at or before the
                                    // strip start.
                                    if (!Geometry.LTE(f_SurfaceEndX2, f_LoadP1))
                                    {
                                        f_KusabiDoatsu.Bq = Geometry.LTE(f_LoadP2, f_SurfaceEndX2) ? MathUtils.RoundOff(f_LoadP2 - f_LoadP1, 3, 1e-08) : MathUtils.RoundOff(f_SurfaceEndX2 - f_LoadP1, 3, 1e-08);
                                        f_KusabiDoatsu.BqP1 = new Vector(f_LoadP1, f_TopP.Y + values.H0);
                                        f_KusabiDoatsu.BqP2 = new Vector(Geometry.LTE(f_LoadP2, f_SurfaceEndX2) ? f_LoadP2 : f_SurfaceEndX2, f_TopP.Y + values.H0);
                                    }
                                    // The seismic live-load rule is applied here, before the
                                    // weight, because W is computed inside this case.
                                    if (values.ConsidersLiveLoadDuringEarthquake == false && values.DuringEarthquake == true)
                                    {
                                        f_KusabiDoatsu.Bq = 0;
                                    }
                                    f_KusabiDoatsu.Bq = Math.Max(f_KusabiDoatsu.Bq, 0);
                                    Geometry.PolygonRoundOff3(f_OnWaterPolygon);
                                    Geometry.PolygonRoundOff3(f_UnderWaterPolygon);
                                    f_KusabiDoatsu.OnWaterPolygon2 = (Polygon)DeepCopyUtils.DeepCopy(f_OnWaterPolygon);
                                    f_KusabiDoatsu.InWaterPolygon2 = (Polygon)DeepCopyUtils.DeepCopy(f_UnderWaterPolygon);
                                    f_KusabiDoatsu.W = MathUtils.RoundOff(MathUtils.RoundOff(f_UnderWaterPolygon.GetArea(), 3, 1e-08) * values.GammaSW + MathUtils.RoundOff(f_OnWaterPolygon.GetArea(), 3, 1e-08) * values.GammaS + f_KusabiDoatsu.Bq * values.Q, 3, 1e-08);
                                    break;
                                }
                            case 3:
                                {
                                    // ケース4、すべり面が切土線と交わる場合
                                    Vector f_CutBottomSlopeP = GeoUtils.GetIntersection(f_CutBottomP, f_CutTopP, f_wallback, f_BottomSlopeP + new Vector(1, 0));
                                    // The cut line's crossings with the three ground lines. The
                                    // one in range decides whether the wedge's outer face leaves
                                    // through the lower flat, the slope or the upper flat.
                                    Vector f_CutTopSlopeP = GeoUtils.GetIntersection(f_CutBottomP, f_CutTopP, f_BottomSlopeP_Dep, f_TopSlopeP + new Vector(values.N2, 1));
                                    Vector f_CutTipP = GeoUtils.GetIntersection(f_CutBottomP, f_CutTopP, f_TopSlopeP_Dep, f_TipP);
                                    // f_BqP1Min bounds the load start from the left. It moves past
                                    // the crest only when the cut meets the upper flat and the
                                    // back's vertical meets the upper flat too.
                                    double f_BqP1Min = f_TopSlopeP.X;
                                    List<Vector> f_ZPoints3 = new List<Vector>();
                                    // f_ZPoints3 collects the wedge's ground-surface vertices as
                                    // they are added, starting at the back top, and is the
                                    // polyline handed to ZHeightArea.
                                    f_ZPoints3.Add(f_TopP);
                                    // When the cut line meets the lower flat, the wedge runs from
                                    // the back top to that point and then down the cut to the slip
                                    // crossing.
                                    if (f_CutBottomSlopeP.X <= f_BottomSlopeP_Dep.X)
                                    {
                                        f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        f_KusabiPolygon.Add(GeoUtils.GetIntersection(f_wallback, f_BottomSlopeP, f_CutBottomP, f_CutTopP));
                                        f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_CutLineP));
                                    }
                                    else if (f_BottomSlopeP_Dep.X <= f_CutTopSlopeP.X && f_CutTopSlopeP.X <= f_TopSlopeP.X)
                                    {
                                        // When the cut line meets the slope, the slope corner at
                                        // or after the back is added first, then the cut's slope
                                        // point, then the slip crossing.
                                        Vector f_wallBackLine_JunkTop3 = new Vector(f_TopP.X, f_TopP.Y + 1);
                                        Vector f_SlopeCrossP3 = GeoUtils.GetIntersection(f_BottomSlopeP_Dep, f_TopSlopeP + new Vector(values.N2, 1), f_TopP, f_wallBackLine_JunkTop3);
                                        if (f_SlopeCrossP3.X <= f_BottomSlopeP_Dep.X)
                                        {
                                            f_KusabiPolygon.Add(f_BottomSlopeP_Dep);
                                            f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        }
                                        else if (f_BottomSlopeP_Dep.X < f_SlopeCrossP3.X && f_SlopeCrossP3.X < f_TopSlopeP.X)
                                        {
                                            f_KusabiPolygon.Add(f_SlopeCrossP3);
                                            f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        }
                                        f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_CutTopSlopeP));
                                        f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_CutLineP));
                                    }
                                    else
                                    {
                                        // When the cut line meets the upper flat, the corners
                                        // follow the ordinary case 3 pattern up to the cut's
                                        // upper-flat point, then the slip crossing.
                                        Vector f_wallBackLine_JunkTop4 = new Vector(f_TopP.X, f_TopP.Y + 1);
                                        Vector f_SlopeCrossP4 = GeoUtils.GetIntersection(f_BottomSlopeP_Dep, f_TopSlopeP + new Vector(values.N2, 1), f_TopP, f_wallBackLine_JunkTop4);
                                        Vector f_BottomCrossP4 = GeoUtils.GetIntersection(f_wallback, f_BottomSlopeP + new Vector(1, 0), f_TopP, f_wallBackLine_JunkTop4);
                                        if (f_BottomCrossP4.X <= f_BottomSlopeP_Dep.X)
                                        {
                                            f_KusabiPolygon.Add(f_BottomSlopeP_Dep);
                                            f_ZPoints3.Add(f_KusabiPolygon.Last());
                                            f_KusabiPolygon.Add(f_TopSlopeP);
                                            f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        }
                                        else if (f_BottomSlopeP_Dep.X < f_SlopeCrossP4.X && f_SlopeCrossP4.X < f_TopSlopeP.X)
                                        {
                                            f_KusabiPolygon.Add(f_SlopeCrossP4);
                                            f_ZPoints3.Add(f_KusabiPolygon.Last());
                                            f_KusabiPolygon.Add(f_TopSlopeP);
                                            f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        }
                                        else
                                        {
                                            Vector f_TipCrossP4 = GeoUtils.GetIntersection(f_TopP, f_wallBackLine_JunkTop4, f_TopSlopeP_Dep, f_TipP);
                                            f_BqP1Min = f_TipCrossP4.X;
                                            f_KusabiPolygon.Add(f_TipCrossP4);
                                            f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        }
                                        f_KusabiPolygon.Add(new Vector(f_CutTipP.X, f_TopSlopeP_Dep.Y));
                                        f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_CutTipP));
                                        f_ZPoints3.Add(f_KusabiPolygon.Last());
                                        f_KusabiPolygon.Add((Vector)DeepCopyUtils.DeepCopy(f_CutLineP));
                                    }
                                    double f_SurfaceEndX3 = 0;
                                    // Here ZHeightArea also gets the second-to-last vertex, which
                                    // is the cut line's ground point added just before f_CutLineP.
                                    f_KusabiPolygon = (Polygon)DeepCopyUtils.DeepCopy(ZHeightArea(f_Z, f_KusabiPolygon, f_ZPoints3, f_BottomP, f_TopP, new List<Vector>() { f_KusabiPolygon[0], f_KusabiPolygon.Last(), f_KusabiPolygon[f_KusabiPolygon.Count - 2] }, ref f_SurfaceEndX3));

                                    //  載荷重の範囲
                                    double f_ReworkP1 = Math.Max(Math.Max(f_TopSlopeP.X + values.L1, f_TopP.X), f_BqP1Min);
                                    double f_ReworkP2 = values.ConsidersL2 ? Math.Min(f_TopSlopeP.X + values.L1 + (values.L2 - values.L1), f_SurfaceEndX3) : f_SurfaceEndX3;
                                    // A negative width is clamped to 0, so no load is set when the
                                    // strip starts past its end.
                                    double f_ByK2Point = MathUtils.RoundOff(Math.Max(f_ReworkP2 - f_ReworkP1, 0), 3, 1e-08);
                                    if (0 < f_ByK2Point)
                                    {
                                        // Load beyond the slip line's crossing with the cut goes
                                        // to Bq2 and acts on the outer part; the rest stays in Bq.
                                        // For example a strip from 6 to 10 with the crossing at X
                                        // 8 gives Bq2 2 and Bq 2, while a crossing at 11 gives Bq
                                        // 4.
                                        if (f_CutLineP.X < f_ReworkP2)
                                        {
                                            //  切土線より外側の載荷重
                                            f_KusabiDoatsu.Bq2 = MathUtils.RoundOff(f_ReworkP2 - Math.Max(f_ReworkP1, f_CutLineP.X), 3, 1e-08);
                                            f_KusabiDoatsu.Bq = Math.Max(MathUtils.RoundOff(f_ByK2Point - f_KusabiDoatsu.Bq2, 3, 1e-08), 0);   //負になる場合は0とする。
                                        }
                                        else
                                        {
                                            f_KusabiDoatsu.Bq = f_ByK2Point;
                                        }
                                        f_KusabiDoatsu.BqP1 = new Vector(f_ReworkP1, f_TopP.Y + values.H0);
                                        f_KusabiDoatsu.BqP2 = new Vector(f_ReworkP2, f_TopP.Y + values.H0);
                                    }

                                    Polygon f_InnerPolygon, f_OuterPolygon, f_OnWaterPolygon1, f_UnderWaterPolygon1, f_OnWaterPolygon2, f_UnderWaterPolygon2;
                                    Polygon f_OnWaterPolygon3, f_UnderWaterPolygon3;
                                    f_InnerPolygon = new Polygon();
                                    f_OuterPolygon = new Polygon();
                                    f_OnWaterPolygon1 = new Polygon();
                                    f_UnderWaterPolygon1 = new Polygon();
                                    f_OnWaterPolygon2 = new Polygon();
                                    f_UnderWaterPolygon2 = new Polygon();
                                    f_OnWaterPolygon3 = new Polygon();
                                    f_UnderWaterPolygon3 = new Polygon();

                                    Geometry.PolygonRoundOff3(f_KusabiPolygon);
                                    // The whole wedge is split at the water level here; these
                                    // halves become OnWaterPolygon/InWaterPolygon below.
                                    Geometry.Hdivide(f_KusabiPolygon, f_Hryu, f_OnWaterPolygon1, f_UnderWaterPolygon1);
                                    Geometry.PolygonRoundOff3(f_OnWaterPolygon1);
                                    Geometry.PolygonRoundOff3(f_UnderWaterPolygon1);

                                    //  切土線で内側と外側に分ける
                                    if (Geometry.EQ(f_BottomP2.X, f_CutBottomP.X) && Geometry.EQ(f_BottomP2.Y, f_CutBottomP.Y))
                                    {
                                        Geometry.Vdivide(f_KusabiPolygon, double.MaxValue, f_InnerPolygon, f_OuterPolygon);
                                        f_KusabiDoatsu.Bq = MathUtils.RoundOff(f_KusabiDoatsu.Bq + f_KusabiDoatsu.Bq2, 3, 1e-08);
                                        f_KusabiDoatsu.Bq2 = 0;
                                    }
                                    else
                                    {
                                        double v_x0Ary = MathUtils.RoundOff(f_CutLineP.X, 3, 1e-08);
                                        Geometry.Vdivide(f_KusabiPolygon, v_x0Ary, f_InnerPolygon, f_OuterPolygon);
                                    }
                                    Geometry.PolygonRoundOff3(f_InnerPolygon);
                                    Geometry.PolygonRoundOff3(f_OuterPolygon);
                                    Geometry.Hdivide(f_InnerPolygon, f_Hryu, f_OnWaterPolygon2, f_UnderWaterPolygon2);
                                    Geometry.PolygonRoundOff3(f_OnWaterPolygon2);
                                    Geometry.PolygonRoundOff3(f_UnderWaterPolygon2);
                                    Geometry.Hdivide(f_OuterPolygon, f_Hryu, f_OnWaterPolygon3, f_UnderWaterPolygon3);
                                    Geometry.PolygonRoundOff3(f_OnWaterPolygon3);
                                    Geometry.PolygonRoundOff3(f_UnderWaterPolygon3);

                                    // A submerged outer part with zero or negative area is
                                    // collapsed onto its first vertex.
                                    if (Geometry.LTE(f_UnderWaterPolygon3.GetArea(), 0)) //面積が0以下の場合は一点に潰す。
                                    {
                                        for (int i_Index3 = 1; i_Index3 < f_UnderWaterPolygon3.Count(); i_Index3++)
                                        {
                                            f_UnderWaterPolygon3[i_Index3] = f_UnderWaterPolygon3.First();
                                        }
                                    }

                                    // The split of the whole wedge, not of the inner part, becomes
                                    // OnWaterPolygon/InWaterPolygon; the inner and outer parts go
                                    // to the 2 and 3 fields.
                                    f_OnWaterPolygon = (Polygon)DeepCopyUtils.DeepCopy(f_OnWaterPolygon1);
                                    f_UnderWaterPolygon = (Polygon)DeepCopyUtils.DeepCopy(f_UnderWaterPolygon1);

                                    f_KusabiDoatsu.OnWaterPolygon2 = (Polygon)DeepCopyUtils.DeepCopy(f_OnWaterPolygon2);
                                    f_KusabiDoatsu.InWaterPolygon2 = (Polygon)DeepCopyUtils.DeepCopy(f_UnderWaterPolygon2);
                                    f_KusabiDoatsu.OnWaterPolygon3 = (Polygon)DeepCopyUtils.DeepCopy(f_OnWaterPolygon3);
                                    f_KusabiDoatsu.InWaterPolygon3 = (Polygon)DeepCopyUtils.DeepCopy(f_UnderWaterPolygon3);

                                    // The seismic live-load exclusion clears both strips before
                                    // the weights are formed.
                                    if (values.ConsidersLiveLoadDuringEarthquake == false && values.DuringEarthquake == true)
                                    {
                                        f_KusabiDoatsu.Bq = 0;
                                        f_KusabiDoatsu.Bq2 = 0;
                                    }
                                    f_KusabiDoatsu.Bq2 = Math.Max(f_KusabiDoatsu.Bq2, 0);
                                    f_KusabiDoatsu.Bq = Math.Max(f_KusabiDoatsu.Bq, 0);
                                    // W covers the inner part plus Bq·Q. W2 covers the outer part
                                    // plus Bq2·Q and feeds the X force below.
                                    f_KusabiDoatsu.W = MathUtils.RoundOff(MathUtils.RoundOff(f_UnderWaterPolygon2.GetArea(), 3, 1e-08) * values.GammaSW + MathUtils.RoundOff(f_OnWaterPolygon2.GetArea(), 3, 1e-08) * values.GammaS + f_KusabiDoatsu.Bq * values.Q, 3, 1e-08);
                                    f_KusabiDoatsu.W2 = MathUtils.RoundOff(MathUtils.RoundOff(f_UnderWaterPolygon3.GetArea(), 3, 1e-08) * values.GammaSW + MathUtils.RoundOff(f_OnWaterPolygon3.GetArea(), 3, 1e-08) * values.GammaS + f_KusabiDoatsu.Bq2 * values.Q, 3, 1e-08);
                                    break;
                                }
                        }

                        //  水上部分の最大X値
                        double f_CalcMaxPoint = Double.MinValue;
                        // Largest X of the above-water part; it stays double.MinValue when that
                        // part has no vertices.
                        for (int j_cnt = 0; j_cnt < f_OnWaterPolygon.Count(); j_cnt++)
                        {
                            f_CalcMaxPoint = Math.Max(f_CalcMaxPoint, f_OnWaterPolygon[j_cnt].X);
                        }

                        //δ1:勾配線上の土圧の傾き
                        if (values.SpecifyDelta1)
                        {
                            f_KusabiDoatsu.Delta1 = values.Delta1Specified;
                        }
                        else
                        {
                            bool flg = false;
                            // β is the slope angle only when the wedge sits on the slope; there is
                            // no slope at all when H0 ≤ 0. For positive Bt the crest must lie
                            // beyond the back top and the above-water part must end between foot
                            // and crest. For Bt ≤ 0 the back top X must lie in [foot, crest).
                            if (values.H0 <= 0)
                            {
                                flg = false;
                            }
                            else if (values.Bt > 0)
                            {
                                if (f_TopSlopeP.X <= f_TopP.X)
                                {
                                    flg = false;
                                }
                                else if (f_TopSlopeP.X < f_CalcMaxPoint || f_CalcMaxPoint < f_BottomSlopeP_Dep.X)
                                {
                                    flg = false;
                                }
                                else
                                {
                                    flg = true;
                                }
                            }
                            else
                            {
                                flg = f_BottomSlopeP_Dep.X <= f_TopP.X && f_TopP.X < f_TopSlopeP.X;
                            }
                            f_KusabiDoatsu.Beta = flg ? MathUtils.RoundOff(MathUtils.ToDegrees(Math.Atan2(1, values.N2)), 3, 1e-08) : 0;
                            // δ1 is β capped at φ; for example N2 1.5 gives β 33.69°, and with φ
                            // 30° δ1 becomes 30°.
                            f_KusabiDoatsu.Delta1 = f_KusabiDoatsu.Beta <= values.Phi ? f_KusabiDoatsu.Beta : values.Phi;
                        }

                        //切土線の角度
                        double f_wallBack_Theta = MathUtils.RoundOff(MathUtils.ToDegrees(Math.Atan2(1, values.N3)), 3, 1e-08);

                        // X is the outer part's force, using the cut angle θc = atan2(1, N3). In
                        // the ordinary case X = W2·sin(θc − δ′)/cos(θc − δ′ − δ1).
                        if (!f_EqFlg)
                        {
                            f_KusabiDoatsu.X = MathUtils.RoundOff(Math.Sin(MathUtils.ToRadians(f_wallBack_Theta - values.DeltaDash)) / Math.Cos(MathUtils.ToRadians(f_wallBack_Theta - values.DeltaDash - f_KusabiDoatsu.Delta1)) * f_KusabiDoatsu.W2, 3, 1e-08);
                            // λ = atan(X cos δ1 / (W + X sin δ1)) in degrees; for example X 10, δ1
                            // 0 and W 100 give about 5.71°.
                            f_KusabiDoatsu.Lambda = MathUtils.RoundOff(MathUtils.ToDegrees(Math.Atan(f_KusabiDoatsu.X * Math.Cos(MathUtils.ToRadians(f_KusabiDoatsu.Delta1)) / (f_KusabiDoatsu.W + f_KusabiDoatsu.X * Math.Sin(MathUtils.ToRadians(f_KusabiDoatsu.Delta1))))), 3, 1e-08);
                            // NaN arises when numerator and denominator are both 0, for example X
                            // = 0 with W = 0, and is then replaced by 0.
                            if (Double.IsNaN(f_KusabiDoatsu.Lambda) == true)  //分母が0になる場合は0とする
                            {
                                f_KusabiDoatsu.Lambda = 0;
                            }
                        }
                        else
                        {
                            // The seismic X adds θ the same way as the wedge formula: W2·sec
                            // θ·sin(θc − δ′ + θ)/cos(θc − δ′ − δ1). λ is not set on this path.
                            double f_numerator = f_KusabiDoatsu.W2 * (1 / Math.Cos(MathUtils.ToRadians(f_ThetaE))) * Math.Sin(MathUtils.ToRadians(f_wallBack_Theta - values.DeltaDash + f_ThetaE)); //分子
                            double f_denominator = Math.Cos(MathUtils.ToRadians(f_wallBack_Theta - values.DeltaDash - f_KusabiDoatsu.Delta1)); //分母
                            f_KusabiDoatsu.X = MathUtils.RoundOff(f_numerator / f_denominator, 3, 1e-08);
                        }

                        f_KusabiDoatsu.InWaterPolygon = f_UnderWaterPolygon;
                        f_KusabiDoatsu.OnWaterPolygon = f_OnWaterPolygon;
                        // Omega is stored from radOmega converted back to degrees, so it matches
                        // the value used in the trigonometry.
                        f_KusabiDoatsu.Omega = MathUtils.RoundOff(MathUtils.ToDegrees(radOmega), 3, 1e-08);

                        double f_Alpha;
                        f_Alpha = values.SpecifyAlpha ? values.AlphaSpecified : result.EachRow[i].Alpha;

                        // Ordinary P = sin(ω − φ + λ)/(cos(ω − φ − α − δ)·cos λ)·(W + X sin δ1).
                        // With X = 0 and λ = 0 it reduces to W·sin(ω − φ)/cos(ω − φ − α − δ).
                        if (!f_EqFlg)
                        {
                            //常時土圧計算
                            f_KusabiDoatsu.P = MathUtils.RoundOff(Math.Sin(MathUtils.ToRadians(omega - values.Phi + f_KusabiDoatsu.Lambda)) / (Math.Cos(radOmega - MathUtils.ToRadians(values.Phi + f_Alpha + values.Delta)) * Math.Cos(MathUtils.ToRadians(f_KusabiDoatsu.Lambda))) * (f_KusabiDoatsu.W + f_KusabiDoatsu.X * Math.Sin(MathUtils.ToRadians(f_KusabiDoatsu.Delta1))), 3, 1e-08);
                        }
                        else
                        {
                            //   地震時土圧計算
                            double f_numerator2 = f_KusabiDoatsu.W * Geometry.sec(MathUtils.ToRadians(f_ThetaE)) * Math.Sin(MathUtils.ToRadians(omega - values.Phi + f_ThetaE)) + f_KusabiDoatsu.X * Math.Cos(radOmega - MathUtils.ToRadians(values.Phi + f_KusabiDoatsu.Delta1)) - values.Cs * f_KusabiDoatsu.L * Math.Cos(MathUtils.ToRadians(values.Phi));
                            // The seismic numerator adds X·cos(ω − φ − δ1) to the driving term and
                            // subtracts c·L·cos φ; the denominator is the same as in the ordinary
                            // case.
                            double f_denominator2 = Math.Cos(radOmega - MathUtils.ToRadians(values.Phi + f_Alpha + values.Delta));
                            f_KusabiDoatsu.P = MathUtils.RoundOff(f_numerator2 / f_denominator2, 3, 1e-08);
                        }

                        // Clip and split as in the plain sweep. Bq and Bq2 are clamped again so
                        // every case leaves them non-negative.
                        double f_Phnew = Math.Max(f_KusabiDoatsu.P, 0);
                        double f_Alpha_rad = MathUtils.ToRadians(values.Delta + f_Alpha);
                        f_KusabiDoatsu.Ph = MathUtils.RoundOff(f_Phnew * Math.Cos(f_Alpha_rad), 3, 1e-08);
                        f_KusabiDoatsu.Pv = MathUtils.RoundOff(f_Phnew * Math.Sin(f_Alpha_rad), 3, 1e-08);

                        f_KusabiDoatsu.Bq = Math.Max(f_KusabiDoatsu.Bq, 0);
                        f_KusabiDoatsu.Bq2 = Math.Max(f_KusabiDoatsu.Bq2, 0);

                        f_TotalKusabiDoatsu.list.Add(f_KusabiDoatsu);
                    }
                    f_TotalKusabiDoatsu.ThetaE = f_ThetaE;
                    f_TotalKusabiDoatsu.Z = f_Z;
                    result.EachRow[i].Doatsu = (TotalKusabiDoatsu)DeepCopyUtils.DeepCopy(f_TotalKusabiDoatsu);
                }
            }

            // With a designated row, each row indexed below DoatsuRow − 1 takes that row's result
            // instead of its own, translated into its own frame.
            if (values.SpecifyDoatsuRow)
            {
                for (int i = 0; i < values.DoatsuRow - 1; i++)
                {
                    // Each row gets its own DeepCopy, and the moves below act on this entry of row
                    // i.
                    result.EachRow[i].Doatsu = (TotalKusabiDoatsu)DeepCopyUtils.DeepCopy(result.EachRow[values.DoatsuRow - 1].Doatsu);

                    //  指定段の結果を移動するための座標の移動量。
                    int tmp1, tmp2;
                    // tmp1 and tmp2 are the indices of the first basket of row i and of the
                    // designated row; for example RowN {4, 3, 2}, DoatsuRow 3 and i 0 give 0 and
                    // 7.
                    tmp1 = 0;
                    for (int k = 0; k < i; k++)
                    {
                        tmp1 += values.RowN[k];
                    }
                    tmp2 = 0;
                    for (int k = 0; k < values.DoatsuRow - 1; k++)
                    {
                        tmp2 += values.RowN[k];
                    }
                    // The X shift is the gap between those two first baskets' vertex 0, and the Y
                    // shift is H for each row of difference. For example H 0.5 with the designated
                    // row two rows up gives 1.0.
                    double f_MoveX = result.KagoPlacementPolygons[tmp2][0].X - result.KagoPlacementPolygons[tmp1][0].X;
                    double f_MoveY = values.H * (values.DoatsuRow - 1 - i);
                    Vector v_MoveP = new Vector(f_MoveX, f_MoveY);
                    // Every point-bearing field of each trial is moved, including the cut-line
                    // polygons; the arms follow after the loop.
                    for (int j = 0; j < result.EachRow[i].Doatsu.list.Count; j++)
                    {
                        MoveKusabiPolygon(result.EachRow[i].Doatsu.list[j].OnWaterPolygon, v_MoveP);
                        MoveKusabiPolygon(result.EachRow[i].Doatsu.list[j].InWaterPolygon, v_MoveP);
                        result.EachRow[i].Doatsu.list[j].BqP1 += v_MoveP;
                        result.EachRow[i].Doatsu.list[j].BqP2 += v_MoveP;
                        MoveKusabiPolygon(result.EachRow[i].Doatsu.list[j].OnWaterPolygon2, v_MoveP);
                        MoveKusabiPolygon(result.EachRow[i].Doatsu.list[j].InWaterPolygon2, v_MoveP);
                        MoveKusabiPolygon(result.EachRow[i].Doatsu.list[j].OnWaterPolygon3, v_MoveP);
                        MoveKusabiPolygon(result.EachRow[i].Doatsu.list[j].InWaterPolygon3, v_MoveP);
                    }
                    // The arms shift by the same vector so they stay aligned with the moved
                    // wedges.
                    result.EachRow[i].Doatsu.XArm += f_MoveX;
                    result.EachRow[i].Doatsu.YArm += f_MoveY;
                }
            }

            //最大土圧前後の結果リスト
            List<KusabiDoatsu> outList = new List<KusabiDoatsu>();
            // AroundMaxList is built for row 0 only. It holds up to five trials before the
            // maximum, the maximum itself, and enough trials after it to reach eleven entries when
            // the list is long enough.
            int k_metro = 0;
            // k_metro becomes the index of the first trial whose Omega equals the maximum's Omega.
            double k_targetTheta = result.EachRow[0].Doatsu.MaxDoatsu().Omega;
            int countS = 0;
            foreach (KusabiDoatsu a in result.EachRow[0].Doatsu.list)
            {
                if (a.Omega == k_targetTheta)
                {
                    break;
                }
                k_metro += 1;
            }
            // Adds up to five predecessors in ascending order, counted in countS; a maximum at
            // index 2 adds indices 0 and 1.
            for (int ikk = 5; ikk > 0; ikk += -1)
            {
                if (k_metro - ikk >= 0)
                {
                    outList.Add(result.EachRow[0].Doatsu.list[k_metro - ikk]);
                    countS += 1;
                }
            }
            outList.Add(result.EachRow[0].Doatsu.MaxDoatsu());
            // Followers fill the list to eleven entries. With countS 2, indices 3 to 10 are added,
            // stopping early at the end of the list.
            for (int ikk = 1; ikk < 11 - countS; ikk++)
            {
                if (k_metro + ikk >= result.EachRow[0].Doatsu.list.Count)
                {
                    break;
                }
                outList.Add(result.EachRow[0].Doatsu.list[k_metro + ikk]);
            }
            result.EachRow[0].Doatsu.AroundMaxList = outList;
        }

        /// <summary>
        /// 多角形の各頂点を移動する。
        /// </summary>
        /// <param name="polygon">多角形</param>
        /// <param name="move">移動量</param>
        private static void MoveKusabiPolygon(Polygon polygon, Vector move)
        {
            // Translates every vertex in place by move, so the caller's polygon itself changes;
            // here it is applied to the per-row copies.
            for (int k = 0; k < polygon.Count; k++)
            {
                polygon[k] += move;
            }
        }
    }
}
