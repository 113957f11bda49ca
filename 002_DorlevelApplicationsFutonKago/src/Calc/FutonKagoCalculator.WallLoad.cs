/*
 * Computes the self-weight loads of the stacked baskets per stage and stores them on
 * result.EachRow. When earth pressure applies with a negative Bt, it also computes the soil and
 * surcharge resting on the cantilevered back. Each piece is split into an in-water part weighted
 * by GammaCW and an above-water part weighted by GammaC. Each part gets a force, a horizontal arm
 * and a moment, plus, during earthquakes, a horizontal force of Kh times weight with its height
 * arm and overturning moment. Quadrangle and TMY layouts take areas from two polygons into one
 * subtotal on stage 0, while Manual builds subtotals per stage from H, B and RowN. A final pass
 * turns the subtotals into each stage's KagoWeight.
 */
using System;
using System.Linq;

using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;
namespace Dorlevel.Applications.FutonKago.Calc {
	public partial class FutonKagoCalculator {
		/// <summary>
		/// Needs KagoPolygons, KagoPlacementPolygons and each row's TopRetainingWallBackPoints to
		/// be set already, and must run before anything reads EachRow[i].KagoWeight.
		/// SubTotalKagoWeight lists are only appended to here, never cleared.
		/// </summary>
		private void CalcWallLoad(FutonKagoApplicationData values, FutonKagoApplicationResultData result) {

			// Quadrangle and TMY treat the whole stack as one body: KagoPolygons[1] is the
			// in-water part and KagoPolygons[0] the part above it.
			if (values.KagoMethod == KagoMethodType.Quadrangle || values.ReferenceBook == ReferencesBookType.TMY) {

				KagoWeight eachSubTotal = new KagoWeight();

				double LWaterUpper = 0.0d;

				if (values.ConsidersFrontWater) {

					// Water height is the lesser of Df+Hd and H1, and stays 0 when front water is
					// not considered.
					LWaterUpper = Math.Min(values.Df + values.Hd, values.H1);

					eachSubTotal.InWaterArea = result.KagoPolygons[1].GetArea().RoundOff(3);
					eachSubTotal.InWaterForce = MathUtils.RoundOff(eachSubTotal.InWaterArea * values.GammaCW, 3);

					// Gravity puts the arm at half of B2, and Leaning adds half the water height
					// times the batter N1: B2 2.0, water 1.0 and N1 0.3 give 1.15. Other wall
					// types leave the arm unset.
					switch (values.RetainingWall) {
						case RetainingWallType.Gravity:
							eachSubTotal.InWaterArm = (values.B2 / 2.0).RoundOff(3);
							break;

						case RetainingWallType.Leaning:
							eachSubTotal.InWaterArm = (values.B2 / 2.0 + LWaterUpper / 2.0 * values.N1).RoundOff(3);
							break;
					}
					eachSubTotal.InWaterMoment = MathUtils.RoundOff(eachSubTotal.InWaterForce * eachSubTotal.InWaterArm, 3);
					//<-- added on ver.4.6.3 地震時
					if (values.DuringEarthquake) {
						// Height arm is the Y of the polygon's centroid; the overturning moment is
						// Kh times the weight times that arm.
						Vector centroid = result.KagoPolygons[1].ToArray().PolygonCentroid();
						eachSubTotal.InWaterYArm = MathUtils.RoundOff(centroid.Y, 3);
						eachSubTotal.InWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.InWaterForce * values.Kh, 3);
						eachSubTotal.InWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.InWaterHorizontalForce * eachSubTotal.InWaterYArm, 3);
					}
				}
				// The above-water part is always computed, whether or not front water is
				// considered.
				eachSubTotal.OnWaterArea = result.KagoPolygons[0].GetArea().RoundOff(3);
				eachSubTotal.OnWaterForce = MathUtils.RoundOff(eachSubTotal.OnWaterArea * values.GammaC, 3);

