/*
 * Adds report-only dimension lines, labels and short action arrows for water pressure.
 * `AddFluidDimensionLineLayerForReport` draws the Hd+Df and Df heights left of the block and, when
 * flow is considered, the D1 and D2 arrows with their y1, y2 and H2 dimensions.
 * `AddWaterPressureDimensionLineLayer3` places the Pwh1, Pwv1, Pwv2 and Pwh2 labels with arrows
 * and arm dimensions, using the first row's water-pressure results offset by the block's
 * bottom-left corner. Both methods derive the back water depth h2 from the same front-water,
 * water-shield and back-water flags. Pixel offsets are converted to drawing units through
 * `ScreenScale` and `PaperScreen`.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;
using System;
using System.Drawing;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
	public partial class FigureGenerator
    {
		/// <summary>
		///  透過層に水圧寸法線を作る（3報告書専用）
		///  パラメータを変更した場合はこちらも変更すること
		/// </summary>
		public void AddFluidDimensionLineLayerForReport(IEnLayer layer)
		{
			var a = _applicationData.Value;
			var b = _resultData.Value;
			var drawingTools = new KagoDrawingTools(_applicationData.Value, _resultData.Value);

            // 鎧の左下座標（鎧の左下が右壁の場合はポケット部左下座標）
            var leftX = 0.0;

			// `leftX` stays 0 unless the wall is free placement, where it is the block's
			// bottom-left X.
			if (a.RetainingWall == RetainingWallType.Free)
			{
				leftX = drawingTools.GetBottomLeftOfBlock().X;
			}

            // 全体図での寸法線がずれた場合の基準点下範囲
            var p1 = leftX - WaterLeftWidth / ScreenScale / PaperScreen;
			// `h` is the full water height Hd + Df, and the top of the Hd+Df dimension and of the
			// D1 range.
			var h = _applicationData.Value.Hd + _applicationData.Value.Df;

			if (_applicationData.Value.KagoMethod == KagoMethodType.Manual)
			{
				var minN = 0;
				var maxN = (int)(h / _applicationData.Value.H) + 1;

				maxN = Math.Min(_applicationData.Value.RowN.Length, maxN);

				for (int j = 0; j < maxN; j++)
				{
					minN += _applicationData.Value.RowN[j];
				}
			}

			// Hd＋Dfの寸法線
			if (dfVisible || hdVisible)
			{
				// The label reads "Hd+Df" when Df is positive and "Hd" otherwise, with the value
				// (Df + Hd) × 1000. It sits 90 pixels, converted, left of `p1`.
				var l = makeVDimension(new Vector(p1, 0), new Vector(p1, h), p1 - 90.0 / ScreenScale / PaperScreen, $"{(0 < a.Df ? "Hd+Df" : "Hd")}={(a.Df + a.Hd) * 1e3}");

				l.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
				l.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;

				layer.Add(l);
			}

			// `df` is Df when Df exceeds 1e-5 and 0 otherwise; it is the lower end of the D1 and
			// D2 ranges.
			var df = 0.0;

			if (_applicationData.Value.Df > 1e-5 && _applicationData.Value.Df > 1e-5)
			{
				df = _applicationData.Value.Df;
			}

			// 構造物背面での水深H2 / Df
			var h2 = 0.0;

			// h2 is 0 without front water, Df + Hd when there is no water shield, and H2 with a
			// shield and back water. With a shield but no back water it stays 0.
			if (_applicationData.Value.ConsidersFrontWater)
			{
				if (!_applicationData.Value.ConsidersWaterShield)
					h2 = _applicationData.Value.Df + _applicationData.Value.Hd;
				else if (_applicationData.Value.ConsidersBackWater)
					h2 = _applicationData.Value.H2;
			}

			// Df
			if (_applicationData.Value.Df > 1e-5 && _applicationData.Value.ConsidersFrontWater)
			{
				// The Df dimension is closer to the block than Hd+Df: 30 pixels against 90.
				var l = makeVDimension(new Vector(p1, 0), new Vector(p1, df), p1 - 30.0 / ScreenScale / PaperScreen, $"Df={_applicationData.Value.Df * 1e3}");

				l.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
				l.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;

				layer.Add(l);
			}

			// 流速部分別扱い
			if (a.ConsidersFruid)
			{
				// 第１、２項の寸法線の配置
				var p2 = leftX - FrontFruidLineMarginWidth / ScreenScale / PaperScreen;

				// The D1 range runs from `df` to `h` at `FrontFruidLineMarginWidth` left of
				// `leftX`. The arrow starts 20 pixels further left at mid-height and points 20
				// pixels left again. For example, df = 0.5 and h = 2.5 put the arrow at Y = 1.5
				// and label y1 = 1500.
				var p4 = new Vector(p2, df);
				var p5 = new Vector(p2, h);

				// 寸法線矢印の配置
				var p3 = p4 - new Vector(20.0 / ScreenScale / PaperScreen, 0);
				var p6 = p5 - new Vector(20.0 / ScreenScale / PaperScreen, 0);
				var p8 = Vector.Middle(p3, p6);
				var p9 = p8 - new Vector(20.0 / ScreenScale / PaperScreen, 0);

				// (1)項矢印
				var l = new EnLine(p8, p9, DrawTools2.GetPen("作用位置線ペン"));

				layer.Add(l);

				var l7 = new EnFixedFontSizeText("D1", p9, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
				{
					Alignment = StringAlignment.Far,
					LineAlignment = StringAlignment.Center
				};

				layer.Add(l7);

				// 左上Y寸法線
				var p13 = new Vector(p1, p9.Y);
				var p14 = new Vector(p1, 0);
				// y1 is measured from Y = 0 up to the arrow tip and rounded to a whole number by
				// the "0" format.
				var dimension = makeVDimension(p14, p13, p14.X - 60.0 / ScreenScale / PaperScreen, $"y1={p9.Y * 1e3:0}");

				dimension.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
				dimension.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;

				layer.Add(dimension);

				// Since && binds tighter than ||, the second term is drawn with earth pressure off
				// and either no water shield, or a shield with Df below H2.
				if (!a.ConsidersEarthPressure && !a.ConsidersWaterShield || !a.ConsidersEarthPressure && a.ConsidersWaterShield && a.Df < a.H2)
				{
					// 第２項寸法線の配置
					var p10 = drawingTools.GetRightSideX() + BackFruidLineMarginWidth / ScreenScale / PaperScreen;

					// The D2 range spans `df` to `h2`, `BackFruidLineMarginWidth` right of the
					// block. The arrow mirrors D1 and points right.
					var p15 = new Vector(p10, df);
					var p16 = new Vector(p10, h2);

					// 寸法線矢印の配置
					var p17 = p15 + new Vector(20.0 / ScreenScale / PaperScreen, 0);
					var p18 = p16 + new Vector(20.0 / ScreenScale / PaperScreen, 0);
					var p19 = Vector.Middle(p17, p18);
					var p20 = p19 + new Vector(20.0 / ScreenScale / PaperScreen, 0);

					// (2)項矢印
					var l2 = new EnLine(p19, p20, DrawTools2.GetPen("作用位置線ペン"));

					layer.Add(l2);

					var l8 = new EnFixedFontSizeText("D2", p20 + new Vector(2.0 / ScreenScale / PaperScreen, 0), DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
					{
						Alignment = StringAlignment.Near,
						LineAlignment = StringAlignment.Center
					};

					layer.Add(l8);

					// 右上Y寸法線
					var p21 = new Vector(p20.X + 24.0 / ScreenScale / PaperScreen, p20.Y);
					var p22 = new Vector(p21.X, 0);

					// The y2 dimension sits 30 pixels, converted, right of its measuring line.
					var dimension2 = makeVDimension(p22, p21, p22.X + 30.0 / ScreenScale / PaperScreen, $"y2={p20.Y * 1e3:0}");

					dimension2.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
					dimension2.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;

					layer.Add(dimension2);

					// H2 is added only with a water shield and a positive h2, 84 pixels right of
					// the D2 arrow tip.
					if (_applicationData.Value.ConsidersWaterShield && h2 > 0)
					{
						// H2を描く

						var p24 = new Vector(p21.X, 0);
						var p25 = new Vector(p21.X, h2);

						var l13 = makeVDimension(p24, p25, p20.X + 84 / ScreenScale / PaperScreen, $"H2={h2 * 1e3}");

						l13.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
						l13.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;

						layer.Add(l13);
					}
				}
			}
		}

		/// <summary>
		///  透過層に水圧寸法線を作る（3報告書専用）
		///  パラメータを変更した場合はこちらも変更すること
		/// </summary>
		public void AddWaterPressureDimensionLineLayer3(IEnLayer layer)
		{
			var a = _applicationData.Value;
			var b = _resultData.Value;
			var drawingTools = new KagoDrawingTools(a, b);

			// h2 follows the same rules as in `AddFluidDimensionLineLayerForReport`.
			var h2 = 0.0;

			if (_applicationData.Value.ConsidersFrontWater)
			{
				if (!_applicationData.Value.ConsidersWaterShield)
					h2 = _applicationData.Value.Df + _applicationData.Value.Hd;
				else if (_applicationData.Value.ConsidersBackWater)
					h2 = _applicationData.Value.H2;
			}

			var topLeftOfBlock = drawingTools.GetTopLeftOfBlock();

			var backLineXOffset = 0.0;

			// Only for a leaning, manual wall with `BackLineType` 0, the offset is the X where the
			// N1 slope through the block's top-left meets Y = 0. That X is added to the y1
			// dimension's position.
			if (a.RetainingWall == RetainingWallType.Leaning && a.KagoMethod == KagoMethodType.Manual && a.BackLineType == 0)
			{
				backLineXOffset = -topLeftOfBlock.Y * _applicationData.Value.N1 + topLeftOfBlock.X;
			}

			var bottomLeftOfBlock = drawingTools.GetBottomLeftOfBlock();

			// Here `df` is a flag: it is true when Hd exceeds 1e-5 and front water is on.
			var df = _applicationData.Value.Hd > 1e-5 && _applicationData.Value.ConsidersFrontWater;	// Hdを描くかどうか
			var h22 = _applicationData.Value.ConsidersWaterShield && h2 > 0;						// H2を描くかどうか

			var indent = _pwh1Points[0].X;
			var scalingLength = 20.0 / ScreenScale;

			indent = b.EachRow[0].WaterPressure.BackHorizontalPolygon[2].X;

			// Pwh1を描く
			if (df || dfVisible)
			{
				// Pwh1
				var l = new EnFixedFontSizeText("Pwh1", new Vector(_pwh1Points[1].X - 25.0 / ScreenScale / PaperScreen, b.EachRow[0].WaterPressure.FrontYArm.Value) + bottomLeftOfBlock, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
				{
					Alignment = StringAlignment.Far,
					LineAlignment = StringAlignment.Center
				};

				layer.Add(l);

				// 矢印
				var ln = new EnLine(
					new Vector(_pwh1Points[1].X, b.EachRow[0].WaterPressure.FrontYArm.Value) + bottomLeftOfBlock,
					new Vector(_pwh1Points[1].X - 25.0 / ScreenScale / PaperScreen, b.EachRow[0].WaterPressure.FrontYArm.Value) + bottomLeftOfBlock, DrawTools2.GetPen("作用位置線ペン"));

				layer.Add(ln);

				// Pwh1 Y
				var topLeft = new Vector((-WaterLeftWidth + 18) / ScreenScale, 0) + bottomLeftOfBlock;
				var bottomRight = new Vector(l.Location.X - 40.0 / ScreenScale, b.EachRow[0].WaterPressure.FrontYArm.Value);
				var label = $"y1={b.EachRow[0].WaterPressure.FrontYArm * 1000:0}";

				var vDim = makeVDimension(topLeft, bottomRight, (-WaterLeftWidth + 18) / ScreenScale + bottomLeftOfBlock.X + backLineXOffset, string.Format(label));

				vDim.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
				vDim.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;

				layer.Add(vDim);
			}

			// Pwv1を描く
			if (a.ConsidersWaterPressureVerticalForce)
			{
				if (df || dfVisible)
				{
					var l = new EnFixedFontSizeText("Pwv1", new Vector(_pwv1Points[1].X + b.EachRow[0].WaterPressure.FrontXArm.Value, b.EachRow[0].WaterPressure.FrontYArm.Value + 25.0 / ScreenScale / PaperScreen) + bottomLeftOfBlock, DrawTools2.GetFont("pvフォント"), DrawTools2.GetBrush("pvブラシ"))
					{
						Alignment = StringAlignment.Center,
						LineAlignment = StringAlignment.Near
					};

					layer.Add(l);

					var ln = new EnLine(
						new Vector(_pwv1Points[1].X + b.EachRow[0].WaterPressure.FrontXArm.Value, b.EachRow[0].WaterPressure.FrontYArm.Value) + bottomLeftOfBlock,
						new Vector(_pwv1Points[1].X + b.EachRow[0].WaterPressure.FrontXArm.Value, b.EachRow[0].WaterPressure.FrontYArm.Value + 25.0 / ScreenScale / PaperScreen) + bottomLeftOfBlock, DrawTools2.GetPen("作用位置線ペン"));

					layer.Add(ln);

					var p1 = new Vector(_pwv1Points[0].X, 0) + bottomLeftOfBlock;
					var p2 = new Vector(_pwv1Points[1].X + b.EachRow[0].WaterPressure.FrontXArm.Value, b.EachRow[0].WaterPressure.FrontYArm.Value) + bottomLeftOfBlock;
					var label = $"x1={b.EachRow[0].WaterPressure.FrontXArm * 1000:0}";

					// x1 runs from `_pwv1Points[0].X` to the Pwv1 point, with the text 2 screen
					// units away and Far line alignment.
					var h = makeHDimension(p1, p2, -40.0 / ScreenScale, string.Format(label));

					h.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
					h.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;
					h.DistanceOfTextOnScreen = 2;
					h.TextLineAlignment = StringAlignment.Far;

					layer.Add(h);
				}

				// Because `|` binds tighter than `&&`, this reads: h22, or no water shield
				// together with `dfVisible` or `df`.
				if (h22 || (!_applicationData.Value.ConsidersWaterShield && dfVisible | df))
				{
					// Pwv2を描く
					var l = new EnFixedFontSizeText("Pwv2",
						new Vector(
							_pwv1Points[1].X + b.EachRow[0].WaterPressure.BackXArm.Value,
							b.EachRow[0].WaterPressure.BackYArm.Value -
							25.0 / ScreenScale / PaperScreen * (a.RetainingWall == RetainingWallType.Gravity ? -1 : 1)) +
						bottomLeftOfBlock,
						DrawTools2.GetFont("pvフォント"),
						DrawTools2.GetBrush("pvブラシ"))
					{
						Alignment = StringAlignment.Center,
						LineAlignment = a.RetainingWall == RetainingWallType.Gravity ? StringAlignment.Near : StringAlignment.Far
					};

					layer.Add(l);

					// 矢印
					var ln = new EnLine(
						new Vector(
							_pwv1Points[1].X + b.EachRow[0].WaterPressure.BackXArm.Value,
							b.EachRow[0].WaterPressure.BackYArm.Value) + bottomLeftOfBlock,
						new Vector(
							_pwv1Points[1].X + b.EachRow[0].WaterPressure.BackXArm.Value,
							b.EachRow[0].WaterPressure.BackYArm.Value -
							25.0 / ScreenScale / PaperScreen * (a.RetainingWall == RetainingWallType.Gravity ? -1 : 1)) + bottomLeftOfBlock,
						DrawTools2.GetPen("作用位置線ペン"));

					layer.Add(ln);

					var p1 = new Vector(_pwv1Points[0].X, 0) + bottomLeftOfBlock;
					// Except for gravity walls, the x2 end point is lowered by 35 pixels,
					// converted.
					var p2 = new Vector(_pwv1Points[1].X + b.EachRow[0].WaterPressure.BackXArm.Value, b.EachRow[0].WaterPressure.BackYArm.Value) - new Vector(0, a.RetainingWall == RetainingWallType.Gravity ? 0 : 35.0 / ScreenScale / PaperScreen) + bottomLeftOfBlock;
					var label = $"x2={b.EachRow[0].WaterPressure.BackXArm * 1000:0}";

					var h = makeHDimension(p1, p2, -70.0 / ScreenScale / PaperScreen, string.Format(label));

					h.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
					h.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;

					layer.Add(h);
				}
			}

			// Pwh2 uses the same condition as Pwv2. Its label starts 27 pixels right of the first
			// point of the back horizontal polygon, and the arrow runs 25 pixels right of that
			// point.
			if (h22 || (!_applicationData.Value.ConsidersWaterShield && dfVisible | df))
			{
				var l = new EnFixedFontSizeText("Pwh2",
					new Vector(
						b.EachRow[0].WaterPressure.BackHorizontalPolygon[0].X + 27.0 / ScreenScale / PaperScreen,
						b.EachRow[0].WaterPressure.BackYArm.Value) +
					bottomLeftOfBlock,
					DrawTools2.GetFont("pvフォント"),
					DrawTools2.GetBrush("pvブラシ"))
				{
					Alignment = StringAlignment.Near,
					LineAlignment = StringAlignment.Center
				};

				layer.Add(l);

				// 矢印
				var ln = new EnLine(
					new Vector(
						b.EachRow[0].WaterPressure.BackHorizontalPolygon[0].X,
						b.EachRow[0].WaterPressure.BackYArm.Value) + bottomLeftOfBlock,
					new Vector(
						b.EachRow[0].WaterPressure.BackHorizontalPolygon[0].X + 25.0 / ScreenScale / PaperScreen,
						b.EachRow[0].WaterPressure.BackYArm.Value) + bottomLeftOfBlock, DrawTools2.GetPen("作用位置線ペン"));

				layer.Add(ln);

				// The y2 dimension is placed from the label's location and offset 70 pixels; these
				// offsets are divided by `ScreenScale` only.
				var p1 = new Vector(l.Location.X + 70.0 / ScreenScale, 0);
				var p2 = new Vector(l.Location.X + 40.0 / ScreenScale, b.EachRow[0].WaterPressure.BackYArm.Value);

				var v = makeVDimension(p1, p2, l.Location.X + 70.0 / ScreenScale, string.Format("y2={0:0}", b.EachRow[0].WaterPressure.BackYArm * 1000));

				v.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") / ScreenScale;
				v.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") / ScreenScale;

				layer.Add(v);
			}
		}
	}
}
