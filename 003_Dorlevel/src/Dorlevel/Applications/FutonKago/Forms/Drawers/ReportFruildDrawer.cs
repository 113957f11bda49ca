/*
 * Renders a fixed-size 580×270 report image with a white background that shows the fluid-force
 * diagram of the kago structure. The constructor creates the bitmap and an ImageRenderer on it,
 * and AddEntities and getDrawingScreenRectangle both read these. AddEntities divides a fixed
 * 255×210 world area by the structure's local extent to get one shared scale, configures a
 * FigureGenerator with it, and fills a single partial view with layers for ground, soil, kago,
 * optional cutting-soil earth pressure, water, fluid force and dimension lines. The alignment
 * overrides and the margin-based screen rectangle decide where the scaled drawing sits inside the
 * image.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    /// <summary>
    /// 帳票用流体力見出し図の画像を生成するクラスです。
    /// </summary>
    public class ReportFruildDrawer : DrawingDirectorBase, IReportDrawingDirector
    {
        #region プライベート定数
        /// <summary>
        /// 前面流体水位ブロックの幅。
        /// </summary>
        private const int FrontWaterWidth = 80;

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
        private const int ImageMarginTop = 10;

        /// <summary>
        /// 画像内の図面下部分の余白
        /// </summary>
        private const int ImageMarginBottom = 50;

        /// <summary>
        /// 画像内の図面左部分の余白
        /// </summary>
        private const int ImageMarginLeft = 180;

        /// <summary>
        /// 画像内の図面右部分の余白
        /// </summary>
        private const int ImageMarginRight = 145;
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
        public Image OutputImage { get; set; }
        #endregion パブリックプロパティ

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="applicationData">データ</param>
        /// <param name="resultData">計算結果</param>
        /// <param name="fileData">ファイルパスなどに関わるデータ</param>
        public ReportFruildDrawer(SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData, SharedObject<ApplicationFileData> fileData) : base(new SharedObject<Rectangle>(new Rectangle()), new SharedObject<Rectangle>(new Rectangle()), new SharedObject<Rectangle>(new Rectangle()))
        {
            // 引数をコピー
            _applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
            _resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
            _fileData = new SharedObject<ApplicationFileData>(fileData);

            // 画像を生成
            OutputImage = new Bitmap(ReportFruildDrawer.ImageWidth, ReportFruildDrawer.ImageHeight);
            // The renderer draws into OutputImage itself, so the entities added later end up in
            // the bitmap that callers read from OutputImage.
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
            // KagoDrawingTools is built from the current data and result values, and its block
            // geometry supplies the offset for the partial view below.
            KagoDrawingTools tools = new KagoDrawingTools(_applicationData.Value, _resultData.Value);

            // 共有スケールの算出。
            SizeD lca = this.getDrawingLocalAreaSize();
            SizeD wca = this.getDrawingWorldAreaSize();
            // The smaller of the two ratios is taken so that both the width and the height fit the
            // world area. For example, a local size of 5.0×3.0 gives 255/5 = 51 and 210/3 = 70, so
            // the scale is 51 and the drawing is width-limited.
            double paperScreen = Math.Min(wca.Width / lca.Width, wca.Height / lca.Height);

            // 1論理座標長に対する、スクリーン座標系での長さ。拡大縮小の表示倍率を含む。
            double screenScale = Renderer.ScreenMatrix.TransformWidth(1.0);

            // 図形生成クラス
            FigureGenerator g = new FigureGenerator(_applicationData, _resultData, _fileData, ProductInfo.GetInputFlowOrder, true);
            // The screen scale is read from the renderer's current screen matrix, so it reflects
            // whatever transform the renderer holds when AddEntities runs.
            g.ScreenScale = screenScale;

            // 共有スケール
            g.PaperScreen = paperScreen;

            // 前面側の水位ブロックの幅。
            g.WaterLeftWidth = 50 + 20;

            // 前面側、背面側の余白
            g.FrontFruidLineMarginWidth = ReportFruildDrawer.ImageMarginTop;
            // The front and back fluid-line margins both take ImageMarginTop, which is 10.
            g.BackFruidLineMarginWidth = ReportFruildDrawer.ImageMarginTop;

            // 寸法線
            g.H2DimensionLineOriginBottomRight = true;
            // The H2 dimension line is anchored at the bottom right and offset by 70, the same
            // value as WaterLeftWidth.
            g.H2DimensionLineMargin = 50 + 20;
            if (!this._applicationData.Value.ConsidersEarthPressure)
            {
                // 土圧が算定に含まれない場合は、地面、背面土を描画しないので、H2の水位ブロック幅は20ではなく、もっと広くする。
                g.GroundRightWidth = 50 + 20;
            }
            g.SetDimensionLineTextPosition(true);

            // 部分ビュー
            EnPartialView p = new EnPartialView();
            // The block's bottom-left corner is scaled by paperScreen and negated, which shifts
            // that corner toward the partial view's origin under the scale set on the next line.
            p.Matrix.Offset = new Vector(tools.GetBottomLeftOfBlock() * -paperScreen);
            p.Matrix.Scale = new Vector(paperScreen, paperScreen);

            // 帳票図面ビューに部分ビューを配置
            this.Renderer.PaperView.Add(p);

            // ここから配下のレイヤを追加

            // 地面（背面土圧を含む）
            EnLayer gl = new EnLayer(@"地面");
            p.Add(gl);
            // The ground layer is added first, so it is the first layer in the partial view.
            g.AddGroundForReport(gl, true);

            // 背面土
            EnLayer earthL = new EnLayer("背面土");
            // Front and back soil share one layer. The front soil is generated before the layer
            // joins the view and the back soil after it.
            g.AddFrontSoilLayer(earthL);
            p.Add(earthL);
            g.AddBackSoilLayer(earthL);

            // かご（配置方法に応じて図形を生成）
            EnLayer freeKagoL = new EnLayer(@"かご配置");
            p.Add(freeKagoL);
            // Manual placement draws individual kago blocks. Any other method draws the wall as a
            // quadrangle instead, and the existing-blocks layer is then never created.
            if (this._applicationData.Value.KagoMethod == KagoMethodType.Manual)
            {
                g.AddKagoLayoutLayer(freeKagoL);

                // 既設
                if (this._applicationData.Value.RetainingWall == RetainingWallType.Free)
                {
                    // Existing blocks are drawn only when placement is manual and the retaining
                    // wall type is Free.
                    EnLayer existingL = new EnLayer(@"既設ブロック");
                    p.Add(existingL);
                    g.AddExistingBlocksLayer(existingL);
                }
            }
            else
            {
                g.AddWallQuadrangleLayer(freeKagoL);
            }

            // 土圧と背面水位を考慮する場合は、切土部土圧
            if (this._applicationData.Value.ConsidersEarthPressure && this._applicationData.Value.ConsidersEarthPressureCutting)
            {
                // This layer is created only when earth pressure and cutting earth pressure are
                // both enabled. Otherwise the view gets no layer with this name.
                EnLayer earthForcuttingL = new EnLayer(@"背面土（切土部土圧）");
                p.Add(earthForcuttingL);
                g.AddBackSoilForCutting(earthForcuttingL);
            }

            // 水位
            EnLayer waterL = new EnLayer(@"水位");
            p.Add(waterL);
            g.AddWaterLayer(waterL);
            
            // 流体力
            EnLayer fluidL = new EnLayer(@"流体力");
            p.Add(fluidL);
            // The fluid-force layer comes after the water layer, so it follows the water in the
            // view's layer order.
            g.AddFluidLayer(fluidL, true);

            // 寸法線
            EnLayer fld = new EnLayer(@"寸法線");
            p.Add(fld);
            // The report variant of the dimension-line generator is used here, and it relies on
            // the H2 and text-position settings made above.
            g.AddFluidDimensionLineLayerForReport(fld);
        }
        #endregion パブリック関数

        #region プロテクテッドメソッド
        /// <summary>
        /// 部分ビューを取得できる描画用図面ビューを返す。
        /// </summary>
        protected override IEnPartialView GetTargetPartialView()
        {
            // The renderer's paper view is the same view that AddEntities adds its partial view
            // to.
            return this.Renderer.PaperView;
        }

        #region ビュー領域内の配置
        /// <summary>
        /// スクリーン領域内の図面の水平方向位置
        /// </summary>
        /// <returns></returns>
        protected override StringAlignment getHorizontalAlignOnScreenArea()
        {
            // The drawing is pushed to the far horizontal edge of the screen area.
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
            // The drawing is also pushed to the far vertical edge of the screen area.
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
            // The width is taken from the structure's right-side X and the height from the block
            // height. If either one is zero, the matching ratio in AddEntities becomes positive
            // infinity under double division, and Math.Min then picks the other ratio.
            SizeD size = new SizeD(tools.GetRightSideX(), tools.GetBlockHeight());
            return size;
        }

        /// <summary>
        /// 配置対象の外枠の描画可能領域のサイズを返す。
        /// </summary>
        /// <returns></returns>
        protected override SizeD getDrawingWorldAreaSize()
        {
            // This world size equals the screen rectangle below, because 580−180−145 = 255 and
            // 270−10−50 = 210.
            return new SizeD(255.0, 210.0);
        }

        /// <summary>
        /// 図面を描く範囲の表示領域上の矩形を返す
        /// </summary>
        /// <returns></returns>
        protected override Rectangle getDrawingScreenRectangle()
        {
            // The margins are subtracted from the bitmap's actual size. The result is 580−180−145
            // = 255 for the width and 270−10−50 = 210 for the height.
            int width = OutputImage.Width - ImageMarginLeft - ImageMarginRight;
            int height = OutputImage.Height - ImageMarginTop - ImageMarginBottom;
            // The rectangle's top-left corner is at (180, 10), so the bitmap keeps the left and
            // bottom margins outside the drawing area.
            return new Rectangle(ImageMarginLeft, ImageMarginTop, width, height);
        }
        #endregion 表示領域取得系メソッド
        #endregion プロテクテッドメソッド
    }
}
