/*
 * Draws the report graph of earth pressure against slip angle ω into a fixed 560×370 bitmap. The
 * constructor creates the bitmap and renderer, then calls setData, which copies an eleven-point
 * window around the first result row's maximum earth pressure into _values. AddEntities derives
 * the axis range, grid step and scales from _values into fields, sets up a scaled partial view,
 * and calls addEntities. addEntities then draws the background, grid, labels, polyline, guide
 * lines, markers and axis titles in graph units. setData must run before AddEntities, because
 * AddEntities reads _values and addEntities reads the fields AddEntities sets.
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

namespace Dorlevel.Applications.FutonKago.Forms.Drawers
{
    /// <summary>
    /// 改稿図用 土圧の関係図を描くクラスです。
    /// </summary>
    public class ReportEarthPressureGraphDrawingDirector : DrawingDirectorBase, IReportDrawingDirector
    {
        #region　定数宣言

        /// <summary>
        /// Bitmap size; minus the margins it gives a 440×300 drawing area, e.g. 560 - 90 - 30 =
        /// 440, matching getDrawingWorldAreaSize.
        /// </summary>
        private const int ImageWidth = 560;
        private const int ImageHeight = 370;
        private const int ImageMarginTop = 10;
        private const int ImageMarginBottom = 60;
        private const int ImageMarginLeft = 90;
        private const int ImageMarginRight = 30;

        /// <summary>
        /// The rounded pressure span is stretched over twelve grid heights by dividing it by eleven
        /// and multiplying by twelve; XMainScaleCount also divides that span when the grid step is
        /// chosen.
        /// </summary>
        private const int YMainScaleCount = 12;
        private const int XMainScaleCount = 11;

        #endregion

        #region フィールドとプロパティ.

        private SharedObject<FutonKagoApplicationData> _applicationData;

        private SharedObject<FutonKagoApplicationResultData> _resultData;

        /// <summary>
        /// Points in input order; a NaN pressure marks an angle outside the result list, which gets
        /// an x label but no marker.
        /// </summary>
        private List<EarthPressureGraphValue> _values;

        /// <summary>
        /// Axis range, grid steps and scales; AddEntities sets them all and addEntities reads them.
        /// </summary>
        private double _minX;
        private double _maxX;
        private double _maxY;
        private double _minY;
        private double _mainScaleY;
        private double _mainScaleX;
        /// <summary>
        /// Number of grid steps above _minY; _maxY is reset to _minY + _mainScaleY * _scaleCountY
        /// so the top grid line lands on the frame.
        /// </summary>
        private int _scaleCountY;
        private double _scaleX;
        private double _scaleY;


        public Image OutputImage { get; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// ReportEarthPressureGraphDrawingDirectorクラスのコンストラクタです。
        /// </summary>
        public ReportEarthPressureGraphDrawingDirector(SharedObject<FutonKagoApplicationData> applicationData, SharedObject<FutonKagoApplicationResultData> resultData)
            : base(new SharedObject<Rectangle>(new Rectangle()), new SharedObject<Rectangle>(new Rectangle()), new SharedObject<Rectangle>(new Rectangle()))
        {
            _applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
            _resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
            OutputImage = new Bitmap(ImageWidth, ImageHeight);
            Renderer = new ImageRenderer(OutputImage);
            Renderer.BackColor = Color.White;

            // Data is read once here; reMake redraws from these values without calling setData
            // again.
            setData();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// サンプルデータを作成します。
        /// </summary>
        private void setSampleData1()
        {
            // Replaces _values with eleven fixed points, the same count setData produces.
            _values = new List<EarthPressureGraphValue>();

            _values.Add(new EarthPressureGraphValue(37, 19.144));
            _values.Add(new EarthPressureGraphValue(38, 20.421));
            _values.Add(new EarthPressureGraphValue(39, 21.399));
            _values.Add(new EarthPressureGraphValue(40, 22.094));
            _values.Add(new EarthPressureGraphValue(41, 22.529));
            _values.Add(new EarthPressureGraphValue(42, 22.705));
            _values.Add(new EarthPressureGraphValue(43, 22.641));
            _values.Add(new EarthPressureGraphValue(44, 22.346));
            _values.Add(new EarthPressureGraphValue(45, 21.814));
            _values.Add(new EarthPressureGraphValue(46, 21.073));
            _values.Add(new EarthPressureGraphValue(47, 50.111));
        }

        /// <summary>
        /// 必要なデータをSharedObjectから抽出してデータを構築します
        /// </summary>
        private void setData()
        {
            FutonKagoApplicationData appData = _applicationData.Value;
            FutonKagoApplicationResultData result = _resultData.Value;

            // Only the first row's pressure list is used, and it needs at least one entry, because
            // list[doatsuMaxIndex] is read for the out-of-range points.
            int doatsuMaxIndex = result.EachRow[0].Doatsu.GetMaxDoatsuIndex();

            // The window runs from five below to five above the maximum, eleven points in all:
            // with the maximum at index 2, i runs from -3 to 7.
            int grapMinIndex = doatsuMaxIndex - 5;
            int grapMaxIndex = doatsuMaxIndex + 6;

            _values = new List<EarthPressureGraphValue>();
            for (int i = grapMinIndex; i < grapMaxIndex; i+=1)
            {
                // Inside the list, the stored ω and P are used as they are.
                if(-1 < i && i< result.EachRow[0].Doatsu.list.Count)
                {
                    _values.Add(new EarthPressureGraphValue(result.EachRow[0].Doatsu.list[i].Omega, result.EachRow[0].Doatsu.list[i].P));
                }
                else
                {
                    // Outside the list, ω is stepped by KusabiPitch from the maximum and P is NaN:
                    // with ω = 40 at index 2 and a pitch of 1, i = -3 gives ω = 35.
                    _values.Add(new EarthPressureGraphValue(result.EachRow[0].Doatsu.list[doatsuMaxIndex].Omega + (i - doatsuMaxIndex) * appData.KusabiPitch, double.NaN));
                }
            }
        }

        /// <summary>
        /// プロパティ値変更イベント・ハンドラです。再描画を行います。
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        protected override void reMake(string objectName, object value)
        {
            // Rebuilds the figure from the current _values.
            AddEntities();
        }

        /// <summary>
        /// グラフの図形を作成します。
        /// </summary>
        public override void AddEntities()
        {
            FutonKagoApplicationData appData = _applicationData.Value;

            Size screenSize = this.getDrawingScreenRectangle().Size;

            // 最大値と最小値を探索して、そのデータに対して下限値と上限値を設定。
            double minPressure = double.MaxValue, maxPressure = double.MinValue;
            double minDegrees = double.MaxValue, maxDegrees = double.MinValue;
            foreach (EarthPressureGraphValue value in _values)
            {
                // NaN pressures are left out of the Y range, but every ω, extrapolated ones
                // included, widens the X range.
                if (!double.IsNaN(value.EarthPressure))
                {
                    minPressure = Math.Min(minPressure, value.EarthPressure);
                    maxPressure = Math.Max(maxPressure, value.EarthPressure);
                }
                minDegrees = Math.Min(minDegrees, value.Degrees);
                maxDegrees = Math.Max(maxDegrees, value.Degrees);
            }

            _minX = minDegrees;
            _maxX = maxDegrees;

            double tempMinY, tempMaxY;

            // Both ends go through MathUtils.Floor with a 0.5 step.
            tempMinY = MathUtils.Floor(minPressure, 0.5);
            tempMaxY = MathUtils.Floor(maxPressure, 0.5);

            // 土圧のデータが微小なときのためのバグ対策
            if (Math.Abs(tempMaxY - tempMinY) < 0.00000001)
            {
                tempMinY = tempMaxY - appData.KusabiPitch * 10;
            }

            _maxY = tempMaxY;
            _minY = tempMinY;
            // The X grid step is one pitch, so ten steps span the eleven points.
            _mainScaleX = appData.KusabiPitch;
            _mainScaleY = MathUtils.Ceiling((_maxY - _minY) / XMainScaleCount, 0.5);
            // Two extra steps leave headroom above the data: with _minY 19.0, the floored maximum
            // 22.5 and a step of 0.5, the count is 7 + 2 = 9 and _maxY becomes 23.5.
            _scaleCountY = (int)Math.Ceiling((_maxY - _minY) / _mainScaleY) + 2;

            _maxY = _minY + _mainScaleY * _scaleCountY;

            // 主尺のｘ軸とｙ軸の実際の長さを取得
            double temp_mainScaleX = (_mainScaleX) * 10;
            double temp_mainScaleY = MathUtils.Ceiling(_maxY - _minY, _mainScaleY);

            // Ten pitches fill the 440-pixel width: a pitch of 1 gives 44 pixels per degree.
            _scaleX = (screenSize.Width) / temp_mainScaleX;
            // 縦の目盛数に合わせて伸ばしてから、画面に入れている
            _scaleY = (screenSize.Height) / ((temp_mainScaleY) / XMainScaleCount * YMainScaleCount);

            var pview = new EnPartialView();
            pview.Matrix.Scale = new Vector(_scaleX, _scaleY);
            // The offset moves (_minX, _minY) to the view origin, so addEntities can draw directly
            // in degrees and kN/m.
            pview.Matrix.Offset = new Vector(-_minX * _scaleX, -_minY * _scaleY);
            Renderer.PaperView.Add(pview);

            var mainLayer = new EnLayer("graph");
            pview.Add(mainLayer);

            addEntities(mainLayer);
        }

        /// <summary>
        /// 図形を描画します.
        /// </summary>
        /// <param name="layer">図形の描画先レイヤです.</param>
        private void addEntities(IEnLayer layer)
        {
            // The background frame spans the full axis range; repeating the first vertex closes
            // the outline.
            var list = new List<Vector>
            {
                new Vector(_minX, _minY),
                new Vector(_minX, _maxY),
                new Vector(_maxX, _maxY),
                new Vector(_maxX, _minY)
            };
            list.Add(list[0]);
            var rectangl = new EnPolygon(list, DrawTools2.GetPen("土圧関係図-背景ペン"), DrawTools2.GetBrush("土圧関係図-背景ブラシ"));
            layer.Add(rectangl);

            // Grid lines sit at _minY plus one to _scaleCountY steps; the last one coincides with
            // the top edge _maxY.
            for (int i = 0; i < _scaleCountY; i++)
            {
                var mls = new EnLine(new Vector(_minX, _mainScaleY * (1 + i) + _minY), new Vector(_maxX, _mainScaleY * (1 + i) + _minY), DrawTools2.GetPen("土圧関係図-目盛線ペン"));
                layer.Add(mls);
            }

            // There is one label more than grid lines, because the bottom edge _minY also gets
            // one. Dividing 8 by _scaleX turns a fixed 8-unit screen gap into graph units.
            var texts = new EnFixedFontSizeText[_scaleCountY + 1];
            for (int i = 0; i < _scaleCountY + 1; i++)
            {
                texts[i] = new EnFixedFontSizeText(string.Format("{0:0.0}", _mainScaleY * i + _minY), new Vector(_minX - 8/_scaleX, (_mainScaleY * i) + _minY), DrawTools2.GetFont("寸法線フォント"), DrawTools2.GetBrush("寸法線ブラシ"));
                texts[i].Alignment = StringAlignment.Far;
                texts[i].LineAlignment = StringAlignment.Center;
                layer.Add(texts[i]);
            }

            //土圧の折れ線ベクトルを作成
            var vectors = new List<Vector>();
            foreach (EarthPressureGraphValue value in _values)
            {
                if (!double.IsNaN(value.EarthPressure))
                {
                    vectors.Add(new Vector(value.Degrees, value.EarthPressure));
                }
            }

            // At least two points are needed for a line; the transparent brush leaves only the
            // stroke visible.
            if (1 < vectors.Count)
            {
                var poly = new EnPolygon(vectors, DrawTools2.GetPen("土圧関係図-折れ線ペン"), DrawTools2.GetBrush("透明ブラシ"));
                layer.Add(poly);
            }

            //ω値からグラフへの補助線と、土圧のマーカーを表示
            foreach (EarthPressureGraphValue value in _values)
            {
                if (!double.IsNaN(value.EarthPressure))
                {
                    var line2 = new EnLine(new Vector(value.Degrees, _minY), new Vector(value.Degrees, value.EarthPressure), DrawTools2.GetPen("土圧関係図-補助線ペン"));
                    layer.Add(line2);

                    // The horizontal guide to the Y axis is drawn for each point whose P matches
                    // the result's maximum within 1e-8.
                    if (Math.Abs(_resultData.Value.EachRow[0].Doatsu.MaxDoatsu().P - value.EarthPressure) < 0.00000001)
                    {
                        var line3 = new EnLine(new Vector(_minX, value.EarthPressure), new Vector(value.Degrees, value.EarthPressure), DrawTools2.GetPen("土圧関係図-補助線ペン"));
                        layer.Add(line3);
                    }

                    // The marker size is divided by the scales, so the ellipse stays 3 screen
                    // units across whatever the axis range.
                    var ellipse = new EnEllipse(new Vector(value.Degrees, value.EarthPressure), new SizeD(3 / _scaleX, 3 / _scaleY), new Angle(0), DrawTools2.GetPen("土圧関係図-マーカーペン"), DrawTools2.GetBrush("土圧関係図-マーカーブラシ"));
                    layer.Add(ellipse);
                }

                // Every ω gets an x label, extrapolated ones without a marker included.
                var label = new EnFixedFontSizeText(string.Format("{0:0.0}", value.Degrees), new Vector(value.Degrees, _minY - 8/_scaleY), DrawTools2.GetFont("寸法線フォント"), DrawTools2.GetBrush("寸法線ブラシ"));
                label.Alignment = StringAlignment.Center;
                label.LineAlignment = StringAlignment.Far;
                layer.Add(label);
            }

            //凡例を作成
            var unit1 = (_applicationData.Value.DuringEarthquake && (_applicationData.Value.ConsiderEarthquakeDoatsu)) ? "E" : "";
            // unit1 adds E to both axis titles only when DuringEarthquake and
            // ConsiderEarthquakeDoatsu are both set. This title is rotated -90 degrees and sits 60
            // screen units left of the Y axis midpoint.
            var text1 = new EnFixedFontSizeText("土圧　P" + unit1 + "(kN/m)", Vector.Middle(new Vector(_minX, _minY), new Vector(_minX, _maxY)) - new Vector(60 / _scaleX, 0), DrawTools2.GetFont("寸法線フォント"), DrawTools2.GetBrush("寸法線ブラシ"));
            text1.Alignment = StringAlignment.Center;
            text1.LineAlignment = StringAlignment.Near;
            text1.Angle = -90;
            layer.Add(text1);
            // The X title is centred 35 screen units below the X axis midpoint.
            var text2 = new EnFixedFontSizeText("すべり角　ω"+ unit1 + "（°）", Vector.Middle(new Vector(_minX, _minY), new Vector(_maxX, _minY)) - new Vector(0, 35 / _scaleY), DrawTools2.GetFont("寸法線フォント"), DrawTools2.GetBrush("寸法線ブラシ"));
            text2.Alignment = StringAlignment.Center;
            text2.LineAlignment = StringAlignment.Far;
            layer.Add(text2);
        }

        #region　DrawingDirectorの抽象プロパティを定義

        /// <summary>
        /// Returns the whole paper view, which holds the scaled graph view.
        /// </summary>
        protected override IEnPartialView GetTargetPartialView()
        {
            return Renderer.PaperView;
        }

        /// <summary>
        /// Screen上で、どこに図を表示するか。
        /// </summary>
        protected override StringAlignment getHorizontalAlignOnScreenArea()
        {
            // With the three other alignment overrides, this places the graph at the far
            // horizontal and far vertical side of the screen area.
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

        protected override Vector getMainViewAreaLocation()
        {
            return new Vector(0, 0);
        }

        /// <summary>
        /// 縮小・拡大した結果が最後に表示される辺の大きさ（２Ｄ画面の目安）
        /// </summary>
        /// <returns></returns>
        protected override SizeD getDrawingWorldAreaSize()
        {
            // Matches the 440×300 drawing rectangle from getDrawingScreenRectangle, so world and
            // screen sizes agree.
            return new SizeD(440, 300);
        }

        /// <summary>
        /// 縮小・拡大した結果が最後に表示される辺の大きさ（画面に表示される目安）
        /// </summary>
        /// <returns></returns>
        protected override Rectangle getDrawingScreenRectangle()
        {
            return new Rectangle(ImageMarginLeft, ImageMarginTop, OutputImage.Width - ImageMarginLeft - ImageMarginRight, OutputImage.Height - ImageMarginTop - ImageMarginBottom);
        }

        #endregion

        #endregion
    }
}
