/*
 * Checks the calculator's results against hand formulas, or against recomputations from its own
 * intermediate values. It covers the sliding, overturning, bearing and compression checks, the
 * eccentricity symbol and sign per book and wall type, water pressure and water-shield weights,
 * and the sum of quake moments. It also covers the trial wedge's end point and the estimate
 * totals. Each test builds a project with Projects.New or GravityWall, changes a few inputs, runs
 * Projects.Calc and reads result.EachRow, taking index 0 as the bottom tier.
 */
using System;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Esty;
using Dorlevel.Geometry;
using Xunit;

namespace FutonKago.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void RoadEarthworkGravityWallGivesTheSafetyFactorsOfTheFormulas()
        {
            var app = Projects.GravityWall(ReferencesBookType.Dourodokou);
            var result = Projects.Calc(app);

            Assert.True(result.HasCalculated);
            // The calculation fills RowN from N = 3 and TopN = 1 in GravityWall, giving 3, 2 and 1
            // baskets from the bottom up.
            Assert.Equal(new[] { 3, 2, 1 }, app.RowN);
            var bottom = result.EachRow[0];
            // The third argument compares both values rounded to 3 decimals, so these fixed forces
            // pin the result to the millimetre-level digit.
            Assert.Equal(77.322, bottom.Total.TotalVerticalForce, 3);
            Assert.Equal(15.981, bottom.Total.TotalHorizontalForce, 3);
            // Sliding, by hand: Fs = (V·μ + c·B') / H = (77.322 × 0.5 + 0 × 3) / 15.981 = 2.41925… → cut to 0.001: 2.419.
            Assert.Equal(2.419, bottom.Sliding.Fs, 3);
            // Safe must match an inclusive comparison: an Fs equal to the required factor counts
            // as safe.
            Assert.Equal(bottom.Sliding.Fs >= app.SlidingSafetyFactor, bottom.Sliding.Safe);
            // Overturning (road earthwork): the eccentricity |e| against B / tolerance.
            Assert.Equal(Math.Abs(bottom.E), bottom.Overturning.DorE, 3);
            // Here 3.0 is the bottom width B, the same 3 used as B in the bearing line below.
            Assert.Equal(bottom.Overturning.DorE <= 3.0 / app.DOrETolerance, bottom.Overturning.SafeDorE);
            // Bearing: q = V/B (1 + 6|e|/B), raised to 0.001.
            double q = MathUtils.Ceiling(77.322 / 3 * (1 + 6 * Math.Abs(bottom.E) / 3), 0.001);
            Assert.Equal(q, result.Bearing.QMax, 3);
        }

        [Fact]
        public void TmyVirtualWallGivesTheSafetyFactorsOfTheFormulas()
        {
            // A bare New project leaves the basket method as the book sets it; for TMY the test
            // expects Quadrangle.
            var app = Projects.New(ReferencesBookType.TMY);
            var result = Projects.Calc(app);

            var row = result.EachRow[0];
            Assert.Equal(KagoMethodType.Quadrangle, app.KagoMethod);
            // h is taken as an absolute value, so the checks hold whichever sign the horizontal
            // total has.
            double v = row.Total.TotalVerticalForce, h = Math.Abs(row.Total.TotalHorizontalForce);
            Assert.True(v > 0 && h > 0);
            // Recomputes Fs from the row's own totals: V times app.My3, plus app.Ct times the
            // row's B_Dash, over |H|, floored to 0.001.
            Assert.Equal(MathUtils.Floor((v * app.My3 + app.Ct * row.Sliding.B_Dash) / h, 0.001), row.Sliding.Fs, 3);
            Assert.Equal(MathUtils.Floor(row.Total.TotalResistingMoment / Math.Abs(row.Total.TotalOverturningMoment), 0.001),
                row.Overturning.Fs, 3);
            Assert.Equal(row.Overturning.Fs >= app.OverturningSafetyFactor, row.Overturning.SafeFs);
            // Only a lower bound is checked: the maximum bearing pressure must exceed the mean
            // pressure v / B2.
            Assert.True(result.Bearing.QMax > v / app.B2);
        }

        [Fact]
        public void EstimateOfACalculatedProjectAddsUpItsRows()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            var result = Projects.Calc(app);

            var estimate = new EstyCalc().Calc(app, result);

            Assert.NotNull(estimate.Table);
            Assert.True(estimate.GetEstyMoney() > 0);
            // The total held by the estimate must equal the one-call GetEstyMoney on a fresh
            // EstyCalc, so both paths agree.
            Assert.Equal(estimate.GetEstyMoney(), new EstyCalc().GetEstyMoney(app, result));
            Assert.Contains("計", estimate.GetString());
        }

        [Fact]
        public void RubbleNetEstimateIsMadeWithoutBackhoePrices()
        {
            var app = Projects.GravityWall(ReferencesBookType.Rubblenet);
            // Zeros three prices by their enum value used as an index into the price table. The
            // estimate must still come out positive without them.
            foreach (var price in new[] { TankaSetting.ETanka.DriverSpecial, TankaSetting.ETanka.Fuel, TankaSetting.ETanka.MachineLossPerDay })
                app.TankaSetting.Tanka.GetAt((int)price).Tanka = 0;
            var result = Projects.Calc(app);

            var estimate = new EstyCalc().Calc(app, result);

            Assert.True(estimate.GetEstyMoney() > 0);
        }
    

        [Fact]
        public void GabionGravityWallIsJudgedByItsEccentricity()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            var result = Projects.Calc(app);

            var bottom = result.EachRow[0];
            // The gabion gravity wall is judged on the absolute eccentricity, with a tolerance of
            // its bottom width over DOrETolerance.
            Assert.Equal("|e|", app.GetSymbolDorE());
            Assert.Equal(Math.Abs(bottom.E), bottom.Overturning.DorE, 3);
            Assert.Equal(bottom.B / app.DOrETolerance, bottom.Overturning.ToleranceDorE, 3);
        }

        [Fact]
        public void LeaningBagWallWithoutEarthPressureIsJudgedByItsSignedEccentricity()
        {
            var app = Projects.New(ReferencesBookType.Rubblenet);
            app.KagoMethod = KagoMethodType.Manual;
            app.RetainingWall = RetainingWallType.Leaning;
            app.RowN = new[] { 2, 2, 2 };
            app.ConsidersEarthPressure = false;
            // Called as the last setup step, after the book, wall type and earth-pressure switch
            // have been set.
            app.SetDefaultDOrETolerance();
            var result = Projects.Calc(app);

            var bottom = result.EachRow[0];
            Assert.Equal("e", app.GetSymbolDorE());
            // The leaning wall's eccentricity must come out negative, and DorE keeps that sign
            // instead of taking |e|.
            Assert.True(bottom.E < 0);
            Assert.Equal(bottom.E, bottom.Overturning.DorE, 3);
        }

        [Fact]
        public void GravityVirtualWallTakesTheBackWaterOnItsSlope()
        {
            var app = Projects.New(ReferencesBookType.Dourodokou);
            app.RetainingWall = RetainingWallType.Gravity;
            // The chained assignment sets all three water switches to true.
            app.ConsidersWaterPressure = app.ConsidersWaterPressureVerticalForce = app.ConsidersFrontWater = true;
            app.Hd = 0.3;

            var result = Projects.Calc(app);

            var water = result.EachRow[0].WaterPressure;
            Assert.True(water.BackVerticalForce > 0);
            // The back water's vertical force must act within the base width B2.
            Assert.True(water.BackXArm < app.B2);
        }
    

        [Fact]
        public void WaterShieldWallWeighsEachSideOfTheSheetUnderItsOwnWaterLevel()
        {
            // A gabion wall of 3, 2, 1 baskets in water; the sheet stands behind each tier's front basket.
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            // Over one tier height H, the face steps back B/2. So N1 = (B/2)/H is the face's
            // horizontal run per unit height.
            app.N1 = app.B / 2 / app.H; // each tier half a basket back, as the structure step lays out a gravity wall
            app.ConsidersFrontWater = app.ConsidersWaterPressure = true;
            app.Df = 0.2;
            app.Hd = 0.5;
            // Baseline without a sheet; the two later runs are compared with it.
            var withoutSheet = Projects.Calc(app);

            app.ConsidersWaterShield = true;
            app.H2 = 0.7;
            // With H2 = 0.7 equal to the front water level of 0.7, both sides of the sheet share
            // one water level.
            var sameLevels = Projects.Calc(app);
            // With the same level on both sides the sheet changes nothing in the wall's weight.
            Assert.Equal(withoutSheet.EachRow[0].Total.TotalVerticalForce, sameLevels.EachRow[0].Total.TotalVerticalForce, 2);
            Assert.Equal(withoutSheet.EachRow[0].KagoWeight.InWaterArm, sameLevels.EachRow[0].KagoWeight.InWaterArm, 2);

            app.H2 = 0.3;
            var result = Projects.Calc(app);
            for (int i = 0; i < app.N; i++)
            {
                var front = result.EachRow[i].SubTotalKagoWeight[0];
                var back = result.EachRow[i].SubTotalKagoWeight[1];
                // SubTotalKagoWeight[0] is the front basket and [1] the baskets behind it. Their
                // in-water and on-water areas must add up to H·B for one basket and to
                // H·B·(RowN[i] − 1) for the rest. For example, the bottom tier with RowN 3 gives
                // 2·H·B behind the sheet.
                Assert.Equal(app.H * app.B, front.InWaterArea + front.OnWaterArea, 3);
                Assert.Equal(app.H * app.B * (app.RowN[i] - 1), back.InWaterArea + back.OnWaterArea, 3);
            }
            // The bottom tier: the front basket under the front level 0.7, the two behind it under H2 = 0.3.
            var bottom = result.EachRow[0].SubTotalKagoWeight;
            // Min caps the submerged depth at the basket height when a water level is above it.
            Assert.Equal(Math.Min(0.7, app.H) * app.B, bottom[0].InWaterArea, 3);
            Assert.Equal(Math.Min(0.3, app.H) * app.B * 2, bottom[1].InWaterArea, 3);
            // The test expects the submerged area of the two back baskets to act 2·B from the
            // origin of the arms.
            Assert.Equal(2 * app.B, bottom[1].InWaterArm, 3);
        }

        [Fact]
        public void RubbleNetIsCheckedForCompression()
        {
            var app = Projects.GravityWall(ReferencesBookType.Rubblenet);
            app.Po = 720;
            var result = Projects.Calc(app);

            // Pm = V / B2 on the bottom tier, Fp = Po / Pm cut to 0.001.
            double pm = MathUtils.RoundOff(result.EachRow[0].Total.TotalVerticalForce / app.B2);
            Assert.Equal(pm, result.Compressive.Pm, 3);
            Assert.Equal(MathUtils.Floor(720 / pm, 0.001), result.Compressive.Fs, 3);
            Assert.Equal(result.Compressive.Fs >= app.CompressiveSafetyFactor, result.Compressive.Safe);
        }

        [Fact]
        public void FreeWallTakesItsTiersQuakeMomentsAboutItsBase()
        {
            var app = Projects.New(ReferencesBookType.Jakago);
            app.KagoMethod = KagoMethodType.Manual;
            app.RetainingWall = RetainingWallType.Free;
            app.DuringEarthquake = true;
            // A back border from (0, 0) to (1.5, 3.0) shapes the free wall; the test then requires
            // the calculation to give it more than one tier.
            app.BackBorderLine = new BackBorderLine();
            app.BackBorderLine.Add(new Vector(0, 0));
            app.BackBorderLine.Add(new Vector(1.5, 3.0));

            var result = Projects.Calc(app);

            // Each tier's seismic force acts at its centroid height above the base; about the base, the moments add up.
            double moment = 0;
            // Sums every tier's own on-water overturning moment across all rows.
            foreach (var row in result.EachRow)
                foreach (var tier in row.SubTotalKagoWeight)
                    moment += tier.OnWaterOverturningMoment;
            Assert.True(app.N > 1);
            // The bottom row's moment must equal that sum, so each tier's quake moment is taken
            // about the same base.
            Assert.Equal(moment, result.EachRow[0].KagoWeight.OnWaterOverturningMoment, 3);
        }

        [Fact]
        public void TrialWedgeEndsWhereItsPolygonEnds()
        {
            var app = Projects.GravityWall(ReferencesBookType.Jakago);
            // Uneven inputs keep the wedge's end point off round numbers, so its rounding to the
            // millimetre is exercised.
            app.H0 = 1.234;
            app.N2 = 1.8;
            app.KusabiPitch = 0.7;

            var result = Projects.Calc(app);

            // The slip line meets the ground behind the slope at a point rounded to the millimetre, as the wedge polygon has it.
            var wedge = result.EachRow[0].Doatsu.list[1];
            Assert.True(wedge.Bq > 0);
            // Exact equality: the stored BqP2 must be the very value of the polygon's last point,
            // with no separate rounding.
            Assert.Equal(wedge.OnWaterPolygon.Points[wedge.OnWaterPolygon.Points.Count - 1], wedge.BqP2);
        }
    }
}
