/*
 * Checks a stacked cage wall for sliding and for bearing pressure, finds the stone size needed
 * against tractive force, and builds per-row quantity tables for blocks, fill content and
 * water-shield sheets. CalcSliding and CalcBearing read row totals already stored in
 * result.EachRow (vertical and horizontal force, moments, E, D, Alpha), and the Manual sliding
 * case also reads vertex X values from result.KagoPlacementPolygons, so these must hold values
 * before they run. The quantity methods append to lists passed in by the caller instead of
 * returning new ones. calcQuantity calls perContent once for the per-block content and, when a
 * water shield is considered, calls getSheetSize and then countWaterSheet. CalcProgressM3PerKago
 * is the shared source for block volume, weight and m3 per cage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Geometry;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Calc
{
    /// <summary>
    /// 布団籠の計算を行う
    /// </summary>
    public partial class FutonKagoCalculator
{
        /// <summary>
        /// 抵抗力より求める
        /// </summary>
        /// <param name="values"></param>
        /// <param name="result"></param>
        private void CalcSliding(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // Only Manual and Quadrangle are handled; any other KagoMethod leaves every Sliding
            // entry unchanged.
            switch (values.KagoMethod)
            {
                case KagoMethodType.Manual:
                    // Walks the first N rows, where RowN[i] is the number of blocks in row i, so
                    // RowN and EachRow need at least N entries.
                    for (int i = 0, count = values.N; i < count; i++)
                    {
                        // Row width in block units, used below as the denominator of the
                        // length-weighted friction coefficient.
                        var Area3 = values.RowN[i] * values.B;

                        // The bottom row uses the base friction My3 and cohesion Ct directly;
                        // upper rows get a friction coefficient weighted by how they sit on the
                        // row below.
                        if (i == 0)
                        {
                            result.EachRow[i].Sliding.My = values.My3;
                            result.EachRow[i].Sliding.C = values.Ct;
                        }
                        else
                        {

                            // items is the index of the first block of row i in the flat polygon
                            // list, references is the first block of row i-1, and startLine and
                            // subtraction are the last blocks of those rows. Example: RowN {3,2},
                            // i=1 gives items=3, references=0, startLine=4, subtraction=2.
                            int items = 0, references = 0, subtraction = 0, startLine = 0;
                            for (int j = 0; j < i; j++)
                            {
                                items += values.RowN[j];
                            }
                            for (int j = 0; j < i - 1; j++)
                            {
                                references += values.RowN[j];
                            }
                            startLine = items + values.RowN[i] - 1;
                            subtraction = references + values.RowN[i - 1] - 1;

                            // L1 is the overlap of the two rows: the smaller vertex-3 X of their
                            // last blocks minus the larger vertex-0 X of their first blocks.
                            result.EachRow[i].Sliding.L1 = (result.KagoPlacementPolygons[startLine][3].X < result.KagoPlacementPolygons[subtraction][3].X ? result.KagoPlacementPolygons[startLine][3].X : result.KagoPlacementPolygons[subtraction][3].X) - (result.KagoPlacementPolygons[items][0].X > result.KagoPlacementPolygons[references][0].X ? result.KagoPlacementPolygons[items][0].X : result.KagoPlacementPolygons[references][0].X);
                            // L2 is how far row i's last block reaches past the row below on the
                            // vertex-3 side, clamped at 0; a row ending at 3.5 over one ending at
                            // 3.0 gives 0.5.
                            result.EachRow[i].Sliding.L2 = result.KagoPlacementPolygons[startLine][3].X - result.KagoPlacementPolygons[subtraction][3].X > 0 ? result.KagoPlacementPolygons[startLine][3].X - result.KagoPlacementPolygons[subtraction][3].X : 0;

                            result.EachRow[i].Sliding.L1 = MathUtils.RoundOff(result.EachRow[i].Sliding.L1, 3);
                            result.EachRow[i].Sliding.L2 = MathUtils.RoundOff(result.EachRow[i].Sliding.L2, 3);

                            // Length-weighted friction: the overlap uses My1, the overhang uses
                            // My2. Example: L1=1.5, L2=0.5, My1=0.6, My2=0.5, Area3=2.0 gives
                            // (0.9+0.25)/2 = 0.575.
                            result.EachRow[i].Sliding.MyEp = ((result.EachRow[i].Sliding.L1 * values.My1) + (result.EachRow[i].Sliding.L2 * values.My2)) / Area3;
                            result.EachRow[i].Sliding.MyEp = MathUtils.RoundOff(result.EachRow[i].Sliding.MyEp, 3);
                            result.EachRow[i].Sliding.My = result.EachRow[i].Sliding.MyEp;

                            result.EachRow[i].Sliding.C = values.C;
                        }

                        // Only the size of the horizontal force matters, so a negative total is
                        // treated like a positive one.
                        var Fp = Math.Abs(result.EachRow[i].Total.TotalHorizontalForce);

                        // B_ defaults to the full row width and is only reduced for the three
                        // reference books below.
                        var B_S1 = values.B * values.RowN[i];
                        var B_ = B_S1;   //add ver2.0.3
                        if (values.SlidingEvaluateMethod == ReferencesBookType.Dourodokou
                            || values.SlidingEvaluateMethod == ReferencesBookType.Jakago
                            || values.SlidingEvaluateMethod == ReferencesBookType.TMY)
                        {
                            // Effective width reduced by twice the eccentricity E.
                            result.EachRow[i].Sliding.B_DashReal = B_S1 - (2 * result.EachRow[i].E);
                            // Caps B_Dash at the full width, which only matters when E is negative
                            // and B_DashReal would exceed it.
                            result.EachRow[i].Sliding.B_Dash = result.EachRow[i].Sliding.B_DashReal <= B_S1 ? result.EachRow[i].Sliding.B_DashReal : B_S1;
                            B_ = result.EachRow[i].Sliding.B_Dash;
                        }

                        if (Fp != 0)
                        {
                            // Fs = (V·μ + C·B')/Fp, floored to 0.001. Example: V=100, μ=0.6, C=0,
                            // Fp=40 gives 1.5.
                            result.EachRow[i].Sliding.Fs =
                                MathUtils.Floor(((result.EachRow[i].Total.TotalVerticalForce * result.EachRow[i].Sliding.My) + (result.EachRow[i].Sliding.C * B_)) / Fp, 0.001);
                        }
                        else
                        {
                            // With no horizontal force the ratio is infinite; its sign follows the
                            // resisting term, so the Safe test below passes for +∞ and fails for
                            // −∞.
                            result.EachRow[i].Sliding.Fs = ((result.EachRow[i].Total.TotalVerticalForce * result.EachRow[i].Sliding.My) + (result.EachRow[i].Sliding.C * B_) >= 0)
                                ? double.PositiveInfinity : double.NegativeInfinity;
                        }

                        // A row is safe when its factor meets or exceeds SlidingSafetyFactor.
                        result.EachRow[i].Sliding.Safe = result.EachRow[i].Sliding.Fs >= values.SlidingSafetyFactor;
                    }
                    break;
                // The quadrangle cage is checked as a single row 0 on width B2, always with the
                // eccentricity-reduced width, whatever SlidingEvaluateMethod is set to.
                case KagoMethodType.Quadrangle:
                    result.EachRow[0].Sliding.My = values.My3;
                    result.EachRow[0].Sliding.B_DashReal = (values.B2 - (2 * result.EachRow[0].E));
                    // Same cap as the manual case: B_Dash never exceeds B2.
                    result.EachRow[0].Sliding.B_Dash = result.EachRow[0].Sliding.B_DashReal <= values.B2 ? result.EachRow[0].Sliding.B_DashReal : values.B2;

                    // Absolute horizontal force of the single row.
                    var Fp2 = Math.Abs(result.EachRow[0].Total.TotalHorizontalForce);

                    if (Fp2 != 0)
                    {
                        result.EachRow[0].Sliding.Fs =
                            MathUtils.Floor(((result.EachRow[0].Total.TotalVerticalForce * result.EachRow[0].Sliding.My) + (values.Ct * result.EachRow[0].Sliding.B_Dash)) / Fp2, 0.001);
                    }
                    else
                    {
                        // Zero horizontal force gives an infinite factor signed by the resisting
                        // term.
                        result.EachRow[0].Sliding.Fs = ((result.EachRow[0].Total.TotalVerticalForce * result.EachRow[0].Sliding.My) + (values.Ct * result.EachRow[0].Sliding.B_Dash) >= 0)
                            ? double.PositiveInfinity : double.NegativeInfinity;
                    }

                    // Compared against the same SlidingSafetyFactor as the manual rows.
                    result.EachRow[0].Sliding.Safe = result.EachRow[0].Sliding.Fs >= values.SlidingSafetyFactor;
                    break;
            }
        }


        /// <summary>
        /// 地耐力より求める
        /// </summary>
        /// <param name="values"></param>
        /// <param name="result"></param>
        private void CalcBearing(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // Bearing is evaluated only from row 0 totals.
            var V = result.EachRow[0].Total.TotalVerticalForce;
            var Mr = result.EachRow[0].Total.TotalResistingMoment;
            var Mo = result.EachRow[0].Total.TotalOverturningMoment;


            var e = result.EachRow[0].E;
            var Qt = 0.0d;
            var Qv = 0.0d;


            // D is compared with fractions of B2 below to choose between trapezoidal, triangular
            // and leaning-wall pressure distributions.
            var D = result.EachRow[0].D;


            // Reference books other than the five listed leave Bearing unchanged.
            switch (values.BearingCapacityEvaluateMethod)
            {
                case ReferencesBookType.Donou:
                case ReferencesBookType.Rubblenet:
                    {
                        var SafetyFactor = values.BearingSafetyFactor;
                        // Uniform pressure V/B2, rounded up to 0.001 so the check errs on the high
                        // side.
                        result.Bearing.QMax = MathUtils.Ceiling(V / values.B2, 0.001);

                        // Factor is allowable LargeQa over QMax, floored; a zero QMax gives an
                        // infinite factor instead of a division by zero.
                        result.Bearing.Fs = result.Bearing.QMax != 0 ? MathUtils.Floor(values.LargeQa / result.Bearing.QMax, 0.001) : double.PositiveInfinity;
                        result.Bearing.Safe = result.Bearing.Fs >= SafetyFactor;
                    }
                    break;
                case ReferencesBookType.Dourodokou:
                case ReferencesBookType.Jakago:
                case ReferencesBookType.TMY:
                    {
                        var B2 = values.B2;

                        // && binds before ||, so this is Leaning, or Free whose computed type is
                        // Leaning, or a TMY ReferenceBook (the ReferenceBook field, not
                        // BearingCapacityEvaluateMethod).
                        if (values.RetainingWall == RetainingWallType.Leaning ||
                            (values.RetainingWall == RetainingWallType.Free && result.GetJakagoFreeType() == RetainingWallType.Leaning || values.ReferenceBook == ReferencesBookType.TMY))
                        {
                            // Resultant between B2/3 and B2/2: trapezoidal pressure
                            // V/B2·(1±6e/B2). Example: V=60, B2=2, e=0.2 gives q1=48, q2=12,
                            // QMax=48.
                            if (B2 / 3.0 <= D && D <= B2 / 2.0)
                            {
                                result.Bearing.q1 = MathUtils.Ceiling(V / B2 * (1.0d + (6.0d * e / B2)), 0.001);
                                result.Bearing.q2 = MathUtils.Ceiling(V / B2 * (1.0d - (6.0d * e / B2)), 0.001);
                                result.Bearing.QMax = Math.Max(result.Bearing.q1, result.Bearing.q2);
                            }
                            else if (D < B2 / 3.0)
                            {
                                // Resultant inside the first third: triangular pressure 2V/(3D);
                                // V=60, D=0.5 gives 80.
                                result.Bearing.QMax = MathUtils.Ceiling(2.0d * V / (3.0d * D), 0.001);
                            }
                            else
                            {
                                // Beyond B2/2 on a leaning wall, part of the load is taken as a
                                // force Qt along the wall, using the absolute value of row 0's
                                // Alpha in radians.
                                var AngleRadian = Math.Abs(MathUtils.ToRadians(result.EachRow[0].Alpha));

                                // If D is within KapaD·B2, Qt stays 0 and L is not written.
                                if (D <= values.KapaD * B2)
                                {
                                    Qt = 0;
                                }
                                else
                                {
                                    // Slant length of the wall from height H1 and the angle.
                                    result.Bearing.L = MathUtils.RoundOff(values.H1 / Math.Cos(AngleRadian), 3);

                                    // Qt = (Mr − Mo − KapaD·B2·V) / (B2·sinα·(1−KapaD) +
                                    // L·(1−KapaL/3)), rounded to 3 places.
                                    Qt =
                                        MathUtils.RoundOff((Mr - Mo - (values.KapaD * B2 * V)) /
                                              (B2 * Math.Sin(AngleRadian) * (1.0d - values.KapaD) + (result.Bearing.L) * (1.0d - values.KapaL / 3.0d)), 3);

                                }

                                result.Bearing.Qt = Qt;

                                // Vertical load left for the base after removing Qt's vertical
                                // share; the same value is stored in the result on the next line.
                                Qv = MathUtils.RoundOff(V - (Qt * Math.Sin(AngleRadian)), 3);
                                result.Bearing.Qv = MathUtils.RoundOff(V - (Qt * Math.Sin(AngleRadian)), 3);

                                //20200706修正↓
                                result.Bearing.Qv1 = MathUtils.Ceiling(((2 * Qv * (2 - (3 * values.KapaD))) / values.B2), 0.001);
                                // Qv1 and Qv2 are the two edge pressures from KapaD; at KapaD=0.5
                                // both equal Qv/B2, and QMax takes the larger.
                                result.Bearing.Qv2 = MathUtils.Ceiling(((2 * Qv * ((3 * values.KapaD) - 1)) / values.B2), 0.001);
                                result.Bearing.QMax = Math.Max(result.Bearing.Qv1, result.Bearing.Qv2);
                                //20200706修正↑

                            }
                        }
                        else
                        {
                            // Non-leaning walls allow the trapezoid up to 2B2/3 and mirror the
                            // triangle beyond it.
                            if (B2 / 3.0 <= D && D <= 2.0 * B2 / 3.0)
                            {
                                result.Bearing.q1 = MathUtils.Ceiling(V / B2 * (1.0d + (6.0d * e / B2)), 0.001);
                                result.Bearing.q2 = MathUtils.Ceiling(V / B2 * (1.0d - (6.0d * e / B2)), 0.001);
                                result.Bearing.QMax = Math.Max(result.Bearing.q1, result.Bearing.q2);
                            }
                            else if (D < B2 / 3.0)
                            {
                                result.Bearing.QMax = MathUtils.Ceiling(2.0d * V / (3.0d * D), 0.001);
                            }
                            else
                            {
                                // Triangle measured from the other edge: V=60, B2=3, D=2.5 gives
                                // 2·60/(3·0.5) = 80.
                                result.Bearing.QMax = MathUtils.Ceiling(2.0d * V / (3.0d * (B2 - D)), 0.001);
                            }
                        }

                        // This branch sets only Safe, not Fs; during an earthquake the allowable
                        // SmallQa is scaled by SmallQaEarthquakeFactor and rounded first.
                        if (values.DuringEarthquake)
                        {
                            result.Bearing.Safe = result.Bearing.QMax <= MathUtils.RoundOff(values.SmallQa * values.SmallQaEarthquakeFactor, 3);
                        }
                        else
                        {
                            result.Bearing.Safe = result.Bearing.QMax <= values.SmallQa;
                        }
                        break;
                    }
            }
        }


        /// <summary>
        /// 必要粒径を求める
        /// </summary>
        /// <param name="values"></param>
        /// <param name="result"></param>
        private void CalcTractive(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // ST is the flow depth Hd, and SIN and the third local hold s and g for the
            // denominator below.
            var ST = values.Hd;
            var SIN = values.s;
            var ShohuJuuryoUnichLegthToU = values.g;
            var Dm2ForSimple = 0.0d;

            // With no positive depth, Dm1 is 0, so the first size condition reduces to Dm >= 0.
            if (values.Hd <= 0)
            {
                result.Tractive.Dm1 = 0;
            }
            else
            {
                // Log-law term 6 + 5.75·log10(h/(2.5·Dm)); Hd=2.5 and Dm=0.1 give 6 + 5.75·1 =
                // 11.75.
                var LOG0 = 6 + 5.75 * Math.Log10(ST / (2.5 * values.Dm));
                Dm2ForSimple = LOG0 * LOG0 * values.TauD * SIN * ShohuJuuryoUnichLegthToU;
                // Required size Vd1²/(LOG0²·τ·s·g), rounded up; a zero denominator gives +∞, which
                // no Dm can meet.
                result.Tractive.Dm1 = Dm2ForSimple != 0 ? MathUtils.Ceiling(values.Vd1 * values.Vd1 / Dm2ForSimple, 0.001) : double.PositiveInfinity;
            }

            // With earth pressure considered, and either a shield with H2 above Df or no shield
            // with nonzero Hd, only Dm1 is checked and Dm2 is cleared.
            if (values.ConsidersEarthPressure
                && (values.ConsidersWaterShield && values.H2 > values.Df || !values.ConsidersWaterShield && values.Hd != 0))
            {
                result.Tractive.Safe = values.Dm >= result.Tractive.Dm1;
                result.Tractive.Dm2 = null;
                return;
            }

            // Second depth: H2 − Df with a water shield, otherwise Hd again.
            var ST2 = values.ConsidersWaterShield ? MathUtils.RoundOff(values.H2 - values.Df, 3) : values.Hd;
            // Computed before ST2 is checked; for ST2 <= 0 the log is not finite, but the value is
            // discarded by the early return below.
            var LOG1 = 6 + 5.75 * Math.Log10(ST2 / (2.5 * values.Dm));
            var DmForComprex = LOG1 * LOG1 * values.TauD * SIN * ShohuJuuryoUnichLegthToU;

            // No positive second depth means no second size requirement, so Dm2 is null and only
            // Dm1 decides Safe.
            if (ST2 <= 0)
            {
                result.Tractive.Dm2 = null;
                result.Tractive.Safe = values.Dm >= result.Tractive.Dm1;
                return;
            }
            // Dm2 uses the second velocity Vd2 with the same formula; Safe requires Dm to meet
            // both sizes.
            result.Tractive.Dm2 = DmForComprex != 0 ? MathUtils.Ceiling(values.Vd2 * values.Vd2 / DmForComprex, 0.001) : double.PositiveInfinity;
            result.Tractive.Safe = values.Dm >= result.Tractive.Dm1 && values.Dm >= result.Tractive.Dm2;
        }

        /// <summary>
        /// 1ブロックあたりの重量
        /// </summary>
        /// <param name="appData"></param>
        /// <returns></returns>
        public double GetWeightPerBlock(FutonKagoApplicationData appData)
        {
            // The volume and m3-per-cage outputs are discarded; only the weight is returned.
            double bv = 0;
            double weight = 0;
            double perKago = 0;
            this.CalcProgressM3PerKago(appData, ref bv, ref weight, ref perKago);

            return weight;
        }

        /// <summary>
        /// 工程表専用処理(Weight=重量[kN] M3PerKago=m3/函)
        /// </summary>
        /// <param name="values"></param>
        public void CalcProgressM3PerKago(FutonKagoApplicationData values, ref double blockVolume, ref double weight2, ref double m3PerKago)
        {
            // Example: B=1, H=0.5, L=2 and GammaC=18 give volume 1.0, Weight1 18, weight2 1.8 and
            // m3PerKago 1.125.
            blockVolume = MathUtils.RoundOff(values.B * values.H * values.L, 3);

            var Weight1 = blockVolume * values.GammaC;
            weight2 = MathUtils.RoundOff((Weight1 / 10.0), 3);            //1m あたり[10 kN/m]で計算
            m3PerKago = MathUtils.RoundOff((0.625 * weight2), 3);         //m3/函=0.625×重量
        }

        /// <summary>
        /// m3/1函を返す
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public double CalcM3PerKago(FutonKagoApplicationData values)
        {
            // Only the third output of CalcProgressM3PerKago is returned.
            double bv = 0;
            double w = 0;
            double mp = 0;
            CalcProgressM3PerKago(values, ref bv, ref w, ref mp);
            return mp;
        }

        //シート長
        public void getSheetSize(FutonKagoApplicationData values, 
            FutonKagoApplicationResultData result,
                                    ref List<double> sheetsWidth, ref List<double> sheetsPer)
        {
            // H is added to every sheet width; the length multiplier is 1 for Jakago and the block
            // length L for other books.
            var nClearance = values.H;
            var NsheetsLength = values.ReferenceBook == ReferencesBookType.Jakago ? 1 : values.L;

            // The first sheet width is always SheetExtendedLength, and later entries follow it in
            // row order.
            sheetsWidth.Add(values.SheetExtendedLength);
            if (values.RetainingWall != RetainingWallType.Free)
            {
                // Walls other than Free get one width H·N1 for each row after the first, giving
                // RowN.Count entries in total.
                var pointClearanceH = MathUtils.RoundOff((values.H * values.N1), 3); 

                for (int i = 1; i < values.RowN.Count(); i++)
                {
                    sheetsWidth.Add(pointClearanceH);
                }
            }
            else
            {
                // For Free walls, RertainingStart accumulates RowN to index the first block of row
                // i and start indexes the first block of row i-1; RowN {3,2} gives
                // polygons[3][3].X − polygons[0][3].X. The entry count here follows
                // DepthExist.Count.
                var RertainingStart = 0;
                var start = 0;
                for (int i = 1; i < values.DepthExist.Count; i++)
                {
                    RertainingStart += values.RowN[i - 1];
                    start = RertainingStart - values.RowN[i - 1];
                    sheetsWidth.Add(MathUtils.RoundOff(result.KagoPlacementPolygons[RertainingStart][3].X - result.KagoPlacementPolygons[start][3].X, 3));
                }
            }
            for (int i = 0; i < sheetsWidth.Count; i++)
            {
                // Sheet area per entry: (width + H) × length multiplier, rounded to 3 places.
                sheetsPer.Add(MathUtils.RoundOff(((sheetsWidth[i] + nClearance) * NsheetsLength),3)); //20200528修正 20201217
            }
        }

        /// <summary>
        /// 数量計算を行う
        /// </summary>   
        public void calcQuantity(FutonKagoApplicationData values, 
                                 FutonKagoApplicationResultData result, 
                                 ref List<double> block, ref List<double> content, ref List<double> sheet)
        {
            switch (values.KagoMethod)
            {
                case KagoMethodType.Manual:{
                    // Per-block content depends only on the reference book and is reused for every
                    // row.
                    var perContent0 = perContent(values);
                    switch (values.QuantityUnit)
                    {
                        case QuantityUnitType.Per10m:
                            switch (values.ReferenceBook)
                            {
                                case ReferencesBookType.Donou:
                                case ReferencesBookType.Rubblenet :
                                    {
                                        // Copied so the extra bottom block below does not change
                                        // values.RowN.
                                        var Num = (int[])DeepCopyUtils.DeepCopy(values.RowN);
                                        // One extra block is added to the bottom row only for
                                        // Donou with AddBottomBlock set.
                                        var AddNum = values.ReferenceBook == ReferencesBookType.Donou ? values.AddBottomBlock ? 1 : 0 : 0;
                                        Num[0] += AddNum;

                                        //ver2.0.0 奥行10m当たりブロック数に変更
                                        double num10m = MathUtils.RoundOff((10.0d / values.L), 2); //20200420

                                        // Factor 10/L rounded to 2 places; L=3 gives 3.33, so a
                                        // row of 4 blocks becomes 13.32 → 13.3 blocks per 10 m.
                                        for (int i = 0; i < values.RowN.Count(); i++)
                                        {
                                            var BlockPer10m = MathUtils.RoundOff((Num[i] * num10m), 1); //20200420
                                            var contentPer10m = MathUtils.RoundOff((BlockPer10m * perContent0), 1);
                                            block.Add(BlockPer10m);
                                            content.Add(contentPer10m);
                                        }
                                    }
                                    break;
                                case ReferencesBookType.Jakago:
                                    {
                                        for (int i = 0; i < values.RowN.Count(); i++)
                                        {
                                            // Jakago counts in length units, so a row's figure per
                                            // 10 m is RowN·10.
                                            var BlockPer10m = MathUtils.RoundOff((values.RowN[i] * 10), 1);
                                            var contentPer10m = MathUtils.RoundOff((BlockPer10m * perContent0), 1);
                                            block.Add(BlockPer10m);
                                            content.Add(contentPer10m);
                                        }

                                    }
                                    break;
                            }
                            break;

                        case QuantityUnitType.FullSet:
                            switch (values.ReferenceBook)
                            {
                                case ReferencesBookType.Donou:
                                case ReferencesBookType.Rubblenet:
                                    {
                                        // One entry per depth-row, counting every true flag in
                                        // DepthExist[i] as one block.
                                        for (int i = 0; i < values.DepthExist.Count; i++)
                                        {
                                            int numberOfBlocks = 0;
                                            double contentFullSet = 0;
                                            for (int j = 0; j < values.DepthExist[i].Count; j++)
                                            {
                                                for (int k = 0; k < values.DepthExist[i][j].Count; k++)
                                                {
                                                    if (values.DepthExist[i][j][k])
                                                    {
                                                        numberOfBlocks++;
                                                    }
                                                }
                                            }
                                            contentFullSet = MathUtils.RoundOff(numberOfBlocks * perContent0, 1);
                                            block.Add((double)numberOfBlocks);
                                            content.Add(contentFullSet);
                                        }
                                    }
                                    break;
                                case ReferencesBookType.Jakago:
                                    {
                                        // Lengths are added in decimal to avoid floating-point
                                        // drift from repeated addition.
                                        decimal depthLength = (decimal)values.DepthLength;
                                        decimal L_ = (decimal)values.L;
                                        int loopDepthLength = values.RowN.Count();

                                        for (int i = 0; i < loopDepthLength; i++)
                                        {

                                            decimal height = 0;

                                            var depthData = values.DepthExist[i];
                                            decimal l = 0;
                                            decimal r = 0;

                                            //20200804 切断位置を奥行に縮小
                                            //計算用（最大が奥行で最小が0）
                                            l = (decimal)values.DepthEdgeCut[i].Left;
                                            // Cut window [l, r]; if the left cut reaches or passes
                                            // the right one both become 0, so every clipped span
                                            // is empty when cutting is enabled.
                                            r = (decimal)values.DepthLength - (decimal)values.DepthEdgeCut[i].Right;
                                            if (l >= r) { r = 0; l = r; }

                                            for (int j = 0; j < depthData.Count; j++)
                                            {
                                                var blockData = depthData[j];

                                                // Depth offset of row i, computed once for each j.
                                                var startX = values.calcJakagoDepthOffset(i);

                                                for (int k = 0; k < blockData.Count; k++)
                                                {
                                                    if (blockData[k])
                                                    {
                                                        // Block k spans [startX + L·k, start + L], clipped
                                                        // to [0, DepthLength]; startX=−0.5 and L=2 give [0,
                                                        // 1.5] for k=0, adding 1.5.
                                                        decimal start = startX + L_ * k;
                                                        decimal end = start + L_;

                                                        if (start < 0)
                                                            start = 0;
                                                        if (end > depthLength)
                                                            end = depthLength;

                                                        //20200804 切断位置を奥行に縮小
                                                        if (values.DepthEdgeCutEnable)
                                                        {
                                                            if (start < l) start = l;
                                                            if (end > r) end = r;
                                                        }

                                                        // Spans emptied by clipping add nothing.
                                                        if (start < end)
                                                        {
                                                            decimal mm = end - start;
                                                            height += mm;
                                                        }
                                                    }
                                                }
                                            }
                                            // Total length rounded up to 0.1 and kept non-negative
                                            // before it is stored as the row's block figure.
                                            height = (decimal)MathUtils.Ceiling((double)height, 0.1); //ver2.1.9
                                            height = Math.Max(height, 0);
                                            block.Add((double)height);
                                            var per = MathUtils.RoundOff((double)height * perContent0, 1);
                                            content.Add(per);
                                        }
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
                }

                case KagoMethodType.Quadrangle://四角籠の場合.
                    // Quadrangle adds only a content entry: trapezoid area (B1+B2)·H1/2 per metre
                    // times 10; B1=1, B2=2, H1=1 gives 15. No block entries are added.
                    var paintContent = MathUtils.RoundOff(((values.B1 + values.B2) * values.H1 / 2.0) * 10,3);
                    content.Add(paintContent);

                    break;
            }
            
            // Sheets are computed only with a water shield; otherwise the sheet list is left as
            // passed in.
            if (values.ConsidersWaterShield)
            {
                List<double> sheetsWidth = new List<double>();
                List<double> sheetsPer =new List<double>();
                getSheetSize(values,result, ref sheetsWidth, ref sheetsPer);

                switch (values.QuantityUnit)
                {
                    case QuantityUnitType.Per10m:
                        // Same rounded 10/L factor as the block counts; sheetsWidth needs at least
                        // RowN.Count entries for the loop.
                        var temp = MathUtils.RoundOff(10.0d / values.L,2);
                        for (int i = 0; i < values.RowN.Count(); i++)
                        {
                            // (width + H)·L·factor, rounded to 1 place; L=3, width 1.2, H=0.5
                            // gives 1.7·3·3.33 ≈ 17.0.
                            var m = MathUtils.RoundOff(((sheetsWidth[i]+values.H)* values.L * temp),1);
                            sheet.Add(m);
                        }
                        break;
                    case QuantityUnitType.FullSet:
                        // FullSet sheet quantities come from countWaterSheet, fed the widths found
                        // above.
                        var list = countWaterSheet(values, result, sheetsWidth);
                        for (int i = 0; i < list.Count; i++) { sheet.Add(list[i]); }
                        break;
                }
            }

        }

       /// <summary>
       /// 数量計算を行う(TMY専用)
       /// </summary>   
        public void calcQuantityTMY(FutonKagoApplicationData values,
                                    ref List<double> block, ref List<double> content1, ref List<double> content2, ref List<double>content3)
        {
            // TMY fills block counts first and then derives the three content lists from them.
            switch (values.QuantityUnit)
            {
                case QuantityUnitType.Per10m:
                    // Same per-10 m scaling as the Donou case, but with no extra bottom block.
                    var Num = (int[])DeepCopyUtils.DeepCopy(values.RowN);

                    //奥行10m当たりブロック数に変更
                    double num10m = MathUtils.RoundOff((10.0d / values.L), 2);

                    for (int i = 0; i < values.RowN.Count(); i++)
                    {
                        var BlockPer10m = MathUtils.RoundOff((Num[i] * num10m), 1);
                        block.Add(BlockPer10m);
                    }
                    break;

                case QuantityUnitType.FullSet:
                    // Counts the true flags of each depth-row, one entry per row.
                    for (int i = 0; i < values.DepthExist.Count; i++)
                    {
                        int numberOfBlocks = 0;

                        for (int j = 0; j < values.DepthExist[i].Count; j++)
                        {
                            for (int k = 0; k < values.DepthExist[i][j].Count; k++)
                            {
                                if (values.DepthExist[i][j][k])
                                {
                                    numberOfBlocks++;
                                }
                            }
                        }
                        block.Add((double)numberOfBlocks);
                    }
                    break;
            }
            //20200903
            var list = perContentTMY(values);
            foreach (var l in block) {
                content1.Add(MathUtils.RoundOff(l * list[0], 1));
                content2.Add(MathUtils.RoundOff(l * list[1], 1));
                content3.Add(MathUtils.RoundOff(l * list[2], 1));
            }
        }

        /// <summary>
        /// Books other than Donou, Rubblenet and Jakago give 0 content per block.
        /// </summary>
        public double perContent(FutonKagoApplicationData values)
        {
            double perContent = 0;
            switch (values.ReferenceBook)
            {
                case ReferencesBookType.Donou:
                    // Full block volume H·B·L.
                    perContent = MathUtils.RoundOff(values.H * values.B * values.L, 3);
                    break;
                case ReferencesBookType.Rubblenet:
                    // Uses the m3PerKago value stored on the input data.
                    perContent = values.m3PerKago;
                    break;
                case ReferencesBookType.Jakago:
                    // Jakago content is per unit length, H·B, because its block figure is itself a
                    // length.
                    perContent = MathUtils.RoundOff(values.H * values.B, 3);
                    break;
            }
            
            return perContent;
        }

        /// <summary>
        /// Three per-block volumes: the BG part, the remaining B−BG part, and H·L alone.
        /// </summary>
        public List<double> perContentTMY(FutonKagoApplicationData values) {
            var list = new List<double> {
                    MathUtils.RoundOff(values.BG * values.H * values.L, 3),
                    MathUtils.RoundOff((values.B - values.BG) * values.H * values.L, 3),
                    MathUtils.RoundOff(values.H * values.L, 3)
                    };
            return list;
        }
    }
}
