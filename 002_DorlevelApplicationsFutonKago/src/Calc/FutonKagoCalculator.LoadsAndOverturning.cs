/*
 * Works out, for each gabion row, the flowing-water force, the back line of the retaining wall
 * behind it with its slope angle Alpha, and then the summed loads, the resultant position D, the
 * eccentricity E, the compressive check and the overturning/stability check. Every method reads
 * inputs from values and writes into result.EachRow, or into result.Compressive for the
 * compressive check. In Manual mode there are N rows; in Quadrangle mode only row 0 is used.
 * TotalLoad reads the Fluid, KagoWeight, Doatsu and WaterPressure entries that earlier steps must
 * already have filled. CalcCompressive and CalcOverturning then depend on the Total, D and E that
 * TotalLoad stores. CalcRetainingWallBack also writes back into values: it clamps DoatsuRow and
 * sets OmegaStart and OmegaEnd.
 */
using System;
using System.Linq;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Calc
{
    /// <summary>
    /// 蒲団篭護岸工マクロオリジナルの計算ロジッククラス
    /// </summary>
    public partial class FutonKagoCalculator
    {
        #region 計算ロジック

        #region 流水の計算

        /// <summary>
        /// 流水の計算を行う
        /// </summary>
        /// <param name="values">蒲団篭護岸工の計算データ</param>
        /// <param name="result">蒲団篭護岸工の計算結果データ</param>
        private void CalcFluidForce(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // Manual computes one force per row from that row's own wetted band; Quadrangle
            // computes a single force for the whole structure and stores it in row 0 only.
            switch (values.KagoMethod)
            {
                case KagoMethodType.Manual:
                    {
                        // Row i has its bottom at height i*H above the base, so rows are indexed
                        // from the bottom up.
                        for (int i = 0; i < values.N; i++)
                        {
                            FluidType fluidForce = new FluidType();
                            // Lower edge of the wetted band for row i: the row bottom i*H, or Df
                            // if that is higher. With Df=0.5 and H=0.5, rows 0 and 1 use 0.5 and
                            // row 2 uses 1.0.
                            double uppderFluidDepth = values.Df > i * values.H ? values.Df : i * values.H;
                            // Water surface height Hd+Df is the same for every row.
                            double uppderFluidHeight = MathUtils.RoundOff(values.Hd + values.Df);
                            // Wetted depth acting on row i. With Hd=2, Df=0.5, H=0.5 and i=2: 2.5
                            // - 1.0 = 1.5.
                            double fluidDepth = MathUtils.RoundOff(uppderFluidHeight - uppderFluidDepth);

                            #region 流体前面力

                            // A row lying wholly above the water surface would give a negative
                            // depth; clamping it to 0 makes both the front force and the front
                            // moment zero for that row.
                            if (fluidDepth < 0)
                            {
                                fluidDepth = 0;
                            }

                            // The front force is 0.5*Rho*depth*Cd*Vd1², with a negative sign so
                            // that it points opposite to the positive back force added below.
                            fluidForce.FrontForce = MathUtils.RoundOff(-0.5 * values.Rho * fluidDepth * values.Cd * values.Vd1 * values.Vd1);
                            // Lever arm from the row bottom to the middle of the wetted band.
                            // Continuing the example: 2.5 - 0.75 - 1.0 = 0.75.
                            fluidForce.FrontYArm = MathUtils.RoundOff(uppderFluidHeight - 0.5 * fluidDepth - (i * values.H));
                            // This moment is rounded after multiplying the already-rounded force
                            // and arm, so totals are built from rounded parts.
                            fluidForce.FrontOverturningMoment = MathUtils.RoundOff(fluidForce.FrontForce.Value * fluidForce.FrontYArm.Value);
                            fluidForce.TotalForce = fluidForce.FrontForce;	//流体前面力の水平力
                            fluidForce.TotalOverturningMoment = fluidForce.FrontOverturningMoment;	//流体前面力の転倒モーメント

                            #endregion

                            #region 流体背面力

                            // The back-side fluid force is added only when earth pressure is not
                            // considered; otherwise the totals stay equal to the front values.
                            if (!values.ConsidersEarthPressure)
                            {
                                //台風時には水防シートが設置してないものとする。
                                double backFluidHeight = values.ConsidersWaterShield ? values.H2 : MathUtils.RoundOff(values.Hd + values.Df);
                                // With a water shield, the back water surface is H2 and the depth
                                // is measured from the same lower edge as the front. Without one,
                                // the back depth equals the front depth.
                                double backFluidDepth = values.ConsidersWaterShield ?
                                    MathUtils.RoundOff(values.H2 - uppderFluidDepth) : fluidDepth;
                                // Clamped for the same reason as the front depth: H2 below the row
                                // gives no back force.
                                if (backFluidDepth < 0)
                                {
                                    backFluidDepth = 0;
                                }

                                // Positive sign and velocity Vd2, so the back force works against
                                // the negative front force when the two are summed.
                                fluidForce.BackForce = MathUtils.RoundOff(0.5 * values.Rho * backFluidDepth * values.Cd *
                                    values.Vd2 * values.Vd2);
                                // The back arm uses the back water surface, so with a shield it
                                // can differ from the front arm even for the same row.
                                fluidForce.BackYArm = MathUtils.RoundOff(backFluidHeight -
                                    0.5 * backFluidDepth - (i * values.H));
                                fluidForce.BackOverturningMoment = MathUtils.RoundOff(
                                    fluidForce.BackForce.Value * fluidForce.BackYArm.Value);
                                // The totals are the front values plus the back values, re-rounded
                                // at each addition.
                                fluidForce.TotalForce = MathUtils.RoundOff(fluidForce.TotalForce.Value
                                    + fluidForce.BackForce.Value);
                                fluidForce.TotalOverturningMoment = MathUtils.RoundOff(
                                    fluidForce.TotalOverturningMoment.Value + fluidForce.BackOverturningMoment.Value);
                            }

                            #endregion

                            // Each row gets its own FluidType instance, because a new one is built
                            // on every iteration.
                            result.EachRow[i].Fluid = DeepCopyUtils.DeepCopy(fluidForce);
                        }
                        break;
                    }
                case KagoMethodType.Quadrangle:
                    {
                        FluidType fluidForce = new FluidType();

                        // Quadrangle treats the full depth Hd as one band whose base sits at Df
                        // above the base line.
                        double hd = MathUtils.RoundOff(values.Hd);
                        fluidForce.FrontForce = MathUtils.RoundOff(-0.5 * values.Rho * hd * values.Cd * values.Vd1 * values.Vd1);
                        // The arm is measured from the base, not from a row bottom: the band
                        // centre 0.5*hd plus Df.
                        fluidForce.FrontYArm = MathUtils.RoundOff(0.5 * hd + values.Df);
                        fluidForce.FrontOverturningMoment = MathUtils.RoundOff(fluidForce.FrontForce.Value * fluidForce.FrontYArm.Value);
                        fluidForce.TotalForce = fluidForce.FrontForce;
                        fluidForce.TotalOverturningMoment = fluidForce.FrontOverturningMoment;

                        if (!values.ConsidersEarthPressure)
                        {
                            // The back band uses the same depth as the front, with only the
                            // velocity changing to Vd2.
                            double backHd = hd;
                            fluidForce.BackForce = MathUtils.RoundOff(0.5 * values.Rho * backHd * values.Cd *
                                values.Vd2 * values.Vd2);
                            fluidForce.BackYArm = MathUtils.RoundOff(0.5 * backHd + values.Df);
                            fluidForce.BackOverturningMoment = MathUtils.RoundOff(
                                fluidForce.BackForce.Value * fluidForce.BackYArm.Value);
                            fluidForce.TotalForce = MathUtils.RoundOff(fluidForce.TotalForce.Value
                                + fluidForce.BackForce.Value);
                            fluidForce.TotalOverturningMoment = MathUtils.RoundOff(
                                fluidForce.TotalOverturningMoment.Value + fluidForce.BackOverturningMoment.Value);
                        }

                        // Only row 0 receives a fluid result in this mode.
                        result.EachRow[0].Fluid = DeepCopyUtils.DeepCopy(fluidForce);
                        break;
                    }
            }
        }

        #endregion

        #region 裏込擁壁背面点座標の計算

        /// <summary>
        /// 裏込擁壁背面点座標の計算を行う
        /// </summary>
        /// <param name="values">蒲団篭護岸工の計算データ</param>
        /// <param name="result">蒲団篭護岸工の計算結果データ</param>
        public void CalcRetainingWallBack(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // Every branch fills TopRetainingWallBackPoints, BottomRetainingWallBackPoints and
            // Alpha for each row, in that row's local coordinates (origin at the row's first
            // gabion, height measured from the row bottom).
            switch (values.KagoMethod)
            {
                case KagoMethodType.Manual:
                    // Rows are processed in ascending order; the bottom-row special case further
                    // down reads row 0's values, which an earlier iteration sets.
                    for (int i = 0; i < values.N; i++)
                    {
                        // topPoints keeps its default value only if RetainingWall matches none of
                        // the inner cases.
                        Vector topPoints = new Vector(), bottomPoints;

                        //控擁壁で法面が入力点に反映されている場合
                        if (values.RetainingWall == RetainingWallType.Leaning && values.BackLineType != 1)
                        {
                            // In this branch both points are made relative to vertex 0 of the
                            // row's first gabion in KagoPlacementPolygons, so that list must
                            // already be filled.
                            Vector lineP1, lineP2;
                            lineP1 = new Vector();
                            lineP2 = new Vector();

                            //右上の篭のKagoPlacementPolygonsのインデックスを取得
                            int rightKagoIndex = -1;
                            // Running sum of RowN minus one gives the flat index of the last
                            // gabion in row i. With RowN={3,2,1} and i=1 it is -1+3+2=4, and the
                            // first gabion of that row is 4-2+1=3.
                            for (int j = 0; j <= i; j++)
                            {
                                rightKagoIndex += values.RowN[j];
                            }

                            //左下の篭のKagoPlacementPolygonsのインデックスを取得
                            int leftKagoIndex = (rightKagoIndex - values.RowN[i]) + 1;

                            // lineP1 is vertex 3 of the row's last gabion, measured from vertex 0
                            // of its first gabion.
                            lineP1 = result.KagoPlacementPolygons[rightKagoIndex][3] - result.KagoPlacementPolygons[leftKagoIndex][0];
                            // lineP2 is vertex 3 of the last polygon in the whole placement,
                            // relative to the same origin; the line through lineP1 and lineP2
                            // defines the back slope.
                            lineP2 = (Vector)DeepCopyUtils.DeepCopy(result.KagoPlacementPolygons.Last()[3]) - result.KagoPlacementPolygons[leftKagoIndex][0];

                            //P1,P2の傾きを算出して背面た点を算出
                            double intersectionY = (values.N - i) * values.H;
                            // The slope line is intersected with the horizontal line y=(N-i)*H,
                            // which is the height of the stack from this row's bottom to the top.
                            var intersection = GeoUtils.GetIntersection(lineP1, lineP2, new Vector(0, intersectionY),
                                new Vector(1, intersectionY));

                            // Top point is the intersection on the slope line; bottom point is
                            // lineP1.
                            result.EachRow[i].TopRetainingWallBackPoints = intersection;
                            result.EachRow[i].BottomRetainingWallBackPoints = lineP1;
                            // Alpha is the direction of the bottom-to-top segment minus 90°, in
                            // degrees and rounded.
                            result.EachRow[i].Alpha = MathUtils.RoundOff(
                                MathUtils.ToDegrees((intersection - lineP1).Angle - (Math.PI * 0.5)));
                        }
                        else
                        {
                            // The top point comes from the input slope: x grows by H*N1 for each
                            // row of height above, plus the offset B1.
                            switch (values.RetainingWall)
                            {
                                case RetainingWallType.Leaning:
                                    // Leaning counts N-i rows of rise. With N=3, H=0.5, N1=0.5,
                                    // B1=1 and i=0: x = 1.5*0.5+1 = 1.75, y = 1.5.
                                    topPoints = new Vector(((values.N - i) * (values.H * values.N1)) + values.B1,
                                        (values.N - i) * values.H);
                                    break;
                                case RetainingWallType.Gravity:
                                    // Gravity counts one row fewer (N-1-i), so in the same example
                                    // x = 1.25 while y is still 1.5.
                                    topPoints = new Vector(((values.N - 1 - i) * (values.H * values.N1))
                                        + values.B1, (values.N - i) * values.H);
                                    break;
                                case RetainingWallType.Free:
                                    // Sum of RowN over the rows below gives the flat index of the
                                    // first gabion in row i.
                                    int kagoIndex = 0;
                                    for (int j = 0; j < i; j++)
                                    {
                                        kagoIndex += values.RowN[j];
                                    }

                                    // Free takes the last BackBorderLine point and shifts it into
                                    // row i's local frame: x relative to that gabion's vertex 0, y
                                    // relative to the row bottom i*H.
                                    topPoints = new Vector(values.BackBorderLine.Last().X - result.KagoPlacementPolygons[kagoIndex][0].X,
                                        values.BackBorderLine.Last().Y - (i * values.H));
                                    break;
                            }
                            // Stores the top point; the bottom point and Alpha are set below by
                            // wall type.
                            result.EachRow[i].TopRetainingWallBackPoints = (Vector)DeepCopyUtils.DeepCopy(topPoints);

                            //蒲団篭最下段の約物
                            if (values.RetainingWall != RetainingWallType.Free)
                            {
                                // The top row (i == N-1) is handled differently: it reuses row 0's
                                // geometry for Leaning or drops vertically for Gravity.
                                if (i == values.N - 1)
                                {
                                    if (values.RetainingWall == RetainingWallType.Leaning)
                                    {
                                        // Row 0's top-bottom line is intersected with y=i*H, then
                                        // shifted by i*N1*H horizontally and i*H vertically into
                                        // this row's local frame.
                                        var intersection = GeoUtils.GetIntersection(result.EachRow[0].TopRetainingWallBackPoints,
                                            result.EachRow[0].BottomRetainingWallBackPoints, new Vector(0, i * values.H),
                                                new Vector(1, i * values.H));

                                        // The top row keeps row 0's angle, because it lies on the
                                        // same line.
                                        result.EachRow[i].Alpha = result.EachRow[0].Alpha;
                                        result.EachRow[i].BottomRetainingWallBackPoints = intersection -
                                            new Vector(i * values.N1 * values.H,
                                            i * values.H);
                                    }
                                    else
                                    {
                                        // Gravity's top row has a vertical back: Alpha 0, with the
                                        // bottom point directly under the top point at y=0.
                                        result.EachRow[i].Alpha = 0;
                                        result.EachRow[i].BottomRetainingWallBackPoints =
                                            new Vector(result.EachRow[i].TopRetainingWallBackPoints.X, 0);
                                    }
                                    // This break leaves the row loop, but this is already the last
                                    // row, so no rows are skipped.
                                    break;
                                }
                                else
                                {
                                    // temp1 is a second point on the back line; the line through
                                    // it and topPoints is extended down to y=0.
                                    Vector temp1;
                                    temp1 = new Vector();

                                    if (values.RetainingWall == RetainingWallType.Leaning)
                                    {
                                        // For Leaning the second point sits at height H, one row's
                                        // rise of N1*H beyond the row width RowN[i]*B.
                                        temp1.Set((values.RowN[i] * values.B) + (values.N1 * values.H), values.H);
                                    }
                                    else
                                    {
                                        // For Gravity the second point is already on y=0, so the
                                        // intersection below returns it: with RowN[i]=3 and B=1
                                        // that is (3, 0).
                                        temp1.Set(values.RowN[i] * values.B, 0);
                                    }

                                    // Intersects the back line with the x axis (the line through
                                    // (0,0) and (1,0)) to get the bottom point at the row base.
                                    var intersection = GeoUtils.GetIntersection(topPoints, temp1,
                                        new Vector(), new Vector(1, 0));

                                    result.EachRow[i].BottomRetainingWallBackPoints =
                                        new Vector(MathUtils.RoundOff(intersection.X),
                                        MathUtils.RoundOff(intersection.Y));
                                    // Alpha is the bottom-to-top direction minus 90°, so a
                                    // vertical back gives 0.
                                    result.EachRow[i].Alpha =
                                        MathUtils.RoundOff(MathUtils.ToDegrees((topPoints - intersection).Angle
                                        - (Math.PI * 0.5)));
                                }
                            }
                            else
                            {
                                //控擁壁が軸線の場合は擁壁と地表面の交点を求める
                                double x = 0;
                                // Flat index of the first gabion in row i, used to make x relative
                                // to that gabion.
                                int rowIndex = 0;
                                // Stays (0,0) if no border segment qualifies in the scan below.
                                Vector intersection =new Vector();

                                for (int j = 0; j < i; j++)
                                {
                                    rowIndex += values.RowN[j];
                                }

                                // Scans every non-horizontal BackBorderLine segment whose start is
                                // at or below the row-bottom height. Each match overwrites
                                // intersection, so the last qualifying segment in list order is
                                // used.
                                for (int j = 0; j < values.BackBorderLine.Count() - 1; j++)
                                {
                                    if (values.BackBorderLine[j].Y != values.BackBorderLine[j + 1].Y)
                                    {
                                        // Row-bottom height i*H is the horizontal line intersected
                                        // with the segment.
                                        double y = i * values.H;

                                        if (y >= values.BackBorderLine[j].Y)
                                        {
                                            // This intersects the infinite lines, so the result
                                            // can fall outside the segment itself.
                                            intersection = GeoUtils.GetIntersection(new Vector(0, i * values.H),
                                                        new Vector(1, i * values.H), values.BackBorderLine[j], values.BackBorderLine[j + 1]);
                                        }
                                    }
                                }

                                //軸線との交点を求める
                                x = intersection.X - result.KagoPlacementPolygons[rowIndex][0].X;

                                // The bottom point lies on the row base (y=0), at the border
                                // crossing measured from the row's first gabion.
                                Vector temp3 = new Vector(MathUtils.RoundOff(x), MathUtils.RoundOff(0.0));
                                // Alpha below uses the same top point as the Free top point above,
                                // measured from this bottom point.
                                result.EachRow[i].BottomRetainingWallBackPoints = (Vector)DeepCopyUtils.DeepCopy(temp3);

                                //自由勾配線と上辺での交点を求める
                                result.EachRow[i].Alpha = MathUtils.RoundOff(
                                    MathUtils.ToDegrees(((new Vector( values.BackBorderLine.Last().X - 
                                    result.KagoPlacementPolygons[rowIndex][0].X,
                                    values.BackBorderLine.Last().Y - (i * values.H))) - new Vector(x, 0)).Angle - (Math.PI * 0.5)));
                            }
                        }
                    }
                    // Leaves the Manual case once every row has been processed.
                    break;
                case KagoMethodType.Quadrangle:
                    // Quadrangle has a single wall line: top at (H1*N1 + B1, H1) and bottom at
                    // (B2, 0).
                    Vector topPoints2 = new Vector(values.H1 * values.N1 + values.B1, values.H1);
                    result.EachRow[0].TopRetainingWallBackPoints = new Vector(MathUtils.RoundOff(topPoints2.X),
                        MathUtils.RoundOff(topPoints2.Y));
                    result.EachRow[0].BottomRetainingWallBackPoints = new Vector(values.B2, 0);
                    // Leaning gives -90 + atan(1/N1) and other types give atan(N1), both in
                    // degrees. With N1=0.5 that is -26.57 and +26.57 respectively.
                    double alpha = (values.RetainingWall == RetainingWallType.Leaning) ?
                        -90 + MathUtils.ToDegrees(Math.Atan(values.H1 / (values.H1 * values.N1)))
                        : MathUtils.ToDegrees(Math.Atan((values.H1 * values.N1) / values.H1));
                    // Only row 0 carries the angle in this mode.
                    result.EachRow[0].Alpha = MathUtils.RoundOff(alpha);
                    break;
            }


            // ωの計算            
            values.DoatsuRow = Math.Min(values.DoatsuRow, values.N);

            // The upper limit of the ω range is 90 + Alpha (Alpha rounded to one decimal), capped
            // at 90, taken from the 1-based DoatsuRow when it is specified and from row 0
            // otherwise. Alpha -26.57 gives 63.4; any positive Alpha gives 90.
            double omegaMax;
            if (values.SpecifyDoatsuRow)
            {
                omegaMax = Math.Min(90, 90 + MathUtils.RoundOff(result.EachRow[values.DoatsuRow - 1].Alpha, 1));
            }
            else
            {
                omegaMax = Math.Min(90, 90 + MathUtils.RoundOff(result.EachRow[0].Alpha, 1));
            }

            // A user-given range is narrowed: OmegaEnd is cut to omegaMax but not below Phi, then
            // OmegaStart is pulled down to OmegaEnd if it is larger.
            if (values.SpecifyOmega)
            {
                if (values.OmegaEnd > omegaMax)
                {
                    values.OmegaEnd = Math.Max(values.Phi, omegaMax);
                }

                if (values.OmegaStart > values.OmegaEnd)
                {
                    values.OmegaStart = values.OmegaEnd;
                }
            }
            else
            {
                // Without a user range, ω runs from Phi to the larger of Phi and omegaMax, so the
                // range is never inverted.
                values.OmegaEnd = Math.Max(values.Phi, omegaMax);
                values.OmegaStart = values.Phi;
            }
        }

        #endregion

        #region 荷重の総合計を求める

        /// <summary>
        /// 荷重の総合計を求める
        /// </summary>
        /// <param name="values">蒲団篭護岸工の計算データ</param>
        /// <param name="result">蒲団篭護岸工の計算結果データ</param>
        private void TotalLoad(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // The loop runs over N rows in both modes; every row needs KagoWeight and Total
            // present, and Doatsu, WaterPressure or Fluid only when the matching option is
            // enabled.
            for (int i = 0; i < values.N; i++)
            {
                // The Total* sums start from the new object's initial values and are then
                // increased step by step by each load group.
                TotalLoadData temp = new TotalLoadData();

                #region 蒲団篭の荷重

                // The gabion's vertical force is the sum of its in-water, above-water, bank and
                // vertical-load components.
                temp.KagoVerticalForce = MathUtils.RoundOff(result.EachRow[i].KagoWeight.InWaterForce +
                    result.EachRow[i].KagoWeight.OnWaterForce + result.EachRow[i].KagoWeight.BankForce +
                    result.EachRow[i].KagoWeight.VerticalLoadForce);
                // The resisting moment sums three moment terms; the vertical-load contribution is
                // included only through BankVLoadResistingMoment.
                temp.KagoResistingMoment = MathUtils.RoundOff(result.EachRow[i].KagoWeight.InWaterMoment +
                    result.EachRow[i].KagoWeight.OnWaterMoment + result.EachRow[i].KagoWeight.BankVLoadResistingMoment);
                // The horizontal arm of the gabion weight is moment divided by force.
                temp.KagoXArm = MathUtils.RoundOff(temp.KagoResistingMoment / temp.KagoVerticalForce);

                //i段目までの合計を求める
                //垂直荷重
                temp.TotalVerticalForce = temp.KagoVerticalForce;

                //抵抗モーメント
                temp.TotalResistingMoment = temp.KagoResistingMoment;

                //水平荷重
                temp.KagoHorizontalForce = MathUtils.RoundOff(result.EachRow[i].KagoWeight.OnWaterHorizontalForce +
                    result.EachRow[i].KagoWeight.InWaterHorizontalForce + result.EachRow[i].KagoWeight.BankVLoadHorizontalForce);

                //転倒モーメント
                temp.KagoOverturningMoment = MathUtils.RoundOff(result.EachRow[i].KagoWeight.InWaterOverturningMoment +
                    result.EachRow[i].KagoWeight.OnWaterOverturningMoment + result.EachRow[i].KagoWeight.BankVLoadOverturningMoment);

                //水平荷重の合計
                temp.TotalHorizontalForce = MathUtils.RoundOff(temp.TotalHorizontalForce +
                    temp.KagoHorizontalForce);

                //転倒モーメントの合計
                temp.TotalOverturningMoment = MathUtils.RoundOff(temp.TotalOverturningMoment +
                    temp.KagoOverturningMoment);

                #endregion

                #region 土圧

                // The earth-pressure group uses the entry returned by MaxDoatsu() for its forces,
                // with arms taken from Doatsu itself.
                if (values.ConsidersEarthPressure)
                {
                    temp.SoilVerticalForce = MathUtils.RoundOff(
                        result.EachRow[i].Doatsu.MaxDoatsu().Pv);

                    temp.SoilHorizontalForce = MathUtils.RoundOff(
                        result.EachRow[i].Doatsu.MaxDoatsu().Ph);
                    temp.SoilXArm = MathUtils.RoundOff(result.EachRow[i].Doatsu.XArm);
                    temp.SoilYArm = MathUtils.RoundOff(result.EachRow[i].Doatsu.YArm);
                    // The soil vertical force resists with arm SoilXArm; the horizontal force
                    // overturns with arm SoilYArm.
                    temp.SoilResistingMoment = MathUtils.RoundOff(temp.SoilVerticalForce * temp.SoilXArm);
                    temp.SoilOverturningMoment = MathUtils.RoundOff(temp.SoilHorizontalForce * temp.SoilYArm);

                    //垂直荷重の合計
                    temp.TotalVerticalForce = MathUtils.RoundOff(temp.TotalVerticalForce +
                        temp.SoilVerticalForce);

                    //抵抗モーメントの合計
                    temp.TotalResistingMoment = MathUtils.RoundOff(temp.TotalResistingMoment +
                        temp.SoilResistingMoment);

                    //水平荷重の合計
                    temp.TotalHorizontalForce = MathUtils.RoundOff(temp.TotalHorizontalForce +
                        temp.SoilHorizontalForce);

                    //転倒モーメントの合計
                    temp.TotalOverturningMoment = MathUtils.RoundOff(temp.TotalOverturningMoment +
                        temp.SoilOverturningMoment);
                }

                #endregion

                #region 水圧

                // Each water-pressure direction is added only when its total has a value, so a
                // missing vertical or horizontal part is skipped rather than counted as zero.
                if (values.ConsidersWaterPressure)
                {
                    //垂直方向
                    if (result.EachRow[i].WaterPressure.TotalVerticalForce.HasValue)
                    {
                        temp.WaterVerticalForce = MathUtils.RoundOff(
                            result.EachRow[i].WaterPressure.TotalVerticalForce.Value);
                        // The resisting moment is read when the vertical force has a value, so
                        // both are expected to be set together.
                        temp.WaterResistingMoment = MathUtils.RoundOff(
                            result.EachRow[i].WaterPressure.TotalResistingMoment.Value);

                        //垂直荷重の合計
                        temp.TotalVerticalForce = MathUtils.RoundOff(temp.TotalVerticalForce +
                            temp.WaterVerticalForce.Value);

                        //抵抗モーメントの合計
                        temp.TotalResistingMoment = MathUtils.RoundOff(temp.TotalResistingMoment +
                            temp.WaterResistingMoment.Value);
                    }

                    //水平方向
                    if (result.EachRow[i].WaterPressure.TotalHorizontalForce.HasValue)
                    {
                        temp.WaterHorizontalForce = MathUtils.RoundOff(
                            result.EachRow[i].WaterPressure.TotalHorizontalForce.Value);
                        // Likewise, the overturning moment is read under the horizontal-force
                        // check.
                        temp.WaterOverturningMoment = MathUtils.RoundOff(
                            result.EachRow[i].WaterPressure.TotalOverturningMoment.Value);

                        //水平荷重の合計
                        temp.TotalHorizontalForce = MathUtils.RoundOff(temp.TotalHorizontalForce +
                            temp.WaterHorizontalForce.Value);

                        //転倒モーメントの合計
                        temp.TotalOverturningMoment = MathUtils.RoundOff(temp.TotalOverturningMoment +
                            temp.WaterOverturningMoment.Value);
                    }
                }

                #endregion

                #region 流体力
                // The fluid force adds only to the horizontal and overturning totals, using the
                // TotalForce and TotalOverturningMoment that CalcFluidForce stored.
                if (values.ConsidersFruid)
                {
                    temp.FluidHorizontalForce = MathUtils
                        .RoundOff(result.EachRow[i].Fluid.TotalForce.Value);
                    temp.FluidOverturningMoment = MathUtils
                        .RoundOff(result.EachRow[i].Fluid.TotalOverturningMoment.Value);

                    //水平荷重の合計
                    temp.TotalHorizontalForce = MathUtils.RoundOff(temp.TotalHorizontalForce
                        + temp.FluidHorizontalForce.Value);

                    //転倒モーメントの合計
                    temp.TotalOverturningMoment = MathUtils.RoundOff(temp.TotalOverturningMoment
                        + temp.FluidOverturningMoment.Value);
                }
                #endregion

                // D, computed right after this, is the distance from the moment origin to the
                // resultant: (resisting - overturning) / vertical. For example (12 - 4.8) / 6 =
                // 1.2.
                result.EachRow[i].Total = DeepCopyUtils.DeepCopy(temp);

                //底面荷重の着力位置 d=(全体抵抗モーメント-全体転倒モーメント)/全体垂直荷重
                result.EachRow[i].D = MathUtils.RoundOff(
                    (result.EachRow[i].Total.TotalResistingMoment - result.EachRow[i].Total.TotalOverturningMoment) /
                    result.EachRow[i].Total.TotalVerticalForce);

                //偏心量
                double temp2 = values.KagoMethod == KagoMethodType.Quadrangle
                    ? values.B2 : values.RowN[i] * values.B;

                // E = half the base width - D. The width is B2 in Quadrangle mode and RowN[i]*B
                // otherwise; width 3 and D=1.2 give E=0.3, and E is negative when D is past the
                // centre.
                result.EachRow[i].E = MathUtils.RoundOff(temp2 / 2 - result.EachRow[i].D);
            }
        }

        #endregion

        #region 圧縮応力度

        /// <summary>
        /// 圧縮応力度の計算を行う
        /// </summary>
        /// <param name="values">蒲団篭護岸工の計算データ</param>
        /// <param name="result">蒲団篭護岸工の計算結果データ</param>
        private void CalcCompressive(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // Safe is decided by comparing Fs with this factor at the end, whichever method ran.
            double safeFs = values.CompressiveSafetyFactor;

            switch (values.CompressiveEvaluateMethod)
            {
                // Here the allowable stress is sigma = Tm*10*(1+sinφc) / (R*(1-sinφc)). With
                // PhiC=30 the sine is 0.5, so sigma = 15*Tm / (0.5*R) = 30*Tm/R.
                case ReferencesBookType.Donou:
                    double s = Math.Sin(MathUtils.ToRadians(values.PhiC));
                    double UpperT = (values.Tm * 10) * (1 + s);
                    double lowerUpperT = values.R * ( 1 - s );

                    double sigma = UpperT / lowerUpperT;
                    result.Compressive.sigma = sigma;

                    // The contact stress uses row 1 (the second row from the bottom) divided by
                    // its width; with fewer than two rows Pm is 0.
                    double Pm = result.EachRow.Count >= 2
                        ? MathUtils.RoundOff(result.EachRow[1].Total.TotalVerticalForce / (values.RowN[1] * values.B)) : 0;

                    result.Compressive.Pm = Pm;
                    // Fs is floored to 0.001 steps, for example 2.34567 becomes 2.345. With Pm = 0
                    // the double division gives infinity.
                    result.Compressive.Fs = MathUtils.Floor(sigma / Pm, 0.001);
                    break;
                case ReferencesBookType.Rubblenet:
                    // Rubblenet uses row 0's vertical force spread over the width B2.
                    result.Compressive.Pm = MathUtils.RoundOff(result.EachRow[0].Total.TotalVerticalForce / values.B2);
                    // A zero Pm is handled explicitly as infinite Fs, so it always passes the
                    // factor check.
                    result.Compressive.Fs = result.Compressive.Pm != 0
                        ? MathUtils.Floor(values.Po / result.Compressive.Pm, 0.001)
                        : double.PositiveInfinity;
                    break;
            }
            result.Compressive.Safe = result.Compressive.Fs >= safeFs;
        }
        #endregion

        #region 偏心量、安定について

        /// <summary>
        /// 偏心量、安定について
        /// </summary>
        /// <param name="values">蒲団篭護岸工の計算データ</param>
        /// <param name="result">蒲団篭護岸工の計算結果データ</param>
        private void CalcOverturning(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // Manual checks all N rows; Quadrangle checks only row 0.
            int row = (values.KagoMethod == KagoMethodType.Manual) ? values.N : 1;

            if (values.KagoMethod == KagoMethodType.Manual)
            {
                for (int i = 0; i < row; i++)
                {
                    // B is stored per row as the base width (gabion count times unit width) and is
                    // reused by every tolerance below.
                    result.EachRow[i].B = MathUtils.RoundOff(values.B * values.RowN[i]);
                }
            }
            else
            {
                result.EachRow[0].B = MathUtils.RoundOff(
                    values.B2);
            }

            // Each reference method fills DorE, ToleranceDorE and SafeDorE; some also fill Fs and
            // SafeFs, and Safe combines whichever checks that method uses.
            switch (values.OverturningEvaluateMethod)
            {
                case ReferencesBookType.Dourodokou:
                    for (int i = 0; i < row; i++)
                    {
                        // A non-negative Alpha uses the eccentricity check |E| <= B/DOrETolerance.
                        // With B=3 and DOrETolerance=6 the limit is 0.5.
                        if (result.EachRow[i].Alpha >= 0)
                        {
                            result.EachRow[i].Overturning.DorE
                                = Math.Abs(result.EachRow[i].E);
                            result.EachRow[i].Overturning.ToleranceDorE
                                = result.EachRow[i].B / values.DOrETolerance;
                            result.EachRow[i].Overturning.SafeDorE = result.EachRow[i].Overturning.DorE
                                <= result.EachRow[i].Overturning.ToleranceDorE;
                        }
                        else
                        {
                            // A negative Alpha instead checks the resultant position D against
                            // B/DTolerance. During an earthquake D may equal the limit; otherwise
                            // it must exceed it.
                            result.EachRow[i].Overturning.DorE =
                                result.EachRow[i].D;
                            result.EachRow[i].Overturning.ToleranceDorE =
                                result.EachRow[i].B / values.DTolerance;
                            result.EachRow[i].Overturning.SafeDorE = values.DuringEarthquake ?
                                result.EachRow[i].Overturning.DorE >= result.EachRow[i].Overturning.ToleranceDorE
                                : result.EachRow[i].Overturning.DorE > result.EachRow[i].Overturning.ToleranceDorE;
                        }

                        //安定
                        result.EachRow[i].Overturning.Safe =
                                    result.EachRow[i].Overturning.SafeDorE;
                    }
                    break;
                // The safety factor is resisting / |overturning|, floored to 0.001. For example
                // 12.3456/4 = 3.0864 gives 3.086.
                case ReferencesBookType.Jakago:
                    for (int i = 0; i < row; i++)
                    {
                        double temp = Math.Abs(result.EachRow[i].Total.TotalOverturningMoment);

                        if (temp != 0)
                        {
                            result.EachRow[i].Overturning.Fs = MathUtils.Floor(
                                result.EachRow[i].Total.TotalResistingMoment / temp, 0.001);
                        }
                        else
                        {
                            // With zero overturning moment, Fs becomes plus or minus infinity
                            // following the sign of the resisting moment, so a non-negative
                            // resisting moment always passes.
                            result.EachRow[i].Overturning.Fs =
                                (result.EachRow[i].Total.TotalResistingMoment >= 0) ?
                                double.PositiveInfinity : double.NegativeInfinity;
                        }
                        result.EachRow[i].Overturning.SafeFs = result.EachRow[i].Overturning.Fs >=
                            values.OverturningSafetyFactor;

                        // Gravity walls, and Free walls that GetJakagoFreeType classes as Gravity,
                        // use the |E| check; every other wall uses the D position check.
                        if (values.RetainingWall == RetainingWallType.Gravity ||
                            (values.RetainingWall == RetainingWallType.Free &&
                            result.GetJakagoFreeType() == RetainingWallType.Gravity))
                        {
                            result.EachRow[i].Overturning.DorE = Math.Abs(result.EachRow[i].E);
                            result.EachRow[i].Overturning.ToleranceDorE =
                                result.EachRow[i].B / values.DOrETolerance;
                            result.EachRow[i].Overturning.SafeDorE = result.EachRow[i].Overturning.DorE
                                <= result.EachRow[i].Overturning.ToleranceDorE;
                        }
                        else
                        {
                            result.EachRow[i].Overturning.DorE =
                                result.EachRow[i].D;
                            result.EachRow[i].Overturning.ToleranceDorE =
                                result.EachRow[i].B / values.DTolerance;

                            result.EachRow[i].Overturning.SafeDorE = values.DuringEarthquake ?
                                    result.EachRow[i].Overturning.DorE >= result.EachRow[i].Overturning.ToleranceDorE
                                    : result.EachRow[i].Overturning.DorE > result.EachRow[i].Overturning.ToleranceDorE;
                        }

                        //安定
                        result.EachRow[i].Overturning.Safe = result.EachRow[i].Overturning.SafeFs
                                && result.EachRow[i].Overturning.SafeDorE;
                    }
                    break;
                case ReferencesBookType.TMY:
                    // TMY uses the same safety-factor rule as Jakago but always uses the D
                    // position check, whatever the wall type.
                    for (int i = 0; i < row; i++)
                    {
                        double temp = Math.Abs(result.EachRow[i].Total.TotalOverturningMoment);
                        if (temp != 0)
                        {
                            result.EachRow[i].Overturning.Fs = MathUtils.Floor(
                                result.EachRow[i].Total.TotalResistingMoment / temp, 0.001);
                        }
                        else
                        {
                            result.EachRow[i].Overturning.Fs =
                                (result.EachRow[i].Total.TotalResistingMoment >= 0) ?
                                double.PositiveInfinity : double.NegativeInfinity;
                        }
                        result.EachRow[i].Overturning.SafeFs = result.EachRow[i].Overturning.Fs >=
                            values.OverturningSafetyFactor;
                        result.EachRow[i].Overturning.DorE =
                                result.EachRow[i].D;
                        result.EachRow[i].Overturning.ToleranceDorE =
                            result.EachRow[i].B / values.DTolerance;

                        //e,dの検討
                        result.EachRow[i].Overturning.SafeDorE = values.DuringEarthquake ?
                                    result.EachRow[i].Overturning.DorE >= result.EachRow[i].Overturning.ToleranceDorE
                                    : result.EachRow[i].Overturning.DorE > result.EachRow[i].Overturning.ToleranceDorE;
                        //安定
                        result.EachRow[i].Overturning.Safe = result.EachRow[i].Overturning.SafeFs
                                && result.EachRow[i].Overturning.SafeDorE;
                    }
                    break;
                case ReferencesBookType.Donou:
                case ReferencesBookType.Rubblenet:
                    // Only the eccentricity is checked here. E is taken as an absolute value only
                    // for Gravity walls without earth pressure; otherwise the signed E is compared
                    // with B/DOrETolerance.
                    for (int i = 0; i < row; i++)
                    {
                        result.EachRow[i].Overturning.DorE = (values.RetainingWall == 
                            RetainingWallType.Gravity && !values.ConsidersEarthPressure) ?
                            Math.Abs(result.EachRow[i].E) : result.EachRow[i].E;
                        result.EachRow[i].Overturning.ToleranceDorE =
                            result.EachRow[i].B / values.DOrETolerance;
                        result.EachRow[i].Overturning.SafeDorE = result.EachRow[i].Overturning.DorE
                                   <= result.EachRow[i].Overturning.ToleranceDorE;
                        // Stability in these methods rests on the eccentricity check alone.
                        result.EachRow[i].Overturning.Safe = result.EachRow[i].Overturning.SafeDorE;
                    }
                    break;
            }
        }

            #endregion

        #endregion
    }
}
