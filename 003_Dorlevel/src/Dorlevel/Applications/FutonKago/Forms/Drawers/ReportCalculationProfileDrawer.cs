/*
 * Renders a calculation profile figure into a fixed 590×350 bitmap with a white background. The
 * constructor wraps the three data objects and attaches an ImageRenderer to the bitmap.
 * AddEntities measures the figure's extent with a FigureGenerator, scales it uniformly to fit the
 * drawing area, and fills one partial view with layers chosen by the input flags. The world area
 * size and the screen rectangle both subtract the left margin and then either 5 or the right
 * margin, depending on whether earth pressure is considered.
 */
using Dorlevel.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Drawing.Renderers;
using System;
using System.Drawing;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
	/// <summary>
	/// 計算プロファイル図の描画者です。
	/// </summary>
	public class ReportCalculationProfileDrawer : DrawingDirectorBase, IReportDrawingDirector
	{
		// 画像の全体サイズ
		private const int ImageWidth = 590;
		private const int ImageHeight = 350;
		// 画像内での描画領域（世界座標）
		private const int ImageMarginTop = 110;
		private const int ImageMarginBottom = 55;
		private const int ImageMarginLeft = 200;
		/// <summary>
		/// The height left for the figure is 350 − 110 − 55 = 185, the fixed height that
		/// getDrawingWorldAreaSize returns.
		/// </summary>
		private const int ImageMarginRight = 60;

		private SharedObject<FutonKagoApplicationData> _applicationData = null;
		private SharedObject<FutonKagoApplicationResultData> _resultData = null;
		private SharedObject<ApplicationFileData> _fileData = null;

		/// <summary>
		/// 現在の状態を画像化した画像を取得します。
		/// </summary>
		public Image OutputImage { get; }

		//---------------------------------------------------------------------
		// メソッド[生成/破棄]
		//---------------------------------------------------------------------

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ReportCalculationProfileDrawer(SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData, SharedObject<ApplicationFileData> fileData)
			: base(new SharedObject<Rectangle>(), new SharedObject<Rectangle>(), new SharedObject<Rectangle>())
		{
			// 引数を保存します。
			_applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
			_resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
			_fileData = new SharedObject<ApplicationFileData>(fileData);

			// 画像（白地）出力用のbitmapを準備し、Graphicsオブジェクトを取得して、描画先として扱います。
			OutputImage = new Bitmap(ReportCalculationProfileDrawer.ImageWidth, ReportCalculationProfileDrawer.ImageHeight);
			// The renderer targets OutputImage, so everything it draws ends up in the image this
			// class exposes.
			Renderer = new ImageRenderer(OutputImage);
			Renderer.BackColor = Color.White;
		}

		//---------------------------------------------------------------------
		// メソッド
		//---------------------------------------------------------------------

		/// <summary>
		/// 図形情報を作成し、作業領域にエンティティとして追加します。
		/// </summary>
		public override void AddEntities()
		{
			// 図表支援猫
			var kagoDrawingNeko = new KagoDrawingTools(_applicationData.Value, _resultData.Value);

			// 図面を描画するエリア（世界座標）
			var areaSize = getDrawingLocalAreaSize();
			var worldSize = getDrawingWorldAreaSize();

			// 紙の拡大率
			double screen = Math.Min(worldSize.Width / areaSize.Width, worldSize.Height / areaSize.Height);

			// 画面の拡大率
			double pageRatio = Renderer.ScreenMatrix.TransformWidth(1.0);

			// 図面を作成
			var generator = new FigureGenerator(_applicationData, _resultData, _fileData, ProductInfo.GetInputFlowOrder, true);

			// 図面を作成するために必要なパラメーターを設定
			generator.ScreenScale = pageRatio;
			generator.PaperScreen = screen;
			generator.WaterLeftWidth = ImageMarginRight;
			// This call must match the one in getDrawingLocalAreaSize, since that generator
			// measured the area with the same setting.
			generator.SetDimensionLineTextPosition(true);

			// 部分ビューを作成（図面は全てこの中に含める）
			var pv = new EnPartialView();
			// Negating the block's bottom-left corner and multiplying it by screen puts the offset
			// in scaled units. Together with the scale below, a point p lands at (p − corner) ×
			// screen, which places that corner on the view's origin.
			pv.Matrix.Offset = new Dorlevel.Geometry.Vector(kagoDrawingNeko.GetBottomLeftOfBlock() * -screen);	// 変換後の座標
			pv.Matrix.Scale = new Dorlevel.Geometry.Vector(screen, screen);	// 変換前の拡大率

			// 部分ビューを作業領域に追加
			Renderer.PaperView.Add(pv);

			// 地面
			// ※地面は背面土埋設の有無に関わらず指定の厚みでブロック根入れ底面より下側に描画
			EnLayer groundLayer = new EnLayer("地面");
			pv.Add(groundLayer);
			generator.AddGroundForReport(groundLayer, true);


			// 背景（すべての図に表示される背景）
			EnLayer soilCommonLayer = new EnLayer("背面土");
			pv.Add(soilCommonLayer);
			generator.AddFrontSoilLayer(soilCommonLayer);
			generator.AddBackSoilLayer(soilCommonLayer);


			// 既設擁壁状態の図のときのみ
			EnLayer existingBlocksLayer;
			if (_applicationData.Value.RetainingWall == RetainingWallType.Free)
			{
				existingBlocksLayer = new EnLayer("既設ブロック");
				pv.Add(existingBlocksLayer);
				generator.AddExistingBlocksLayer(existingBlocksLayer);
			}


			// かご配置（配置方法別）
			EnLayer kagoCommonLayer = new EnLayer("かご配置");
			pv.Add(kagoCommonLayer);
			// The same Manual test picks the dimension method further down, so the layout and its
			// dimensions always come from the same placement method.
			if (_applicationData.Value.KagoMethod == KagoMethodType.Manual)
			{
				generator.AddKagoLayoutLayer(kagoCommonLayer);
			}
			else
			{
				generator.AddWallQuadrangleLayer(kagoCommonLayer);
			}

			// 土圧検討する場合の切土部土圧
			if (_applicationData.Value.ConsidersEarthPressure == true
				&& _applicationData.Value.ConsidersEarthPressureCutting == true)
			{
				EnLayer soilCuttingLayer = new EnLayer($"背面土（切土部土圧）");
				pv.Add(soilCuttingLayer);
				generator.AddBackSoilForCutting(soilCuttingLayer);
			}


			// 前面水・遮水シート
			EnLayer waterLayer = new EnLayer("水位");
			pv.Add(waterLayer);
			generator.AddWaterLayer(waterLayer);


			//-------------------
			//Dimesion
			EnLayer dimensionLayer = new EnLayer("寸法線");
			// A single layer collects every dimension line, and the calls below add to it
			// according to their own flags.
			pv.Add(dimensionLayer);
			if (_applicationData.Value.KagoMethod == KagoMethodType.Manual)
			{
				generator.AddKagoLayoutDimensionLineLayer(dimensionLayer, true, true);
			}
			else
			{
				generator.AddWallQuadrangleDimensionLineLayer(dimensionLayer, true, true);
			}

			// 前面水関連寸法線
			if (_applicationData.Value.ConsidersFrontWater == true)
			{
				generator.AddWaterDimensionLayer(dimensionLayer, true);
			}

			// 土圧検討する場合の背面土関連寸法線
			if (_applicationData.Value.ConsidersEarthPressure == true)
			{
				generator.AddBackSoilDimensionLineLayer(dimensionLayer, true);
				if (_applicationData.Value.ConsidersEarthPressureCutting == true)
				{
					generator.AddBackSoilForCuttingDimensionLineLayer(dimensionLayer, true);
				}
			}
		}

		/// <summary>
		/// グラフィック要素を描画するルートのエンティティの参照を取得します。
		/// </summary>
		/// <returns>作業領域の参照</returns>
		protected override IEnPartialView GetTargetPartialView()
		{
			// Returns the renderer's paper view, the same root that pv was added to in
			// AddEntities.
			return Renderer.PaperView;
		}

		/// <summary>
		/// 配置概要の画面上での水平方向のアライメントを取得します。
		/// </summary>
		/// <returns></returns>
		protected override StringAlignment getHorizontalAlignOnScreenArea()
		{
			// Far means the right edge horizontally and the bottom edge vertically; Near, used
			// only for the main-view vertical alignment, means the top.
			return StringAlignment.Far;
		}

		/// <summary>
		/// 配置概要の作図上での水平方向のアライメントを取得します。
		/// </summary>
		/// <returns></returns>
		protected override StringAlignment getHorizontalAlignOnMainViewArea()
		{
			return StringAlignment.Far;
		}

		/// <summary>
		/// 配置概要の画面上での垂直方向のアライメントを取得します。
		/// </summary>
		/// <returns></returns>
		protected override StringAlignment getVerticalAlignOnScreenArea()
		{
			return StringAlignment.Far;
		}

		/// <summary>
		/// 配置概要の作図上での垂直方向のアライメントを取得します。
		/// </summary>
		/// <returns></returns>
		protected override StringAlignment getVerticalAlignOnMainViewArea()
		{
			return StringAlignment.Near;
		}

		/// <summary>
		/// 主要な図形の配置場所を取得します。
		/// </summary>
		/// <returns></returns>
		protected override Dorlevel.Geometry.Vector getMainViewAreaLocation()
		{
			return new Dorlevel.Geometry.Vector(0, 0);
		}

		/// <summary>
		/// 出力対象の図形が配置されるローカルエリアのサイズを取得します。
		/// </summary>
		/// <returns></returns>
		private SizeD getDrawingLocalAreaSize()
		{
			// 図面を作成
			var generator = new FigureGenerator(_applicationData, _resultData, _fileData, ProductInfo.GetInputFlowOrder, true);

			// 寸法矢印の文字位置の向きを算出
			generator.SetDimensionLineTextPosition(true);

			// This generator is built with the same arguments and the same
			// SetDimensionLineTextPosition(true) call as the one in AddEntities, so the measured
			// size matches the figure that is actually drawn.
			return generator.GetDrawingLocalAreaSize();
		}

		/// <summary>
		/// 図を表示するエリアのサイズ（mm）を取得します。
		/// </summary>
		/// <returns></returns>
		protected override SizeD getDrawingWorldAreaSize()
		{
			// Used in place of the 60-pixel right margin when earth pressure is considered, which
			// widens the area by 55. The literal 5 in getDrawingScreenRectangle must be kept equal
			// to it.
			const double kDelta = 5.0; // 土圧情報を表示するエリアを拡張

			// The width is 590 − 200 − 5 = 385 with earth pressure, or 590 − 200 − 60 = 330
			// without; the height is fixed at 185.
			return new SizeD(ReportCalculationProfileDrawer.ImageWidth - ReportCalculationProfileDrawer.ImageMarginLeft - (_applicationData.Value.ConsidersEarthPressure ? kDelta : ReportCalculationProfileDrawer.ImageMarginRight), 185);
		}

		/// <summary>
		/// 図を表示するエリアを取得します。
		/// </summary>
		/// <returns></returns>
		protected override Rectangle getDrawingScreenRectangle()
		{
			// Starts at (200, 110). Because OutputImage is 590×350, it has the same 385 or 330 by
			// 185 extent as getDrawingWorldAreaSize.
			return new Rectangle(ReportCalculationProfileDrawer.ImageMarginLeft, ReportCalculationProfileDrawer.ImageMarginTop, this.OutputImage.Width - ReportCalculationProfileDrawer.ImageMarginLeft - (_applicationData.Value.ConsidersEarthPressure ? 5 : ImageMarginRight), this.OutputImage.Height - ReportCalculationProfileDrawer.ImageMarginTop - ReportCalculationProfileDrawer.ImageMarginBottom);
		}
	}
}