				switch (values.RetainingWall) {
					case RetainingWallType.Gravity:
						eachSubTotal.OnWaterArm = (values.B2 / 2.0).RoundOff(3);
						break;

					case RetainingWallType.Leaning:
						// For Leaning the arm is the midpoint of vertices 0 and 3, plus half the
						// rise from vertex 0 to vertex 1 times N1, so the polygon's vertex order
						// matters here.
						eachSubTotal.OnWaterArm = (result.KagoPolygons[0][0].X + (result.KagoPolygons[0][3].X - result.KagoPolygons[0][0].X) / 2.0 + (result.KagoPolygons[0][1].Y - result.KagoPolygons[0][0].Y) / 2.0 * values.N1).RoundOff(3);
						break;
				}
				eachSubTotal.OnWaterMoment = MathUtils.RoundOff(eachSubTotal.OnWaterForce * eachSubTotal.OnWaterArm, 3);
				//<-- added on ver.4.6.3 地震時
				if (values.DuringEarthquake) {
					Vector centroid = result.KagoPolygons[0].ToArray().PolygonCentroid();
					eachSubTotal.OnWaterYArm = MathUtils.RoundOff(centroid.Y, 3);
					eachSubTotal.OnWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.OnWaterForce * values.Kh, 3);
					eachSubTotal.OnWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.OnWaterHorizontalForce * eachSubTotal.OnWaterYArm, 3);
				}

				//added on ver.4.2.5 ここから
				if (values.ConsidersEarthPressure && values.Bt < 0) {

					//Polygon form four points points  from  TopRet BackPoints

					Vector topRetainingWallBackPoints = (Vector)DeepCopyUtils.DeepCopy(result.EachRow[0].TopRetainingWallBackPoints);

					Vector crossPoint = new Vector();

					Polygon cantileverEarthQuakeWeightPoly = new Polygon();

					// With negative Bt, p2 lies |Bt| from the back point along the top, and p3
					// rises H0 above p2 with run H0·N2.
					Vector p2 = new Vector(
						topRetainingWallBackPoints.X + values.Bt,
						topRetainingWallBackPoints.Y
					);

					Vector p3 = new Vector(
						p2.X + values.H0 * values.N2,
						p2.Y + values.H0
					);

					cantileverEarthQuakeWeightPoly.Add(topRetainingWallBackPoints);

					cantileverEarthQuakeWeightPoly.Add((Vector)DeepCopyUtils.DeepCopy(p2));

					// If p2–p3 crosses the vertical of height H0 above the back point, the soil
					// polygon is a triangle ending at the crossing. Otherwise it is a
					// quadrilateral through p3 and the top of that vertical.
					if (GeoUtils.GetIntersection(p2, p3, topRetainingWallBackPoints, new Vector(topRetainingWallBackPoints.X, topRetainingWallBackPoints.Y + values.H0), ref crossPoint)) {

						cantileverEarthQuakeWeightPoly.Add((Vector)DeepCopyUtils.DeepCopy(crossPoint));
					}
					else {

						cantileverEarthQuakeWeightPoly.Add((Vector)DeepCopyUtils.DeepCopy(p3));
						cantileverEarthQuakeWeightPoly.Add(new Vector(topRetainingWallBackPoints.X, topRetainingWallBackPoints.Y + values.H0));
					}

					// Soil weight is the polygon area times GammaS, both rounded to three
					// decimals.
					eachSubTotal.BankArea = MathUtils.RoundOff(cantileverEarthQuakeWeightPoly.GetArea(), 3);
					eachSubTotal.BankForce = MathUtils.RoundOff(values.GammaS * eachSubTotal.BankArea, 3);

					//added on ver.4.4.1 bankVLoadXArmとbankVLoadYArmの値をTotalBankedVerticalLoadにセットしていなかったのでセット
					Vector bankVLoadPolygonCentroid = cantileverEarthQuakeWeightPoly.ToArray().PolygonCentroid();

					eachSubTotal.BankVLoadXArm = MathUtils.RoundOff(bankVLoadPolygonCentroid.X, 3);

					Vector pp2 = topRetainingWallBackPoints;

					// The surcharge band runs from p3.X+L1 to p3.X+L2, or without an end when L2
					// is off, clipped at the back point's X and floored at 0. Example: back X 0,
					// Bt -2, H0 1, N2 0.5 give p3.X -1.5; L1 0.5 without L2 then gives a width of
					// 0 - (-1.0) = 1.0.
					double p3xTmp = values.ConsidersL2 ? p3.X + values.L2 : double.MaxValue;
					double pp2xTmp = Math.Min(pp2.X, p3xTmp);
					double p3x = Math.Min(pp2.X, p3.X + values.L1);

					eachSubTotal.VerticalLoadWidth = Math.Max(MathUtils.RoundOff(pp2xTmp - p3x, 3), 0);
					//added on ver.4.2.8 地震時かつ、地震時に上載荷重を考えない場合は幅を0に設定
					if (values.ConsidersLiveLoadDuringEarthquake == false && values.DuringEarthquake) {
						eachSubTotal.VerticalLoadWidth = 0;
					}
					eachSubTotal.VerticalLoadForce = MathUtils.RoundOff(eachSubTotal.VerticalLoadWidth * values.Q, 3);

					// Soil and surcharge share the centroid's X as their arm.
					eachSubTotal.BankVLoadResistingMoment = MathUtils.RoundOff(
						(eachSubTotal.BankForce + eachSubTotal.VerticalLoadForce) * eachSubTotal.BankVLoadXArm
						, 3
					);

					//added on ver.4.4.3 地震のときに諸量を計算する
					if (values.DuringEarthquake) {
						// The horizontal force applies Kh to soil plus surcharge; its height arm
						// is the centroid's Y.
						eachSubTotal.BankVLoadHorizontalForce = MathUtils.RoundOff(
							(eachSubTotal.BankForce + eachSubTotal.VerticalLoadForce) * values.Kh
							, 3
						);

						eachSubTotal.BankVLoadYArm = MathUtils.RoundOff(bankVLoadPolygonCentroid.Y, 3);

						eachSubTotal.BankVLoadOverturningMoment = MathUtils.RoundOff(
							eachSubTotal.BankVLoadHorizontalForce * eachSubTotal.BankVLoadYArm
							, 3
						);
					}
				}
				//added on ver.4.2.5 ここまで

				result.EachRow[0].SubTotalKagoWeight.Add((KagoWeight)DeepCopyUtils.DeepCopy(eachSubTotal));

			}
			else if (values.KagoMethod == KagoMethodType.Manual) {

				// The water height is computed once and shared by every stage and side below.
				double LWaterUpper = values.ConsidersFrontWater ? Math.Min(values.Df + values.Hd, values.H1) : 0.0d;

				//<-- added on ver.4.2.2
				if (!values.ConsidersWaterShield) {

					KagoWeight eachSubTotal = new KagoWeight();

					// Number of fully submerged stages, capped at N: water 1.2 with H 0.5 gives 2.
					int LWaterLine = Math.Min((int)Math.Floor(LWaterUpper / values.H), values.N);

					for (int i = 0; i < LWaterLine; i++) {

						eachSubTotal = new KagoWeight();

						// Stage area is the stage height times B times its basket count RowN[i].
						eachSubTotal.InWaterArea = (values.H * values.B * values.RowN[i]).RoundOff(3);

						eachSubTotal.InWaterForce = MathUtils.RoundOff(eachSubTotal.InWaterArea * values.GammaCW, 3);

						switch (values.RetainingWall) {
							case RetainingWallType.Leaning:
								// Stage i is shifted by N1·H·i, then half its row width is added,
								// then half a stage height times N1. Example: N1 0.2, H 0.5, i 2,
								// RowN 3, B 1.0 give 0.2 + 1.5 + 0.05 = 1.75.
								eachSubTotal.InWaterArm = MathUtils.RoundOff(
									values.N1 * values.H * i + values.RowN[i] * values.B / 2.0 + values.H / 2.0 * values.N1
									, 3
								);
								break;

							case RetainingWallType.Gravity:
								// Unshielded Gravity uses RowN[0] for every stage, so all stages
								// share the base row's half width.
								eachSubTotal.InWaterArm = MathUtils.RoundOff(
									values.RowN[0] * values.B / 2.0
									, 3
								);
								break;

							case RetainingWallType.Free:

								// LRowN sums the baskets of the stages below i, which is the index
								// of stage i's first polygon in KagoPlacementPolygons. The arm is
								// that polygon's X offset from the very first polygon, plus half
								// the row width.
								int LRowN = 0;

								for (int j = 0; j < i; j++) {

									LRowN += values.RowN[j];
								}

								eachSubTotal.InWaterArm = MathUtils.RoundOff(
									result.KagoPlacementPolygons[LRowN][0].X - result.KagoPlacementPolygons[0][0].X + values.RowN[i] * values.B / 2.0
									, 3
								);

								break;
						}

						eachSubTotal.InWaterMoment = MathUtils.RoundOff(eachSubTotal.InWaterForce * eachSubTotal.InWaterArm, 3);

						//<-- added on ver.4.6.2
						if (values.DuringEarthquake) {

							eachSubTotal.InWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.InWaterForce * values.Kh, 3);

							// Height arm is the stage's mid-height.
							eachSubTotal.InWaterYArm = MathUtils.RoundOff(
								(i * values.H + values.H / 2.0)
								, 3
							);

							eachSubTotal.InWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.InWaterHorizontalForce * eachSubTotal.InWaterYArm, 3);

						}
						//-->
						result.EachRow[i].SubTotalKagoWeight.Add((KagoWeight)DeepCopyUtils.DeepCopy(eachSubTotal));
					}

					// Stage LWaterLine is partly submerged; this block is skipped when every stage
					// is fully submerged.
					if (LWaterLine < values.N) {

						eachSubTotal = new KagoWeight();

						// Submerged height inside this stage: water 1.2, H 0.5 and two full stages
						// leave 0.2 in water and 0.3 above. Water exactly on a stage boundary
						// gives 0 in water, so the stage counts as above water.
						double subDowPat = LWaterUpper - values.H * LWaterLine;

						eachSubTotal.InWaterArea = ((LWaterUpper - values.H * LWaterLine) * values.B * values.RowN[LWaterLine]).RoundOff(3);

						eachSubTotal.InWaterForce = MathUtils.RoundOff(eachSubTotal.InWaterArea * values.GammaCW, 3);

						switch (values.RetainingWall) {
							case RetainingWallType.Leaning:
								eachSubTotal.InWaterArm = MathUtils.RoundOff(
									values.N1 * values.H * LWaterLine + values.RowN[LWaterLine] * values.B / 2.0 + subDowPat / 2.0 * values.N1
									, 3
								);
								break;

							case RetainingWallType.Gravity:

								eachSubTotal.InWaterArm = MathUtils.RoundOff(
									values.RowN[0] * values.B / 2.0
									, 3
								);
								break;

							case RetainingWallType.Free:

								int LRowN = 0;

								for (int i = 0; i < LWaterLine; i++) {

									LRowN += values.RowN[i];
								}

								eachSubTotal.InWaterArm = MathUtils.RoundOff(
									result.KagoPlacementPolygons[LRowN][0].X - result.KagoPlacementPolygons[0][0].X + values.RowN[LWaterLine] * values.B / 2.0
									, 3
								);

								break;
						}

						eachSubTotal.InWaterMoment = MathUtils.RoundOff(eachSubTotal.InWaterForce * eachSubTotal.InWaterArm, 3);

						eachSubTotal.OnWaterArea = MathUtils.RoundOff(
							(values.H * (LWaterLine + 1) - LWaterUpper) * values.B * values.RowN[LWaterLine]
							, 3
						);

						eachSubTotal.OnWaterForce = MathUtils.RoundOff(
							eachSubTotal.OnWaterArea * values.GammaC
							, 3
						);

						switch (values.RetainingWall) {
							case RetainingWallType.Leaning:
								// The above-water part starts subDowPat higher, so its batter
								// shift adds N1·subDowPat and it uses half of the remaining height
								// H - subDowPat.
								eachSubTotal.OnWaterArm = MathUtils.RoundOff(
									values.N1 * values.H * LWaterLine + values.N1 * subDowPat + values.RowN[LWaterLine] * values.B / 2.0 + (values.H - subDowPat) / 2.0 * values.N1
									, 3
								);
								break;

							case RetainingWallType.Gravity:

								eachSubTotal.OnWaterArm = MathUtils.RoundOff(
									values.RowN[0] * values.B / 2.0
									, 3
								);
								break;

							case RetainingWallType.Free:

								int LRowN = 0;

								for (int i = 0; i < LWaterLine; i++) {

									LRowN += values.RowN[i];
								}

								eachSubTotal.OnWaterArm = MathUtils.RoundOff(
									result.KagoPlacementPolygons[LRowN][0].X - result.KagoPlacementPolygons[0][0].X + values.RowN[LWaterLine] * values.B / 2.0
									, 3
								);

								break;
						}

						eachSubTotal.OnWaterMoment = MathUtils.RoundOff(eachSubTotal.OnWaterForce * eachSubTotal.OnWaterArm, 3);

						//<-- added on ver.4.6.2
						if (values.DuringEarthquake) {

							eachSubTotal.InWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.InWaterForce * values.Kh, 3);

							// In-water height arm is the middle of the submerged slice; the
							// above-water arm is the middle of the slice above it.
							eachSubTotal.InWaterYArm = MathUtils.RoundOff(
								(LWaterLine * values.H + subDowPat / 2.0)
								, 3
							);

							eachSubTotal.InWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.InWaterHorizontalForce * eachSubTotal.InWaterYArm, 3);

							eachSubTotal.OnWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.OnWaterForce * values.Kh, 3);

							eachSubTotal.OnWaterYArm = MathUtils.RoundOff(
								(LWaterLine * values.H + subDowPat + (values.H - subDowPat) / 2.0)
							 , 3
							);

							eachSubTotal.OnWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.OnWaterHorizontalForce * eachSubTotal.OnWaterYArm, 3);

						}
						//-->
						result.EachRow[LWaterLine].SubTotalKagoWeight.Add((KagoWeight)DeepCopyUtils.DeepCopy(eachSubTotal));
					}

					// Stages above the partial one are entirely above water. Together with the two
					// blocks above, every stage gets exactly one subtotal.
					for (int i = LWaterLine + 1; i < values.N; i++) {

						eachSubTotal = new KagoWeight();

						eachSubTotal.OnWaterArea = MathUtils.RoundOff(
							values.H * values.B * values.RowN[i]
							, 3
						);

						eachSubTotal.OnWaterForce = MathUtils.RoundOff(
							eachSubTotal.OnWaterArea * values.GammaC
							, 3
						);

						switch (values.RetainingWall) {
							case RetainingWallType.Leaning:
								eachSubTotal.OnWaterArm = MathUtils.RoundOff(
									values.N1 * values.H * i + values.RowN[i] * values.B / 2.0 + values.H / 2.0 * values.N1
									, 3
								);
								break;

							case RetainingWallType.Gravity:

								eachSubTotal.OnWaterArm = MathUtils.RoundOff(
									values.RowN[0] * values.B / 2.0
									, 3
								);
								break;

							case RetainingWallType.Free:

								int LRowN = 0;

								for (int j = 0; j < i; j++) {

									LRowN += values.RowN[j];
								}

								eachSubTotal.OnWaterArm = MathUtils.RoundOff(
									result.KagoPlacementPolygons[LRowN][0].X - result.KagoPlacementPolygons[0][0].X + values.RowN[i] * values.B / 2.0
									, 3
								);

								break;
						}

						eachSubTotal.OnWaterMoment = MathUtils.RoundOff(eachSubTotal.OnWaterForce * eachSubTotal.OnWaterArm, 3);

						//<-- added on ver.4.6.2
						if (values.DuringEarthquake) {

							eachSubTotal.OnWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.OnWaterForce * values.Kh, 3);

							eachSubTotal.OnWaterYArm = MathUtils.RoundOff(
								(i * values.H + values.H / 2.0)
								, 3
							);

							eachSubTotal.OnWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.OnWaterHorizontalForce * eachSubTotal.OnWaterYArm, 3);

						}
						//-->

						result.EachRow[i].SubTotalKagoWeight.Add((KagoWeight)DeepCopyUtils.DeepCopy(eachSubTotal));
					}
				}
				//////////////water shield added by5.5.14<-- ////////////////////////////////////////////////////////////////////////////////////////////////////////
				else {

					KagoWeight eachSubTotal = new KagoWeight();

					//water shield added by5.5.14: [0] the basket in front of the sheet under the front water level, [1] the baskets behind it under H2
					for (int side = 0; side < 2; side++) {

						// Side 0 is the front basket of each stage, one basket at x offset 0 under
						// the front water level. Side 1 is the RowN-1 baskets behind it, at x
						// offset B under H2.
						double LWaterUpperTmp = side == 0 ? LWaterUpper : values.H2;    //water shield added by5.5.14

						int LWaterLineTmp = Math.Min((int)Math.Floor(LWaterUpperTmp / values.H), values.N);    //water shield added by5.5.14

						double sideX = side == 0 ? 0.0d : values.B;

						// RowN 3 gives 1 basket for side 0 and 2 for side 1. RowN 1 gives side 1
						// zero area, yet an entry is still added, so every row holds exactly two
						// subtotals.
						int[] sideRowN = values.RowN.Select(n => side == 0 ? 1 : n - 1).ToArray();

						for (int i = 0; i < LWaterLineTmp; i++) {

							eachSubTotal = new KagoWeight();

							eachSubTotal.InWaterArea = (values.H * values.B * sideRowN[i]).RoundOff(3);

							eachSubTotal.InWaterForce = MathUtils.RoundOff(eachSubTotal.InWaterArea * values.GammaCW, 3);

							switch (values.RetainingWall) {
								case RetainingWallType.Leaning:
									eachSubTotal.InWaterArm = MathUtils.RoundOff(
										values.N1 * values.H * i + sideX + sideRowN[i] * values.B / 2.0 + values.H / 2.0 * values.N1
										, 3
									);
									break;
								case RetainingWallType.Gravity:

									// In this branch Gravity also includes the N1·H·i shift and
									// the side offset.
									eachSubTotal.InWaterArm = MathUtils.RoundOff(
										values.N1 * values.H * i + sideX + sideRowN[i] * values.B / 2.0
										, 3
									);
									break;

								case RetainingWallType.Free:

									// LRowN uses the full RowN counts to find stage i's first
									// polygon; the side offset is then added on top.
									int LRowN = 0;

									for (int j = 0; j < i; j++) {

										LRowN += values.RowN[j];
									}

									eachSubTotal.InWaterArm = MathUtils.RoundOff(
										result.KagoPlacementPolygons[LRowN][0].X - result.KagoPlacementPolygons[0][0].X + sideX + sideRowN[i] * values.B / 2.0
										, 3
									);

									break;
							}

							eachSubTotal.InWaterMoment = MathUtils.RoundOff(eachSubTotal.InWaterForce * eachSubTotal.InWaterArm, 3);

							//<-- added on ver.4.6.2
							if (values.DuringEarthquake) {

								eachSubTotal.InWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.InWaterForce * values.Kh, 3);

								eachSubTotal.InWaterYArm = MathUtils.RoundOff(
									(i * values.H + values.H / 2.0)
									, 3
								);

								eachSubTotal.InWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.InWaterHorizontalForce * eachSubTotal.InWaterYArm, 3);

							}
							//-->
							result.EachRow[i].SubTotalKagoWeight.Add((KagoWeight)DeepCopyUtils.DeepCopy(eachSubTotal));
						}

						if (LWaterLineTmp < values.N) {

							eachSubTotal = new KagoWeight();

							// Same split as the unshielded partial stage, but measured against
							// this side's own water height.
							double subDowPatTmp = LWaterUpperTmp - values.H * LWaterLineTmp;    //water shield added by5.5.14

							eachSubTotal.InWaterArea = MathUtils.RoundOff(
								subDowPatTmp * values.B * sideRowN[LWaterLineTmp]
								, 3
							);
							eachSubTotal.InWaterForce = MathUtils.RoundOff(
								eachSubTotal.InWaterArea * values.GammaCW
								, 3
							);
							switch (values.RetainingWall) {
								case RetainingWallType.Leaning:
									eachSubTotal.InWaterArm = MathUtils.RoundOff(
											values.N1 * values.H * LWaterLineTmp + sideX + sideRowN[LWaterLineTmp] * values.B / 2.0 + subDowPatTmp / 2.0 * values.N1
											, 3
									);
									break;
								case RetainingWallType.Gravity:

									eachSubTotal.InWaterArm = MathUtils.RoundOff(
										values.N1 * values.H * LWaterLineTmp + sideX + sideRowN[LWaterLineTmp] * values.B / 2.0
										, 3
									);
									break;

								case RetainingWallType.Free:

									int LRowN = 0;

									for (int i = 0; i < LWaterLineTmp; i++) {

										LRowN += values.RowN[i];
									}

									eachSubTotal.InWaterArm = MathUtils.RoundOff(
										result.KagoPlacementPolygons[LRowN][0].X - result.KagoPlacementPolygons[0][0].X + sideX + sideRowN[LWaterLineTmp] * values.B / 2.0
										, 3
									);

									break;
							}

							eachSubTotal.InWaterMoment = MathUtils.RoundOff(eachSubTotal.InWaterForce * eachSubTotal.InWaterArm, 3);

							eachSubTotal.OnWaterArea = MathUtils.RoundOff(
								((values.H * (LWaterLineTmp + 1) - LWaterUpperTmp) * values.B * sideRowN[LWaterLineTmp])
								, 3
							);

							eachSubTotal.OnWaterForce = MathUtils.RoundOff(
								eachSubTotal.OnWaterArea * values.GammaC
								, 3
							);

							switch (values.RetainingWall) {
								case RetainingWallType.Leaning:

									eachSubTotal.OnWaterArm = MathUtils.RoundOff(
										values.N1 * values.H * LWaterLineTmp + values.N1 * subDowPatTmp
										+ sideX + sideRowN[LWaterLineTmp] * values.B / 2.0 + (values.H - subDowPatTmp) / 2.0 * values.N1
										, 3
									);
									break;

								case RetainingWallType.Gravity:

									eachSubTotal.OnWaterArm = MathUtils.RoundOff(
										values.N1 * values.H * LWaterLineTmp + sideX + sideRowN[LWaterLineTmp] * values.B / 2.0
										, 3
									);
									break;

								case RetainingWallType.Free:

									int LRowN = 0;

									for (int i = 0; i < LWaterLineTmp; i++) {

										LRowN += values.RowN[i];
									}

									eachSubTotal.OnWaterArm = MathUtils.RoundOff(
										result.KagoPlacementPolygons[LRowN][0].X - result.KagoPlacementPolygons[0][0].X + sideX + sideRowN[LWaterLineTmp] * values.B / 2.0
										, 3
									);

									break;
							}

							eachSubTotal.OnWaterMoment = MathUtils.RoundOff(eachSubTotal.OnWaterForce * eachSubTotal.OnWaterArm, 3);

							//<-- added on ver.4.6.2
							if (values.DuringEarthquake) {

								eachSubTotal.InWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.InWaterForce * values.Kh, 3);

								eachSubTotal.InWaterYArm = MathUtils.RoundOff(
									(LWaterLineTmp * values.H + subDowPatTmp / 2.0)
									, 3
								);

								eachSubTotal.InWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.InWaterHorizontalForce * eachSubTotal.InWaterYArm, 3);

								eachSubTotal.OnWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.OnWaterForce * values.Kh, 3);

								eachSubTotal.OnWaterYArm = MathUtils.RoundOff(
									(LWaterLineTmp * values.H + subDowPatTmp + (values.H - subDowPatTmp) / 2.0)
								 , 3
								);

								eachSubTotal.OnWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.OnWaterHorizontalForce * eachSubTotal.OnWaterYArm, 3);

							}
							//-->
							result.EachRow[LWaterLineTmp].SubTotalKagoWeight.Add((KagoWeight)DeepCopyUtils.DeepCopy(eachSubTotal));
						}

						// The remaining stages of this side are entirely above its water height.
						for (int i = LWaterLineTmp + 1; i < values.N; i++) {

							eachSubTotal = new KagoWeight();

							eachSubTotal.OnWaterArea = MathUtils.RoundOff(
								values.H * values.B * sideRowN[i]
								, 3
							);

							eachSubTotal.OnWaterForce = MathUtils.RoundOff(
								eachSubTotal.OnWaterArea * values.GammaC
								, 3
							);

							switch (values.RetainingWall) {
								case RetainingWallType.Leaning:
									eachSubTotal.OnWaterArm = MathUtils.RoundOff(
										values.N1 * values.H * i + sideX + sideRowN[i] * values.B / 2.0 + values.H / 2.0 * values.N1
										, 3
									);
									break;

								case RetainingWallType.Gravity:

									eachSubTotal.OnWaterArm = MathUtils.RoundOff(
										values.N1 * values.H * i + sideX + sideRowN[i] * values.B / 2.0
										, 3
									);
									break;

								case RetainingWallType.Free:

									int LRowN = 0;

									for (int j = 0; j < i; j++) {

										LRowN += values.RowN[j];
									}

									eachSubTotal.OnWaterArm = MathUtils.RoundOff(
										result.KagoPlacementPolygons[LRowN][0].X - result.KagoPlacementPolygons[0][0].X + sideX + sideRowN[i] * values.B / 2.0
										, 3
									);

									break;
							}

							eachSubTotal.OnWaterMoment = MathUtils.RoundOff(eachSubTotal.OnWaterForce * eachSubTotal.OnWaterArm, 3);

							//<-- added on ver.4.6.2
							if (values.DuringEarthquake) {

								eachSubTotal.OnWaterHorizontalForce = MathUtils.RoundOff(eachSubTotal.OnWaterForce * values.Kh, 3);

								eachSubTotal.OnWaterYArm = MathUtils.RoundOff(
									(i * values.H + values.H / 2.0)
									, 3
								);

								eachSubTotal.OnWaterOverturningMoment = MathUtils.RoundOff(eachSubTotal.OnWaterHorizontalForce * eachSubTotal.OnWaterYArm, 3);

							}
							//-->

							result.EachRow[i].SubTotalKagoWeight.Add((KagoWeight)DeepCopyUtils.DeepCopy(eachSubTotal));
						}
					}
				}
				//////////////////////////////////////////////////////////////////------>

				//added on ver.4.2.5 ここから
				if (values.ConsidersEarthPressure && values.Bt < 0) {

					if (values.RetainingWall == RetainingWallType.Free) {

						//added on ver.4.2.8 もし地盤を置く場所がない場合は土圧を考えない
						bool existsSoil = false;

						// Soil is checked only when the existing block is narrower than |Bt|;
						// otherwise existsSoil stays false and no bank load is set on any stage.
						if (values.ExistingBlockWidth < -values.Bt) {

							double p1xFree = double.MaxValue;

							//最も左にある籠のx座標を取得
							for (int i = 0; i < result.KagoPlacementPolygons.Count; i++) {

								if (result.KagoPlacementPolygons[i][0].X < p1xFree)
									p1xFree = result.KagoPlacementPolygons[i][0].X;
							}

							// ps2 is the top-back corner of the last polygon, measured from the
							// leftmost polygon's X. Soil exists when back X − ps2.X +
							// ExistingBlockWidth + Bt, rounded to three decimals, is negative.
							Vector ps2 = new Vector(
								result.KagoPlacementPolygons.Last()[2].X - p1xFree,
								result.KagoPlacementPolygons.Last()[2].Y
							);

							existsSoil = (result.EachRow[0].TopRetainingWallBackPoints.X - ps2.X + values.ExistingBlockWidth + values.Bt).RoundOff(3) < 0;

						}

						if (existsSoil) {

							for (int j = 0; j < values.N; j++) {

								Polygon cantileverEarthQuakeWeightPoly = new Polygon();

								//Polygon form four points points  from  TopRet BackPoints
								double p1x = double.MaxValue;

								// LRowN skips the polygons of the stages below j, so the leftmost
								// X is searched only among stage j and the stages above it.
								int LRowN = 0;

								for (int i = j; i > 0; i--) {

									LRowN += values.RowN[i - 1];
								}

								//最も左にある籠のx座標を取得
								for (int i = LRowN; i < result.KagoPlacementPolygons.Count; i++) {

									if (result.KagoPlacementPolygons[i][0].X < p1x)
										p1x = result.KagoPlacementPolygons[i][0].X;
								}



								Vector ps2 = new Vector(
									result.KagoPlacementPolygons.Last()[2].X - p1x,
									result.KagoPlacementPolygons.Last()[2].Y
								);

								Vector p2 = new Vector();
								Vector p3 = new Vector();

								// p2 is set ExistingBlockWidth + Bt from stage j's back point, at
								// the height of ps2; the polygon then starts at ps2 rather than at
								// the back point.
								p2 = new Vector(
									result.EachRow[j].TopRetainingWallBackPoints.X + values.ExistingBlockWidth + values.Bt,
									ps2.Y
								);
								p3 = new Vector(
										p2.X + values.H0 * values.N2,
										p2.Y + values.H0
								);

								cantileverEarthQuakeWeightPoly.Add(ps2);

								cantileverEarthQuakeWeightPoly.Add((Vector)DeepCopyUtils.DeepCopy(p2));

								Vector crossPoint = new Vector();

								if (GeoUtils.GetIntersection(p2, p3, ps2, new Vector(ps2.X, ps2.Y + values.H0), ref crossPoint)) {
									cantileverEarthQuakeWeightPoly.Add((Vector)DeepCopyUtils.DeepCopy(crossPoint));
								}
								else {
									cantileverEarthQuakeWeightPoly.Add((Vector)DeepCopyUtils.DeepCopy(p3));
									cantileverEarthQuakeWeightPoly.Add(new Vector(ps2.X, ps2.Y + values.H0));
								}
								//added on ver.4.4.1 bankVLoadXArmとbankVLoadYArmの値をTotalBankedVerticalLoadにセットしていなかったのでセット
								Vector bankVLoadPolygonCentroid = cantileverEarthQuakeWeightPoly.PolygonRoundOff3().ToArray().PolygonCentroid();

								// Bank values are written onto stage j's first subtotal, which the
								// aggregation below copies into the stage total. The stage loops
								// above must already have created that entry.
								KagoWeight eachSubTotal = result.EachRow[j].SubTotalKagoWeight[0];

								// The area comes from the unrounded polygon, while the centroid
								// above comes from a copy rounded to three decimals.
								eachSubTotal.BankArea = MathUtils.RoundOff(cantileverEarthQuakeWeightPoly.GetArea(), 3);
								eachSubTotal.BankForce = MathUtils.RoundOff(values.GammaS * eachSubTotal.BankArea, 3);

								eachSubTotal.BankVLoadXArm = MathUtils.RoundOff(bankVLoadPolygonCentroid.X, 3);

								// Surcharge width uses the same clipping as the Quadrangle case,
								// with ps2.X as the limit.
								double p3xTmp = values.ConsidersL2 ? p3.X + values.L2 : double.MaxValue;
								double ps2xTmp = Math.Min(ps2.X, p3xTmp);
								double p3x = Math.Min(ps2.X, p3.X + values.L1);

								eachSubTotal.VerticalLoadWidth = Math.Max(MathUtils.RoundOff(ps2xTmp - p3x, 3), 0);
								//added on ver.4.2.8 地震時かつ、地震時に上載荷重を考えない場合は幅を0に設定
								if (values.ConsidersLiveLoadDuringEarthquake == false && values.DuringEarthquake) {
									eachSubTotal.VerticalLoadWidth = 0;
								}
								eachSubTotal.VerticalLoadForce = MathUtils.RoundOff(eachSubTotal.VerticalLoadWidth * values.Q, 3);

								eachSubTotal.BankVLoadResistingMoment = MathUtils.RoundOff(
									(eachSubTotal.BankForce + eachSubTotal.VerticalLoadForce) * eachSubTotal.BankVLoadXArm
									, 3
								);

								//added on ver.4.4.3 地震のときに諸量を計算する
								if (values.DuringEarthquake) {
									eachSubTotal.BankVLoadHorizontalForce = MathUtils.RoundOff(
										(eachSubTotal.BankForce + eachSubTotal.VerticalLoadForce) * values.Kh
										, 3
									);

									eachSubTotal.BankVLoadYArm = MathUtils.RoundOff(bankVLoadPolygonCentroid.Y, 3);

									eachSubTotal.BankVLoadOverturningMoment = MathUtils.RoundOff(
										eachSubTotal.BankVLoadHorizontalForce * eachSubTotal.BankVLoadYArm
										, 3
									);
								}
							}
						}
					}
					else {
						//一断数量の片持ち部分分の荷重、モーメント、アームを計算

						for (int j = 0; j < values.N; j++) {

							//以下数量の初期値計算

							//Polygon form four points points  from  TopRet BackPoints

							Vector topRetainingWallBackPoints = (Vector)DeepCopyUtils.DeepCopy(result.EachRow[j].TopRetainingWallBackPoints);

							Vector crossPoint = new Vector();

							Polygon cantileverEarthQuakeWeightPoly = new Polygon();

							// Every non-Free stage builds the same soil polygon as the Quadrangle
							// case, starting from its own back point.
							Vector p2 = new Vector(
								topRetainingWallBackPoints.X + values.Bt,
								topRetainingWallBackPoints.Y
							);

							//右下の点
							Vector p3 = new Vector(
								p2.X + values.H0 * values.N2,
								p2.Y + values.H0
							);

							cantileverEarthQuakeWeightPoly.Add(topRetainingWallBackPoints);

							cantileverEarthQuakeWeightPoly.Add((Vector)DeepCopyUtils.DeepCopy(p2));

							if (GeoUtils.GetIntersection(p2, p3, topRetainingWallBackPoints, new Vector(topRetainingWallBackPoints.X, topRetainingWallBackPoints.Y + values.H0), ref crossPoint)) {

								cantileverEarthQuakeWeightPoly.Add((Vector)DeepCopyUtils.DeepCopy(crossPoint));
							}
							else {

								cantileverEarthQuakeWeightPoly.Add((Vector)DeepCopyUtils.DeepCopy(p3));
								cantileverEarthQuakeWeightPoly.Add(new Vector(topRetainingWallBackPoints.X, topRetainingWallBackPoints.Y + values.H0));
							}

							Vector bankVLoadPolygonCentroid = cantileverEarthQuakeWeightPoly.ToArray().PolygonCentroid();

							// As in the Free branch, the results land on stage j's first subtotal.
							KagoWeight eachSubTotal = result.EachRow[j].SubTotalKagoWeight[0];

							eachSubTotal.BankArea = MathUtils.RoundOff(cantileverEarthQuakeWeightPoly.GetArea(), 3);
							eachSubTotal.BankForce = MathUtils.RoundOff(values.GammaS * eachSubTotal.BankArea, 3);

							//bankVLoadXArmとbankVLoadYArmの値をTotalBankedVerticalLoadにセットしていなかったのでセット
							eachSubTotal.BankVLoadXArm = MathUtils.RoundOff(bankVLoadPolygonCentroid.X, 3);

							double p3xTmp = values.ConsidersL2 ? p3.X + values.L2 : double.MaxValue;
							double p1xTmp = Math.Min(topRetainingWallBackPoints.X, p3xTmp);
							double p3x = Math.Min(topRetainingWallBackPoints.X, p3.X + values.L1);

							eachSubTotal.VerticalLoadWidth = Math.Max(MathUtils.RoundOff(p1xTmp - p3x, 3), 0);
							//added on ver.4.2.8 地震時かつ、地震時に上載荷重を考えない場合は幅を0に設定
							if (values.ConsidersLiveLoadDuringEarthquake == false && values.DuringEarthquake) {
								eachSubTotal.VerticalLoadWidth = 0;
							}

							eachSubTotal.VerticalLoadForce = MathUtils.RoundOff(eachSubTotal.VerticalLoadWidth * values.Q, 3);

							eachSubTotal.BankVLoadResistingMoment = MathUtils.RoundOff(
								(eachSubTotal.BankForce + eachSubTotal.VerticalLoadForce) * eachSubTotal.BankVLoadXArm
								, 3
							);

							//added on ver.4.4.3 地震のときに諸量を計算する
							if (values.DuringEarthquake) {
								eachSubTotal.BankVLoadHorizontalForce = MathUtils.RoundOff(
									(eachSubTotal.BankForce + eachSubTotal.VerticalLoadForce) * values.Kh
									, 3
								);

								eachSubTotal.BankVLoadYArm = MathUtils.RoundOff(bankVLoadPolygonCentroid.Y, 3);

								eachSubTotal.BankVLoadOverturningMoment = MathUtils.RoundOff(
									eachSubTotal.BankVLoadHorizontalForce * eachSubTotal.BankVLoadYArm
									, 3
								);
							}
						}
					}
				}
				//added on ver.4.2.5 ここまで

			}

			//籠列数量集計 

			if (values.KagoMethod == KagoMethodType.Quadrangle || values.ReferenceBook == ReferencesBookType.TMY) {

				// Quadrangle and TMY: the single subtotal becomes stage 0's total, and TMY stages
				// above it get empty weights.
				result.EachRow[0].KagoWeight = (KagoWeight)DeepCopyUtils.DeepCopy(result.EachRow[0].SubTotalKagoWeight[0]);

				if (values.ReferenceBook == ReferencesBookType.TMY) {

					for (int i = 1; i < values.N; i++) {

						result.EachRow[i].KagoWeight = new KagoWeight();
					}

				}

			}
			else if (values.KagoMethod == KagoMethodType.Manual) {

				for (int i = 0; i < values.N; i++) {

					// Manual: stage i's total sums every subtotal of stages i through N-1, which
					// are the baskets on and above stage i.
					KagoWeight totalKagoWeight = new KagoWeight();

					if (values.RetainingWall != RetainingWallType.Free) {

						for (int j = i; j < values.N; j++) {

							// The subtotal count is taken from stage i, so every stage must hold
							// the same number of entries: one, or two with a water shield.
							for (int k = 0; k < result.EachRow[i].SubTotalKagoWeight.Count(); k++) {

								KagoWeight curSubTotalWeight = result.EachRow[j].SubTotalKagoWeight[k];

								totalKagoWeight.InWaterArea += curSubTotalWeight.InWaterArea.RoundOff(3);  //water shield added by5.5.14
								totalKagoWeight.InWaterForce += curSubTotalWeight.InWaterForce.RoundOff(3);    //water shield added by5.5.14
								// Arms are moved to stage i by subtracting its batter shift
								// i·H·N1, and height arms by i·H, with each term rounded to three
								// decimals before adding. Example: i 1, H 0.5, N1 0.2 give a
								// horizontal shift of 0.1.
								totalKagoWeight.InWaterMoment += MathUtils.RoundOff(curSubTotalWeight.InWaterForce * (curSubTotalWeight.InWaterArm - i * values.H * values.N1), 3);    //water shield added by5.5.14
								totalKagoWeight.InWaterHorizontalForce += curSubTotalWeight.InWaterHorizontalForce.RoundOff(3);    //water shield added by5.5.14
								totalKagoWeight.InWaterOverturningMoment += MathUtils.RoundOff(curSubTotalWeight.InWaterHorizontalForce * (curSubTotalWeight.InWaterYArm - i * values.H), 3);    //water shield added by5.5.14
								totalKagoWeight.OnWaterArea += curSubTotalWeight.OnWaterArea.RoundOff(3);
								totalKagoWeight.OnWaterForce += curSubTotalWeight.OnWaterForce.RoundOff(3);
								totalKagoWeight.OnWaterMoment += MathUtils.RoundOff(curSubTotalWeight.OnWaterForce * (curSubTotalWeight.OnWaterArm - i * values.H * values.N1), 3);
								totalKagoWeight.OnWaterHorizontalForce += curSubTotalWeight.OnWaterHorizontalForce.RoundOff(3);
								totalKagoWeight.OnWaterOverturningMoment += MathUtils.RoundOff(curSubTotalWeight.OnWaterHorizontalForce * (curSubTotalWeight.OnWaterYArm - i * values.H), 3);
							}
						}
					}
					else {
						Vector phiNPoint = new Vector(result.KagoPlacementPolygons[0][0].X, result.KagoPlacementPolygons[0][0].Y);

						int LRowN = 0;

						for (int j = 0; j < i; j++) {

							LRowN += values.RowN[j];
						}

						// For Free the horizontal shift is the X distance from the first polygon
						// overall to stage i's first polygon, taken as an absolute value.
						double cast = Math.Abs(
							(result.KagoPlacementPolygons[LRowN][0].X - phiNPoint.X).RoundOff(3)    //water shield added by5.5.14
						);

						for (int j = i; j < values.N; j++) {

							for (int k = 0; k < result.EachRow[i].SubTotalKagoWeight.Count(); k++) {

								KagoWeight curSubTotalWeight = result.EachRow[j].SubTotalKagoWeight[k];

								totalKagoWeight.InWaterArea += curSubTotalWeight.InWaterArea.RoundOff(3);    //water shield added by5.5.14
								totalKagoWeight.InWaterForce += curSubTotalWeight.InWaterForce.RoundOff(3);    //water shield added by5.5.14
								totalKagoWeight.InWaterMoment += MathUtils.RoundOff(curSubTotalWeight.InWaterForce * (curSubTotalWeight.InWaterArm - cast), 3);    //water shield added by5.5.14
								totalKagoWeight.InWaterHorizontalForce += curSubTotalWeight.InWaterHorizontalForce.RoundOff(3);    //water shield added by5.5.14
								totalKagoWeight.InWaterOverturningMoment += MathUtils.RoundOff(curSubTotalWeight.InWaterHorizontalForce * (curSubTotalWeight.InWaterYArm - i * values.H), 3);    //water shield added by5.5.14
								totalKagoWeight.OnWaterArea += curSubTotalWeight.OnWaterArea.RoundOff(3);
								totalKagoWeight.OnWaterForce += curSubTotalWeight.OnWaterForce.RoundOff(3);
								totalKagoWeight.OnWaterMoment += MathUtils.RoundOff(curSubTotalWeight.OnWaterForce * (curSubTotalWeight.OnWaterArm - cast), 3);
								totalKagoWeight.OnWaterHorizontalForce += curSubTotalWeight.OnWaterHorizontalForce.RoundOff(3);
								totalKagoWeight.OnWaterOverturningMoment += MathUtils.RoundOff(curSubTotalWeight.OnWaterHorizontalForce * (curSubTotalWeight.OnWaterYArm - i * values.H), 3);
							}
						}
					}

					// The resultant arm is moment over force, and 0 when there is no force.
					totalKagoWeight.InWaterArm = totalKagoWeight.InWaterForce == 0.0 ? 0.0 : (totalKagoWeight.InWaterMoment / totalKagoWeight.InWaterForce).RoundOff(3);    //water shield added by5.5.14
					totalKagoWeight.OnWaterArm = totalKagoWeight.OnWaterForce == 0.0 ? 0.0 : (totalKagoWeight.OnWaterMoment / totalKagoWeight.OnWaterForce).RoundOff(3);    //water shield added by5.5.14

					// Bank and surcharge values are copied from stage i's own first subtotal, not
					// summed over the stages above.
					KagoWeight dummyKagoWeight = result.EachRow[i].SubTotalKagoWeight[0];

					totalKagoWeight.BankArea = dummyKagoWeight.BankArea;
					totalKagoWeight.BankForce = dummyKagoWeight.BankForce;
					totalKagoWeight.VerticalLoadWidth = dummyKagoWeight.VerticalLoadWidth;
					totalKagoWeight.VerticalLoadForce = dummyKagoWeight.VerticalLoadForce;
					totalKagoWeight.BankVLoadXArm = dummyKagoWeight.BankVLoadXArm;
					totalKagoWeight.BankVLoadYArm = dummyKagoWeight.BankVLoadYArm;
					totalKagoWeight.BankVLoadResistingMoment = dummyKagoWeight.BankVLoadResistingMoment;
					totalKagoWeight.BankVLoadHorizontalForce = dummyKagoWeight.BankVLoadHorizontalForce;
					totalKagoWeight.BankVLoadOverturningMoment = dummyKagoWeight.BankVLoadOverturningMoment;

					result.EachRow[i].KagoWeight = (KagoWeight)DeepCopyUtils.DeepCopy(totalKagoWeight);
				}
			}
		}

	}
}
