/*
 * Renders a calculation-model figure onto a fixed 380×190 white bitmap, exposed as OutputImage.
 * The constructor creates the bitmap and an ImageRenderer over it. AddEntities then works out a
 * scale by dividing a 280×120 print area by the model extent from getDrawingLocalAreaSize. It
 * passes that scale to a FigureGenerator, which fills named layers inside a single partial view.
 * The remaining overrides tell the base class where on the image the drawing sits: a screen
 * rectangle set in by the left and top margins, with far and near alignments.
 */
namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    using System.Drawing;
    using Dorlevel.Applications.FutonKago.Data;
    using Dorlevel.Applications.FutonKago.Files;
    using Dorlevel.Drawing;
    using Dorlevel.Drawing.Entities;
    using Dorlevel.Drawing.Renderers;
    using Dorlevel.Geometry;

    public class CalculationModelsDrawer : DrawingDirectorBase, IReportDrawingDirector
    {
        // イメージサイズ
        private const int ImageWidth = 380;
        private const int ImageHeight = 190;

        // マージンの設定
        private const int ImageMarginTop = 50;
        private const int ImageMarginBottom = 20;
        private const int ImageMarginLeft = 100;
        private const int ImageMarginRight = 0;

        /// <summary>
        /// Application inputs, results and file data used to build the figure; the same three
        /// objects are handed to FigureGenerator and KagoDrawingTools.
        /// </summary>
        private SharedObject<FutonKagoApplicationData> _applicationData;
        private SharedObject<FutonKagoApplicationResultData> _resultData;
        private SharedObject<ApplicationFileData> _fileData;

        /// <summary>
        /// 出力イメージ
        /// </summary>
        public Image OutputImage { get; }

        public CalculationModelsDrawer(
            SharedObject<FutonKagoApplicationData> applicationData,
            SharedObject<FutonKagoApplicationResultData> resultData,
            SharedObject<ApplicationFileData> fileData) :
            base(
                new SharedObject<Rectangle>(),
                new SharedObject<Rectangle>(),
                new SharedObject<Rectangle>())
        {
            this._applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
            this._resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
            this._fileData = new SharedObject<ApplicationFileData>(fileData);
            // The bitmap size gives OutputImage.Width and Height, from which
            // getDrawingScreenRectangle subtracts the margins.
            this.OutputImage = new Bitmap(ImageWidth, ImageHeight);
            // The renderer draws into OutputImage, so the partial view added to Renderer.PaperView
            // in AddEntities is rendered into that bitmap.
            this.Renderer = new ImageRenderer(this.OutputImage);
            this.Renderer.BackColor = Color.White;
        }

        /// <summary>
        /// ビューにエンティティを追加する
        /// </summary>
        public override void AddEntities()
        {
            // The scale is print size divided by model size on each axis, and the smaller ratio is
            // kept so the whole model fits. A model 10 by 4 against 280 by 120 gives 28 and 30, so
            // paperScreen is 28. A zero model extent on one axis makes that ratio infinite, so the
            // other axis decides.
            var localAreaSize = this.getDrawingLocalAreaSize();  //作図データの長方形の大きさを計算する
            var worldAreaSize = this.getDrawingWorldAreaSize();  //印刷サイズを計算する
            // 出力に使う図面の大きさをワールド座標単位に直したサイズ
            var scaledWorldAreaSize =
                new SizeD(
                    worldAreaSize.Width / localAreaSize.Width,
                    worldAreaSize.Height / localAreaSize.Height);
            // 縮尺比を計算する
            var paperScreen =
                System.Math.Min(
                    scaledWorldAreaSize.Width,
                    scaledWorldAreaSize.Height);

            // 画面に対する比を計算する
            var screenScale =
                this.Renderer.ScreenMatrix.TransformWidth(1.0);
            // 作図データの追加
            var drawG = new FigureGenerator(_applicationData, _resultData, _fileData, null, false)
            {
                ScreenScale = screenScale,              //縮尺率の設定
                PaperScreen = paperScreen,
                WaterLeftWidth = 200,
                GroundRightWidth = ImageWidth
            };
            drawG.SetDimensionLineTextPosition(false);
            // 作図データのビューを取得
            {
                // One partial view holds every layer. Scaling it by paperScreen on both axes maps
                // model units onto the print area, and the offset shifts it 10 horizontally.
                var pView = new EnPartialView();
                pView.Matrix.Scale = new Vector (paperScreen, paperScreen);
                pView.Matrix.Offset = new Vector(10, 0);
                this.Renderer.PaperView.Add(pView);

                // Layers are created and filled in this fixed order; the optional ones are
                // controlled by flags in the application data.
                var layer1 = new EnLayer("Ground");
                pView.Add(layer1);
                drawG.AddGroundLayer2(layer1);

                if (this._applicationData.Value.ConsidersEarthPressure)
                {
                    var layer7 = new EnLayer("背面土");
                    pView.Add(layer7);
                    drawG.AddBackSoilLayer(layer7);
                }

                var layer9 = new EnLayer("かご配置");
                pView.Add(layer9);
                // Manual mode fills the layout layer with AddKagoLayoutLayer; every other
                // KagoMethod value draws the wall quadrangle into the same layer instead.
                if (this._applicationData.Value.KagoMethod == KagoMethodType.Manual)
                {
                    drawG.AddKagoLayoutLayer(layer9);
                }
                else
                {
                    drawG.AddWallQuadrangleLayer(layer9);
                }

                // The N1 line appears only for a leaning wall with manual layout and BackLineType
                // 0. AddWaterPressureDimensionLineLayer uses the same three-part test to shift the
                // y1 dimension.
                if (this._applicationData.Value.RetainingWall == RetainingWallType.Leaning && this._applicationData.Value.KagoMethod == KagoMethodType.Manual &&
                    this._applicationData.Value.BackLineType == 0)
                {
                    var layer3 = new EnLayer("N1");
                    pView.Add(layer3);
                    drawG.AddN1LineLayer(layer3);
                }

                var layer5 = new EnLayer("水位");
                pView.Add(layer5);
                drawG.AddWaterLayer(layer5);

                if (this._applicationData.Value.ConsidersWaterPressure)
                {
                    var layer10 = new EnLayer("水圧");
                    pView.Add(layer10);
                    drawG.AddWaterPressureLayer(layer10);
                }

                if (this._applicationData.Value.ConsidersFruid)
                {
                    var layer11 = new EnLayer("流体力");
                    pView.Add(layer11);
                    drawG.AddFluidLayer(layer11, false);
                }

                // The origin layer is added last, whatever the flags.
                var layer9999 = new EnLayer("原点");
                pView.Add(layer9999);
                drawG.AddOriginLayer3(layer9999);
            }
        }

        /// <summary>
        /// 配置先のビューを取得する
        /// </summary>
        protected override IEnPartialView GetTargetPartialView()
        {
            // Entities go into the renderer's paper view, the same view that AddEntities adds its
            // partial view to.
            return this.Renderer.PaperView;
        }

        /// <summary>
        /// スクリーン領域上で配置する横方向の配置
        /// </summary>
        protected override StringAlignment getHorizontalAlignOnScreenArea()
        {
            // The screen area is aligned far on both axes. The main view area is aligned far
            // horizontally and near vertically.
            return StringAlignment.Far;
        }

        /// <summary>
        /// スクリーン領域上で配置する縦方向の配置
        /// </summary>
        protected override StringAlignment getVerticalAlignOnScreenArea()
        {
            return StringAlignment.Far;
        }

        /// <summary>
        /// 横位置配置の処理
        /// </summary>
        protected override StringAlignment getHorizontalAlignOnMainViewArea()
        {
            return StringAlignment.Far;
        }

        /// <summary>
        /// 縦位置配置の処理
        /// </summary>
        protected override StringAlignment getVerticalAlignOnMainViewArea()
        {
            return StringAlignment.Near;
        }

        protected override Vector getMainViewAreaLocation()
        {
            // The main view area is anchored at the origin.
            return new Vector(0, 0);
        }

        /// <summary>
        /// The model extent is the top-right corner of the drawing, measured from the origin. It is
        /// the block's top-right corner, plus Bt, plus H0 run at slope N2 with rise H0, plus either
        /// L2 (when L2 is considered and at least L1) or L1 + H1. Example: corner (3, 2), Bt 0.5,
        /// H0 1, N2 1.5, L1 2, H1 0.5 and no L2 gives (7.5, 3).
        /// </summary>
        private SizeD getDrawingLocalAreaSize()
        {
            var dts = new KagoDrawingTools(this._applicationData.Value, this._resultData.Value); //作図する図形を定義
            var dwData = this._applicationData.Value; //データを定義
            
            //作図範囲の右上点を表すベクトルの計算　―　スタート
            var topRight = dts.GetTopRightOfBlock();
            topRight += new Vector(dwData.Bt, 0);
            topRight += new Vector(dwData.H0 * dwData.N2, dwData.H0);   
            
            if (this._applicationData.Value.ConsidersL2 && this._applicationData.Value.L1 <= this._applicationData.Value.L2)
            {
                topRight += new Vector(dwData.L2, 0);
            }   else {
                topRight += new Vector(this._applicationData.Value.L1 + dwData.H1, 0);
            }
            //作図範囲の右上点を表すベクトルの計算　―　エンド

            return new SizeD(topRight.X, topRight.Y);
        }

        /// <summary>
        /// This 280 by 120 print area matches the screen rectangle left by the margins, so
        /// paperScreen maps model units straight onto image pixels of that rectangle.
        /// </summary>
        protected override SizeD getDrawingWorldAreaSize()  //印刷サイズを定義する
        {
            return new SizeD(280, 120);   //初期値　横 280　縦 120　
        }

        /// <summary>
        /// The rectangle starts at left 100 and top 50. Its width is 380 - 100 = 280 and its height
        /// is 190 - 50 - 20 = 120, so the drawing runs to the image's right edge.
        /// </summary>
        protected override Rectangle getDrawingScreenRectangle()
        {
            return new Rectangle(
                CalculationModelsDrawer.ImageMarginLeft, CalculationModelsDrawer.ImageMarginTop,
                this.OutputImage.Width - CalculationModelsDrawer.ImageMarginLeft,
                this.OutputImage.Height - CalculationModelsDrawer.ImageMarginTop -
                CalculationModelsDrawer.ImageMarginBottom);
        }
    }
}
