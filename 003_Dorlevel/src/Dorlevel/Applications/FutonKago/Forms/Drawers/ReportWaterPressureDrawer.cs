/*
 * Renders a fixed-size 580×270 white report image that shows the water-pressure diagram of the
 * kago structure. The constructor creates the bitmap and its ImageRenderer, and OutputImage can
 * only be set there. AddEntities compares a fixed 410×180 world area with a local extent measured
 * by a separate FigureGenerator to get one shared scale. It then sizes the side water blocks from
 * the generator's water-pressure left edge, shifts the partial view only horizontally, and adds
 * layers for ground, back soil, kago, optional cutting-soil pressure, water, water pressure and
 * dimension lines.
 */
using System;
using System.Drawing;
using System.Linq;
using Dorlevel;

using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using System.Drawing.Drawing2D;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    /// <summary>
    /// 水圧図の帳票用画像を生成するクラスです。
    /// </summary>
    /// <remarks>
    /// メイン表示領域とスクリーン領域が一致するようにしています。
    /// </remarks>
    public class ReportWaterPressureDrawer : DrawingDirectorBase, IReportDrawingDirector
    {
        #region パブリック定数
        /// <summary>
        /// 寸法線の幅 (mm)
        /// </summary>
        public const int DimensionLineWidth = 20;

        /// <summary>
        /// 前面側寸法線の余白
        /// </summary>
        public const int FrontDimensionLineMargin = 20;

        /// <summary>
        /// 背面側寸法線の余白
        /// </summary>
        public const int BackDimensionLineMargin = 20;
        #endregion パブリック定数


        #region プライベート定数
        /// <summary>
        /// 画像の幅
        /// </summary>
        private const int ImageWidth = 580;

        /// <summary>
        /// 画像の高さ
        /// </summary>
        private const int ImageHeight = 270;

        /// <summary>
        /// 画像内の図面上部分の余白
        /// </summary>
        private const int ImageMarginTop = 20;

        /// <summary>
        /// 画像内の図面下部分の余白
        /// </summary>
        private const int ImageMarginBottom = 50 + 20;

        /// <summary>
        /// 画像内の図面左部分の余白
        /// </summary>
        private const int ImageMarginLeft = 90;

        /// <summary>
        /// 画像内の図面右部分の余白
        /// </summary>
        private const int ImageMarginRight = 80;
        #endregion プライベート定数

        #region プライベートフィールド
        /// <summary>
        /// データ
        /// </summary>
        private SharedObject<FutonKagoApplicationData> _applicationData;

        /// <summary>
        /// 計算の結果
        /// </summary>
        private SharedObject<FutonKagoApplicationResultData> _resultData;

        /// <summary>
        /// ファイルパスなどに関わるデータ
        /// </summary>
        private SharedObject<ApplicationFileData> _fileData;
        #endregion プライベートフィールド


        #region パブリックプロパティ
        /// <summary>
        /// 描画結果の画像データ
        /// </summary>
        public Image OutputImage
        {
            // OutputImage has only a getter, so the bitmap created in the constructor is the one
            // instance for the object's lifetime.
            get;
        }
        #endregion パブリックプロパティ

        #region コンストラクタ
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="applicationData"></param>
        /// <param name="resultData"></param>
        /// <param name="fileData"></param>
        public ReportWaterPressureDrawer(SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData, SharedObject<ApplicationFileData> fileData) : base(new SharedObject<Rectangle>(new Rectangle()), new SharedObject<Rectangle>(new Rectangle()), new SharedObject<Rectangle>(new Rectangle()))
        {
            // 引数をコピー
            _applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
            _resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
            _fileData = new SharedObject<ApplicationFileData>(fileData);

            // 画像を生成
            OutputImage = new Bitmap(ReportWaterPressureDrawer.ImageWidth, ReportWaterPressureDrawer.ImageHeight);
            // The renderer draws into OutputImage itself, so AddEntities' results are read back
            // through that property.
            this.Renderer = new Dorlevel.Drawing.Renderers.ImageRenderer(OutputImage);
            this.Renderer.BackColor = Color.White;
        }
        #endregion コンストラクタ

        #region パブリック関数
        /// <summary>
        /// エンティティを追加する
        /// </summary>
        public override void AddEntities()
        {
            // The application data is cached once and used for the earth-pressure and water-shield
            // checks below.
            FutonKagoApplicationData data = this._applicationData.Value;

            // 共有スケールの算出。
            SizeD lca = this.getDrawingLocalAreaSize();
            SizeD wca = this.getDrawingWorldAreaSize();
            // The smaller ratio makes both dimensions fit. For example, a local size of 8×4 gives
            // 410/8 = 51.25 and 180/4 = 45, so the scale is 45 and the drawing is height-limited.
            double scale = Math.Min(wca.Width / lca.Width, wca.Height / lca.Height);

            // 1論理座標長に対する、スクリーン座標系での長さ。拡大縮小の表示倍率を含む。
            double screenScale = Renderer.ScreenMatrix.TransformWidth(1.0);

            // 図形生成クラス
            FigureGenerator g = new FigureGenerator(_applicationData, _resultData, _fileData, ProductInfo.GetInputFlowOrder, true);

            // The scale and screen scale must be set before WaterLeftWidth, which uses the same
            // scale. WaterLeftWidth is the negated drawing-left multiplied by the scale, truncated
            // by the int cast, plus 10. For example, a left of −1.5 at scale 40 gives 60 + 10 =
            // 70.
            g.ScreenScale = screenScale;

            // 共有スケール
            g.PaperScreen = scale;

            // 画像左の共有スケール換算での水位矩形の幅
            g.WaterLeftWidth = (int)(-g.GetWaterPressureDrawingLeft() * scale) + 10;
            // This sets the dimension-line text position with the same flag that the fluid report
            // uses.
            g.SetDimensionLineTextPosition(true);

            // 土圧が算定に含まれない場合は
            // 右側の矩形領域を含まないので、調整が必要。
            if (!data.ConsidersEarthPressure)
            {
                // With a water shield, the width comes from H2. Otherwise it reuses the left-side
                // distance. For example, H2 = 2.03 at scale 40 gives 81.2, which is truncated to
                // 81, plus 10, so 91.
                g.GroundRightWidth = (int)((data.ConsidersWaterShield ? data.H2 : -g.GetWaterPressureDrawingLeft()) * scale) + 10;
            }

            // 部分ビュー
            EnPartialView p = new EnPartialView();
            // Only the x offset is applied, the negated scaled drawing-left, so the left edge of
            // the water-pressure drawing moves to x = 0 while y stays unshifted.
            p.Matrix.Scale = new Vector(scale, scale);

            // 水圧は天端だけずらす。
            p.Matrix.Offset = new Vector(-g.GetWaterPressureDrawingLeft() * scale, 0.0);

            // 描画領域ビューに部分ビューを配置
            this.Renderer.PaperView.Add(p);

            // ここから配下のレイヤを追加

            // 地面（背面土圧を含む）
            EnLayer groundLay = new EnLayer(@"地面");
            p.Add(groundLay);
            // The ground is the first layer added to the partial view.
            g.AddGroundForReport(groundLay, true);

            // 背面土
            EnLayer earthL = new EnLayer(@"背面土");
            p.Add(earthL);
            // Only back soil is generated here, so unlike the fluid report there is no front-soil
            // call.
            g.AddBackSoilLayer(earthL);

            // かご
            EnLayer kagoL = new EnLayer(@"かご配置");
            p.Add(kagoL);
            // Manual placement draws individual kago blocks, and every other method draws the wall
            // quadrangle. No existing-blocks layer is added for either method.
            if (this._applicationData.Value.KagoMethod == KagoMethodType.Manual)
            {
                g.AddKagoLayoutLayer(kagoL);
            }
            else
            {
                g.AddWallQuadrangleLayer(kagoL);
            }

            // 土圧と背面水位を考慮する場合は、切土部土圧
            if (this._applicationData.Value.ConsidersEarthPressure && this._applicationData.Value.ConsidersEarthPressureCutting)
            {
                // This layer is created only when earth pressure and cutting earth pressure are
                // both enabled.
                EnLayer clayL = new EnLayer(@"背面土（切土部土圧）");
                p.Add(clayL);
                g.AddBackSoilForCutting(clayL);
            }

            // 水位
            EnLayer waterL = new EnLayer(@"水位");
            p.Add(waterL);
            g.AddWaterLayer(waterL);

            // 水圧
            EnLayer wpL = new EnLayer(@"水圧");
            p.Add(wpL);
            // The water-pressure layer follows the water layer in the view's layer order.
            g.AddWaterPressureLayer(wpL);

            // 水圧の寸法線
            EnLayer dimL = new EnLayer(@"寸法線");
            p.Add(dimL);
            // Dimension lines are the last layer, and the generator is configured with the
            // water-pressure variant of them.
            g.AddWaterPressureDimensionLineLayer(dimL);
        }
        #endregion パブリック関数

        #region プロテクテッドメソッド
        /// <summary>
        /// 部分ビューを取得できる描画用図面ビューを返す。
        /// </summary>
        /// <returns></returns>
        protected override IEnPartialView GetTargetPartialView()
        {
            // This is the paper view that AddEntities fills.
            return this.Renderer.PaperView;
        }

        #region ビュー領域内の配置
        /// <summary>
        /// スクリーン領域内の図面の水平方向位置
        /// </summary>
        /// <returns></returns>
        protected override StringAlignment getHorizontalAlignOnScreenArea()
        {
            return StringAlignment.Far;
        }

        /// <summary>
        /// メイン表示領域内での図面の水平方向位置
        /// </summary>
        /// <returns></returns>
        protected override StringAlignment getHorizontalAlignOnMainViewArea()
        {
            return StringAlignment.Far;
        }

        /// <summary>
        /// スクリーン領域内の図面の垂直方向位置
        /// </summary>
        /// <returns></returns>
        protected override StringAlignment getVerticalAlignOnScreenArea()
        {
            // The drawing is pushed to the far vertical edge of the screen area.
            return StringAlignment.Far;

        }

        /// <summary>
        /// メイン表示領域内での図面の垂直方向位置
        /// </summary>
        /// <returns></returns>
        protected override StringAlignment getVerticalAlignOnMainViewArea()
        {
            // Inside the main view area, the vertical alignment is Near rather than Far.
            return StringAlignment.Near;
        }

        /// <summary>
        /// アプリケーションの領域座標系でのメイン表示領域の位置
        /// </summary>
        /// <returns></returns>
        protected override Vector getMainViewAreaLocation()
        {
            // The main view area starts at the origin of the application's area coordinates.
            return new Vector(0.0, 0.0);
        }
        #endregion ビュー領域内の配置

        #region 表示領域取得系メソッド
        /// <summary>
        /// 描画対象図面全体を内包する、ローカル座標系での最小矩形領域を返す。
        /// </summary>
        /// <returns></returns>
        private SizeD getDrawingLocalAreaSize()
        {
            KagoDrawingTools tools = new KagoDrawingTools(_applicationData.Value, _resultData.Value);
            // A separate, unconfigured FigureGenerator is built here only to measure the
            // water-pressure drawing width.
            FigureGenerator g = new FigureGenerator(_applicationData, _resultData, _fileData, ProductInfo.GetInputFlowOrder, true);
            // The height is the larger of Hd + Df and H2, and H2 counts only when back water is
            // considered. For example, Hd = 3, Df = 0.5 and H2 = 4 give 4 with back water and 3.5
            // without.
            double height = Math.Max(_applicationData.Value.Hd + _applicationData.Value.Df, _applicationData.Value.ConsidersBackWater ? _applicationData.Value.H2 : 0.0);
            // A zero width or height turns the matching ratio in AddEntities into positive
            // infinity, so Math.Min falls back to the other ratio.
            SizeD size = new SizeD(g.GetWaterPressureDrawingWidth(), height);
            return size;
        }

        /// <summary>
        /// 配置対象の外枠の描画可能領域のサイズを返す。
        /// </summary>
        /// <returns></returns>
        protected override SizeD getDrawingWorldAreaSize()
        {
            // This world size equals the screen rectangle, because 580−90−80 = 410 and 270−20−70 =
            // 180.
            return new SizeD(410.0, 180.0);
        }

        /// <summary>
        /// 図面を描く範囲の表示領域上の矩形を返す
        /// </summary>
        /// <returns></returns>
        protected override Rectangle getDrawingScreenRectangle()
        {
            // The width is 580−90−80 = 410 and the height is 270−20−70 = 180.
            int width = OutputImage.Width - ImageMarginLeft - ImageMarginRight;
            int height = OutputImage.Height - ImageMarginTop - ImageMarginBottom;
            // The rectangle's top-left corner is at (90, 20), leaving the 70-pixel bottom margin
            // below the drawing.
            return new Rectangle(ImageMarginLeft, ImageMarginTop, width, height);
        }
        #endregion 表示領域取得系メソッド
        #endregion プロテクテッドメソッド
    }
}
