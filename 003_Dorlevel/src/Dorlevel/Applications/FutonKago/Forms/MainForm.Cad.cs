/*
 * Exports the current work data to a DXF drawing: either the cross-section, built from the same
 * FigureGenerator layers as the report, or a plan of the baskets laid out tier by tier.
 * askAndMakeCadFile checks for results and asks for the paper size and the file. writeCadDrawing
 * then rebuilds the figure repeatedly to find a scale that fits inside the frame, rounds it to a
 * standard ratio, centres the figure, and writes the frame, the figure and the title. The nested
 * CadFigureWriter walks the drawing-library entity tree and turns its lines, polygons, texts,
 * dimensions, loads, angles and markers into DXF entities in paper millimetres.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CadWriter;
using Dorlevel.Applications.FutonKago.CadExport;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Drawing;
using Dorlevel.Drawing.Entities;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：CAD図面の出力
    /// </summary>
    public partial class MainForm
    {
        /// <summary>画面の1画素を図面で何mmに描くか（文字の大きさ、矢印、寸法線の離れなど、画面の画素で決まっているもの）</summary>
        private const double CadMillimetresPerPixel = 0.25;

        /// <summary>用紙の端から図枠までの余白[mm]</summary>
        private const double CadFrameMargin = 10;

        /// <summary>図枠から図までの余白[mm]</summary>
        private const double CadDrawingMargin = 15;

        /// <summary>表題の文字の高さ[mm]</summary>
        private const double CadTitleHeight = 3.5;

        /// <summary>図枠・表題の画層</summary>
        private const string CadFrameLayer = "図枠";

        /// <summary>矢印の引き出し線の寸法情報（ExtLineSizeInfo）を拡張データに書くときのアプリケーション名</summary>
        private const string CadExtLineApplication = "FUTONKAGO_EXTLINE";

        /// <summary>縮尺の分母の刻み（10の累乗倍して使う）</summary>
        private static readonly double[] CadScaleSteps = { 1, 1.5, 2, 2.5, 3, 4, 5, 6, 8, 10 };

        /// <summary>
        /// 用紙サイズと保存先を選んで、断面図（画面の図）をCAD図面（DXF）に出力します。
        /// </summary>
        internal void makeCadFile() => askAndMakeCadFile(OutputType.Standard);

        /// <summary>
        /// 用紙サイズと保存先を選んで、段ごとのかごの展開図をCAD図面（DXF）に出力します。
        /// </summary>
        internal void makeTenkaiCadFile() => askAndMakeCadFile(OutputType.Tenkai);

        /// <summary>
        /// Both exports share this flow. IO and access errors during saving are shown in a message
        /// box, and any other exception propagates to the caller.
        /// </summary>
        private void askAndMakeCadFile(OutputType type)
        {
            if (!_childFormManager.HasCalculated)
            {
                MessageBox.Show(this, "計算結果がありません。入力を終えてから出力してください。", ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (type == OutputType.Tenkai && !hasKagoPlacement())
            {
                MessageBox.Show(this, "展開図にするかごの配置がありません。", ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!askCadPaperSize(out PaperSize paper))
            {
                return;
            }
            using (var dialog = new SaveFileDialog())
            {
                dialog.Title = type == OutputType.Tenkai ? "展開図の保存" : "CAD図面の保存";
                dialog.Filter = "DXFファイル (*.dxf)|*.dxf";
                // The default name is the current file's name without its extension, or a
                // placeholder when there is no file, with a suffix added for the plan.
                dialog.FileName = (string.IsNullOrEmpty(_currentFileName) ? "無題" : Path.GetFileNameWithoutExtension(_currentFileName))
                    + (type == OutputType.Tenkai ? "_展開図" : "");
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    if (type == OutputType.Tenkai)
                    {
                        makeTenkaiCadFile(dialog.FileName, paper);
                    }
                    else
                    {
                        makeCadFile(dialog.FileName, paper);
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    MessageBox.Show(this, dialog.FileName + "を保存できませんでした。\n\n" + ex.Message, ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 用紙サイズ（横置き）を選ぶダイアログ
        /// </summary>
        private bool askCadPaperSize(out PaperSize paper)
        {
            // A3 is assigned before the dialog so the out parameter has a value even when the
            // dialog is cancelled.
            paper = PaperSize.A3;
            using (var form = new Form())
            {
                var label = new Label { Text = "用紙サイズ（横）", Location = new Point(12, 15), AutoSize = true };
                var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Width = 100 };
                // Every PaperSize value is offered, in enum order.
                foreach (PaperSize size in Enum.GetValues(typeof(PaperSize)))
                {
                    list.Items.Add(size);
                }
                list.SelectedItem = PaperSize.A3;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(54, 48), Width = 75 };
                var cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(135, 48), Width = 75 };
                form.Text = "CAD図面の用紙";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(222, 83);
                form.Controls.AddRange(new Control[] { label, list, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                // The list is a DropDownList with A3 preselected, so an item is always selected
                // here.
                paper = (PaperSize)list.SelectedItem;
                return true;
            }
        }

        /// <summary>
        /// 作業データの断面図（FigureGenerator の画層の線・文字・寸法線）を用紙に収めて path にDXFで保存します。
        /// </summary>
        private void makeCadFile(string path, PaperSize paper)
        {
            writeCadDrawing(path, paper, OutputType.Standard, cadSectionEntities);
        }

        /// <summary>
        /// 作業データのかごを段ごとに平面に並べた展開図（奥行設定の床付設計図の並び）を用紙に収めて path にDXFで保存します。
        /// </summary>
        private void makeTenkaiCadFile(string path, PaperSize paper)
        {
            writeCadDrawing(path, paper, OutputType.Tenkai, cadTenkaiEntities);
        }

        /// <summary>
        /// 図を用紙の図枠の中に収まる切りのよい縮尺で描き、図枠と表題を付けて保存します。
        /// entities は縮尺（1mあたりの用紙上のmm）を受け取り、m単位の図のエンティティを返します。
        /// </summary>
        private void writeCadDrawing(string path, PaperSize paper, OutputType type, Func<double, IEnumerable<Entity>> entities)
        {
            // The paper is landscape. The drawing area is the paper minus the frame and drawing
            // margins on each side, with two title heights kept free at the bottom. A 420 x 297 mm
            // sheet gives an area of 370 x 240 mm starting at (25, 32).
            double width = paper.ToHorizontalPaperWidth();
            double height = paper.ToHorizontalPaperHeight();
            double inset = CadFrameMargin + CadDrawingMargin;
            double areaWidth = width - 2 * inset;
            double areaHeight = height - 2 * inset - 2 * CadTitleHeight;
            var areaBottomLeft = new Vector(inset, inset + 2 * CadTitleHeight);

            // 画素で決まる大きさは縮尺によらないので、描き直しながら収まる縮尺を求め、切りのよい縮尺に丸める
            double scale = 10;
            // scale is paper millimetres per metre. Pixel-sized parts such as text, arrows and
            // offsets keep their paper size at any scale, so the extent does not grow in
            // proportion to scale. The loop therefore redraws and multiplies by the fit ratio. For
            // example, 10 mm/m giving a 200 x 100 mm figure in a 370 x 240 area gives fit =
            // min(1.85, 2.4) = 1.85 and a next guess of 18.5. It stops after six passes, within
            // 0.2 %, or when nothing can be measured.
            for (int i = 0; i < 6; i++)
            {
                if (!measureCadFigure(entities(scale), scale, out var min, out var max))
                {
                    break;
                }
                // The extents are floored at 1e-9, so a zero-width or zero-height figure does not
                // divide by zero.
                double fit = Math.Min(areaWidth / Math.Max(max.X - min.X, 1e-9), areaHeight / Math.Max(max.Y - min.Y, 1e-9));
                scale *= fit;
                if (Math.Abs(fit - 1) < 0.002)
                {
                    break;
                }
            }
            // The denominator is rounded up to the next standard step, which only lowers the scale
            // and so keeps the figure inside the area. A scale of 18.5 gives 1:54.05, rounded to
            // 1:60, and a final scale of 16.67 mm/m.
            double denominator = cadScaleDenominator(1000 / scale);
            scale = 1000 / denominator;

            // The figure is built once more at the final scale and turned into a list, because it
            // is both measured and written.
            var figure = entities(scale).ToList();
            measureCadFigure(figure, scale, out var figureMin, out var figureMax);
            // origin centres the figure's extent in the area. Subtracting figureMin moves the
            // figure's lower-left corner to the centred position.
            var origin = new Vector(
                areaBottomLeft.X + (areaWidth - (figureMax.X - figureMin.X)) / 2 - figureMin.X,
                areaBottomLeft.Y + (areaHeight - (figureMax.Y - figureMin.Y)) / 2 - figureMin.Y);

            var dxf = new DxfDrawing { PaperWidth = width, PaperHeight = height };
            dxf.AddLayer(CadFrameLayer, 7);
            // The outer rectangle is the sheet edge and the inner one is the frame, CadFrameMargin
            // inside it. Both are closed polylines on the frame layer.
            dxf.AddPolyline(CadFrameLayer, 7, cadRectangle(0, 0, width, height), true);
            dxf.AddPolyline(CadFrameLayer, 7, cadRectangle(CadFrameMargin, CadFrameMargin, width - CadFrameMargin, height - CadFrameMargin), true);
            new CadFigureWriter(dxf, scale, origin).Write(figure);
            // The title combines the drawing type, S=1:denominator with at most two decimals, and
            // the paper name. It is aligned right and bottom, 5 mm inside the frame's lower-right
            // corner.
            string title = (type == OutputType.Tenkai ? "展開図" : "標準断面図") + "　S=1:" + denominator.ToString("0.##") + "　" + paper;
            dxf.AddText(CadFrameLayer, 7, new CadPoint(width - CadFrameMargin - 5, CadFrameMargin + 5), CadTitleHeight, 0, title,
                TextOffset.HorizonralTextAlignmentOfRight.ToShortValue(), TextOffset.HorizonralTextAlignmentOfBottom.ToShortValue());
            dxf.Save(path);
        }

        /// <summary>縮尺 scale[mm/m] で原点に描いたときの図の範囲[mm]</summary>
        private static bool measureCadFigure(IEnumerable<Entity> figure, double scale, out CadPoint min, out CadPoint max)
        {
            // The figure is written into a throwaway drawing at a zero origin only to read its
            // extents. The return value is what GetExtents reports.
            var scratch = new DxfDrawing();
            new CadFigureWriter(scratch, scale, new Vector(0, 0)).Write(figure);
            return scratch.GetExtents(out min, out max);
        }

        /// <summary>denominator 以上で一番小さい切りのよい縮尺の分母</summary>
        private static double cadScaleDenominator(double denominator)
        {
            // decade is the power of ten at or below the value, and the first step not below the
            // value wins, so 254 gives decade 100 and 1:300. The 1e-9 relative tolerance lets a
            // value that lands a rounding error above a step keep that step.
            double decade = Math.Pow(10, Math.Floor(Math.Log10(denominator)));
            foreach (double step in CadScaleSteps)
            {
                if (step * decade >= denominator * (1 - 1e-9))
                {
                    return step * decade;
                }
            }
            return 10 * decade;
        }

        /// <summary>
        /// The corners run counter-clockwise from bottom-left. The shape is closed by the
        /// polyline's closed flag, not by repeating the first point.
        /// </summary>
        private static CadPoint[] cadRectangle(double left, double bottom, double right, double top)
        {
            return new[] { new CadPoint(left, bottom), new CadPoint(right, bottom), new CadPoint(right, top), new CadPoint(left, top) };
        }

        /// <summary>
        /// 断面図：計算書の断面図（ReportCalculationProfileDrawer）と同じ FigureGenerator の画層に、土圧を考慮するときは
        /// 施工図の土圧作用位置の画層を加える。1画素が図面の CadMillimetresPerPixel mm になる倍率で作る
        /// </summary>
        private IEnumerable<Entity> cadSectionEntities(double scale)
        {
            var app = _tempolaryApplicationData.Value;
            // ScreenScale is set so that one screen pixel becomes CadMillimetresPerPixel mm on
            // paper; a scale of 20 gives ScreenScale 80. PaperScreen 1 leaves that factor
            // unchanged.
            var generator = new FigureGenerator(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData, ProductInfo.GetInputFlowOrder, true);
            generator.ScreenScale = scale / CadMillimetresPerPixel;
            generator.PaperScreen = 1;
            generator.SetDimensionLineTextPosition(true);

            var layers = new List<Entity>();
            // Each layer is appended as it is created, so layers are written in creation order.
            // Several Add calls can share one layer, as the front and back soil do.
            EnLayer addLayer(string name)
            {
                var layer = new EnLayer(name);
                layers.Add(layer);
                return layer;
            }

            generator.AddGroundForReport(addLayer("地面"), true);
            var soilLayer = addLayer("背面土");
            generator.AddFrontSoilLayer(soilLayer);
            generator.AddBackSoilLayer(soilLayer);
            // Existing blocks are drawn only for the Free wall type.
            if (app.RetainingWall == RetainingWallType.Free)
            {
                generator.AddExistingBlocksLayer(addLayer("既設ブロック"));
            }
            var kagoLayer = addLayer("かご配置");
            // Manual layouts draw the placed baskets and their dimensions. The other methods draw
            // the wall quadrangle and its dimensions instead.
            if (app.KagoMethod == KagoMethodType.Manual)
            {
                generator.AddKagoLayoutLayer(kagoLayer);
            }
            else
            {
                generator.AddWallQuadrangleLayer(kagoLayer);
            }
            if (app.ConsidersEarthPressure && app.ConsidersEarthPressureCutting)
            {
                generator.AddBackSoilForCutting(addLayer("背面土（切土部土圧）"));
            }
            generator.AddWaterLayer(addLayer("水位"));

            var dimensionLayer = addLayer("寸法線");
            if (app.KagoMethod == KagoMethodType.Manual)
            {
                generator.AddKagoLayoutDimensionLineLayer(dimensionLayer, true, true);
            }
            else
            {
                generator.AddWallQuadrangleDimensionLineLayer(dimensionLayer, true, true);
            }
            if (app.ConsidersFrontWater)
            {
                generator.AddWaterDimensionLayer(dimensionLayer, true);
            }
            if (app.ConsidersEarthPressure)
            {
                generator.AddBackSoilDimensionLineLayer(dimensionLayer, true);
                if (app.ConsidersEarthPressureCutting)
                {
                    generator.AddBackSoilForCuttingDimensionLineLayer(dimensionLayer, true);
                }

                // 土圧の作用位置：分布線、Pv・Ph の矢印と引き出しの文字、作用位置の寸法線
                var earthPressureLayer = addLayer("土圧作用位置");
                generator.AddEarthPressure2(earthPressureLayer);
                generator.AddEarthPressureDimensionLineLayer2(earthPressureLayer);
            }
            return layers;
        }

        /// <summary>
        /// 展開図：段ごと（1段目が下）に、かごを奥行方向（横）と断面の前後方向（縦、手前が下）に並べた平面。
        /// かごの位置と有無は奥行設定の床付設計図と同じ（DepthExist、KagoPlacementPolygons、奥行のずらし）
        /// </summary>
        private IEnumerable<Entity> cadTenkaiEntities(double scale)
        {
            if (!hasKagoPlacement())
            {
                return new Entity[0];
            }
            var app = _tempolaryApplicationData.Value;
            // tiers holds, for each tier, lines of blocks. pixel turns a screen-pixel size into
            // metres at this scale; a scale of 20 gives 0.0125 m per pixel.
            var tiers = Block3dDrawer.ToData(app, _tempolaryResultData.Value);
            double pixel = CadMillimetresPerPixel / scale;
            bool jakago = app.ReferenceBook == ReferencesBookType.Jakago;

            var blockLayer = new EnLayer("かご配置");
            var numberLayer = new EnLayer("かご番号");
            var cutLayer = new EnLayer("端部切落し");
            var nameLayer = new EnLayer("段名");
            var dimensionLayer = new EnLayer("寸法線");
            // One pen, 2 wide and in the cut-line colour, is shared by every edge-cut outline and
            // diagonal.
            var cutPen = new SharedObject<Pen>(new Pen(Block3dDrawer.CutLineFrameColor, 2));
            // number runs across all tiers, so each drawn basket gets its own label. y is the
            // bottom of the current tier's band and moves up after each tier.
            int number = 0;
            double y = 0;
            for (int t = 0; t < tiers.Count; t++)
            {
                // 段の中の列（手前が下）を、その段の一番手前の列から並べる
                var blocks = tiers[t].SelectMany(line => line).ToList();
                if (blocks.Count == 0)
                {
                    continue;
                }
                // A block's section X minus minX becomes its height inside the band, so the
                // frontmost line sits at the band bottom.
                double minX = blocks.Min(block => block.BottomLeft.X);
                double offset = cadTenkaiDepthOffset(app, t);
                double from = double.MaxValue, to = double.MinValue, bottom = double.MaxValue, top = double.MinValue;
                int count = 0;
                foreach (var line in tiers[t])
                {
                    for (int i = 0; i < line.Count; i++)
                    {
                        // Along the depth, the i-th basket of a line spans one app.L from the tier
                        // offset, so offset 0.5 and L 2 put the second basket at 2.5 to 4.5. For
                        // Jakago the span is clipped to 0..DepthLength.
                        double x0 = offset + app.L * i, x1 = x0 + app.L;
                        if (jakago)
                        {
                            x0 = Math.Max(0, x0);
                            x1 = Math.Min(app.DepthLength, x1);
                        }
                        // bottom and top grow over every block, whether it exists or not, so a
                        // missing basket still keeps its row. Only existing blocks with a
                        // non-empty clipped span are numbered and widen from..to.
                        double y0 = y + line[i].BottomLeft.X - minX, y1 = y0 + app.B;
                        bottom = Math.Min(bottom, y0);
                        top = Math.Max(top, y1);
                        if (!line[i].Exists || x1 <= x0)
                        {
                            continue;
                        }
                        number++;
                        count++;
                        from = Math.Min(from, x0);
                        to = Math.Max(to, x1);
                        blockLayer.Add(new EnPolygon(new List<Vector> { new Vector(x0, y0), new Vector(x1, y0), new Vector(x1, y1), new Vector(x0, y1), new Vector(x0, y0) },
                            DrawTools2.GetPen("かごペン"), DrawTools2.GetBrush("透明ブラシ")));
                        numberLayer.Add(new EnFixedFontSizeText(number.ToString(), new Vector((x0 + x1) / 2, (y0 + y1) / 2), DrawTools2.GetFont("寸法線フォント"), DrawTools2.GetBrush("寸法線ブラシ"))
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                            AutoFontSize = false,
                        });
                    }
                }
                // The tier name is right-aligned 12 pixels left of the smaller of 0 and the
                // leftmost drawn basket, centred on the band. An empty tier uses 0.
                var name = new EnFixedFontSizeText($"{t + 1}段目（{count}個）", new Vector(Math.Min(count > 0 ? from : 0, 0) - 12 * pixel, (bottom + top) / 2),
                    DrawTools2.GetFont("背面土パラメーターフォント"), DrawTools2.GetBrush("寸法線ブラシ"));
                name.Alignment = StringAlignment.Far;
                name.LineAlignment = StringAlignment.Center;
                nameLayer.Add(name);

                if (count > 0)
                {
                    // The overall depth dimension sits 20 pixels below the tier and is labelled in
                    // millimetres, so baskets from 0 to 6 give 6000.
                    var dimension = new EnHorizontalDimensionLine(new Vector(from, bottom), new Vector(to, bottom), bottom - 20 * pixel,
                        Math.Round((to - from) * 1000).ToString("0"), DrawTools2.GetFont("寸法線フォント"), DrawTools2.GetBrush("寸法線ブラシ"),
                        DrawTools2.GetPen("寸法線矢印ペン"), DrawTools2.GetPen("寸法線ペン"));
                    // These screen-unit settings become metres through pixel.
                    dimension.DistanceOfAssistLine = DrawTools2.Get<double>("寸法線-補助線離れ") * pixel;
                    dimension.ExtensionLength = DrawTools2.Get<double>("寸法線-補助線延長") * pixel;
                    dimensionLayer.Add(dimension);
                }

                // Edge cuts are drawn only for Jakago with cutting enabled and an entry for this
                // tier. Each cut is a rectangle the height of the band with a diagonal, skipped
                // when its width is zero or negative.
                if (jakago && app.DepthEdgeCutEnable && app.DepthEdgeCut != null && t < app.DepthEdgeCut.Count)
                {
                    // 端部の切落し：左端から Left、右端から Right の範囲
                    var cut = app.DepthEdgeCut[t];
                    foreach (var range in new[] { new[] { 0, cut.Left }, new[] { app.DepthLength - cut.Right, app.DepthLength } })
                    {
                        if (range[1] - range[0] <= 0)
                        {
                            continue;
                        }
                        cutLayer.Add(new EnPolygon(new List<Vector> { new Vector(range[0], bottom), new Vector(range[1], bottom), new Vector(range[1], top), new Vector(range[0], top), new Vector(range[0], bottom) },
                            cutPen, DrawTools2.GetBrush("透明ブラシ")));
                        cutLayer.Add(new EnLine(new Vector(range[0], bottom), new Vector(range[1], top), cutPen));
                    }
                }

                // The next tier starts 45 pixels above this band's top.
                y = top + 45 * pixel;
            }
            // This order fixes the writing order: outlines, cuts, numbers, names, then dimensions.
            return new Entity[] { blockLayer, cutLayer, numberLayer, nameLayer, dimensionLayer };
        }

        /// <summary>
        /// かごの配置（計算結果のかごの位置と奥行設定の有無）があるか
        /// </summary>
        private bool hasKagoPlacement()
        {
            // Both the result's placement polygons and at least one depth entry are needed.
            // DepthExist?.Count > 0 is false when DepthExist is null.
            return _tempolaryResultData.Value?.KagoPlacementPolygons != null && _tempolaryApplicationData.Value.DepthExist?.Count > 0;
        }

        /// <summary>
        /// 段の奥行方向の最初のかごの位置：じゃかごは正面の配置と千鳥積みから、その他は千鳥積みで半個ずらす（立体表示と同じ）
        /// </summary>
        private static double cadTenkaiDepthOffset(FutonKagoApplicationData app, int tier)
        {
            // Jakago takes its offset from calcJakagoDepthOffset. staggeredA shifts odd tiers (the
            // 2nd, 4th and so on) by half of L. staggeredB alternates between +L/4 and -L/4, so L
            // 2 gives 0.5 for even tiers and -0.5 for odd ones.
            if (app.ReferenceBook == ReferencesBookType.Jakago)
            {
                return (double)app.calcJakagoDepthOffset(tier);
            }
            switch (app.FrontStacking)
            {
                case FrontStackingType.staggeredA:
                    return tier % 2 == 1 ? app.L / 2 : 0;
                case FrontStackingType.staggeredB:
                    return app.L / 4 - (tier % 2 == 1 ? app.L / 2 : 0);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 描画ライブラリのエンティティ（画層・部分ビューとその中の線・多角形・文字・寸法線など）をDXFの図形にして書く。
        /// エンティティの座標（画層は用紙の単位m）は scale 倍して origin だけずらした用紙上のmmに、画面の画素で決まる大きさは
        /// 1画素 CadMillimetresPerPixel mm にする。塗りつぶしは書かず（線と文字だけ）、線の無い塗りつぶしはその色の外形線にする。
        /// </summary>
        private sealed class CadFigureWriter
        {
            /// <summary>
            /// colorIndex picks the nearest of these by RGB distance, so a dark grey (100, 100,
            /// 100) maps to 8 rather than to 7.
            /// </summary>
            private static readonly (short Index, Color Color)[] ColorIndexes =
            {
                (1, Color.FromArgb(255, 0, 0)), (2, Color.FromArgb(255, 255, 0)), (3, Color.FromArgb(0, 255, 0)),
                (4, Color.FromArgb(0, 255, 255)), (5, Color.FromArgb(0, 0, 255)), (6, Color.FromArgb(255, 0, 255)),
                (7, Color.FromArgb(0, 0, 0)), (8, Color.FromArgb(128, 128, 128)), (9, Color.FromArgb(192, 192, 192)),
                (30, Color.FromArgb(255, 127, 0)), (34, Color.FromArgb(153, 76, 0)), (150, Color.FromArgb(0, 127, 255)),
            };

            private readonly DxfDrawing _dxf;
            private readonly double _scale;
            private readonly Vector _origin;

            /// <summary>
            /// scale turns entity coordinates into paper millimetres, and origin is then added, for
            /// the top-level entities.
            /// </summary>
            public CadFigureWriter(DxfDrawing dxf, double scale, Vector origin)
            {
                _dxf = dxf;
                _scale = scale;
                _origin = origin;
            }

            private static double pixel => CadMillimetresPerPixel;

            /// <summary>
            /// Top-level entities that are not inside a layer go on the DXF default layer.
            /// </summary>
            public void Write(IEnumerable<Entity> entities)
            {
                foreach (var entity in entities)
                {
                    write(entity, DxfDrawing.DefaultLayer, _origin, new Vector(_scale, _scale));
                }
            }

            /// <summary>entity の座標 p は用紙上の offset + scale・p（成分ごと）[mm]</summary>
            private void write(Entity entity, string layer, Vector offset, Vector scale)
            {
                // map applies the accumulated per-axis scale and offset. Partial views fold their
                // matrix into both, so nested children are mapped through every enclosing view.
                CadPoint map(Vector p) => new CadPoint(offset.X + scale.X * p.X, offset.Y + scale.Y * p.Y);
                // Entity types not listed here are not written.
                switch (entity)
                {
                    // A layer's ToString names the DXF layer for all its children, and the current
                    // transform is passed down unchanged.
                    case EnLayer enLayer:
                        foreach (var e in enLayer.Entities)
                        {
                            write(e, enLayer.ToString(), offset, scale);
                        }
                        break;
                    case EnPartialView view:
                        // The view's offset is scaled into the current frame and added, and the
                        // scales multiply. Scale 20 with a view offset of (1, 0) and a view scale
                        // of 0.5 gives an offset 20 mm further right and a scale of 10.
                        var viewOffset = new Vector(offset.X + scale.X * view.Matrix.Offset.X, offset.Y + scale.Y * view.Matrix.Offset.Y);
                        var viewScale = new Vector(scale.X * view.Matrix.Scale.X, scale.Y * view.Matrix.Scale.Y);
                        foreach (var e in view.Children)
                        {
                            write(e, layer, viewOffset, viewScale);
                        }
                        break;
                    case EnLine line:
                        writeLine(layer, line.Pen?.Value, map(line.P1), map(line.P2));
                        break;
                    case EnPolygon polygon:
                        // 線の無い塗りつぶし（地面・土の範囲）は、その塗りの色の外形線にする
                        var fill = polygon.Brush?.Value as SolidBrush;
                        // A visible pen wins. Otherwise an opaque solid brush gives the colour,
                        // and with neither, writePolyline receives null and skips the polygon.
                        writePolyline(layer, visible(polygon.Pen?.Value) ? polygon.Pen.Value.Color : fill != null && fill.Color.A > 0 ? fill.Color : (Color?)null,
                            polygon.Points.Select(map));
                        break;
                    case EnPolyline polyline:
                        writePolyline(layer, visible(polyline.Pen?.Value) ? polyline.Pen.Value.Color : (Color?)null, polyline.Points.Select(map));
                        break;
                    case EnMarkerCircle marker:
                        writeMarker(layer, marker, map(marker.Location));
                        break;
                    case EnDimensionLine dimension:
                        writeDimension(layer, dimension, map);
                        break;
                    case EnSurchargeLoad load:
                        writeSurchargeLoad(layer, load, map);
                        break;
                    case EnAngleMeasure angle:
                        writeAngle(layer, angle, map);
                        break;
                    case EnFixedFontSizeText text:
                        // Screen Y grows downward while paper Y grows upward, so the Y offset is
                        // subtracted and the angle negated. A fully transparent brush hides the
                        // text, and no brush falls back to colour 7.
                        var font = text.Font?.Value;
                        var at = map(text.Location);
                        var brush = text.Brush?.Value as SolidBrush;
                        if (font != null && (brush == null || brush.Color.A > 0))
                        {
                            writeText(layer, brush != null ? colorIndex(brush.Color) : (short)7,
                                new CadPoint(at.X + text.OffsetOnScreen.X * pixel, at.Y - text.OffsetOnScreen.Y * pixel),
                                pixelSize(font) * pixel, -text.Angle, text.Text, text.Alignment, text.LineAlignment);
                        }
                        break;
                }
            }

            private void writeLine(string layer, Pen pen, CadPoint a, CadPoint b)
            {
                // Invisible pens, non-finite points and zero-length lines are skipped.
                if (!visible(pen) || !finite(a) || !finite(b) || (a.X == b.X && a.Y == b.Y))
                {
                    return;
                }
                short color = colorIndex(pen.Color);
                var line = _dxf.AddLine(layer, color, a, b);

                // 矢印の線（ペンの始点・終点に矢印）：矢印を描き、その表示を引き出し線の寸法情報として線に付ける
                var info = new ExtLineSizeInfo
                {
                    IsShowStartMarker = pen.StartCap == LineCap.Custom,
                    IsShowEndMarker = pen.EndCap == LineCap.Custom,
                };
                // Custom caps are treated as arrows. A line without them ends here, with no
                // extended data.
                if (!info.IsShowStartMarker && !info.IsShowEndMarker)
                {
                    return;
                }
                line.SetAttribute(CadExtLineApplication, info.ToShortValue());
                if (info.IsShowStartMarker)
                {
                    writeArrowHead(layer, color, a, b, pen.CustomStartCap as AdjustableArrowCap, pen.Width);
                }
                if (info.IsShowEndMarker)
                {
                    // The end arrow points at b and opens back toward a.
                    writeArrowHead(layer, color, b, a, pen.CustomEndCap as AdjustableArrowCap, pen.Width);
                }
            }

            /// <summary>tip を先端に、from の側へ開く塗りつぶした矢印（大きさはペンの矢印の幅と高さ×線幅の画素）</summary>
            private void writeArrowHead(string layer, short color, CadPoint tip, CadPoint from, AdjustableArrowCap cap, float penWidth)
            {
                // The head size follows the cap's height and width, or 8 and 4 without an
                // AdjustableArrowCap, times the pen width (at least 1) in pixels. Height 8, width
                // 4 and pen 2 give a head 4 mm long and 2 mm wide.
                double length = (cap != null ? cap.Height : 8) * Math.Max(penWidth, 1) * pixel;
                double half = (cap != null ? cap.Width : 4) / 2 * Math.Max(penWidth, 1) * pixel;
                // d is never zero, because writeLine has already rejected zero-length lines.
                double dx = from.X - tip.X, dy = from.Y - tip.Y, d = Math.Sqrt(dx * dx + dy * dy);
                dx /= d;
                dy /= d;
                var foot = new CadPoint(tip.X + dx * length, tip.Y + dy * length);
                // The two base corners sit half the width to either side of foot, along the
                // perpendicular (-dy, dx).
                _dxf.AddSolid(layer, color, tip, new CadPoint(foot.X - dy * half, foot.Y + dx * half), new CadPoint(foot.X + dy * half, foot.Y - dx * half));
            }

            private void writePolyline(string layer, Color? color, IEnumerable<CadPoint> points)
            {
                if (color == null)
                {
                    return;
                }
                // Non-finite points and consecutive duplicates are dropped. More than three points
                // with the last equal to the first become a closed polyline without the repeat, so
                // a five-point rectangle becomes four closed points. Fewer than two points write
                // nothing.
                var list = new List<CadPoint>();
                foreach (var p in points.Where(finite))
                {
                    if (list.Count == 0 || list[list.Count - 1].X != p.X || list[list.Count - 1].Y != p.Y)
                    {
                        list.Add(p);
                    }
                }
                bool closed = list.Count > 3 && list[0].X == list[list.Count - 1].X && list[0].Y == list[list.Count - 1].Y;
                if (closed)
                {
                    list.RemoveAt(list.Count - 1);
                }
                if (list.Count > 1)
                {
                    _dxf.AddPolyline(layer, colorIndex(color.Value), list, closed);
                }
            }

            private void writeMarker(string layer, EnMarkerCircle marker, CadPoint center)
            {
                var pen = marker.Pen?.Value;
                var brush = marker.Brush?.Value as SolidBrush;
                // The circle's diameter is Size pixels. Its colour comes from the pen, otherwise
                // from an opaque brush, and with neither nothing is drawn.
                Color? color = visible(pen) ? pen.Color : brush != null && brush.Color.A > 0 ? brush.Color : (Color?)null;
                if (color != null && finite(center) && marker.Size > 0)
                {
                    _dxf.AddCircle(layer, colorIndex(color.Value), center, marker.Size / 2.0 * pixel);
                }
            }

            /// <summary>寸法線：補助線、矢印の付いた寸法線、線の中央の文字（線の左から右へ、鉛直なら下から上へ読む）</summary>
            private void writeDimension(string layer, EnDimensionLine dimension, Func<Vector, CadPoint> map)
            {
                // foot projects a measured point onto the dimension line: a vertical dimension
                // gets X set to LinePosition, any other gets Y set to it.
                Vector foot(Vector p) => dimension is EnVerticalDimensionLine ? new Vector(dimension.LinePosition, p.Y) : new Vector(p.X, dimension.LinePosition);
                CadPoint a = map(foot(dimension.P1)), b = map(foot(dimension.P2));
                if (!finite(a) || !finite(b))
                {
                    return;
                }
                // Assist lines run from each measured point to its foot. The line between the feet
                // gets arrows from its pen's caps through writeLine.
                writeAssistLine(layer, dimension, map(dimension.P1), a);
                writeAssistLine(layer, dimension, map(dimension.P2), b);
                var pen = dimension.LinePen?.Value;
                writeLine(layer, pen, a, b);

                var font = dimension.Font?.Value;
                if (string.IsNullOrEmpty(dimension.Text) || font == null)
                {
                    return;
                }
                // The reading direction is the unit vector from a to b, flipped when it points
                // left or straight down, so text reads left to right or bottom to top. A
                // zero-length line uses the X axis.
                double ux = b.X - a.X, uy = b.Y - a.Y, length = Math.Sqrt(ux * ux + uy * uy);
                if (length < 1e-9)
                {
                    ux = 1;
                    uy = 0;
                }
                else
                {
                    ux /= length;
                    uy /= length;
                }
                if (ux < -1e-6 || (ux < 1e-6 && uy < 0))
                {
                    ux = -ux;
                    uy = -uy;
                }
                // Near moves the text DistanceOfTextOnScreen pixels to the left of the reading
                // direction, which is above a horizontal line. Far moves it to the right, and
                // Center keeps it on the line.
                double distance = dimension.TextLineAlignment == StringAlignment.Near ? dimension.DistanceOfTextOnScreen
                    : dimension.TextLineAlignment == StringAlignment.Far ? -dimension.DistanceOfTextOnScreen : 0;
                var at = new CadPoint((a.X + b.X) / 2 - uy * distance * pixel, (a.Y + b.Y) / 2 + ux * distance * pixel);
                writeText(layer, visible(pen) ? colorIndex(pen.Color) : (short)7, at, pixelSize(font) * pixel,
                    AngleCnv.ToDeg(Math.Atan2(uy, ux)), dimension.Text, StringAlignment.Center, dimension.TextLineAlignment);
            }

            /// <summary>測る点から寸法線までの補助線（点から離れ、寸法線の先まで延びる。長さは用紙の単位）</summary>
            private void writeAssistLine(string layer, EnDimensionLine dimension, CadPoint from, CadPoint foot)
            {
                double dx = foot.X - from.X, dy = foot.Y - from.Y, d = Math.Sqrt(dx * dx + dy * dy);
                // Nothing is drawn when the measured point already lies on the dimension line.
                if (!finite(from) || d < 1e-9)
                {
                    return;
                }
                dx /= d;
                dy /= d;
                // The gap and extension are in drawing units and are scaled by the writer's
                // _scale, not by any partial-view scale.
                double start = dimension.DistanceOfAssistLine * _scale, end = dimension.ExtensionLength * _scale;
                writeLine(layer, dimension.AssistPen?.Value, new CadPoint(from.X + dx * start, from.Y + dy * start), new CadPoint(foot.X + dx * end, foot.Y + dy * end));
            }

            /// <summary>上載荷重：荷重の上の線、下向きの矢印、線の上の文字</summary>
            private void writeSurchargeLoad(string layer, EnSurchargeLoad load, Func<Vector, CadPoint> map)
            {
                // The top line sits Height above the start-end segment, and the arrows are spaced
                // with ArrowCount - 1 gaps. The last arrow is dropped unless CloseRightArrow is
                // set, and none are drawn when ArrowCount is 1 or less. Five arrows over 4 m put a
                // foot every 1 m.
                var up = new Vector(0, load.Height);
                writeLine(layer, load.LinePen?.Value, map(load.Start + up), map(load.End + up));
                int last = load.CloseRightArrow ? load.ArrowCount - 1 : load.ArrowCount - 2;
                for (int i = 0; i <= last && load.ArrowCount > 1; i++)
                {
                    Vector foot = load.Start + (load.End - load.Start) * ((double)i / (load.ArrowCount - 1));
                    writeLine(layer, load.ArrowPen?.Value, map(foot), map(foot + up));
                }
                var font = load.Font?.Value;
                if (font != null)
                {
                    CadPoint a = map(load.Start + up), b = map(load.End + up);
                    // The text is centred 2 pixels above the midpoint of the top line, in colour
                    // 7.
                    writeText(layer, 7, new CadPoint((a.X + b.X) / 2, (a.Y + b.Y) / 2 + 2 * pixel), pixelSize(font) * pixel, 0, load.Text,
                        StringAlignment.Center, StringAlignment.Near);
                }
            }

            /// <summary>角度：中心のまわりの小さい側の円弧と、その文字</summary>
            private void writeAngle(string layer, EnAngleMeasure angle, Func<Vector, CadPoint> map)
            {
                // The radius is measured after mapping a point Radius to the right of the centre,
                // so it follows the X scale.
                CadPoint c = map(angle.Center), p1 = map(angle.P1), p2 = map(angle.P2), r = map(angle.Center + new Vector(angle.Radius, 0));
                double radius = Math.Sqrt((r.X - c.X) * (r.X - c.X) + (r.Y - c.Y) * (r.Y - c.Y));
                if (!finite(c) || !finite(p1) || !finite(p2) || radius <= 0)
                {
                    return;
                }
                double start = AngleCnv.ToDeg(Math.Atan2(p1.Y - c.Y, p1.X - c.X));
                // sweep is normalised to (-180, 180], which keeps the smaller arc. DXF arcs run
                // counter-clockwise, so a negative sweep starts from start + sweep.
                double sweep = AngleCnv.ToDeg(Math.Atan2(p2.Y - c.Y, p2.X - c.X)) - start;
                while (sweep > 180) sweep -= 360;
                while (sweep <= -180) sweep += 360;
                var pen = angle.Pen?.Value;
                if (visible(pen) && Math.Abs(sweep) > 1e-6)
                {
                    _dxf.AddArc(layer, colorIndex(pen.Color), c, radius, sweep > 0 ? start : start + sweep, sweep > 0 ? start + sweep : start);
                }

                if (string.IsNullOrEmpty(angle.Text) || angle.FontSize <= 0)
                {
                    return;
                }
                // TextPosition 1 anchors the text on the start ray, 2 on the end ray, and any
                // other value at the middle. The anchor lies DistanceOfText pixels beyond the
                // radius.
                double at = angle.TextPosition == 1 ? start : angle.TextPosition == 2 ? start + sweep : start + sweep / 2;
                double distance = radius + angle.DistanceOfText * pixel;
                var anchor = new CadPoint(c.X + distance * Math.Cos(AngleCnv.ToRad(at)), c.Y + distance * Math.Sin(AngleCnv.ToRad(at)));
                // 円弧の向きから外側へ TextRotationAngle 回した向きが文字の基線。逆さになるなら半回転して配置を左右・上下入れ替える
                double baseline = at + (sweep >= 0 ? 90 : -90) - (sweep >= 0 ? 1 : -1) * angle.TextRotationAngle.Radians * 180 / Math.PI;
                // This brings baseline into [0, 360), so -30 becomes 330.
                baseline = (baseline % 360 + 360) % 360;
                StringAlignment alignment = angle.TextAlignment, lineAlignment = angle.TextLineAlignment;
                // For example, 200 becomes 20 and Near and Far swap.
                if (baseline > 90 && baseline <= 270)
                {
                    baseline -= 180;
                    alignment = mirror(alignment);
                    lineAlignment = mirror(lineAlignment);
                }
                writeText(layer, visible(pen) ? colorIndex(pen.Color) : (short)7, anchor, angle.FontSize * pixel, baseline, angle.Text, alignment, lineAlignment);
            }

            private static StringAlignment mirror(StringAlignment a) =>
                a == StringAlignment.Near ? StringAlignment.Far : a == StringAlignment.Far ? StringAlignment.Near : a;

            /// <summary>
            /// 文字：alignment は点に対する文字の向きの配置（Near＝点から始まる）、lineAlignment は上下の配置（Near＝点の上に立つ、Far＝点から下がる）
            /// </summary>
            private void writeText(string layer, short color, CadPoint at, double height, double angle, string text, StringAlignment alignment, StringAlignment lineAlignment)
            {
                if (string.IsNullOrEmpty(text) || !finite(at) || height <= 0)
                {
                    return;
                }
                // alignment maps to left, centre or right, and lineAlignment to bottom, centre or
                // top.
                TextOffset horizontal = alignment == StringAlignment.Near ? TextOffset.HorizonralTextAlignmentOfLeft
                    : alignment == StringAlignment.Center ? TextOffset.HorizonralTextAlignmentOfCenter : TextOffset.HorizonralTextAlignmentOfRight;
                TextOffset vertical = lineAlignment == StringAlignment.Near ? TextOffset.HorizonralTextAlignmentOfBottom
                    : lineAlignment == StringAlignment.Center ? TextOffset.VerticalTextAlignmentOfCenter : TextOffset.HorizonralTextAlignmentOfTop;
                _dxf.AddText(layer, color, at, height, angle, text, horizontal.ToShortValue(), vertical.ToShortValue());
            }

            /// <summary>
            /// A fully transparent pen counts as invisible.
            /// </summary>
            private static bool visible(Pen pen) => pen != null && pen.Color.A > 0;

            private static bool finite(CadPoint p) => !double.IsNaN(p.X) && !double.IsNaN(p.Y) && !double.IsInfinity(p.X) && !double.IsInfinity(p.Y);

            /// <summary>フォントの大きさ[画素]</summary>
            private static double pixelSize(Font font) => font.Unit == GraphicsUnit.Pixel ? font.Size : font.SizeInPoints * 96 / 72;

            /// <summary>一番近い色のCADの色番号</summary>
            private static short colorIndex(Color color)
            {
                // The distance is squared RGB with alpha ignored. On a tie, the first entry in the
                // table wins.
                return ColorIndexes.OrderBy(c => Math.Pow(c.Color.R - color.R, 2) + Math.Pow(c.Color.G - color.G, 2) + Math.Pow(c.Color.B - color.B, 2)).First().Index;
            }
        }
    }
}
