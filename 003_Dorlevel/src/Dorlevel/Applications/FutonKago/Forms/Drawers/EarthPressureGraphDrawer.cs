/*
 * Renders a line graph of earth pressure against slip angle for one result row into an in-memory
 * bitmap. The constructor creates the bitmap and an ImageRenderer that draws on it. AddEntities
 * loads the angle and pressure pairs of the chosen row through makeData, derives axis ranges and
 * scales, and then adds the background, grid, labels, polyline, markers and the highlighted point
 * to a single layer. The protected overrides give the base class the plotting rectangle inside the
 * margins and the alignments used to place it.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Drawing.Entities;
using Dorlevel.Drawing.Renderers;
using Dorlevel.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    /// <summary>
    /// One graph point: a slip angle in degrees and the earth pressure there. A NaN pressure leaves
    /// the point out of the range, the polyline and the markers.
    /// </summary>
    public struct EarthPressureGraphValue
    {
        public double Degrees;//度
        public double EarthPressure;

        public EarthPressureGraphValue(double degrees, double earthPressure)
        {
            this.Degrees = degrees;
            this.EarthPressure = earthPressure;
        }
    }

    public class EarthPressureGraphDrawer : DrawingDirectorBase, IReportDrawingDirector
    {
        /// <summary>
        /// Pixel margins around the plot; the value labels sit 8 px and the vertical axis title 45
        /// px left of the axis, inside ImageMarginLeft.
        /// </summary>
        private const int ImageMarginTop = 20;
        private const int ImageMarginBottom = 50;
        private const int ImageMarginLeft = 70;
        private const int ImageMarginRight = 20;

        /// <summary>
        /// The y range is divided into YMainScaleCount - 1 intervals to pick the grid step, and the
        /// plot height is sized for YMainScaleCount of them.
        /// </summary>
        private const int YMainScaleCount = 12; // メイン目盛線の数

        private SharedObject<FutonKagoApplicationData> _applicationData;
        private SharedObject<FutonKagoApplicationResultData> _resultData;
        /// <summary>
        /// _eachRowIndex picks the EachRow entry to plot; _omegaIndex picks the point in that row's
        /// list to highlight and must be a valid index into it.
        /// </summary>
        private int _eachRowIndex;
        private int _omegaIndex;

        public Image OutputImage { get; }

        private Size _imageSize;
        private List<EarthPressureGraphValue> _graphValues;

        public EarthPressureGraphDrawer(SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData, int eachRowIndex, int omegaIndex, Size imageSize)
            : base(new SharedObject<Rectangle>(default(Rectangle)), new SharedObject<Rectangle>(default(Rectangle)), new SharedObject<Rectangle>(default(Rectangle)))
        {
            this._applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
            this._resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
            this._eachRowIndex = eachRowIndex;
            this._omegaIndex = omegaIndex;
            this._imageSize = imageSize;

            // Everything the renderer draws ends up in this bitmap, on a white background.
            this.OutputImage = new Bitmap(imageSize.Width, imageSize.Height);

            this.Renderer = new Dorlevel.Drawing.Renderers.ImageRenderer(OutputImage);
            this.Renderer.BackColor = Color.White;
        }


        #region 描画用図面オブジェクトの生成

        public override void AddEntities()
        {
            var applicationData = _applicationData.Value;
            var resultData = _resultData.Value;

            this.makeData(_eachRowIndex);

            // After this loop valueMax holds the smallest finite pressure and valueMin the
            // largest; if every pressure is NaN they stay at double.MaxValue and double.MinValue.
            var valueMax = double.MaxValue;
            var valueMin = double.MinValue;
            foreach (var v in _graphValues)
            {
                if (!double.IsNaN(v.EarthPressure))
                {
                    valueMax = Math.Min(valueMax, v.EarthPressure);
                    valueMin = Math.Max(valueMin, v.EarthPressure);
                }
            }

            // The x axis runs from the first angle to the last, so the list is taken to be in
            // increasing angle order. A single point gets an axis one KusabiPitch wide.
            var axixXmin = _graphValues[0].Degrees;
            var axixXmax = _graphValues.Last().Degrees;
            if (_graphValues.Count == 1)
            {
                axixXmax = axixXmin + applicationData.KusabiPitch;
            }


            // axixYmin comes from the smallest pressure and axixYmax from the largest, both passed
            // through MathUtils.Floor with step 0.5; axixYAdd adds two grid steps above the data.
            var axixYmax = MathUtils.Floor(valueMin, 0.5);
            var axixYmin = MathUtils.Floor(valueMax, 0.5);
            var axixYAdd = 2;
            if (Math.Abs(axixYmax - axixYmin) < 0.5)
            {
                //最大と最小が同じ値だった場合は領域の大きさを確保する
                axixYmax = axixYmin + 0.5;
                // The widened range gets no extra steps above it.
                axixYAdd = 0;
            }

            var unitOmega = applicationData.KusabiPitch;
            // unitValue is the grid step: the range split into YMainScaleCount - 1 intervals,
            // passed through MathUtils.Ceiling with step 0.5. E.g. a range of 10 with unitValue
            // 1.0 gives scaleNum 10 + 2 = 12, so axixYmax becomes axixYmin + 12.
            var unitValue = MathUtils.Ceiling((axixYmax - axixYmin) / (YMainScaleCount - 1), 0.5);
            var scaleNum = (int)Math.Ceiling((axixYmax - axixYmin) / unitValue) + axixYAdd;
            axixYmax = axixYmin + unitValue * scaleNum;

            // The spans are rounded to whole KusabiPitch and unitValue steps before pixels per
            // unit are worked out.
            var axixXmaxMod = MathUtils.Ceiling(axixXmax - axixXmin, unitOmega);
            var axixYmaxMod = MathUtils.Ceiling(axixYmax - axixYmin, unitValue);

            var imageAreaSize = getDrawingWorldAreaSize();
            var scaleX = imageAreaSize.Width / axixXmaxMod;
            imageAreaSize = getDrawingWorldAreaSize();
            // Fits YMainScaleCount/(YMainScaleCount - 1) times the y span into the height; e.g. a
            // span of 11 in 330 px counts as 12 units, giving 27.5 px per unit.
            var scaleY = imageAreaSize.Height / (axixYmaxMod / (YMainScaleCount - 1) * YMainScaleCount);

            Renderer.PaperView.Matrix.Offset = new Vector(ImageMarginLeft, -_imageSize.Height + ImageMarginTop + ImageMarginBottom);

            var partialView = new EnPartialView();
            partialView.Matrix.Scale = new Vector(scaleX, scaleY);
            // The offset cancels the scaled minimum, so (axixXmin, axixYmin) lands at the partial
            // view's origin.
            partialView.Matrix.Offset = new Vector(-axixXmin * scaleX, -axixYmin * scaleY);


            Renderer.PaperView.Add(partialView);

            EnLayer layerGraphLine = new EnLayer("graph");
            partialView.Add(layerGraphLine);

            // 領域の作成
            var poles = new List<Vector>() {
                new Vector(axixXmin, axixYmin),
                new Vector(axixXmin, axixYmax),
                new Vector(axixXmax, axixYmax),
                new Vector(axixXmax, axixYmin),
            };
            // Repeating the first corner closes the background rectangle.
            poles.Add(poles[0]);
            var graphArea = new EnPolygon(poles, DrawTools2.GetPen("土圧関係図-背景ペン"), DrawTools2.GetBrush("土圧関係図-背景ブラシ"));
            layerGraphLine.Add(graphArea);

            // グラフの横軸線を作成
            for (int i = 0; i < scaleNum; i++)
            {
                // Lines are placed at axixYmin + unitValue*(i+1), from one step above the bottom
                // up to axixYmax; the background rectangle supplies the bottom edge.
                var scaleLine = new EnLine(
                    new Vector(axixXmin, unitValue * (i + 1) + axixYmin),
                    new Vector(axixXmax, unitValue * (i + 1) + axixYmin),
                    DrawTools2.GetPen("土圧関係図-目盛線ペン"));
                layerGraphLine.Add(scaleLine);
            }



            // 縦軸数値を作成
            for (int i = 0; i < scaleNum + 1; i++)
            {
                // The scaleNum + 1 labels cover axixYmin to axixYmax inclusive, with one decimal
                // each. Dividing by scaleX turns 8 px into graph units, so the right-aligned
                // labels end 8 px left of the axis.
                string s = string.Format("{0:0.0}", unitValue * i + axixYmin);
                var unitValueText = new EnFixedFontSizeText(
                    s,
                    new Vector(axixXmin - 8 / scaleX, unitValue * i + axixYmin),
                    DrawTools2.GetFont("寸法線フォント"),
                    DrawTools2.GetBrush("寸法線ブラシ"));
                unitValueText.Alignment = StringAlignment.Far;
                unitValueText.LineAlignment = StringAlignment.Center;
                layerGraphLine.Add(unitValueText);
            }


            // 土圧値
            List<Vector> polygonLinePoints = new List<Vector>();
            foreach (var graphValue in _graphValues)
            {
                if (double.IsNaN(graphValue.EarthPressure)) continue;

                polygonLinePoints.Add(new Vector(graphValue.Degrees, graphValue.EarthPressure));
            }
            // A polyline needs at least two finite points; with only one, just its marker is
            // drawn.
            if (1 < polygonLinePoints.Count)
            {
                var earthPressureLine = new EnPolygon(
                        polygonLinePoints,
                        DrawTools2.GetPen("土圧関係図-折れ線ペン"),
                        DrawTools2.GetBrush("透明ブラシ"));
                layerGraphLine.Add(earthPressureLine);
            }

            // すべり角と土圧値に円形で目印を付ける
            foreach (var graphValue in _graphValues)
            {
                if (double.IsNaN(graphValue.EarthPressure)) continue;

                // The 3 / scaleX by 3 / scaleY size keeps each marker 3 px across on both axes,
                // whatever the scales.
                var pressureMark = new EnEllipse(
                        new Vector(graphValue.Degrees, graphValue.EarthPressure),
                        new SizeD(3 / scaleX, 3 / scaleY),
                        new Angle(0, AngleUnit.Radian),
                        DrawTools2.GetPen("土圧関係図-マーカーペン"),
                        DrawTools2.GetBrush("土圧関係図-マーカーブラシ"));
                layerGraphLine.Add(pressureMark);
            }


            // 頭分がリストクリックしたもののみ、点線で土圧が選択された箇所だとわかるように補足を入れる
            var selectedPressure = _graphValues[_omegaIndex];
            {
                // Despite its name, this line is vertical: it runs at the selected angle from the
                // bottom axis up to the selected pressure.
                var horizontalLine = new EnLine(
                    new Vector(selectedPressure.Degrees, axixYmin),
                    new Vector(selectedPressure.Degrees, selectedPressure.EarthPressure),
                    DrawTools2.GetPen("土圧関係図-選択ペン"));
                layerGraphLine.Add(horizontalLine);

                {
                    // The angle label sits 8 px below the bottom axis and the pressure label 4 px
                    // above the point, each converted with its axis scale.
                    var unitValueText = new EnFixedFontSizeText(
                        string.Format("{0:0.0}", selectedPressure.Degrees),
                        new Vector(selectedPressure.Degrees, axixYmin - 8 / scaleY),
                        DrawTools2.GetFont("土圧グラフ選択フォント"),
                        DrawTools2.GetBrush("土圧グラフ選択ブラシ"));
                    unitValueText.Alignment = StringAlignment.Center;
                    unitValueText.LineAlignment = StringAlignment.Far;
                    layerGraphLine.Add(unitValueText);

                    {
                        var unitValueText2 = new EnFixedFontSizeText(
                            string.Format("{0:0.000}", selectedPressure.EarthPressure),
                            new Vector(selectedPressure.Degrees, selectedPressure.EarthPressure + 4 / scaleY),
                            DrawTools2.GetFont("土圧グラフ選択フォント"),
                            DrawTools2.GetBrush("土圧グラフ選択ブラシ"));
                        unitValueText2.Alignment = StringAlignment.Center;
                        unitValueText2.LineAlignment = StringAlignment.Near;
                        layerGraphLine.Add(unitValueText2);

                        // Both axis titles get the E suffix only when DuringEarthquake and
                        // ConsiderEarthquakeDoatsu are both set.
                        var eText = applicationData.DuringEarthquake && applicationData.ConsiderEarthquakeDoatsu ? "E" : "";


                        // Placed 45 px left of the axis at mid height and turned by -90 degrees.
                        var verticalAxisTitle = new EnFixedFontSizeText(
                            "土圧　P" + eText + "(kN/m)",
                            Vector.Middle(new Vector(0, axixYmin), new Vector(0, axixYmax)) + new Vector(axixXmin - 45 / scaleX, 0),
                            DrawTools2.GetFont("寸法線フォント"),
                            DrawTools2.GetBrush("寸法線ブラシ"));
                        verticalAxisTitle.Alignment = StringAlignment.Center;
                        verticalAxisTitle.LineAlignment = StringAlignment.Near;
                        verticalAxisTitle.Angle = -90;
                        layerGraphLine.Add(verticalAxisTitle);

                        // Centred under the x axis, 35 px below its bottom edge.
                        var horizontalAxisTitle = new EnFixedFontSizeText(
                            "すべり角　ω" + eText + "（°）",
                            Vector.Middle(new Vector(axixXmin, axixYmin), new Vector(axixXmax, axixYmin)) - new Vector(0, 35 / scaleY),
                            DrawTools2.GetFont("寸法線フォント"),
                            DrawTools2.GetBrush("寸法線ブラシ"));
                        horizontalAxisTitle.Alignment = StringAlignment.Center;
                        horizontalAxisTitle.LineAlignment = StringAlignment.Far;
                        layerGraphLine.Add(horizontalAxisTitle);
                    }
                }
            }
        }

        private void makeData(int eachRowIndex)
        {
            var resultData = _resultData.Value;

            _graphValues = new List<EarthPressureGraphValue>();
            // Rebuilds _graphValues in list order, pairing each Omega with its P. An empty list
            // would make the _graphValues[0] read in AddEntities fail.
            for (int i = 0; i < resultData.EachRow[eachRowIndex].Doatsu.list.Count; i++)
            {
                _graphValues.Add(new EarthPressureGraphValue(
                    resultData.EachRow[eachRowIndex].Doatsu.list[i].Omega,
                    resultData.EachRow[eachRowIndex].Doatsu.list[i].P));
            }
        }

        protected override StringAlignment getHorizontalAlignOnScreenArea() => StringAlignment.Near;
        protected override StringAlignment getHorizontalAlignOnMainViewArea() => StringAlignment.Near;
        protected override StringAlignment getVerticalAlignOnScreenArea() => StringAlignment.Far;
        protected override StringAlignment getVerticalAlignOnMainViewArea() => StringAlignment.Near;
        /// <summary>
        /// The plotting area is the image less its margins; e.g. a 600 by 400 image gives 510 by
        /// 330.
        /// </summary>
        protected override SizeD getDrawingWorldAreaSize()
        {
            return new SizeD(_imageSize.Width - ImageMarginLeft - ImageMarginRight, _imageSize.Height - ImageMarginTop - ImageMarginBottom);
        }
        protected override Vector getMainViewAreaLocation()
        {
            return new Vector(0, 0);
        }
        protected override Rectangle getDrawingScreenRectangle()
        {
            // Same size as getDrawingWorldAreaSize, positioned at the left and top margins.
            return new Rectangle(ImageMarginLeft, ImageMarginTop, _imageSize.Width - ImageMarginLeft - ImageMarginRight, _imageSize.Height - ImageMarginTop - ImageMarginBottom);
        }
        protected override IEnPartialView GetTargetPartialView()
        {
            return this.Renderer.PaperView;
        }

        #endregion
    }
}
