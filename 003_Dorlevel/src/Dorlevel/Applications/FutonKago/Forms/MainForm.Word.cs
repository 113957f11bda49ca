/*
 * Builds the calculation report as a Word file or a PDF from the working data. Both entry points
 * do nothing unless a calculation exists. The Word path asks where to save; the PDF path writes a
 * timestamped file to the temp folder and opens it. The PDF is made by writing a complete docx to
 * its own temp file, having Word export it, then deleting it. Writing a docx first draws the
 * report figures as PNG files in a temporary folder, passes their paths to DocumentManager, and
 * removes the folder after saving.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using FutonKago.Prints;
using Microsoft.Office.Interop.Word;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：計算書（Word・PDF）の出力
    /// </summary>
    public partial class MainForm
    {
        /// <summary>計算書のテンプレートを置くフォルダ（プログラムのフォルダ内）</summary>
        private const string ReportTemplateFolder = "Template";

        internal void makeWordDocument()
        {
            // Returns here with no message when there is no calculation result.
            if (!_childFormManager.HasCalculated)
            {
                return;
            }
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "Word 文書 (*.docx)|*.docx";
                dialog.FileName = "計算書.docx";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                makeWordDocument(dialog.FileName);
            }
        }

        internal void makePdfDocument()
        {
            if (!_childFormManager.HasCalculated)
            {
                return;
            }
            // The yyyyMMddHHmmss stamp has 14 digits, so exports made in different seconds get
            // different PDF names.
            string pdf = Path.Combine(Path.GetTempPath(), "計算書_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
            makePdfDocument(pdf);
            Process.Start(pdf);
        }

        /// <summary>
        /// 計算書を一時ファイルに書き出し、Word で開いて PDF に書き出す。
        /// </summary>
        private void makePdfDocument(string pdfPath)
        {
            // GUID format N is 32 hex digits without hyphens, which keeps the intermediate docx
            // name unique for each call.
            string docx = Path.Combine(Path.GetTempPath(), "futonkago-report-" + Guid.NewGuid().ToString("N") + ".docx");
            makeWordDocument(docx);
            // Word starts only after the docx has been written, so a failure while building the
            // report never starts Word.
            _Application word = WordApplication.Start<_Application>();
            try
            {
                Document document = word.Documents.Open(docx, ReadOnly: true, Visible: false);
                document.ExportAsFixedFormat(pdfPath, WdExportFormat.wdExportFormatPDF);
                document.Close(SaveChanges: false);
            }
            finally
            {
                // Runs even when opening or exporting throws. Word is quit first, so the temporary
                // docx is no longer open in Word when it is deleted.
                word.Quit(SaveChanges: false);
                File.Delete(docx);
            }
        }

        /// <summary>
        /// 結果の段階が表示している作業データの計算書を書き出す。図は一時フォルダに描いて差し込む。
        /// </summary>
        private void makeWordDocument(string path)
        {
            string imageFolder = Path.Combine(Path.GetTempPath(), "futonkago-figures-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(imageFolder);
            try
            {
                var images = renderReportFigures(imageFolder);
                // DocumentManager はプログラムのフォルダ名にこの名前をそのままつなぐので、区切りが要るときは付けて渡す
                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // Example: with BaseDirectory C:\App\ the combined path C:\App\Template loses its
                // first 7 characters and leaves Template. With C:\App it leaves \Template.
                string templateFolder = Path.Combine(baseDirectory, ReportTemplateFolder).Substring(baseDirectory.Length);
                var manager = new DocumentManager(_tempolaryApplicationData.Value, _tempolaryResultData.Value, templateFolder, images);
                using (var document = manager.GenerateReport())
                {
                    document.SaveAs(path);
                }
            }
            finally
            {
                // The recursive delete also removes the PNGs. It runs whether or not generation
                // succeeded, and only after the using block has disposed the document.
                Directory.Delete(imageFolder, true);
            }
        }

        /// <summary>
        /// 計算書の図（設計計算書出力図と同じもの）を描いて PNG に保存し、DocumentManager が探す名前で返す。
        /// </summary>
        private Dictionary<string, string> renderReportFigures(string folder)
        {
            var app = _tempolaryApplicationData.Value;
            // The section figure is always drawn. The earth, water and fluid figures are added
            // only when that load is considered.
            var figures = new Dictionary<string, IReportDrawingDirector>
            {
                { "検討断面図", new ReportCalculationProfileDrawer(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData) }
            };
            if (app.ConsidersEarthPressure)
            {
                figures.Add("土圧作用位置図", new ReportEarthPressureDrawer(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData));
                figures.Add("土圧関係図", new ReportEarthPressureGraphDrawingDirector(_tempolaryApplicationData, _tempolaryResultData));
            }
            if (app.ConsidersWaterPressure)
            {
                figures.Add("水圧作用位置図", new ReportWaterPressureDrawer(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData));
            }
            if (app.ConsidersFruid)
            {
                figures.Add("流体力作用位置図", new ReportFruildDrawer(_tempolaryApplicationData, _tempolaryResultData, _applicationFileData));
            }

            var images = new Dictionary<string, string>();
            int number = 0;
            foreach (var figure in figures)
            {
                var director = figure.Value;
                // Entities are cleared, added and updated, and the view is fitted, before Render
                // draws into the director's OutputImage.
                director.ClearEntities();
                director.AddEntities();
                director.UpdateEntities();
                director.FitView(director.GetDrawingScreenRectangle());
                using (var g = Graphics.FromImage(director.OutputImage))
                {
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    director.Render(g);
                }
                // Files are numbered figure1.png, figure2.png and so on. The dictionary key, not
                // the file name, tells DocumentManager which figure each file is.
                string file = Path.Combine(folder, "figure" + (++number) + ".png");
                director.OutputImage.Save(file, ImageFormat.Png);
                images.Add(figure.Key, file);
            }
            return images;
        }
    }
}
