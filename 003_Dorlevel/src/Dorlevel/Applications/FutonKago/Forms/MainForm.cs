/*
 * Main window of the tool: it owns the committed design data and a working copy, and shares both
 * with a ChildFormManager through SharedObject wrappers so the step forms can edit values without
 * changing which objects everyone refers to. The constructor links the eight flow buttons to the
 * step form types, builds the canvas renderer with a paper layer, hands the shared rectangles and
 * data to the manager, and opens the book-selection step. Canvas events are ignored while
 * _cancelEvent is set, which holds until the constructor is nearly done. The renderer's billboard
 * callback draws the results table and the checking-mode caption over the drawing.
 * generateDrawingResultTable builds the table from the committed data, fills its cells from the
 * working copy, and then anchors it near the top-right corner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dorlevel.Drawing.Entities;
using Dorlevel.Drawing.Renderers;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Geometry;
using Dorlevel.Applications.FutonKago.Forms.ChildForms;
using System.Drawing.Printing;
using Dorlevel.Applications.FutonKago.Forms.Billboard;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using Dorlevel.Applications.FutonKago.Esty;
using System.Windows.Forms.VisualStyles;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Ribbon;
using Dorlevel.FutonCalc;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// メインフォームクラスです。
    /// </summary>
    public partial class MainForm : KryptonForm
    {
        #region 表示Boundary
        /// <summary>
        /// 図面描画範囲の四隅にクロスを表示するペンを保持します。
        /// </summary>
        private Pen _drawingRectLinePen = new Pen(Color.CornflowerBlue, 2.0f);
        /// <summary>
        /// 図面描画範囲です。
        /// </summary>
        private SharedObject<Rectangle> _mainDrawingRectangle = new SharedObject<Rectangle>();
        /// <summary>
        /// フロー表示Panelのクライアントエリアです。
        /// </summary>
        private SharedObject<Rectangle> _flowsClientRectangle = new SharedObject<Rectangle>();
        /// <summary>
        /// 描画Panelのクライアントエリアです。
        /// </summary>
        private SharedObject<Rectangle> _drawingPanelClientRectangle = new SharedObject<Rectangle>();
        #endregion
        #region データ変数
        /// <summary>
        /// 計算などに使用されるアプリケーションデータです。
        /// このデータオブジェクトはプログラム内で保持される参照先が変わることはありません。
        /// 内蔵されているデータのみが各フォームで変更されます。これは、フォームで変更したデータを一時的な
        /// データとして扱うためです。一時的な場合、プログラム内で保持されているアプリケーションデータオブジェクト
        /// の参照を別のオブジェクトに修正してしまうと、すべてのフォームでは、まったく別の変数でデータを更新する
        /// ことになります。そのため、このフォームでは、アプリケーションデータの参照先は絶対に変更せず、参照先
        /// のデータを更新するという形で実装します。
        /// </summary>
        private SharedObject<FutonKagoApplicationData> _applicationData = new SharedObject<FutonKagoApplicationData>();
        /// <summary>
        /// 一時的なアプリケーションデータです。各フォームから更新されたデータが保持されます。
        /// OKボタンを押下して、バリデーションチェックが完了した際に_applicationDataに反映されます。
        /// </summary>
        private SharedObject<FutonKagoApplicationData> _tempolaryApplicationData = new SharedObject<FutonKagoApplicationData>();

        /// <summary>
        /// 計算結果データです。計算結果フォームで「計算開始」ボタンを押下した際に、初期化されます。
        /// </summary>
        private SharedObject<FutonKagoApplicationResultData> _resultData = new SharedObject<FutonKagoApplicationResultData>(new FutonKagoApplicationResultData());
        /// <summary>
        /// 一時的な計算結果データです。計算処理が完了した際に更新します。
        /// </summary>
        private SharedObject<FutonKagoApplicationResultData> _tempolaryResultData = new SharedObject<FutonKagoApplicationResultData>();
        /// <summary>
        /// アプリケーションファイルデータです。
        /// </summary>
        private SharedObject<ApplicationFileData> _applicationFileData = new SharedObject<ApplicationFileData>();
        /// <summary>
        /// クライアント領域外の処理をキャンセルするための判定変数です。
        /// </summary>
        private bool _cancelEvent = true;
        #endregion
        #region 最近使ったファイル情報
        /// <summary>
        /// 最近使ったファイル情報を保持します。
        /// </summary>
        RecentFileInfo _recentFileInfo = new RecentFileInfo();
        /// <summary>
        /// 現在のファイル名です。
        /// </summary>
        private string _currentFileName = "";
        #endregion
        #region フォーム操作のための変数
        /// <summary>
        /// 結果表を描画するオブジェクトを保持します。
        /// </summary>
        private TableDrawer _tableDrawer = new TableDrawer();
        /// <summary>
        /// フォーム間の遷移操作を行うオブジェクトを保持します。
        /// </summary>
        private ChildFormManager _childFormManager;
        /// <summary>
        /// フロー操作のためのボタンコレクションです。
        /// </summary>
        private List<KryptonButton> _flowButtons;
        /// <summary>
        /// 描画に用いるオブジェクトを保持します。
        /// </summary>
        private SharedObject<IDrawingDirector> _drawingDirector;
        /// <summary>
        /// 図面描画範囲を示す長方形を描画するかどうかを表すフラグです。
        /// </summary>
        private bool _canDrawingRectangle = false;
        /// <summary>
        /// フローボタンとフォームの関係を示します。
        /// </summary>
        private Dictionary<Type, KryptonButton> _formToFlowButtonRepationship = new Dictionary<Type, KryptonButton>();
        /// <summary>
        /// フロー操作に用いる矢印のアートワークを示します。
        /// </summary>
        Vector[] arrowPoints = new Vector[]
            {
                new Vector(-5, -10),new Vector(10, 0), new Vector(-5, 10)
            };
        /// <summary>
        /// Outline pen for the flow arrows; alpha 200 makes it partly transparent. The arrowPoints
        /// triangle above runs from x = -5 to 10 and y = -10 to 10 around its origin, so it points
        /// along +X and is 15 units long and 20 units tall.
        /// </summary>
        Pen arrowPen = new Pen(System.Drawing.Color.FromArgb(200, System.Drawing.Color.SlateGray), 1f);
        /// <summary>
        /// Fully opaque fill for the same arrow shape; the three equal channels of 180 give a
        /// neutral grey.
        /// </summary>
        Brush arrowBrush = new SolidBrush(System.Drawing.Color.FromArgb(255, 180, 180, 180));
        /// <summary>
        /// Current screen rectangle of the results table. It stays Empty until updateResultTable or
        /// a table draw sets it, and the mode caption is positioned relative to it.
        /// </summary>
        Rectangle _resultTableDrawingRectangle = Rectangle.Empty;
        /// <summary>
        /// Back colour of a flow button that is not current.
        /// </summary>
        readonly Color DefaultFlowButtonBackColor = Color.FromArgb(255, 230, 250, 230);
        /// <summary>
        /// Back colour of the current flow button. It differs from the default only in the red and
        /// blue channels (170 instead of 230).
        /// </summary>
        readonly Color ActiveFlowButtonBackColor = Color.FromArgb(255, 170, 250, 170);
        /// <summary>
        /// Assigned to the drawing table as its background on every billboard draw, so a table
        /// replaced by generateDrawingResultTable gets it back on its next draw.
        /// </summary>
        public readonly Brush ResultTableBackBrash = new SolidBrush(Color.FromArgb(255, 250, 255, 170));
        /// <summary>
        /// データが変更された場合にTrueをセットします。
        /// </summary>
        private bool _changedFileData = false;
        /// <summary>
        /// メインキャンバス描画用オブジェクトレンダラです。
        /// </summary>
        IEntityRenderer _renderer;
        /// <summary>
        /// 開発者用のデバッグ画面です。
        /// </summary>
        DebugForm _applicationDataPropertyForm;
        /// <summary>
        /// 地震時土圧の照査表示画面です。
        /// </summary>
        EarthPressureCheckForm _earthPressureCheckForm;
        #endregion
        #region コントロール
        /// <summary>
        /// Designer container that holds the non-visual components such as the image list and
        /// dialogs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The constructor sets this ribbon's selected tab, minimized mode and quick-access toolbar
        /// position, with the last two read from the user settings.
        /// </summary>
        private KryptonRibbon kryptonRibbon;
        private KryptonContextMenuItem exitMenuItem;
        private KryptonRibbonTab homeRibbonTab;
        private KryptonRibbonGroup kryptonRibbonGroup6;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple4;
        private KryptonRibbonGroupButton SampleDouroButton;
        private KryptonRibbonGroupLines kryptonRibbonGroupLines2;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton10;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton11;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton21;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton22;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton23;
        private KryptonRibbonGroupLines kryptonRibbonGroupLines5;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton24;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton25;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton26;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton27;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton28;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Hidden in the constructor and shown again only when a developer_mode file sits in the
        /// application base directory.
        /// </summary>
        private KryptonRibbonTab developToolRibbonTab;
        private KryptonRibbonGroup kryptonRibbonGroup1;
        private KryptonRibbonGroupLines kryptonRibbonGroupLines1;
        private KryptonRibbonGroupCheckBox drawingRectangleCheckBox;
        private KryptonRibbonGroupGallery kryptonRibbonGroupGallery1;
        private KryptonRibbonGroup kryptonRibbonGroup2;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton1;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton2;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton3;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple1;
        /// <summary>
        /// Drawing canvas. The renderer draws into it, the child form manager receives it, and its
        /// Paint, Resize, MouseDown and MouseWheel handlers all pass through the _cancelEvent guard
        /// except the wheel handler.
        /// </summary>
        private System.Windows.Forms.PictureBox drawingPanel;
        private KryptonRibbonGroupCheckBox appDataPropertyCheckBox;
        /// <summary>
        /// File menu whose new, open, save, save-as and exit items get their Click handlers in the
        /// constructor rather than in the designer.
        /// </summary>
        private KryptonContextMenu kryptonContextMenu1;
        private KryptonContextMenuItems kryptonContextMenuItems1;
        private KryptonContextMenuItem kryptonContextMenuItem2;
        private KryptonContextMenuItem openFileMenuItem;
        private KryptonContextMenuItem saveFileMenuItem;
        /// <summary>
        /// The open dialog accepts every project version from kag6 down to kag2, plus all files.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openApplicationDataFileDialog;
        /// <summary>
        /// The save dialog offers only the kag6 format, so a project opened from an older version
        /// is written back as kag6.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveApplicationDataFileDialog;
        private KryptonContextMenuItem saveFileAsMenuItem;
        private KryptonContextMenuItem newFileMenuItem;
        private KryptonRibbonGroup kryptonRibbonGroup3;
        private KryptonRibbonGroupLines kryptonRibbonGroupLines3;
        /// <summary>
        /// When checked, this hides the results table in the billboard even after a calculation.
        /// </summary>
        private KryptonRibbonGroupRadioButton resultTableUnvislbleRadioButton;
        /// <summary>
        /// Its checked state is loaded from the RealtimeCalculation setting and mirrored into
        /// ProductInfo.RealTimeCalculateVisible.
        /// </summary>
        private KryptonRibbonGroupRadioButton resultTableVislbleRadioButton;
        private KryptonRibbonGroup testReportDiagramGroup;
        private KryptonRibbonGroupLines kryptonRibbonGroupLines6;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple2;
        private KryptonRibbonGroupButton SampleDonouLButton;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple3;
        private KryptonRibbonGroupButton SampleRubbleLButton;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple6;
        private KryptonRibbonGroupButton SampleJakagoButton;
        private KryptonRibbonTab helpRibbonTab;
        private KryptonRibbonGroup kryptonRibbonGroup4;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple7;
        private KryptonRibbonGroupButton OpenManualButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private KryptonRibbonGroupGallery kryptonRibbonGroupGallery2;
        private KryptonRibbonGroup kryptonRibbonGroup7;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple5;
        /// <summary>
        /// The quick-access buttons below get their Click handlers in the constructor, next to the
        /// matching menu items.
        /// </summary>
        private KryptonRibbonQATButton saveAsFileQATButton;
        private KryptonRibbonQATButton openFileQATButton;
        private KryptonRibbonQATButton saveFileQATButton;
        /// <summary>
        /// Panel that shows the input flow. Its Paint handler draws the arrows first and the
        /// selected book image after them.
        /// </summary>
        private System.Windows.Forms.Panel flowPanel;
        /// <summary>
        /// The flow buttons are declared here out of step order; _flowButtons rebuilds them in
        /// order 1 to 8.
        /// </summary>
        private KryptonButton kpFlowButton1;
        private KryptonButton kpFlowButton8;
        private KryptonButton kpFlowButton7;
        private KryptonButton kpFlowButton6;
        private KryptonButton kpFlowButton5;
        private KryptonButton kpFlowButton4;
        private KryptonButton kpFlowButton3;
        private KryptonButton kpFlowButton2;
        private KryptonRibbonQATButton applicationQATButton;
        private KryptonRibbonGroupButton drawReportFluidButton6;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple8;
        private KryptonRibbonGroupCustomControl kryptonRibbonGroupCustomControl1;
        private System.Windows.Forms.PictureBox realtimeCalculationIconPictureBox;
        private KryptonRibbonGroupButton drawReportFluidButton7;
        private KryptonRibbonGroupButton drawReportFluidButton8;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple9;
        private KryptonRibbonGroupButton DORLEVELSupportButton;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton5;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator1;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple10;
        private KryptonRibbonGroupButton CheckUpdateButton;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple11;
        private KryptonRibbonGroupButton VersionButton;
        private KryptonRibbonGroupButton drawReportFluidButton9;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator2;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple12;
        private KryptonRibbonGroupButton SampleDonouGButton;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple13;
        private KryptonRibbonGroupButton SampleRubbleGButton;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator3;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator4;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator5;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple14;
        private KryptonRibbonGroupButton showEarthPressureViewerButton;
        private KryptonRibbonGroupButton fitViewButton;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple15;
        private KryptonRibbonGroupButton showReportFiguresButton;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator6;
        private KryptonContextMenuSeparator kryptonContextMenuSeparator1;
        private KryptonRibbonGroupCheckBox dimensionLineVisibleCheckbox;
        private KryptonRibbonGroup layersRibbonGroup;
        private KryptonRibbonGroupLines kryptonRibbonGroupLines7;
        private KryptonRibbonGroupCheckBox earthPressureCheckBox;
        private KryptonRibbonGroupCheckBox waterPressureCheckBox;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple16;
        private KryptonRibbonGroupButton showEarthPressureCheckerButton;
        private KryptonRibbonGroupCheckBox trialWedgeCheckBox;
        private KryptonRibbonGroupButton drawReportFluidButton10;
        private KryptonRibbonGroupCheckBox dorlevelXmlLayerVisibleCheckbox;
        private KryptonRibbonGroupCheckBox fluidCheckBox;
        private KryptonRibbonGroup outputRibbonGroup;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple17;
        private KryptonRibbonGroupButton wordButton;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple18;
        private KryptonRibbonGroupButton cadButton;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple19;
        private KryptonRibbonGroupButton xmlButton;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple20;
        private KryptonRibbonGroupButton kryptonRibbonGroupButton4;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator7;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator8;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator9;
        private System.Windows.Forms.SaveFileDialog outputFileDialog;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple21;
        private KryptonRibbonGroupButton showReportFigures2Button;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator10;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator11;
        private KryptonRibbonGroupCheckBox earthMassCheckBox;
        /// <summary>
        /// The constructor only ever makes this separator and the button after it visible, and only
        /// when the UseWebKey setting is on. Otherwise their designer visibility stands.
        /// </summary>
        private KryptonRibbonGroupSeparator SeparatorBeforeWebKey;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple22;
        private KryptonRibbonGroupButton WebKeyButton;
        private KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator12;
        private KryptonRibbonGroupTriple kryptonRibbonGroupTriple23;
        private KryptonRibbonGroupButton SampleTMYButton;
        private KryptonRibbonGroupButton CheckInformationButton;
        #endregion

        /// <summary>
        /// フォーム初期化時に実行します。
        /// </summary>
        public MainForm()
        {
            // 事前コードの追加
            _cancelEvent = true;
            // フォーム初期化処理
            InitializeComponent();
            // フロー操作ボタンを表示用リストに格納
            _flowButtons = new List<KryptonButton>();
            // The list order is the flow order, with kpFlowButton1 at index 0, whatever order the
            // designer declares the fields in.
            _flowButtons.Add(this.kpFlowButton1);
            _flowButtons.Add(this.kpFlowButton2);
            _flowButtons.Add(this.kpFlowButton3);
            _flowButtons.Add(this.kpFlowButton4);
            _flowButtons.Add(this.kpFlowButton5);
            _flowButtons.Add(this.kpFlowButton6);
            _flowButtons.Add(this.kpFlowButton7);
            _flowButtons.Add(this.kpFlowButton8);
            // チャイルドフォームとフローボタンのリレーションを設定します。
            _formToFlowButtonRepationship.Add(typeof(SelectionBookForm), this.kpFlowButton1);
            // Each step form type maps to exactly one button. Dictionary.Add throws on a repeated
            // key, so registering a type twice fails while the window is being built.
            _formToFlowButtonRepationship.Add(typeof(KagoLayoutForm), this.kpFlowButton2);
            _formToFlowButtonRepationship.Add(typeof(CalculationModelForm), this.kpFlowButton3);
            _formToFlowButtonRepationship.Add(typeof(BackSoilForm), this.kpFlowButton4);
            _formToFlowButtonRepationship.Add(typeof(WaterForm), this.kpFlowButton5);
            _formToFlowButtonRepationship.Add(typeof(FluidAndTractiveForm), this.kpFlowButton6);
            _formToFlowButtonRepationship.Add(typeof(CalculationConditionsForm), this.kpFlowButton7);
            _formToFlowButtonRepationship.Add(typeof(ResultForm), this.kpFlowButton8);
            // EmptyForm is registered with a null button, so a lookup for it succeeds but yields
            // null rather than throwing.
            _formToFlowButtonRepationship.Add(typeof(EmptyForm), null);
            // アプリケーションデータ初期化
            _applicationData.Value = new FutonKagoApplicationData();
            // アプリケーションファイルデータの初期化
            this._applicationFileData = new SharedObject<ApplicationFileData>(new ApplicationFileData());
            // The starting step here matches the SelectingBook form that the manager opens a few
            // lines below.
            _applicationFileData.Value.CurrentInputFlowStep = InputFlowType.Start;
            
            // 描画レンダラ初期化
            this._renderer = new EntityRenderer(this.drawingPanel);
            // 最大倍率
            this._renderer.MaxScale = 10000;
            // 掲載変更図
            this._renderer.OnDrawBillboard += this._renderer_OnDrawBillboard;
            // 背景色
            this._renderer.BackColor = DrawTools2.Get<Color>(DrawingColorAttributes.背景色);
            // 用紙設定
            // キャプションの設定
            this._renderer.PaperView.Caption = "用紙";
            // レイヤを追加
            EnLayer layer = new EnLayer("L1");
            // レイヤを追加
            this._renderer.PaperView.Add(layer);            
            // 描画オブジェクトの初期化
            _drawingDirector = new SharedObject<IDrawingDirector>();
            // 子フォームマネージャの作成
            _childFormManager = new ChildFormManager(this,
                                                        _drawingDirector, this._renderer,
                                                        _mainDrawingRectangle, _tempolaryApplicationData, _tempolaryResultData,
                                                        _applicationFileData, _flowsClientRectangle, _drawingPanelClientRectangle, this.drawingPanel);
            // アプリケーションデータ更新イベントハンドラ
            this._childFormManager.UpdatingApplicationData += this.childFormManagerUpdatingApplicationData;
            // チャイルドフォームで終了イベントハンドラ
            this._childFormManager.ClosingChildForm += this._childFormManager_ClosingChildForm;
            // 計算結果表示フラグを更新
            this._childFormManager.SetHaveToRecalculate(this.resultTableUnvislbleRadioButton.Visible);
            // 初期状態での背景画像表示
            this._childFormManager.ShowChildForm(InputFlowType.Start, drawingPanel, null, null, null);
            /// マウスホイールイベント
            this.drawingPanel.MouseWheel += this.DrawingPanel_MouseWheel;
            // メニューのクリックイベントハンドラ
            newFileMenuItem.Click += this.newfileMenuItem_Click;
            // Each handler is attached exactly once here. Attaching it again elsewhere would make
            // one click run it twice.
            openFileMenuItem.Click += this.openFileMenuItem_Click;
            saveFileAsMenuItem.Click += this.saveFileAsMenuItem_Click;
            saveFileMenuItem.Click += this.saveFileMenuItem_Click;
            exitMenuItem.Click += this.exitFileMenuItem_Click;
            this.applicationQATButton.Click += this.ApplicationQATButton_Click;
            this.openFileQATButton.Click += OpenFileQATButton_Click;
            this.saveFileQATButton.Click += SaveFileQATButton_Click;
            this.saveAsFileQATButton.Click += SaveAsFileQATButton_Click;
            // 初期のフロー選択
            this.SetFlowButtons();
            // ボタンの色設定の変更
            this.setButtonsBackColor();
            // 最近使ったファイル情報を読み込みます。
            this.LoadRecentFileInfo();
            // 最近使ったファイルリストをセット
            this.setRecentfiles();
            // タイトルバーテキストの変更
            this.setTitleBarText();
            //アクティブなリボンタブを設定する
            this.kryptonRibbon.SelectedTab = this.homeRibbonTab;
            // 実時間計算の有無を確認します。
            this.resultTableVislbleRadioButton.Checked = Properties.Settings.Default.RealtimeCalculation;
            // Copied into ProductInfo before setEnableLayerControls reads it on the next line, so
            // the layer controls start out in line with the saved setting.
            ProductInfo.RealTimeCalculateVisible = this.resultTableVislbleRadioButton.Checked;
            // 描画
            this.setEnableLayerControls(ProductInfo.RealTimeCalculateVisible);
            // リボンメニューを最小化するかどうか
            this.kryptonRibbon.MinimizedMode = Properties.Settings.Default.RibbonMinimizedMode;
            // leal update 2022.09.30
            // add update 2022.09.30
            this.kryptonRibbon.QATLocation = Properties.Settings.Default.RibonQATLocationIsAbobe ? QATLocation.Above : QATLocation.Below;
            // leal update 2022.09.30
            // デベロッパーツールを非表示にする
            this.developToolRibbonTab.Visible = false;
            // デベロッパーモードを追加
            if(File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\developer_mode"))
            {
                // The path is built from AppDomain.CurrentDomain.BaseDirectory, so the marker file
                // is looked for beside the executable and not in the working directory.
                this.developToolRibbonTab.Visible = true;
            }
            // WebKeyのコントロールを表示する
            if(WebKeyProperties.Default.UseWebKey)
            {
                // WebKey 2022.12.15
                this.WebKeyButton.Visible = true;
                // The separator is shown together with its button so the group layout stays
                // consistent.
                this.SeparatorBeforeWebKey.Visible = true;
            }
            // ドラッグ&ドロップを可能にする
            this.drawingPanel.AllowDrop = true;
            _cancelEvent = false;
            // 料当データの場所の読み込みミスを潰す
            TankaSetting tankaSetting = this._applicationData.Value.TankaSetting;
            // C# cannot pass a property by ref, so the setting goes through a local. LoadFixed may
            // replace or fill it, and the next line writes the result back.
            TankaSettingFile.LoadFixed(ref tankaSetting);
            // Only the committed data is updated here; the working copy is not touched at this
            // point.
            this._applicationData.Value.TankaSetting = tankaSetting;
            // ファイルのフィルターを追加する
            this.openApplicationDataFileDialog.Filter = "ふとんかご Version6 ファイル|*.kag6|ふとんかご Version5 ファイル|*.kag5|ふとんかご Version4 ファイル|*.kag4|ふとんかご Version3 ファイル|*.kag3|ふとんかご Version2 ファイル|*.kag2|すべてのファイル|*.*";
            // With the default FilterIndex of 1, the open dialog starts on the kag6 filter because
            // it is listed first.
            this.saveApplicationDataFileDialog.Filter = "ふとんかご Version6 ファイル|*.kag6";
        }

        /// <summary>
        /// マウスホイール操作時に再描画します。
        /// </summary>
        private void DrawingPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            // 再描画
            _childFormManager.ReDraw();
        }

        /// <summary>
        /// 掲載変更図
        /// </summary>
        /// <param name="g"></param>
        private void _renderer_OnDrawBillboard(Graphics g)
        {
            // 計算結果表が表示されるかどうか
            // 計算済みで、計算結果表示が表示モードで、計算結果表が生成されている場合にのみ表を表示する
            if (_childFormManager.HasCalculated && !this.resultTableUnvislbleRadioButton.Checked && this._tableDrawer.DrawingTable != null && _tempolaryResultData.Value.HasCalculated)
            {
                // 背景色を着ける
                this._tableDrawer.DrawingTable.TableBackBrush = ResultTableBackBrash;
                // 表を描く
                this._tableDrawer.Draw(g, _resultTableDrawingRectangle.Location);
                // テーブル矩形を更新
                this._resultTableDrawingRectangle = this._tableDrawer.TableRectangle;
            }
            // 検討モードを表示する
            if(this._tempolaryApplicationData.Value != null)
            {
                // 更新したい
                Rectangle rc = _resultTableDrawingRectangle;
                // Rectangle is a struct, so this moves only the local copy. The caption sits 16 px
                // above the table: with the table at top 20 the caption's top is 4.
                rc.Offset(0, -16);
                StringFormat sf = new StringFormat(StringFormat.GenericTypographic);
                // Far alignment right-aligns the caption to the table's right edge, and Near keeps
                // it at the top of the shifted rectangle.
                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Near;
                // The caption is the prefix plus the mode. For DuringEarthquake true and
                // ConsiderEarthquakeDoatsu false it reads 検討モード：地震時(常時土圧), and when
                // DuringEarthquake is false it reads 検討モード：常時.
                string st = "検討モード：";
                if(this._tempolaryApplicationData.Value.DuringEarthquake)
                    {
                    st += "地震時";
                    // The earth-pressure suffix is chosen only in earthquake mode; in normal mode
                    // ConsiderEarthquakeDoatsu is never read.
                    if (this._tempolaryApplicationData.Value.ConsiderEarthquakeDoatsu) { st += "(地震時土圧)"; }
                    else { st += "(常時土圧)"; }
                    }
                else
                    {
                    // Normal mode has no suffix, whatever the earth-pressure flag holds.
                    st += "常時";
                    }
                // 描画
                using (Font font = new Font("ＭＳ ゴシック", 10f))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(255,50,50,100)))
                {
                    g.DrawString(st, font, brush, rc, sf);
                }
                sf.Dispose();
            }
        }

        /// <summary>
        /// 結果表を表示するかどうかを返します
        /// </summary>
        /// <returns></returns>
        private bool resultTableVisible()
        {
            // This reads the visible radio button, while the billboard tests the negation of the
            // hidden one; the two agree only while exactly one of them is checked.
            return resultTableVislbleRadioButton.Checked;
        }

        /// <summary>
        /// 描画PaelのPaint処理です。
        /// </summary>
        private void drawingPanel_Paint(object sender, PaintEventArgs e)
        {            
            // clientAreaならば
            if (_cancelEvent)
            {
                // _cancelEvent is true from the start of the constructor until just before its
                // file filters are set, so paints raised during InitializeComponent never reach
                // the director or the shared rectangle.
                return;
            }
            // ダイレクターが持つ描画処理を実施する
            if (_drawingDirector.Value != null && _drawingDirector.Value.CanRender)
            {
                // The director slot stays empty until the child form manager fills it, and
                // CanRender lets the director refuse to draw before its data is ready.
                _drawingDirector.Value.Render(e.Graphics);
            }
            // 図面矩形を描画する必要があれば          
            if (_canDrawingRectangle)
            {
                // 矩形を描画
                e.Graphics.DrawRectangle(_drawingRectLinePen, _mainDrawingRectangle.Value);
            }
        }
        /// <summary>
        /// フロー表示のPaint処理です。
        /// </summary>
        private void flowPanel_Paint(object sender, PaintEventArgs e)
        {            
            // フロー矢印を描画
            this.drawFlowArrows(e.Graphics);
            // Drawn after the arrows so the book image lies on top of them.
            this.drawSelectedBookImage(e.Graphics);
        }
        /// <summary>
        /// 描画Panelのサイズ変更イベント処理です。
        /// </summary>
        private void drawingPanel_Resize(object sender, EventArgs e)
        {
            // clientAreaならば
            if (_cancelEvent)
            {
                // Resize fires during InitializeComponent, before _childFormManager exists, so
                // without this guard onResize would run against unset fields.
                return;
            }
            // サイズ変更
            onResize();
        }

        /// <summary>
        /// On a canvas click this gives the panel keyboard focus. WinForms delivers wheel messages
        /// to the focused control, so the MouseWheel redraw handler can then receive them.
        /// </summary>
        private void drawingPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // clientAreaならば
            if (_cancelEvent)
            {
                // Clicks during construction are ignored, as with the other canvas events.
                return;
            }
            // fix update 2022.12.15
            // フォーカスを持たせる
            this.drawingPanel.Focus();
            // fix update 2022.12.15
        }
        /// <summary>
        /// 結果表の描画位置を設定します。
        /// </summary>
        private void updateResultTable()
        {
            // The table is pinned 4 px in from the panel's right edge. For a client right of 1200
            // and a table width of 300, left is 1200 - 300 - 4 = 896.
            int left = drawingPanel.ClientRectangle.Right - this._tableDrawer.DrawingRectangleSize.Width - 4;
            // Fixed top offset of 20 px. This leaves room for the mode caption, which the
            // billboard draws 16 px higher.
            int top = 20;
            // The size comes from DrawingRectangleSize, so SetTableLayout must run before this
            // call or the rectangle keeps the previous table's size.
            _resultTableDrawingRectangle = new Rectangle(left, top, this._tableDrawer.DrawingRectangleSize.Width, this._tableDrawer.DrawingRectangleSize.Height);
        }
        /// <summary>
        /// 描画結果表のセルデータを作成後、描画矩形サイズを更新し、セルサイズを求めた後、最後に表示位置を求めます。
        /// </summary>
        private void generateDrawingResultTable()
        {
            // データが無ければ無視
            if (!_childFormManager.HasCalculated || !_tempolaryResultData.Value.HasCalculated)
            {
                // Both the manager's flag and the working result flag must be set. If either is
                // false, the previous table and rectangle stay in _tableDrawer, and the billboard
                // checks the same flags before drawing. The table is then created from the
                // committed data and its cells are refreshed from the working copy, in that order,
                // before layout and positioning.
                return;
            }
            // 描画結果表を作成
            DrawingTable table = ResultDrawingTableCreator.Create(_applicationData.Value, _resultData.Value);            
            // 描画テーブルに登録
            _tableDrawer.DrawingTable = table;
            // セルデータを更新
            ResultDrawingTableCreator.UpadteCells(_tableDrawer.DrawingTable, _tempolaryApplicationData.Value, _tempolaryResultData.Value);
            // レイアウトを更新
            _tableDrawer.SetTableLayout(table);
            // 結果表の描画矩形の四角点に画面内表示位置を修正する
            this.updateResultTable();
        }
        /// <summary>
        /// 描画結果表を更新します。
        /// </summary>
        public void UpdateDrawingResultTable()
        {
            // 描画結果表を更新
            this.generateDrawingResultTable();
        }
    }
}
