/*
 * Builds the entities for the main diagram. AddEntities reads the shared application, result and
 * file data, attaches one partial view to the renderer's paper view, and adds named layers whose
 * contents a FigureGenerator produces. Which layers appear depends on the input mode, on flags in
 * the data and product settings, and on how far the current input flow step has advanced, compared
 * through the order numbers returned by the supplied lookup. The remaining overrides give the base
 * class the paper extent, an anchor at the block's bottom-left, the alignments, and the screen
 * rectangle beside the child form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    public class AllDrawingDirector : DrawingDirectorBase
    {
        /// <summary>
        /// Lower bound, in pixels, for the top offset of the rectangle built in
        /// getDrawingScreenRectangle.
        /// </summary>
        private const int MinMarginTop = 220;

        private const int ImageMarginBottom = 80;

        private const int ImageMarginLeft = 20;

        private const int ImageMarginRight = 20;

        private SharedObject<FutonKagoApplicationData> _applicationData;

        private SharedObject<FutonKagoApplicationResultData> _resultData;

        private SharedObject<ApplicationFileData> _fileData;

        /// <summary>
        /// Maps each input flow step to its order number; comparing these numbers decides whether a
        /// step has been reached.
        /// </summary>
        private Func<Dictionary<InputFlowType, int>> _getInputFlowOrder;

        private Func<Dorlevel.Drawing.Matrix.IFixedMatrix2D> _getScreenMatrix;

        public AllDrawingDirector(SharedObject<Rectangle> drawingPanelClientRectangle, SharedObject<Rectangle> flowsPanelClientRectangle, SharedObject<Rectangle> childFormClientRectangle, SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData, SharedObject<ApplicationFileData> fileData, Func<Dictionary<InputFlowType, int>> getInputFlowOrder, Func<Dorlevel.Drawing.Matrix.IFixedMatrix2D> getScreenMatrix)
            : base(drawingPanelClientRectangle, flowsPanelClientRectangle, childFormClientRectangle)
        {
            // Each shared input is wrapped in a new SharedObject built from the one passed in.
            // AddEntities and the size helpers read .Value on each call rather than keeping data.
            _applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
            _resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
            _fileData = new SharedObject<ApplicationFileData>(fileData);
            _getInputFlowOrder = getInputFlowOrder;

            _getScreenMatrix = getScreenMatrix;
        }

        #region 公開メソッド

        public override void FitView(Vector pointOnPaper, Vector pointOnScreen, Size viewSizeOnScreen, SizeD viewSizeOnPaper, StringAlignment horizontalAlignOnScreen, StringAlignment verticalAlignOnScreen, StringAlignment horizontalAlignOnPaper, StringAlignment verticalAlignOnPaper)
        {
        }
        #endregion


        /// <summary>
        /// Any change notification rebuilds the diagram by running AddEntities again; objectName
        /// and value are not used.
        /// </summary>
        protected override void reMake(string objectName, object value)
        {
            AddEntities();
        }

        public override void AddEntities()
        {
            FutonKagoApplicationData applicationData = _applicationData.Value;
            FutonKagoApplicationResultData resultData = _resultData.Value;
            ApplicationFileData fileData = _fileData.Value;

            // Order number of the current step. A layer is drawn once its step's order is less
            // than or equal to this number.
            int currentInputFlowOrder = _getInputFlowOrder()[fileData.CurrentInputFlowStep];

            //画像上端位置までのサイズを得る
            SizeD drawingWorldAreaSize = getDrawingWorldAreaSize();
            //集計図のサイズを得る
            SizeD drawingLocalAreaSize = getDrawingLocalAreaSize();

            // The world and local sizes come from the same calculation, so this ratio is 1
            // whenever both dimensions are nonzero. The next line sets it to 1 regardless, so the
            // paper group is drawn at scale 1.
            double paperScreen = Math.Min(drawingWorldAreaSize.Width / drawingLocalAreaSize.Width, drawingWorldAreaSize.Height / drawingLocalAreaSize.Height);
            paperScreen = 1;

            // The width that one unit becomes under the renderer's screen matrix; it is passed to
            // the generator before any layer is built.
            double screenScale = Renderer.ScreenMatrix.TransformWidth(1);
            FigureGenerator fg = new FigureGenerator(_applicationData, _resultData, _fileData, _getInputFlowOrder);
            fg.ScreenScale = screenScale;
            fg.PaperScreen = paperScreen;
            fg.SetDimensionLineTextPosition(isForReport: false);

            // All layers go into this one group, and each call adds a fresh group to the paper
            // view.
            EnPartialView PaperGroup = new EnPartialView();
            PaperGroup.Matrix.Scale = new Vector(paperScreen, paperScreen);
            Renderer.PaperView.Add(PaperGroup);

            //地面
            EnLayer layerGroundLayer = new EnLayer("地面");
            PaperGroup.Add(layerGroundLayer);
            fg.AddGroundLayer(layerGroundLayer);

            // True while the current step's order does not exceed the SelectionBook step's order,
            // that is, while input has not moved past that step.
            var isFirstInputFlow = _getInputFlowOrder()[InputFlowType.SelectionBook] >= currentInputFlowOrder;
            if(isFirstInputFlow)
            {
                // 最初の入力項目で子フォームが表示されていない場合は
                // 地面線のみとするのでここから先は処理しない
                if(this._childFormClientRectangle.Value.Width == 0)
                {
                    return;
                }
            }

            // Placement mode draws only the ground, the existing blocks and the back border line,
            // then returns, so no water, dimension, load or analysis layers appear in this mode.
            if (applicationData.InputMode == InputMode.KagoPlacement)
            {
                //既設ブロック
                EnLayer layerExistBlock = new EnLayer("既設ブロック");
                PaperGroup.Add(layerExistBlock);
                fg.AddExistingBlocksLayer(layerExistBlock);

                //背面側境界線
                EnLayer layerBackBorderLine = new EnLayer("かご任意配置モード");
                PaperGroup.Add(layerBackBorderLine);
                fg.AddBackBorderLineLayer(layerBackBorderLine);

                return;
            }
            else
            {
                //背面土（ｱﾝﾁｯﾌﾟ表示）
                if (_getInputFlowOrder()[InputFlowType.BackSoil] <= currentInputFlowOrder)
                {
                    EnLayer layerBackSoil = new EnLayer("背面土");
                    PaperGroup.Add(layerBackSoil);
                    fg.AddFrontSoilLayer(layerBackSoil);
                    fg.AddBackSoilLayer(layerBackSoil);
                }

                // In this branch, existing blocks are drawn only for the Free wall type.
                if (applicationData.RetainingWall == RetainingWallType.Free)
                {
                    //既設ブロック
                    EnLayer layerExistBlock = new EnLayer("既設ブロック");
                    PaperGroup.Add(layerExistBlock);
                    fg.AddExistingBlocksLayer(layerExistBlock);
                }

                //かご
                EnLayer layerKago = new EnLayer("かご配置");
                PaperGroup.Add(layerKago);
                // The Manual method draws the kago layout; any other method draws the wall
                // quadrangle.
                if (applicationData.KagoMethod == KagoMethodType.Manual)
                {
                    fg.AddKagoLayoutLayer(layerKago);
                }
                else
                {
                    fg.AddWallQuadrangleLayer(layerKago);
                }

                //背面土（切土部土圧）
                if (_getInputFlowOrder()[InputFlowType.BackSoil] <= currentInputFlowOrder && applicationData.ConsidersEarthPressure && applicationData.ConsidersEarthPressureCutting)
                {
                    //背面土（切土部土圧）
                    EnLayer layerBackSoilCutting = new EnLayer("背面土（切土部土圧）");
                    PaperGroup.Add(layerBackSoilCutting);
                    fg.AddBackSoilForCutting(layerBackSoilCutting);
                }

            }

            //水位
            if (_getInputFlowOrder()[InputFlowType.Water] <= currentInputFlowOrder)
            {
                //水位
                EnLayer layerWater = new EnLayer("水位");
                PaperGroup.Add(layerWater);
                fg.AddWaterLayer(layerWater);
            }

            // When dimension lines are off, only the load layer may still be added before
            // returning. Everything below is skipped, including the real-time, shared-XML and
            // earth-mass layers.
            if (ProductInfo.DimensionLineVisible == false)
            {
                //荷重
                if (_getInputFlowOrder()[InputFlowType.BackSoil] <= currentInputFlowOrder && applicationData.ConsidersEarthPressure)
                {
                    EnLayer layerQSummary = new EnLayer("荷重");
                    PaperGroup.Add(layerQSummary);
                    fg.AddQLayer(layerQSummary);
                }

                return;
            }

            //かご寸法
            EnLayer layerKagoDimensionLine = new EnLayer("かご配置寸法線");
            PaperGroup.Add(layerKagoDimensionLine);
            // Dimension lines follow the same Manual/other split as the kago layer above.
            if (applicationData.KagoMethod == KagoMethodType.Manual)
            {
                fg.AddKagoLayoutDimensionLineLayer(layerKagoDimensionLine);
            }
            else
            {
                fg.AddWallQuadrangleDimensionLineLayer(layerKagoDimensionLine, isForReport: false);
            }

            //背面土寸法
            if (_getInputFlowOrder()[InputFlowType.BackSoil] <= currentInputFlowOrder && applicationData.ConsidersEarthPressure)
            {
                EnLayer layerBackSoilDimensionLine = new EnLayer("背面土寸法線");
                PaperGroup.Add(layerBackSoilDimensionLine);
                fg.AddBackSoilDimensionLineLayer(layerBackSoilDimensionLine);

                // The cutting dimension lines go into the back-soil dimension layer instead of a
                // layer of their own.
                if(applicationData.ConsidersEarthPressureCutting)
                {
                    fg.AddBackSoilForCuttingDimensionLineLayer(layerBackSoilDimensionLine);
                }
            }

            //水位寸法
            if (applicationData.ConsidersFrontWater)
            {
                // Unlike the water layer, this one depends only on ConsidersFrontWater, not on the
                // current input step.
                EnLayer layerWaterDimention = new EnLayer("水位寸法線");
                PaperGroup.Add(layerWaterDimention);
                fg.AddWaterDimensionLayer(layerWaterDimention);
            }


            if (ProductInfo.RealTimeCalculateVisible)
            {
                // Each analysis overlay needs both its calculation flag in the application data
                // and its visibility switch in the file data.
                if (applicationData.ConsidersWaterPressure && fileData.WaterPressureLayerVisible)
                {
                    //静水圧
                    EnLayer layerWaterPressure = new EnLayer("静水圧");
                    PaperGroup.Add(layerWaterPressure);
                    fg.AddWaterPressureLayer2(layerWaterPressure);
                    fg.GetWaterPressureDrawingWidth();

                    EnLayer layerWaterPressureDimensionLine = new EnLayer("静水圧寸法線");
                    PaperGroup.Add(layerWaterPressureDimensionLine);
                    fg.AddWaterPressureDimensionLineLayer3(layerWaterPressureDimensionLine);
                }

                if (applicationData.ConsidersFruid && fileData.FluidLayerVisible && _getInputFlowOrder()[InputFlowType.Water] <= currentInputFlowOrder)
                {
                    EnLayer layerFluir = new EnLayer("流体力");
                    PaperGroup.Add(layerFluir);
                    // The fluid figure and its dimension lines go into two separate layers that
                    // share one name.
                    fg.AddFluidLayer2(layerFluir);

                    EnLayer layerFluirDimensionLine = new EnLayer("流体力");
                    PaperGroup.Add(layerFluirDimensionLine);
                    fg.AddFluidDimensionLineLayer(layerFluirDimensionLine);
                }

                //試行くさびレイヤー
                if (_getInputFlowOrder()[InputFlowType.BackSoil] <= currentInputFlowOrder && applicationData.ConsidersEarthPressure && fileData.TrialWedgeLayerVisible)
                {
                    EnLayer layerEarthPressue = new EnLayer("試行くさびレイヤー");
                    PaperGroup.Add(layerEarthPressue);
                    fg.AddTrialWedgeLayer(layerEarthPressue);
                }


                if (_getInputFlowOrder()[InputFlowType.BackSoil] <= currentInputFlowOrder && applicationData.ConsidersEarthPressure && fileData.MaxEarthPressureLayerVisible)
                {
                    EnLayer layerEarthPressue = new EnLayer("土圧作用位置");
                    PaperGroup.Add(layerEarthPressue);
                    // The earth pressure figure and its dimension lines share this one layer.
                    fg.AddEarthPressure2(layerEarthPressue);
                    fg.AddEarthPressureDimensionLineLayer2(layerEarthPressue);
                }


                // A non-null row index means a row is selected in the earth pressure checker; that
                // row and the selected omega index decide what is drawn.
                if (fileData.SelectedEachRowIndexOnEarthPressureChecker != null)
                {
                    EnLayer layerEarthPressureChecker = new EnLayer("土圧チェッカー表示");
                    PaperGroup.Add(layerEarthPressureChecker);
                    fg.AddEarthPressureForChecker(layerEarthPressureChecker, fileData.SelectedEachRowIndexOnEarthPressureChecker, fileData.SelectedOmegaIndexOnEarthPressureChecker);
                }
            }

            if (ProductInfo.DorlevelXmlLayerVisible)
            {
                //共通XMLレイヤー
                DorlevelXmlFigureGenerator xmlFigureGenerator = new DorlevelXmlFigureGenerator(_applicationData, _resultData, _fileData);

                EnLayer layerDorlevelXml = new EnLayer("共通XML");
                PaperGroup.Add(layerDorlevelXml);
                xmlFigureGenerator.AddDorlevelXMLLayer(layerDorlevelXml);
            }
            // The earth-mass layer depends only on its product setting, not on the mode flags or
            // the input step.
            if (ProductInfo.EarthMassVisible)
            {
                EnLayer layerEarthMass = new EnLayer("土塊");
                PaperGroup.Add(layerEarthMass);
                fg.AddEarthMass(layerEarthMass);
            }
        }


        protected override IEnPartialView GetTargetPartialView()
        {
            return Renderer.PaperView;
        }

        /// <summary>
        /// The screen area is aligned Center horizontally and Far vertically; the main view area
        /// uses Center and Near.
        /// </summary>
        protected override StringAlignment getHorizontalAlignOnScreenArea()
        {
            return StringAlignment.Center;
        }

        protected override StringAlignment getVerticalAlignOnScreenArea()
        {
            return StringAlignment.Far;
        }

        protected override StringAlignment getHorizontalAlignOnMainViewArea()
        {
            return StringAlignment.Center;
        }

        protected override StringAlignment getVerticalAlignOnMainViewArea()
        {
            return StringAlignment.Near;
        }
        /// <summary>
        /// The anchor point is the block's bottom-left, the same point getDrawingLocalAreaSize
        /// measures from.
        /// </summary>
        protected override Vector getMainViewAreaLocation()
        {
            KagoDrawingTools tools = new KagoDrawingTools(_applicationData.Value, _resultData.Value);
            return tools.GetBottomLeftOfBlock();
        }

        protected override SizeD getDrawingWorldAreaSize()
        {
            SizeD lSize = getDrawingLocalAreaSize();//→デフォルト値
            return new SizeD(lSize.Width, lSize.Height);
        }

        /// <summary>
        /// The width runs from the block's bottom-left X to the right side X, and the height is the
        /// block height; e.g. a right side of 12, a bottom-left X of 2 and a height of 5 give 10 ×
        /// 5.
        /// </summary>
        private SizeD getDrawingLocalAreaSize()
        {
            //集計図のサイズ
            SizeD size = new SizeD(0, 0);

            KagoDrawingTools tools = new KagoDrawingTools(_applicationData.Value, _resultData.Value);
            size = new SizeD(tools.GetRightSideX() - tools.GetBottomLeftOfBlock().X, tools.GetBlockHeight());

            // Without earth pressure, or before the back-soil step is reached, the block extent is
            // returned unchanged.
            if(!_applicationData.Value.ConsidersEarthPressure)
            {
                return size;
            }
            if (_getInputFlowOrder()[InputFlowType.BackSoil] > _getInputFlowOrder()[_fileData.Value.CurrentInputFlowStep])
            {
                return size;
            }

            FigureGenerator fg = new FigureGenerator(_applicationData, _resultData, _fileData, _getInputFlowOrder);
            // Otherwise the width extends to the fourth upper back-soil point, and the height
            // becomes that point's own Y coordinate, not a difference from the block.
            Vector rt = fg.GetBackSoilUpperPoints()[3];// 土圧作用位置　ここから
            Vector blBase = tools.GetBottomLeftOfBlock();// ブロック左下点　ここまで

            size = new SizeD(rt.X - blBase.X, rt.Y);// → 背面土描画範囲に合わせたサイズに変更
            return size;
        }

        protected override Rectangle getDrawingScreenRectangle()
        {
            FigureGenerator fg = new FigureGenerator(_applicationData, _resultData, _fileData, _getInputFlowOrder);
            fg.SetDimensionLineTextPosition(isForReport: false);

            // Example: a 1200×900 panel, a child form right edge of 300 and dimension widths of 40
            // left and 30 right give a top of 300, a bottom margin of 112, a left of 360, a width
            // of 1200-360-50 = 790 and a height of 900-300-112 = 488. A panel 600 high gives a top
            // of 200, which is raised to 220.
            int alignment = _drawingPanelClientRectangle.Value.Height / 3;// 上と下 を 3:1 に分ける
            alignment = Math.Max(MinMarginTop, alignment);// 上の余白が を MinMarginTop 最小にする

            int margin = _drawingPanelClientRectangle.Value.Height / 8;

            // The left margin clears the child form and the left dimension text, and the right
            // margin leaves room for the right dimension text. Both widths are measured by a
            // generator set up for screen text positions, not report positions.
            int marginLeft = _childFormClientRectangle.Value.Right + ImageMarginLeft + (int)fg.GetLeftDimensionLineWidth();

            int marginRight = ImageMarginRight + (int)fg.GetRightDimensionLineWidth();
            int width = _drawingPanelClientRectangle.Value.Width - marginLeft - marginRight;

            Rectangle drawRectangle = new Rectangle(marginLeft, alignment, width
                , _drawingPanelClientRectangle.Value.Height - alignment - margin);

            return drawRectangle;
        }
    }
}
