/*
 * Builds and shows the report figures in a preview dialog. The constructor wraps the three shared
 * data objects and calls init, which enables radio buttons the designer leaves disabled. Each
 * button's Click handler creates a new drawing director over those objects and passes it to
 * drawFigure. drawFigure rebuilds the director's entities, fits the view, renders into the
 * director's output image and puts that image in the picture box. Only the picture box image
 * carries over from one figure to the next.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Drawing;
using Dorlevel.Geometry;
using Dorlevel.ComponentModel;
using System.Drawing.Printing;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>設計計算書出力図のプレビュー用Formを処理します。</summary>
    public partial class ReportFiguresForm : Form
    {
      /// <summary>アプリケーションデータを表すオブジェクトを保持するフィールド</summary>
      private SharedObject<FutonKagoApplicationData> _applicationData;

      /// <summary>計算結果データを表すオブジェクトを保持するフィールド</summary>
      private SharedObject<FutonKagoApplicationResultData> _resultData;

      /// <summary>アプリケーションファイルデータを保持するフィールド</summary>
      private SharedObject<ApplicationFileData> _fileData;

      /// <summary>初期化メソッドです。</summary>
      /// <param name="applicationData">アプリケーションデータを表すオブジェクト</param>
      /// <param name="resultData">計算結果データを表すオブジェクト</param>
      /// <param name="fileData">アプリケーションファイルデータを表すオブジェクト</param>
      public ReportFiguresForm(
        SharedObject<FutonKagoApplicationData> applicationData,
        SharedObject<FutonKagoApplicationResultData> resultData,
        SharedObject<ApplicationFileData> fileData)
      {
        // InitializeComponent has to run first because init sets Enabled on the radio buttons it
        // creates.
        InitializeComponent();
        _applicationData = new SharedObject<FutonKagoApplicationData>(applicationData);
        _resultData = new SharedObject<FutonKagoApplicationResultData>(resultData);
        _fileData = new SharedObject<ApplicationFileData>(fileData);
        // Buttons are enabled here in the constructor, so they are already set before the form's
        // Load event fires.
        init();
      }
      
      /// <summary>画面の初期化</summary>
      /// <remarks>画面の初期化を行います。</remarks>
      private void init()
      {
        var appData = _applicationData.Value;
        // Returning early leaves all five buttons disabled, as the designer created them. No
        // figure can then be chosen unless the file's input flow step is Tasks.
        if (_fileData.Value.CurrentInputFlowStep != InputFlowType.CalculationResults)
        {
          return;
        }
        // The cross-section figure is always offered once the Tasks step is reached. The other
        // figures also depend on which loads the application data considers.
        figureRadioButton1.Enabled = true;
        // One flag controls two figures: the earth pressure position figure and the slip angle
        // against earth pressure graph.
        if (appData.ConsidersEarthPressure)
        {
          figureRadioButton2.Enabled = true;
          figureRadioButton3.Enabled = true;
        }
        if (appData.ConsidersWaterPressure)
        {
          figureRadioButton4.Enabled = true;
        }
        if (appData.ConsidersFruid)
        {
          figureRadioButton5.Enabled = true;
        }
      }

      /// <summary>図面の描画</summary>
      /// <remarks>指定された図面描画処理オブジェクトを実行します。</remarks>
      /// <param name="drawingDirector">図面描画処理を行うオブジェクト</param>
      private void drawFigure(IReportDrawingDirector drawingDirector)
      {
        // The steps run in order: clear, add, then update the entities, so the rectangle measured
        // next covers only this figure's current geometry. FitView then uses that rectangle, and
        // Render must come after FitView so the image is drawn with the fitted view.
        drawingDirector.ClearEntities();
        drawingDirector.AddEntities();
        drawingDirector.UpdateEntities();
        var rectangle = drawingDirector.GetDrawingScreenRectangle();
        drawingDirector.FitView(rectangle);
        // Drawing goes onto the director's own OutputImage. That same image becomes the picture
        // box image, which CenterImage shows unscaled.
        using (var g = Graphics.FromImage(drawingDirector.OutputImage))
        {
          g.SmoothingMode = SmoothingMode.HighQuality;
          g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
          drawingDirector.Render(g);
        }
        figurePictureBox.Image = drawingDirector.OutputImage;
      }

      /// <summary>検討断面図を表示</summary>
      /// <remarks>検討断面図を表示イベント</remarks>
      private void figureRadioButton1_Click(object sender, EventArgs e)
      {
        // 検討断面図の取得処理
        drawFigure(new ReportCalculationProfileDrawer(_applicationData, _resultData, _fileData));
      }

      /// <summary>土圧作用位置図を表示</summary>
      /// <remarks>土圧作用位置図を表示イベント</remarks>
      private void figureRadioButton2_Click(object sender, EventArgs e)
      {
        // 土圧作用位置図の連続取得処理
        new ReportEarthPressureDrawer(_applicationData, _resultData, _fileData);
        // Handlers respond to Click rather than CheckedChanged, so clicking a button that is
        // already selected redraws its figure with a new director.
        drawFigure(new ReportEarthPressureDrawer(_applicationData, _resultData, _fileData));
      }

      /// <summary>すべり角-土圧関係図を表示</summary>
      /// <remarks>すべり角-土圧関係図を表示イベント</remarks>
      private void figureRadioButton3_Click(object sender, EventArgs e)
      {
        // すべり角-土圧関係図の連続取得処理
        drawFigure(new ReportEarthPressureGraphDrawingDirector(_applicationData, _resultData));
      }

      /// <summary>静水圧作用位置図を表示</summary>
      /// <remarks>静水圧作用位置図を表示イベント</remarks>
      private void figureRadioButton4_Click(object sender, EventArgs e)
      {
        // 張物に作用する静水圧作用位置図の連続取得処理
        drawFigure(new ReportWaterPressureDrawer(_applicationData, _resultData, _fileData));
      }

      /// <summary>流体力作用位置図を表示</summary>
      /// <remarks>流体力作用位置図を表示イベント</remarks>
      private void figureRadioButton5_Click(object sender, EventArgs e)
      {
        // 流体力作用位置図の連続取得処理
        drawFigure(new ReportFruildDrawer(_applicationData, _resultData, _fileData));
      }

      /// <summary>フォームを閉じる</summary>
      /// <remarks>フォームを閉じるイベント</remarks>
      private void button1_Click(object sender, EventArgs e)
      {

      }

      private void ReportFiguresForm_Load(object sender, EventArgs e)
      {

      }
    }
}
