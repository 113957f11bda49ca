/*
 * Draws the report's earth-pressure figure into a fixed 620×420 bitmap. The constructor creates
 * the bitmap and an ImageRenderer over it. AddEntities derives a scale from the figure's local
 * extent and the fixed world size, then uses a FigureGenerator to fill one scaled partial view
 * with layers for ground, back soil, basket layout, water level, pressure position and dimensions.
 * The back-soil parameter texts are added straight to the paper view, outside that scaled view.
 * The overridden size, rectangle and alignment methods tell the base director where on the bitmap
 * the figure lands, and both size methods narrow the area when ConsidersEarthPressure is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Dorlevel.Geometry;
using Dorlevel.Drawing.Entities;
using Dorlevel.Drawing.Renderers;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    /// <summary>
    /// 改稿図用 法面用土圧の図を描くクラスです。
    /// </summary>
    public class ReportEarthPressureDrawer : DrawingDirectorBase, IReportDrawingDirector
    {
        #region　定数宣言

        /// <summary>
        /// Bitmap size in pixels; getDrawingScreenRectangle subtracts the margins below from it to
        /// get the drawing area, e.g. height 420 - 120 - 70 = 230.
        /// </summary>
        private const int ImageWidth = 620;
        private const int ImageHeight = 420;
        private const int ImageMarginTop = 120;
        private const int ImageMarginBottom = 70;
        private const int ImageMarginLeft = 200;
        /// <summary>
        /// Subtracted from the width only when earth pressure is not considered, with 5 used
        /// otherwise: the drawing area is then 620 - 200 - 60 = 360 wide instead of 415, the same
        /// widths getDrawingWorldAreaSize returns. AddEntities also uses it as the water's left
        /// width.
        /// </summary>
        private const int ImageMarginRight = 60;

        #endregion

        #region フィールドとプロパティ.

        /// <summary>
        /// Shared input, result and file data; each is wrapped in a new SharedObject in the
        /// constructor and handed to every FigureGenerator this class builds.
        /// </summary>
        private SharedObject<FutonKagoApplicationData> _applicationData;

        private SharedObject<FutonKagoApplicationResultData> _resultData;

        private SharedObject<ApplicationFileData> _fileData;

        /// <summary>
        /// Get-only and set once in the constructor, so callers can hold on to this reference while
        /// the renderer draws into it.
        /// </summary>
        public Image OutputImage { get; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// ReportEarthPressureDrawerクラスのコンストラクタです。
        /// </summary>
        public ReportEarthPressureDrawer(SharedObject<FutonKagoApplicationData> applicationData, 
            SharedObject<FutonKagoApplicationResultData> resultData, 
            SharedObject<ApplicationFileData> fileData)
            : base(new SharedObject<Rectangle>(new Rectangle()), 
                  new SharedObject<Rectangle>(new Rectangle()), 
                  new SharedObject<Rectangle>(new Rectangle()))
        {
            _applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
            _resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
            _fileData = new SharedObject<ApplicationFileData>(fileData);

            // The renderer must exist before AddEntities runs, because AddEntities reads
            // Renderer.ScreenMatrix and adds to Renderer.PaperView.
            OutputImage = new Bitmap(ImageWidth, ImageHeight);
            Renderer = new ImageRenderer(OutputImage);
            Renderer.BackColor = Color.White;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 入力順のインデクス値を表す辞書を返します。
        /// </summary>
        /// <returns></returns>
        private Dictionary<InputFlowType, int> getInputFlowOrder()
        {
            // A fresh dictionary is built on each call. None and Start share rank 0.
            // FigureGenerator receives this method as a delegate, not its result.
            Dictionary<InputFlowType, int> order = new Dictionary<InputFlowType, int>();

            order[InputFlowType.None] = 0;
            order[InputFlowType.Start] = 0;
            order[InputFlowType.SelectionBook] = 1;
            order[InputFlowType.Structure] = 2;
            order[InputFlowType.CalculationModel] = 3;
            order[InputFlowType.BackSoil] = 4;
            order[InputFlowType.Water] = 5;
            order[InputFlowType.Fluid] = 6;
            order[InputFlowType.CalculationConditions] = 7;
            order[InputFlowType.CalculationResults] = 8;

            return order;
        }

        /// <summary>
        /// 図形の作成を行います。
        /// </summary>
        public override void AddEntities()
        {
            // Used here only for the block's bottom-left corner, which becomes the view origin
            // below.
            KagoDrawingTools _kago = new KagoDrawingTools(_applicationData.Value, _resultData.Value);

            SizeD localSize = this.getDrawingLocalAreaSize();
            SizeD worldSize = this.getDrawingWorldAreaSize();

            // Taking the smaller ratio makes the figure fit both ways without distortion: a local
            // size of 20×10 against a world size of 415×230 gives ratios 20.75 and 23, so the
            // scale is 20.75.
            double screenScale = Math.Min(worldSize.Width / localSize.Width, worldSize.Height / localSize.Height);

            // World width of one unit after the renderer's screen transform; it is handed to the
            // generator below as its ScreenScale.
            double lineSize = Renderer.ScreenMatrix.TransformWidth(1.0);

            // Gets the same IsLargeBackSoil and dimension-text settings as the generator in
            // getDrawingLocalAreaSize, from which screenScale was derived; keep the two in step
            // when editing either.
            FigureGenerator figureGenerator = new FigureGenerator(_applicationData,
                _resultData,
                _fileData,
                getInputFlowOrder, true);

            figureGenerator.ScreenScale = lineSize;
            figureGenerator.PaperScreen = screenScale;

            // 左端の幅は右端の幅並に設定します。
            figureGenerator.WaterLeftWidth = ImageMarginRight;
            figureGenerator.H2DimensionLineOriginBottomRight = true;
            figureGenerator.H2DimensionLineMargin = 140;
            figureGenerator.IsLargeBackSoil = true;

            // true: ブロックとして描画.
            figureGenerator.SetDimensionLineTextPosition(true);

            // Offset and scale together place the block's bottom-left corner at the view origin: a
            // corner at (2, 1) with scale 20 gives offset (-40, -20).
            EnPartialView partialView = new EnPartialView();

            // 描画される部分の左下の座標を原点とするように, この Partial View は平行移動.
            partialView.Matrix.Offset
                = new Vector(_kago.GetBottomLeftOfBlock() * -screenScale);
            // Scale を設定します.
            partialView.Matrix.Scale = new Vector(screenScale, screenScale);

            Renderer.PaperView.Add(partialView);

            var groundLayer = new EnLayer("地面");
            partialView.Add(groundLayer);

            // 地面を描画します
            figureGenerator.AddGroundForReport(groundLayer, true);

            // Back soil, and the cut-slope back soil inside it, are drawn only when earth pressure
            // is considered; the front soil goes into the same layer first.
            if (_applicationData.Value.ConsidersEarthPressure == true)
            {
                // 背面土を描きます
                var backSoilLayer1 = new EnLayer("背面土");
                figureGenerator.AddFrontSoilLayer(backSoilLayer1);
                partialView.Add(backSoilLayer1);

                figureGenerator.AddBackSoilLayer(backSoilLayer1);

                if (_applicationData.Value.ConsidersEarthPressureCutting == true)
                {
                    figureGenerator.AddBackSoilForCutting(backSoilLayer1);
                }
            }

            // かご配置を描きます
            var layoutLayer = new EnLayer("かご配置");
            partialView.Add(layoutLayer);

            // A manual layout draws the individual baskets, plus existing blocks when the
            // retaining wall type is Free; every other method draws the wall as a quadrangle
            // instead.
            if (_applicationData.Value.KagoMethod == KagoMethodType.Manual)
            {
                figureGenerator.AddKagoLayoutLayer(layoutLayer);

                if (_applicationData.Value.RetainingWall == RetainingWallType.Free)
                {
                    var existingBlocksLayer = new EnLayer("既設ブロック");
                    partialView.Add(existingBlocksLayer);
                    figureGenerator.AddExistingBlocksLayer(existingBlocksLayer);
                }
            }
            else
            {
                figureGenerator.AddWallQuadrangleLayer(layoutLayer);
            }

            var waterLayer = new EnLayer("水位");
            partialView.Add(waterLayer);
            figureGenerator.AddWaterLayer(waterLayer);

            var earthQuakeWaterLayer = new EnLayer("土圧作用位置");
            partialView.Add(earthQuakeWaterLayer);
            figureGenerator.AddEarthPressure(earthQuakeWaterLayer);

            // One unnamed layer collects every dimension line; the kago and back-soil branches
            // below repeat the conditions used when their shapes were drawn above.
            var dimensionLayer = new EnLayer("");
            partialView.Add(dimensionLayer);

            // Water dimensions appear only with front water, although the water layer above is
            // always added.
            if (_applicationData.Value.ConsidersFrontWater)
            {
                figureGenerator.AddWaterDimensionLayer(dimensionLayer, true);
            }

            // かご配置の寸法線を描画します
            if (_applicationData.Value.KagoMethod == KagoMethodType.Manual)
            {
                figureGenerator.AddKagoLayoutDimensionLineLayer(dimensionLayer, true);
            }
            else
            {
                figureGenerator.AddWallQuadrangleDimensionLineLayer(dimensionLayer, true);
            }

            // 背面土の寸法線を描きます
            if (_applicationData.Value.ConsidersEarthPressure == true)
            {
                figureGenerator.AddBackSoilDimensionLineLayer(dimensionLayer, true);
            }

            figureGenerator.AddEarthPressureDimensionLineLayer(dimensionLayer);

            // 右端に背面土パラメータの寸法線を描きます
            var appData = _applicationData.Value;
            // The generator's local width multiplied by screenScale gives the figure's right edge
            // on paper; the parameter texts start 120 units left of it.
            var locSize = figureGenerator.GetDrawingLocalAreaSize();

            var backSoilParameterLayer = new EnLayer("");
            // Added to PaperView rather than partialView, so the matrix of the partial view does
            // not shift or scale the text positions below.
            Renderer.PaperView.Add(backSoilParameterLayer);

            // The texts are stacked 20 units apart at y = -10, -30 and -50; with a local width of
            // 20 and a scale of 20.75 they start at x = 415 - 120 = 295.
            var phiText = new EnFixedFontSizeText(
                string.Format("φ={0:0.0}°", appData.Phi),
                new Vector(locSize.Width * screenScale - 120, -10), 
                DrawTools2.GetFont("背面土パラメーターフォント"),
                DrawTools2.GetBrush("寸法線ブラシ"));
            phiText.AutoFontSize = false;
            phiText.Alignment = StringAlignment.Near;
            phiText.LineAlignment = StringAlignment.Far;
            backSoilParameterLayer.Add(phiText);

            var gammaText = new EnFixedFontSizeText(
                string.Format("γs={0:0.0}(kN/㎥)", appData.GammaS),
                new Vector(locSize.Width * screenScale - 120, -30), 
                DrawTools2.GetFont("背面土パラメーターフォント"),
                DrawTools2.GetBrush("寸法線ブラシ"));
            gammaText.AutoFontSize = false;
            gammaText.Alignment = StringAlignment.Near;
            gammaText.LineAlignment = StringAlignment.Far;
            backSoilParameterLayer.Add(gammaText);

            // The γsw line is added only when front water is considered, so the stack has two or
            // three lines.
            if (_applicationData.Value.ConsidersFrontWater == true)
            {
                var gammaSwText = new EnFixedFontSizeText(
                    string.Format("γsw={0:0.0}(kN/㎥)", appData.GammaSW),
                    new Vector(locSize.Width * screenScale - 120, -50),
                    DrawTools2.GetFont("背面土パラメーターフォント"),
                    DrawTools2.GetBrush("寸法線ブラシ"));
                gammaSwText.AutoFontSize = false;
                gammaSwText.Alignment = StringAlignment.Near;
                gammaSwText.LineAlignment = StringAlignment.Far;
                backSoilParameterLayer.Add(gammaSwText);
            }
        }

        #region　DrawingDirectorの抽象プロパティを定義

        /// <summary>
        /// Screen上で、どこに図を表示するか。
        /// </summary>
        protected override StringAlignment getHorizontalAlignOnScreenArea()
        {
            // With the three other alignment overrides, this tells the base director to put the
            // figure at the far horizontal and far vertical side of the screen area, and to show
            // the main view from its far horizontal and near vertical side.
            return (StringAlignment)StringAlignment.Far;
        }

        /// <summary>
        /// 表示対象に対して、どこを表示するか。
        /// </summary>
        protected override StringAlignment getHorizontalAlignOnMainViewArea()
        {
            return (StringAlignment)StringAlignment.Far;
        }

        /// <summary>
        /// Screen上で、どこに図を表示するか。
        /// </summary>
        protected override StringAlignment getVerticalAlignOnScreenArea()
        {
            return (StringAlignment)StringAlignment.Far;
        }

        /// <summary>
        /// 表示対象に対して、どこを表示するか。
        /// </summary>
        protected override StringAlignment getVerticalAlignOnMainViewArea()
        {
            return (StringAlignment)StringAlignment.Near;
        }

        /// <summary>
        /// The main view area starts at the view origin.
        /// </summary>
        protected override Vector getMainViewAreaLocation()
        {
            return new Vector(0, 0);
        }

        /// <summary>
        /// Renderer.PaperViewから辿るメインの領域の大きさ（ワールド座標系の目安）
        /// </summary>
        /// <returns></returns>
        private SizeD getDrawingLocalAreaSize()
        {
            // A separate generator is built only to measure the local area, because AddEntities
            // calls this method before it creates its own generator.
            FigureGenerator figureGenerator = new FigureGenerator(_applicationData,
                _resultData,
                _fileData,
                getInputFlowOrder, true);

            figureGenerator.IsLargeBackSoil = true;

            // true: ブロックとして描画.
            figureGenerator.SetDimensionLineTextPosition(true);

            return figureGenerator.GetDrawingLocalAreaSize();
        }

        /// <summary>
        /// 縮小・拡大した結果が最後に表示される辺の大きさ（２Ｄ画面の目安）
        /// </summary>
        /// <returns></returns>
        protected override SizeD getDrawingWorldAreaSize()
        {
            // AppData が初めて出てきた時には 0 になる.
            // その際に, EarthPressure チェックボックス有りの場合に, 間違った大きさで
            // ImageRenderer を作って設定し,
            // その次に AppData が出て来た時点で Renderer を作り直すのだが,
            // それのためのサイズが, ImageRenderer 用の小さい値になって,
            // 文字列が見えなくなる.
            // なので, ImageRenderer の制限より小さい値にならないようにしておく.
            return new SizeD(ImageHeight - (_applicationData.Value.ConsidersEarthPressure ? 5 : ImageMarginRight), 230);
        }

        /// <summary>
        /// 縮小・拡大した結果が最後に表示される辺の大きさ（画面に表示される目安）
        /// </summary>
        /// <returns></returns>
        protected override Rectangle getDrawingScreenRectangle()
        {
            // AppData が初めて出てきた時には 0 になる.
            // その際に, EarthPressure チェックボックス有りの場合に, 間違った大きさで
            // ImageRenderer を作って設定し,
            // その次に AppData が出て来た時点で Renderer を作り直すのだが,
            // それのためのサイズが, ImageRenderer 用の小さい値になって,
            // 文字列が見えなくなる.
            // なので, ImageRenderer の制限より小さい値にならないようにしておく.
            return new Rectangle(ImageMarginLeft, ImageMarginTop, 
                OutputImage.Width - ImageMarginLeft - 
                (_applicationData.Value.ConsidersEarthPressure ? 5 : ImageMarginRight), 
                OutputImage.Height - ImageMarginTop - ImageMarginBottom);
        }

        /// <summary>
        /// Returns the whole paper view, which holds both the scaled partial view and the parameter
        /// text layer.
        /// </summary>
        protected override IEnPartialView GetTargetPartialView()
        {
            return Renderer.PaperView;
        }

        #endregion

        #endregion
    }
}
