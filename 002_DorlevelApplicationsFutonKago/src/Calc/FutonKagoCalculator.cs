/*
 * Turns the user's wall input into a finished result. Calc runs the steps in a fixed order. For
 * free walls, CalcFreeBlocks places the blocks and rewrites RowN. SetInputValue then derives the
 * counts, sizes, friction angles, unit weights and depth-flag grid, all on the same input object.
 * SetPoints draws the outline and block polygons that LimitBt and LimitBc read back. The load,
 * stability and bearing steps then fill the result. Every step shares the input object and the
 * result object, so moving a step ahead of the ones that write the values it reads changes the
 * output.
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
		/// Mutates values in place and returns nothing. Later steps read the derived N, H1, B1, B2,
		/// Delta, GammaCW and the resized DepthExist grid from values.
		/// </summary>
		public void SetInputValue(FutonKagoApplicationData values)
		{
			//枠谷詳細

			switch (values.KagoMethod)
			{
				//枠谷製作図
				case KagoMethodType.Manual:
					//計算に必要な入力値の導出
					switch (values.RetainingWall)
					{
						//直壁
						case RetainingWallType.Gravity:
							// Row counts are rebuilt from N and TopN, one more block per row going
							// down the array: N=3, TopN=2 gives RowN={4,3,2}. SetPoints draws
							// index 0 at y=0.
							values.RowN = new int[values.N];
							for (int i = values.N - 1; i >= 0; i--)
							{
								values.RowN[i] = values.TopN + values.N - 1 - i;
							}
							// Each row is shifted sideways by half a block width: B=1.0, H=0.5
							// gives N1=1.0, and SetPoints offsets row r by N1*H*r = 0.5*r.
							values.N1 = MathUtils.RoundOff(values.B / 2f / values.H, 2);
							break;
						//谷積・フリー
						case RetainingWallType.Leaning:
						case RetainingWallType.Free:
							// For these wall types RowN already holds the user's counts, so TopN
							// is only read from its last entry. RowN must be non-empty here.
							values.TopN = values.RowN[values.RowN.Length - 1];
							break;
						default:
							break;
					}

					// H1 is the total height and B1/B2 are widths in block units: RowN={4,3,2},
					// B=1.0 gives B1=2.0 and B2=4.0.
					values.N = values.RowN.Length;
					values.H1 = values.H * values.N;
					//Bを求める下段、上段
					values.B1 = values.RowN[values.N - 1] * values.B;
					values.B2 = values.RowN[0] * values.B;

					//フリーの場合、根入れ深さは切詰め高さより浅くなければ（切詰めの場合は切詰めブロック高まで）、裏込め深さは床付面より浅くなければならない
					if (values.RetainingWall == RetainingWallType.Free)
					{
						// Df is capped at H1 when the top blocks are cut, otherwise at the Y of
						// the last back-border vertex. Hd is then capped so that Hd+Df never
						// exceeds that Y.
						values.Df = values.CutTopBlocks ? Math.Min(values.Df, values.H1) : Math.Min(values.Df, values.BackBorderLine.Last().Y);
						values.Hd = Math.Min(values.BackBorderLine.Last().Y - values.Df, values.Hd);
					}

					break;

				// B1 and H1 are taken as given. A gravity wall widens by the slope on both sides:
				// B1=1, H1=2, N1=0.3 gives B2=2.2. N becomes 1, but RowN is left as it is and
				// still drives the grid resizing below.
				case KagoMethodType.Quadrangle:
					switch (values.RetainingWall)
					{
						case RetainingWallType.Leaning:
							values.B2 = values.B1;
							break;
						case RetainingWallType.Gravity:
							values.B2 = MathUtils.RoundOff(values.B1 + values.H1 * values.N1 * 2, 3);
							break;
					}
					values.N = 1;

					break;
			}

			//ユーザー入力値
			//TMY（割栗）は裏込ブロックの石で変化する
			//さらにフリーは深さ毎に変化するのでCalcRetainingWallBack()にて対処する
			if (values.ReferenceBook == ReferencesBookType.TMY)
			{
				// Must run before the buoyancy step, because GammaCW is derived from this replaced
				// GammaC.
				values.GammaC = CalcGammaD(values);
			}

			//計算に必要な入力値の導出
			bool isEarthquake = values.DuringEarthquake && values.ConsiderEarthquakeDoatsu;
			// Delta uses 2/3·Phi normally and 1/2·Phi when both earthquake flags are set: Phi=30
			// gives 20 or 15, rounded to one decimal.
			switch (values.DeltaMethod)
			{
				//前壁面摩擦角=φ
				case DeltaType.Phi:
					values.Delta = values.Phi;
					break;
				case DeltaType.TwoThirdsOrHalfPhi:
					//2/3φor1/2φ
					if (isEarthquake)
					{
						values.Delta = MathUtils.RoundOff(values.Phi / 2, 1, 0.00000001);
					}
					else
					{
						values.Delta = MathUtils.RoundOff(2 * values.Phi / 3, 1, 0.00000001);
					}
					break;
			}
			//背面地盤と裏込めとの間の摩擦角
			switch (values.DeltaDashMethod)
			{
				case DeltaType.Phi:
					values.DeltaDash = values.Phi;
					break;
				// Unlike Delta, DeltaDash has no earthquake branch and always uses 2/3·Phi here.
				case DeltaType.TwoThirdsOrHalfPhi:
					values.DeltaDash = MathUtils.RoundOff(2 * values.Phi / 3, 1, 0.00000001);
					break;
			}

			switch (values.BuoyancyMethod)
			{
				//浮力計算を行わない
				case BuoyancyType.None:
					values.GammaCW = values.GammaC;
					values.GammaSW = values.GammaS;
					break;
				// Buoyant unit weights subtract 9 and clamp at zero: GammaC=20 gives 11, GammaS=8
				// gives 0.
				case BuoyancyType.Minus9:
					//負の値は0にする
					values.GammaCW = Math.Max(MathUtils.RoundOff(values.GammaC - 9, 3), 0);
					values.GammaSW = Math.Max(MathUtils.RoundOff(values.GammaS - 9, 3), 0);
					break;
			}

			//底面ブロック
			if (values.AddBottomBlock)
			{
				// The bottom block is kept only for the Donou book on a wall that is neither
				// gravity nor free. Otherwise the flag is cleared, which stops stair 0 from
				// getting its extra cell below.
				if (values.ReferenceBook != ReferencesBookType.Donou || values.RetainingWall == RetainingWallType.Gravity || values.RetainingWall == RetainingWallType.Free)
				{
					values.AddBottomBlock = false;
				}
			}

			//ブロック段数の増減と慣用絶対深さの幅、高さの増減
			int numRow = values.RowN.Count() - values.DepthExist.Count;
			if (numRow > 0)
			{
				//段数・ブロック数増やします
				for (int stair = values.DepthExist.Count(); stair < values.RowN.Count(); stair++)
				{
					values.DepthExist.Add(new List<List<bool>>());
					for (int block = 0; block < values.RowN[stair]; block++)
					{
						//DepthExist に true  で trueの List<bool>(長さ) を追加 → List<bool>の中身を trueで初期化
						values.DepthExist.Last().Add(Enumerable.Repeat(true, values.DepthN).ToList());
					}
					values.DepthEdgeCut.Add(new DepthEdgeCutLength());
				}
			}
			else if (numRow < 0)
			{
				//段数・ブロック数減らします
				values.DepthExist.RemoveRange(values.DepthExist.Count + numRow, Math.Abs(numRow));
				values.DepthEdgeCut.RemoveRange(values.DepthEdgeCut.Count + numRow, Math.Abs(numRow));
			}
			// A second pass fixes the block count in every stair. Stair 0 gets one extra entry
			// when AddBottomBlock is set: RowN[0]=3 gives 4 lists. New blocks start all true, and
			// surplus blocks are trimmed from the end.
			for (int stair = 0; stair < values.RowN.Count(); stair++)
			{
				var row = values.RowN[stair];
				var mats = values.DepthExist[stair];
				if (stair == 0 && values.AddBottomBlock)
				{
					row += 1;
				}

				numRow = row - mats.Count;
				if (numRow > 0)
				{
					//ブロック数増やします
					for (int block = mats.Count; block < row; block++)
					{
						//中身が true の配列を追加
						mats.Add(Enumerable.Repeat(true, values.DepthN).ToList());
					}
				}
				else if (numRow < 0)
				{
					//ブロック数減らします
					mats.RemoveRange(mats.Count + numRow, Math.Abs(numRow));
				}
			}
			values.ResizeDepthExistDepth();
		}

		/// <summary>
		/// Reads N1, H1, B1, B2, N, H and RowN, so it must run after SetInputValue.
		/// </summary>
		public void SetPoints(FutonKagoApplicationData Values, FutonKagoApplicationResultData result)
		{
			if (Values.KagoMethod == KagoMethodType.Quadrangle || Values.ReferenceBook == ReferencesBookType.TMY)
			{
				result.KagoPolygons = new List<Polygon>();
				//根入れ深さ
				double df = Values.ConsidersFrontWater ? Values.Hd + Values.Df : 0;
				{
					var pt = new Polygon();
					pt.Add(new Vector(df * Values.N1, df));
					pt.Add(new Vector(Values.H1 * Values.N1, Values.H1));
					pt.Add(new Vector(Values.H1 * Values.N1 + Values.B1, Values.H1));
					switch (Values.RetainingWall)
					{
						// A gravity wall's right side slopes inward by df*N1. A leaning wall
						// shifts its whole base right by df*N1.
						case RetainingWallType.Gravity:pt.Add(new Vector(Values.B2 - df * Values.N1, df));break;
						case RetainingWallType.Leaning:pt.Add(new Vector(df * Values.N1 + Values.B2, df));break;
					}
					result.KagoPolygons.Add(pt);
				}
				//計画
				if (Values.ConsidersFrontWater)
				{
					var pt = new Polygon();
					pt.Add(new Vector(0, 0));
					pt.Add(new Vector(df * Values.N1, df));
					switch (Values.RetainingWall)
					{
						case RetainingWallType.Gravity: pt.Add(new Vector(Values.B2 - df * Values.N1, df)); break;
						case RetainingWallType.Leaning: pt.Add(new Vector(df * Values.N1 + Values.B2, df)); break;
					}
					pt.Add(new Vector(Values.B2, 0));
					result.KagoPolygons.Add(pt);
				}
			}
			//製作図
			if (Values.KagoMethod == KagoMethodType.Manual)
			{
				// One rectangle is drawn per block, listed bottom-left, top-left, top-right,
				// bottom-right. Blocks are added row by row, so LimitBc can find the last block of
				// row r by summing RowN.
				result.KagoPlacementPolygons = new List<Polygon>();
				for (int row = 0; row < Values.N; row++)
				{
					for (int stair = 0; stair < Values.RowN[row]; stair++)
					{
						var pol = new Polygon();
						pol.Add(new Vector(Values.N1 * Values.H * row + stair * Values.B, row * Values.H));
						pol.Add(new Vector(Values.N1 * Values.H * row + stair * Values.B, (row + 1) * Values.H));
						pol.Add(new Vector(Values.N1 * Values.H * row + (stair + 1) * Values.B, (row + 1) * Values.H));
						pol.Add(new Vector(Values.N1 * Values.H * row + (stair + 1) * Values.B, row * Values.H));
						result.KagoPlacementPolygons.Add(pol);
					}
				}
			}
		}

		/// <summary>
		/// The three placement stages each get only appData, and each stage's output is stored on
		/// appData before the next stage is called. The third stage becomes the drawn placement.
		/// </summary>
		public void CalcFreeBlocks(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData)
		{
			//フリー計算する場合はここでブロック配置計算をするよ
			var placement1st = FreeBlocksMaker.MakePlacement1st(appData);
			appData.FirstAutoPlacementBlocks = placement1st;
			var placement2nd = FreeBlocksMaker.MakePlacement2nd(appData);
			appData.SecondAutoPlacementBlocks = placement2nd;
			var placement3rd = FreeBlocksMaker.AddBlocks(appData);
			appData.ThirdAutoPlacementBlocks = placement3rd;
			//3ブロック目が配置結果になります
			resultData.KagoPlacementPolygons = appData.ThirdAutoPlacementBlocks;
			//配置ブロック数（プロパティウィンドウ・見積り資料に表示させます）
			var rows = new List<int>();
			foreach (var stair in appData.BlocksPerStairs)
			{
				rows.Add(stair.Count);
			}
			// RowN is replaced with the per-stair counts from BlocksPerStairs. This is why Calc
			// runs this before SetInputValue.
			appData.RowN = rows.ToArray();
		}

		/// <summary>
		/// Returns a width multiplied by -1000, so the result is negative: a non-free wall with
		/// B1=1.2 gives -1200.
		/// </summary>
		public decimal LimitBt(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
		{
			decimal limitBt = 0;
			if (values.RetainingWall != RetainingWallType.Free)
			{
				limitBt = (decimal)values.B1 * -1000;
				return limitBt;
			}
			//ここから下はフリーの場合
			decimal widthofexistingblock = (decimal)values.ExistingBlockWidth;
			//1.時は2段目の小口
			Vector? topofblock = null;
			// Picks the highest Points[2] among the placement polygons, keeping the rightmost one
			// on a tie.
			if (result.KagoPlacementPolygons != null)
			{
				foreach (var blocksInAStair in result.KagoPlacementPolygons)
				{
					if (topofblock.HasValue)
					{
						if (blocksInAStair.Points[2].Y > topofblock.Value.Y)
						{
							//最高位になるブロックならば代入
							topofblock = blocksInAStair.Points[2];
						}
						else if (blocksInAStair.Points[2].Y == topofblock.Value.Y)
						{
							//もしくは最高位になるブロックが複数ならば1番右
							if (blocksInAStair.Points[2].X > topofblock.Value.X)
							{
								topofblock = blocksInAStair.Points[2];
							}
						}
					}
					else
					{
						//最高位のブロックが未定→このブロックにする
						topofblock = blocksInAStair.Points[2];
					}
				}
			}

			//2.時は上の図面にしている根入れ深さが浅い方と切り詰め深さが浅い方
			Vector? depth = null;
			// Picks the shallowest back-border vertex (largest Y), keeping the leftmost one on a
			// tie. A border with fewer than two points is not scanned.
			Polyline BackBorderLine = values.BackBorderLine;
			if (BackBorderLine != null && 1 < BackBorderLine.Points.Count)
			{
				foreach (var backbordervertex in BackBorderLine.Points)
				{
					if (depth.HasValue)
					{
						if (backbordervertex.Y > depth.Value.Y)
						{
							//最も浅い
							depth = backbordervertex;
						}
						else if (backbordervertex.Y == depth.Value.Y)
						{
							//同等なら1番左のほう
							if (backbordervertex.X < depth.Value.X)
							{
								depth = backbordervertex;
							}
						}
					}
					else
					{
						//まだ未定→いれちゃう
						depth = backbordervertex;
					}
				}
			}
			// Requires both a placement polygon and a border vertex to have been found. The
			// overhang is added only when positive: width 0.5, depth.X 3.0, top.X 2.6 gives 0.9,
			// and a result of -900 unless the next step adds B1.
			decimal overhang = (decimal)depth.Value.X - (decimal)topofblock.Value.X;
			if (overhang > decimal.Zero)
			{
				widthofexistingblock += overhang;
			}
			//切詰の場合は、1段分のブロックの幅を足すよ
			if (values.BackBorderLine.Last().Y == values.H1)
			{
				widthofexistingblock += (decimal)values.B1;
			}
			limitBt = widthofexistingblock * -1000;
			return limitBt;
		}

		/// <summary>
		/// Computes a lower bound for Bc and only ever raises values.Bc. The Manual gravity case
		/// leaves the bound at 0.
		/// </summary>
		public void LimitBc(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
		{
			double limitBc = 0;
			switch (values.KagoMethod)
			{
				case KagoMethodType.Manual:
					if (values.RetainingWall == RetainingWallType.Free)
					{
						double B2 = 0;
						for (int i = 1; i < values.BackBorderLine.Count; i++)
						{
							// Each border segment is crossed with the line from (Bc,0) rising with
							// slope N3. A hit inside the segment's height gives the candidate
							// X−Y·N3 at its upper vertex, rounded up to 0.001.
							Vector p = GeoUtils.GetIntersection(values.BackBorderLine[i - 1], values.BackBorderLine[i], new Vector(values.Bc, 0), new Vector(values.Bc + values.N3, 1));
							if (0 <= p.Y && p.Y < values.BackBorderLine[i].Y)
							{
								B2 = Math.Max(B2, MathUtils.Ceiling(values.BackBorderLine[i].X - values.BackBorderLine[i].Y * values.N3, 0.001));
							}
						}
						limitBc = B2;
					}
					else if (values.RetainingWall == RetainingWallType.Leaning)
					{
						double B2 = 0;
						// Both indexes start at the last block of row 0. topIndex then advances to
						// the last block of row i, and corner [3] is the bottom-right corner.
						int topIndex = values.RowN[0] - 1;
						int baseIndex = values.RowN[0] - 1;
						for (int i = 1; i < values.N; i++)
						{
							topIndex += values.RowN[i];
							Vector baseCorner = result.KagoPlacementPolygons[baseIndex][3];
							Vector topCorner = result.KagoPlacementPolygons[topIndex][3];
							Vector p = GeoUtils.GetIntersection(
								new Vector(baseCorner.X, 0), new Vector(topCorner.X, topCorner.Y),
								new Vector(baseCorner.X + values.Bc, 0), new Vector(baseCorner.X + values.Bc + values.N3, 1));
							if (0 <= p.Y && p.Y < topCorner.Y)
							{
								B2 = Math.Max(B2, MathUtils.Ceiling(topCorner.X - baseCorner.X - topCorner.Y * values.N3, 0.001));
							}
						}
						limitBc = B2;
					}
					break;
				case KagoMethodType.Quadrangle:
					//直壁○ 谷積・フリー×
					if (values.RetainingWall == RetainingWallType.Leaning)
					{
						if (values.N1 > values.N3)
						{
							var cross = GeoUtils.GetIntersection(
								new Vector(0, 0), new Vector(values.N1, 1),
								new Vector(values.Bc, 0), new Vector(values.Bc + values.N3, 1));
							if (0 <= cross.X && cross.X < values.N1 * values.H1)
							{
								// H1=2, N1=0.5, N3=0.3 gives 1.0−0.6=0.4.
								limitBc = MathUtils.Ceiling(values.H1 * values.N1, 0.001) - MathUtils.RoundDown(values.H1 * values.N3, 3);
							}
						}
					}
					break;
			}
			values.Bc = Math.Max(values.Bc, limitBc);
		}

		public FutonKagoApplicationResultData Calc(FutonKagoApplicationData inputValue)
		{
			//計算書テキストデータ初期化のため、DisplayCalculationForm.size=0 で初期化
			FutonKagoApplicationResultData result = new FutonKagoApplicationResultData();
			//設計基準式未選択時 WARNING AboveNormalでループを出るので上書きされてしまう
			if (inputValue.ReferenceBook == ReferencesBookType.None)
			{
				// With no book selected, an empty result is returned and HasCalculated stays
				// unset.
				return result;
			}

			//フリーの場合の配置はココ（ブロック積計算に渡すために、各入力項目の値を補正する前に行わなければならない）
			if (inputValue.RetainingWall == RetainingWallType.Free)
			{
				// Runs before SetInputValue so that SetInputValue uses the placed RowN and
				// corrects Df and Hd against it.
				CalcFreeBlocks(inputValue, result);
			}

			SetInputValue(inputValue);

			if (inputValue.RetainingWall != RetainingWallType.Free)
			{
				// Free walls skip this step because CalcFreeBlocks has already set
				// KagoPlacementPolygons.
				SetPoints(inputValue, result);
			}

			// 積み方図計算
			GetCadMaterialTable(inputValue, result);

			// 極限値計算
			LimitBc(inputValue, result);

			//計算書および計算結果を表示させるためのリスト化
			for (int i = 0; i < inputValue.N; i++)
			{
				// One row entry is created per N before the per-row load steps fill them.
				// Quadrangle mode therefore gets one entry.
				result.EachRow.Add(new RowCalculationData());
			}

			// 背面土圧計算
			CalcRetainingWallBack(inputValue, result);

			//枠谷石の重量 元のプログラム内で wall_u[]で計算されているもの
			CalcWallLoad(inputValue, result);

			//クサビ回数分の作用力 控壁にかかる合力(値は負)
			if (inputValue.ConsidersEarthPressure == true || inputValue.ConsidersEarthPressure == true)
			{
				CalcKusabi(inputValue, result);
			}

			//●水圧に対する計算
			if (inputValue.ConsidersWaterPressure == true)
			{
				CalcWaterPressure(inputValue, result);
			}
			if (inputValue.ConsidersFruid == true)
			{
				//●液圧に対する計算
				CalcFluidForce(inputValue, result);
			}
			//合計
			TotalLoad(inputValue, result);

			//圧縮
			switch (inputValue.CompressiveEvaluateMethod)
			{
				// The compression check runs only for the Rubblenet and Donou evaluation methods.
				case ReferencesBookType.Rubblenet:
				case ReferencesBookType.Donou:
					CalcCompressive(inputValue, result);
					break;
			}

			//滑動
			CalcSliding(inputValue, result);

			//せん倒
			CalcOverturning(inputValue, result);

			//支持力
			CalcBearing(inputValue, result);

			//引抜き抵抗
			if (inputValue.CalculatesTractive)
			{
				CalcTractive(inputValue, result);
			}

			// Set only after every step has finished.
			result.HasCalculated = true;

			return result;
		}
	}
}
