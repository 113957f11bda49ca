using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms
{
	/// <summary>
	/// メインフォームクラス
	/// </summary>
	public partial class MainForm : KryptonForm
	{
		/// <summary>
		/// フォームのコントロール配置
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.kryptonRibbon = new KryptonRibbon();
			this.applicationQATButton = new KryptonRibbonQATButton();
			this.openFileQATButton = new KryptonRibbonQATButton();
			this.saveFileQATButton = new KryptonRibbonQATButton();
			this.saveAsFileQATButton = new KryptonRibbonQATButton();
			this.newFileMenuItem = new KryptonContextMenuItem();
			this.openFileMenuItem = new KryptonContextMenuItem();
			this.saveFileMenuItem = new KryptonContextMenuItem();
			this.saveFileAsMenuItem = new KryptonContextMenuItem();
			this.kryptonContextMenuSeparator1 = new KryptonContextMenuSeparator();
			this.exitMenuItem = new KryptonContextMenuItem();
			this.homeRibbonTab = new KryptonRibbonTab();
			this.kryptonRibbonGroup7 = new KryptonRibbonGroup();
			this.kryptonRibbonGroupTriple5 = new KryptonRibbonGroupTriple();
			this.fitViewButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator6 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple15 = new KryptonRibbonGroupTriple();
			this.showReportFiguresButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroup3 = new KryptonRibbonGroup();
			this.kryptonRibbonGroupTriple8 = new KryptonRibbonGroupTriple();
			this.kryptonRibbonGroupCustomControl1 = new KryptonRibbonGroupCustomControl();
			this.realtimeCalculationIconPictureBox = new PictureBox();
			this.kryptonRibbonGroupLines3 = new KryptonRibbonGroupLines();
			this.resultTableVislbleRadioButton = new KryptonRibbonGroupRadioButton();
			this.resultTableUnvislbleRadioButton = new KryptonRibbonGroupRadioButton();
			this.kryptonRibbonGroup6 = new KryptonRibbonGroup();
			this.kryptonRibbonGroupTriple4 = new KryptonRibbonGroupTriple();
			this.SampleDouroButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator3 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple2 = new KryptonRibbonGroupTriple();
			this.SampleDonouLButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupTriple12 = new KryptonRibbonGroupTriple();
			this.SampleDonouGButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator4 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple3 = new KryptonRibbonGroupTriple();
			this.SampleRubbleLButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupTriple13 = new KryptonRibbonGroupTriple();
			this.SampleRubbleGButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator5 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple6 = new KryptonRibbonGroupTriple();
			this.SampleJakagoButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator12 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple23 = new KryptonRibbonGroupTriple();
			this.SampleTMYButton = new KryptonRibbonGroupButton();
			this.layersRibbonGroup = new KryptonRibbonGroup();
			this.kryptonRibbonGroupLines7 = new KryptonRibbonGroupLines();
			this.earthPressureCheckBox = new KryptonRibbonGroupCheckBox();
			this.waterPressureCheckBox = new KryptonRibbonGroupCheckBox();
			this.trialWedgeCheckBox = new KryptonRibbonGroupCheckBox();
			this.fluidCheckBox = new KryptonRibbonGroupCheckBox();
			this.kryptonRibbonGroupTriple16 = new KryptonRibbonGroupTriple();
			this.showEarthPressureCheckerButton = new KryptonRibbonGroupButton();
			this.outputRibbonGroup = new KryptonRibbonGroup();
			this.kryptonRibbonGroupTriple17 = new KryptonRibbonGroupTriple();
			this.wordButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator7 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple19 = new KryptonRibbonGroupTriple();
			this.xmlButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator8 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple18 = new KryptonRibbonGroupTriple();
			this.cadButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator9 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple20 = new KryptonRibbonGroupTriple();
			this.kryptonRibbonGroupButton4 = new KryptonRibbonGroupButton();
			this.helpRibbonTab = new KryptonRibbonTab();
			this.kryptonRibbonGroup4 = new KryptonRibbonGroup();
			this.kryptonRibbonGroupTriple7 = new KryptonRibbonGroupTriple();
			this.OpenManualButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator2 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple9 = new KryptonRibbonGroupTriple();
			this.DORLEVELSupportButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton5 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator1 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple10 = new KryptonRibbonGroupTriple();
			this.CheckInformationButton = new KryptonRibbonGroupButton();
			this.CheckUpdateButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupTriple11 = new KryptonRibbonGroupTriple();
			this.VersionButton = new KryptonRibbonGroupButton();
			this.SeparatorBeforeWebKey = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple22 = new KryptonRibbonGroupTriple();
			this.WebKeyButton = new KryptonRibbonGroupButton();
			this.developToolRibbonTab = new KryptonRibbonTab();
			this.testReportDiagramGroup = new KryptonRibbonGroup();
			this.kryptonRibbonGroupLines6 = new KryptonRibbonGroupLines();
			this.drawReportFluidButton6 = new KryptonRibbonGroupButton();
			this.drawReportFluidButton7 = new KryptonRibbonGroupButton();
			this.drawReportFluidButton8 = new KryptonRibbonGroupButton();
			this.drawReportFluidButton9 = new KryptonRibbonGroupButton();
			this.drawReportFluidButton10 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroup1 = new KryptonRibbonGroup();
			this.kryptonRibbonGroupTriple21 = new KryptonRibbonGroupTriple();
			this.showReportFigures2Button = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupSeparator10 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupLines1 = new KryptonRibbonGroupLines();
			this.drawingRectangleCheckBox = new KryptonRibbonGroupCheckBox();
			this.appDataPropertyCheckBox = new KryptonRibbonGroupCheckBox();
			this.dimensionLineVisibleCheckbox = new KryptonRibbonGroupCheckBox();
			this.dorlevelXmlLayerVisibleCheckbox = new KryptonRibbonGroupCheckBox();
			this.earthMassCheckBox = new KryptonRibbonGroupCheckBox();
			this.kryptonRibbonGroupSeparator11 = new KryptonRibbonGroupSeparator();
			this.kryptonRibbonGroupTriple14 = new KryptonRibbonGroupTriple();
			this.showEarthPressureViewerButton = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupLines2 = new KryptonRibbonGroupLines();
			this.kryptonRibbonGroupButton10 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton11 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton21 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton22 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton23 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupLines5 = new KryptonRibbonGroupLines();
			this.kryptonRibbonGroupButton24 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton25 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton26 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton27 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton28 = new KryptonRibbonGroupButton();
			this.imageList1 = new ImageList(this.components);
			this.kryptonRibbonGroupGallery1 = new KryptonRibbonGroupGallery();
			this.kryptonRibbonGroup2 = new KryptonRibbonGroup();
			this.kryptonRibbonGroupButton1 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton2 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupButton3 = new KryptonRibbonGroupButton();
			this.kryptonRibbonGroupTriple1 = new KryptonRibbonGroupTriple();
			this.drawingPanel = new PictureBox();
			this.kryptonContextMenu1 = new KryptonContextMenu();
			this.kryptonContextMenuItems1 = new KryptonContextMenuItems();
			this.kryptonContextMenuItem2 = new KryptonContextMenuItem();
			this.openApplicationDataFileDialog = new OpenFileDialog();
			this.saveApplicationDataFileDialog = new SaveFileDialog();
			this.panel1 = new Panel();
			this.label2 = new Label();
			this.comboBox1 = new ComboBox();
			this.kryptonRibbonGroupGallery2 = new KryptonRibbonGroupGallery();
			this.flowPanel = new Panel();
			this.kpFlowButton1 = new KryptonButton();
			this.kpFlowButton8 = new KryptonButton();
			this.kpFlowButton7 = new KryptonButton();
			this.kpFlowButton6 = new KryptonButton();
			this.kpFlowButton5 = new KryptonButton();
			this.kpFlowButton4 = new KryptonButton();
			this.kpFlowButton3 = new KryptonButton();
			this.kpFlowButton2 = new KryptonButton();
			this.outputFileDialog = new SaveFileDialog();
			KryptonManager kryptonManager = new KryptonManager(this.components);
			((ISupportInitialize)(this.kryptonRibbon)).BeginInit();
			((ISupportInitialize)(this.realtimeCalculationIconPictureBox)).BeginInit();
			((ISupportInitialize)(this.drawingPanel)).BeginInit();
			this.panel1.SuspendLayout();
			this.flowPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonManager
			// 
			kryptonManager.GlobalApplyToolstrips = false;
			kryptonManager.GlobalPaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteModeManager)6;
			// 
			// kryptonRibbon
			// 
			this.kryptonRibbon.InDesignHelperMode = true;
			this.kryptonRibbon.Name = "kryptonRibbon";
			this.kryptonRibbon.QATButtons.AddRange(new Component[] {
				this.applicationQATButton,
				this.openFileQATButton,
				this.saveFileQATButton,
				this.saveAsFileQATButton});
			this.kryptonRibbon.QATUserChange = false;
			this.kryptonRibbon.RibbonAppButton.AppButtonImage = ((Image)(resources.GetObject("kryptonRibbon.RibbonAppButton.AppButtonImage")));
			this.kryptonRibbon.RibbonAppButton.AppButtonMenuItems.AddRange(new KryptonContextMenuItemBase[] {
				this.newFileMenuItem,
				this.openFileMenuItem,
				this.saveFileMenuItem,
				this.saveFileAsMenuItem,
				this.kryptonContextMenuSeparator1,
				this.exitMenuItem});
			this.kryptonRibbon.RibbonAppButton.AppButtonText = "ファイル";
			this.kryptonRibbon.RibbonStrings.CustomizeQuickAccessToolbar = "";
			this.kryptonRibbon.RibbonStrings.Minimize = "リボンを折りたたむ";
			this.kryptonRibbon.RibbonStrings.MoreColors = "";
			this.kryptonRibbon.RibbonStrings.NoColor = "";
			this.kryptonRibbon.RibbonStrings.RecentColors = "";
			this.kryptonRibbon.RibbonStrings.RecentDocuments = "最近使ったファイル";
			this.kryptonRibbon.RibbonStrings.ShowAboveRibbon = "リボンの上に表示";
			this.kryptonRibbon.RibbonStrings.ShowBelowRibbon = "リボンの下に表示";
			this.kryptonRibbon.RibbonStrings.ShowQATAboveRibbon = "";
			this.kryptonRibbon.RibbonStrings.ShowQATBelowRibbon = "";
			this.kryptonRibbon.RibbonStrings.StandardColors = "";
			this.kryptonRibbon.RibbonStrings.ThemeColors = "";
			this.kryptonRibbon.RibbonStyles.BackInactiveStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)68;
			this.kryptonRibbon.RibbonStyles.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)68;
			this.kryptonRibbon.RibbonStyles.GroupButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)13;
			this.kryptonRibbon.RibbonStyles.GroupClusterButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)13;
			this.kryptonRibbon.RibbonStyles.GroupCollapsedButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)13;
			this.kryptonRibbon.RibbonStyles.GroupDialogButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)13;
			this.kryptonRibbon.RibbonStyles.QATButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)13;
			this.kryptonRibbon.RibbonStyles.ScrollerStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)13;
			this.kryptonRibbon.RibbonTabs.AddRange(new KryptonRibbonTab[] {
				this.homeRibbonTab,
				this.helpRibbonTab,
				this.developToolRibbonTab});
			this.kryptonRibbon.SelectedTab = this.homeRibbonTab;
			this.kryptonRibbon.Size = new Size(1134, 115);
			this.kryptonRibbon.TabIndex = 7;
			// 
			// applicationQATButton
			// 
			this.applicationQATButton.Image = ((Image)(resources.GetObject("applicationQATButton.Image")));
			// 
			// openFileQATButton
			// 
			this.openFileQATButton.Image = ((Image)(resources.GetObject("openFileQATButton.Image")));
			this.openFileQATButton.Text = "ファイルを開く";
			this.openFileQATButton.ToolTipBody = "ファイルを開く";
			// 
			// saveFileQATButton
			// 
			this.saveFileQATButton.Image = ((Image)(resources.GetObject("saveFileQATButton.Image")));
			this.saveFileQATButton.Text = "上書き保存";
			this.saveFileQATButton.ToolTipBody = "上書き保存";
			// 
			// saveAsFileQATButton
			// 
			this.saveAsFileQATButton.Image = Properties.Resources.SaveAsMini;
			this.saveAsFileQATButton.Text = "名前を付けて保存";
			this.saveAsFileQATButton.ToolTipBody = "名前を付けて保存";
			// 
			// newFileMenuItem
			// 
			this.newFileMenuItem.Image = ((Image)(resources.GetObject("newFileMenuItem.Image")));
			this.newFileMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.N)));
			this.newFileMenuItem.Text = "新規";
			// 
			// openFileMenuItem
			// 
			this.openFileMenuItem.Image = ((Image)(resources.GetObject("openFileMenuItem.Image")));
			this.openFileMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.O)));
			this.openFileMenuItem.Text = "ファイルを開く";
			// 
			// saveFileMenuItem
			// 
			this.saveFileMenuItem.Image = ((Image)(resources.GetObject("saveFileMenuItem.Image")));
			this.saveFileMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.S)));
			this.saveFileMenuItem.Text = "上書き保存";
			// 
			// saveFileAsMenuItem
			// 
			this.saveFileAsMenuItem.Image = Properties.Resources.SaveAs;
			this.saveFileAsMenuItem.ShortcutKeys = Keys.F12;
			this.saveFileAsMenuItem.Text = "名前を付けて保存";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Image = ((Image)(resources.GetObject("exitMenuItem.Image")));
			this.exitMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.F4)));
			this.exitMenuItem.Text = "終了";
			// 
			// homeRibbonTab
			// 
			this.homeRibbonTab.Groups.AddRange(new KryptonRibbonGroup[] {
				this.kryptonRibbonGroup7,
				this.kryptonRibbonGroup3,
				this.kryptonRibbonGroup6,
				this.layersRibbonGroup,
				this.outputRibbonGroup});
			this.homeRibbonTab.KeyTip = "H";
			this.homeRibbonTab.Text = "ホーム";
			// 
			// kryptonRibbonGroup7
			// 
			this.kryptonRibbonGroup7.AllowCollapsed = false;
			this.kryptonRibbonGroup7.DialogBoxLauncher = false;
			this.kryptonRibbonGroup7.Items.AddRange(new KryptonRibbonGroupContainer[] {
				this.kryptonRibbonGroupTriple5,
				this.kryptonRibbonGroupSeparator6,
				this.kryptonRibbonGroupTriple15});
			this.kryptonRibbonGroup7.MinimumWidth = 50;
			this.kryptonRibbonGroup7.TextLine1 = "表示";
			// 
			// kryptonRibbonGroupTriple5
			// 
			this.kryptonRibbonGroupTriple5.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.fitViewButton});
			this.kryptonRibbonGroupTriple5.MinimumSize = GroupItemSize.Large;
			// 
			// fitViewButton
			// 
			this.fitViewButton.ImageLarge = Properties.Resources.Fitting;
			this.fitViewButton.ImageSmall = null;
			this.fitViewButton.KeyTip = "W";
			this.fitViewButton.TextLine1 = "全体表示";
			this.fitViewButton.Click += new EventHandler(this.FitViewButton_Click);
			// 
			// kryptonRibbonGroupSeparator6
			// 
			this.kryptonRibbonGroupSeparator6.Visible = false;
			// 
			// kryptonRibbonGroupTriple15
			// 
			this.kryptonRibbonGroupTriple15.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.showReportFiguresButton});
			this.kryptonRibbonGroupTriple15.MinimumSize = GroupItemSize.Large;
			this.kryptonRibbonGroupTriple15.Visible = false;
			// 
			// showReportFiguresButton
			// 
			this.showReportFiguresButton.ImageLarge = Properties.Resources.Graph;
			this.showReportFiguresButton.KeyTip = "F";
			this.showReportFiguresButton.TextLine1 = "計算書";
			this.showReportFiguresButton.TextLine2 = "出力図";
			this.showReportFiguresButton.Click += new EventHandler(this.showReportFiguresButton_Click);
			// 
			// kryptonRibbonGroup3
			// 
			this.kryptonRibbonGroup3.AllowCollapsed = false;
			this.kryptonRibbonGroup3.DialogBoxLauncher = false;
			this.kryptonRibbonGroup3.Items.AddRange(new KryptonRibbonGroupContainer[] {
				this.kryptonRibbonGroupTriple8,
				this.kryptonRibbonGroupLines3});
			this.kryptonRibbonGroup3.MinimumWidth = 120;
			this.kryptonRibbonGroup3.TextLine1 = "リアルタイム計算";
			// 
			// kryptonRibbonGroupTriple8
			// 
			this.kryptonRibbonGroupTriple8.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.kryptonRibbonGroupCustomControl1});
			this.kryptonRibbonGroupTriple8.MinimumSize = GroupItemSize.Large;
			// 
			// kryptonRibbonGroupCustomControl1
			// 
			this.kryptonRibbonGroupCustomControl1.CustomControl = this.realtimeCalculationIconPictureBox;
			// 
			// realtimeCalculationIconPictureBox
			// 
			this.realtimeCalculationIconPictureBox.BackColor = Color.Transparent;
			this.realtimeCalculationIconPictureBox.Image = Properties.Resources.RealtimeCalcIcon;
			this.realtimeCalculationIconPictureBox.Location = new Point(263, 4);
			this.realtimeCalculationIconPictureBox.Name = "realtimeCalculationIconPictureBox";
			this.realtimeCalculationIconPictureBox.Size = new Size(30, 61);
			this.realtimeCalculationIconPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
			this.realtimeCalculationIconPictureBox.TabIndex = 11;
			this.realtimeCalculationIconPictureBox.TabStop = false;
			// 
			// kryptonRibbonGroupLines3
			// 
			this.kryptonRibbonGroupLines3.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.resultTableVislbleRadioButton,
				this.resultTableUnvislbleRadioButton});
			this.kryptonRibbonGroupLines3.MinimumSize = GroupItemSize.Large;
			// 
			// resultTableVislbleRadioButton
			// 
			this.resultTableVislbleRadioButton.KeyTip = "E";
			this.resultTableVislbleRadioButton.TextLine1 = "有効";
			this.resultTableVislbleRadioButton.CheckedChanged += new EventHandler(this.resultTableUnvislbleRadioButton_CheckedChanged);
			// 
			// resultTableUnvislbleRadioButton
			// 
			this.resultTableUnvislbleRadioButton.Checked = true;
			this.resultTableUnvislbleRadioButton.KeyTip = "U";
			this.resultTableUnvislbleRadioButton.TextLine1 = "無効";
			// 
			// kryptonRibbonGroup6
			// 
			this.kryptonRibbonGroup6.AllowCollapsed = false;
			this.kryptonRibbonGroup6.DialogBoxLauncher = false;
			this.kryptonRibbonGroup6.Items.AddRange(new KryptonRibbonGroupContainer[] {
				this.kryptonRibbonGroupTriple4,
				this.kryptonRibbonGroupSeparator3,
				this.kryptonRibbonGroupTriple2,
				this.kryptonRibbonGroupTriple12,
				this.kryptonRibbonGroupSeparator4,
				this.kryptonRibbonGroupTriple3,
				this.kryptonRibbonGroupTriple13,
				this.kryptonRibbonGroupSeparator5,
				this.kryptonRibbonGroupTriple6,
				this.kryptonRibbonGroupSeparator12,
				this.kryptonRibbonGroupTriple23});
			this.kryptonRibbonGroup6.TextLine1 = "サンプルデータ";
			// 
			// kryptonRibbonGroupTriple4
			// 
			this.kryptonRibbonGroupTriple4.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.SampleDouroButton});
			this.kryptonRibbonGroupTriple4.MinimumSize = GroupItemSize.Large;
			// 
			// SampleDouroButton
			// 
			this.SampleDouroButton.ImageLarge = ((Image)(resources.GetObject("SampleDouroButton.ImageLarge")));
			this.SampleDouroButton.ImageSmall = ((Image)(resources.GetObject("SampleDouroButton.ImageSmall")));
			this.SampleDouroButton.KeyTip = "S1";
			this.SampleDouroButton.TextLine1 = "道路土工";
			this.SampleDouroButton.Click += new EventHandler(this.openSampleFileButton_Click);
			// 
			// kryptonRibbonGroupTriple2
			// 
			this.kryptonRibbonGroupTriple2.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.SampleDonouLButton});
			this.kryptonRibbonGroupTriple2.MinimumSize = GroupItemSize.Large;
			// 
			// SampleDonouLButton
			// 
			this.SampleDonouLButton.ImageLarge = ((Image)(resources.GetObject("SampleDonouLButton.ImageLarge")));
			this.SampleDonouLButton.ImageSmall = null;
			this.SampleDonouLButton.KeyTip = "S2";
			this.SampleDonouLButton.TextLine1 = "大型土のう";
			this.SampleDonouLButton.TextLine2 = "（もたれ式）";
			this.SampleDonouLButton.Click += new EventHandler(this.openSampleFileButton_Click);
			// 
			// kryptonRibbonGroupTriple12
			// 
			this.kryptonRibbonGroupTriple12.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.SampleDonouGButton});
			this.kryptonRibbonGroupTriple12.MinimumSize = GroupItemSize.Large;
			// 
			// SampleDonouGButton
			// 
			this.SampleDonouGButton.ImageLarge = Properties.Resources.BookMini2;
			this.SampleDonouGButton.ImageSmall = null;
			this.SampleDonouGButton.KeyTip = "S3";
			this.SampleDonouGButton.TextLine1 = "大型土のう";
			this.SampleDonouGButton.TextLine2 = "（重力式）";
			this.SampleDonouGButton.Click += new EventHandler(this.openSampleFileButton_Click);
			// 
			// kryptonRibbonGroupTriple3
			// 
			this.kryptonRibbonGroupTriple3.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.SampleRubbleLButton});
			this.kryptonRibbonGroupTriple3.MinimumSize = GroupItemSize.Large;
			// 
			// SampleRubbleLButton
			// 
			this.SampleRubbleLButton.ImageLarge = ((Image)(resources.GetObject("SampleRubbleLButton.ImageLarge")));
			this.SampleRubbleLButton.KeyTip = "S4";
			this.SampleRubbleLButton.TextLine1 = "ラブルネット";
			this.SampleRubbleLButton.TextLine2 = "（もたれ式）";
			this.SampleRubbleLButton.Click += new EventHandler(this.openSampleFileButton_Click);
			// 
			// kryptonRibbonGroupTriple13
			// 
			this.kryptonRibbonGroupTriple13.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.SampleRubbleGButton});
			this.kryptonRibbonGroupTriple13.MinimumSize = GroupItemSize.Large;
			// 
			// SampleRubbleGButton
			// 
			this.SampleRubbleGButton.ImageLarge = Properties.Resources.BookMini3;
			this.SampleRubbleGButton.KeyTip = "S5";
			this.SampleRubbleGButton.TextLine1 = "ラブルネット";
			this.SampleRubbleGButton.TextLine2 = "（重力式）";
			this.SampleRubbleGButton.Click += new EventHandler(this.openSampleFileButton_Click);
			// 
			// kryptonRibbonGroupTriple6
			// 
			this.kryptonRibbonGroupTriple6.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.SampleJakagoButton});
			this.kryptonRibbonGroupTriple6.MinimumSize = GroupItemSize.Large;
			// 
			// SampleJakagoButton
			// 
			this.SampleJakagoButton.ImageLarge = ((Image)(resources.GetObject("SampleJakagoButton.ImageLarge")));
			this.SampleJakagoButton.KeyTip = "S6";
			this.SampleJakagoButton.TextLine1 = "じゃかご";
			this.SampleJakagoButton.Click += new EventHandler(this.openSampleFileButton_Click);
			// 
			// kryptonRibbonGroupTriple23
			// 
			this.kryptonRibbonGroupTriple23.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.SampleTMYButton});
			// 
			// SampleTMYButton
			// 
			this.SampleTMYButton.ImageLarge = Properties.Resources.BookMini5;
			this.SampleTMYButton.KeyTip = "S7";
			this.SampleTMYButton.TextLine1 = "網部一体";
			this.SampleTMYButton.TextLine2 = "ふとん籠";
			this.SampleTMYButton.Click += new EventHandler(this.openSampleFileButton_Click);
			// 
			// layersRibbonGroup
			// 
			this.layersRibbonGroup.AllowCollapsed = false;
			this.layersRibbonGroup.DialogBoxLauncher = false;
			this.layersRibbonGroup.Items.AddRange(new KryptonRibbonGroupContainer[] {
				this.kryptonRibbonGroupLines7,
				this.kryptonRibbonGroupTriple16});
			this.layersRibbonGroup.TextLine1 = "レイヤー";
			// 
			// kryptonRibbonGroupLines7
			// 
			this.kryptonRibbonGroupLines7.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.earthPressureCheckBox,
				this.waterPressureCheckBox,
				this.trialWedgeCheckBox,
				this.fluidCheckBox});
			this.kryptonRibbonGroupLines7.MinimumSize = GroupItemSize.Large;
			// 
			// earthPressureCheckBox
			// 
			this.earthPressureCheckBox.TextLine1 = "最大土圧";
			this.earthPressureCheckBox.CheckedChanged += new EventHandler(this.earthPressureCheckBox_CheckedChanged);
			// 
			// waterPressureCheckBox
			// 
			this.waterPressureCheckBox.TextLine1 = "静水圧";
			this.waterPressureCheckBox.CheckedChanged += new EventHandler(this.waterPressureCheckBox_CheckedChanged);
			// 
			// trialWedgeCheckBox
			// 
			this.trialWedgeCheckBox.TextLine1 = "試行くさび";
			this.trialWedgeCheckBox.CheckedChanged += new EventHandler(this.trialWedgeCheckBox_CheckedChanged);
			// 
			// fluidCheckBox
			// 
			this.fluidCheckBox.TextLine1 = "流体力";
			this.fluidCheckBox.CheckedChanged += new EventHandler(this.fluidCheckBox_CheckedChanged);
			// 
			// kryptonRibbonGroupTriple16
			// 
			this.kryptonRibbonGroupTriple16.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.showEarthPressureCheckerButton});
			this.kryptonRibbonGroupTriple16.MinimumSize = GroupItemSize.Large;
			// 
			// showEarthPressureCheckerButton
			// 
			this.showEarthPressureCheckerButton.ImageLarge = Properties.Resources.EarthPressureCheck;
			this.showEarthPressureCheckerButton.TextLine1 = "土圧チェック";
			this.showEarthPressureCheckerButton.Click += new EventHandler(this.showEarthPressureCheckerButton_Click);
			// 
			// outputRibbonGroup
			// 
			this.outputRibbonGroup.AllowCollapsed = false;
			this.outputRibbonGroup.DialogBoxLauncher = false;
			this.outputRibbonGroup.Items.AddRange(new KryptonRibbonGroupContainer[] {
				this.kryptonRibbonGroupTriple17,
				this.kryptonRibbonGroupSeparator7,
				this.kryptonRibbonGroupTriple19,
				this.kryptonRibbonGroupSeparator8,
				this.kryptonRibbonGroupTriple18,
				this.kryptonRibbonGroupSeparator9,
				this.kryptonRibbonGroupTriple20});
			this.outputRibbonGroup.TextLine1 = "出力";
			// 
			// kryptonRibbonGroupTriple17
			// 
			this.kryptonRibbonGroupTriple17.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.wordButton});
			this.kryptonRibbonGroupTriple17.MinimumSize = GroupItemSize.Large;
			// 
			// wordButton
			// 
			this.wordButton.ImageLarge = ((Image)(resources.GetObject("wordButton.ImageLarge")));
			this.wordButton.TextLine1 = "計算書";
			this.wordButton.TextLine2 = "Word";
			this.wordButton.ToolTipStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)11;
			this.wordButton.Click += new EventHandler(this.wordButton_Click);
			// 
			// kryptonRibbonGroupTriple19
			// 
			this.kryptonRibbonGroupTriple19.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.xmlButton});
			this.kryptonRibbonGroupTriple19.MinimumSize = GroupItemSize.Large;
			// 
			// xmlButton
			// 
			this.xmlButton.ImageLarge = Properties.Resources.DorlevelXmlExport;
			this.xmlButton.TextLine1 = "地形";
			this.xmlButton.TextLine2 = "XML";
			this.xmlButton.Click += new EventHandler(this.xmlButton_Click);
			// 
			// kryptonRibbonGroupTriple18
			// 
			this.kryptonRibbonGroupTriple18.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.cadButton});
			this.kryptonRibbonGroupTriple18.MinimumSize = GroupItemSize.Large;
			// 
			// cadButton
			// 
			this.cadButton.ImageLarge = Properties.Resources.CadExport;
			this.cadButton.TextLine1 = "標準図";
			this.cadButton.TextLine2 = "CAD";
			this.cadButton.Click += new EventHandler(this.cadButton_Click);
			// 
			// kryptonRibbonGroupSeparator9
			// 
			this.kryptonRibbonGroupSeparator9.Visible = false;
			// 
			// kryptonRibbonGroupTriple20
			// 
			this.kryptonRibbonGroupTriple20.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.kryptonRibbonGroupButton4});
			this.kryptonRibbonGroupTriple20.MinimumSize = GroupItemSize.Large;
			this.kryptonRibbonGroupTriple20.Visible = false;
			// 
			// kryptonRibbonGroupButton4
			// 
			this.kryptonRibbonGroupButton4.ImageLarge = Properties.Resources.Graph;
			this.kryptonRibbonGroupButton4.TextLine1 = "計算書";
			this.kryptonRibbonGroupButton4.TextLine2 = "出力図";
			this.kryptonRibbonGroupButton4.Click += new EventHandler(this.showReportFiguresButton_Click);
			// 
			// helpRibbonTab
			// 
			this.helpRibbonTab.Groups.AddRange(new KryptonRibbonGroup[] {
				this.kryptonRibbonGroup4});
			this.helpRibbonTab.KeyTip = "I";
			this.helpRibbonTab.Text = "ヘルプ";
			// 
			// kryptonRibbonGroup4
			// 
			this.kryptonRibbonGroup4.AllowCollapsed = false;
			this.kryptonRibbonGroup4.DialogBoxLauncher = false;
			this.kryptonRibbonGroup4.Items.AddRange(new KryptonRibbonGroupContainer[] {
				this.kryptonRibbonGroupTriple7,
				this.kryptonRibbonGroupSeparator2,
				this.kryptonRibbonGroupTriple9,
				this.kryptonRibbonGroupSeparator1,
				this.kryptonRibbonGroupTriple10,
				this.kryptonRibbonGroupTriple11,
				this.SeparatorBeforeWebKey,
				this.kryptonRibbonGroupTriple22});
			this.kryptonRibbonGroup4.TextLine1 = "ヘルプ";
			// 
			// kryptonRibbonGroupTriple7
			// 
			this.kryptonRibbonGroupTriple7.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.OpenManualButton});
			this.kryptonRibbonGroupTriple7.MinimumSize = GroupItemSize.Large;
			// 
			// OpenManualButton
			// 
			this.OpenManualButton.ImageLarge = Properties.Resources.manual;
			this.OpenManualButton.KeyTip = "M";
			this.OpenManualButton.TextLine1 = "ふとんかご";
			this.OpenManualButton.TextLine2 = "マニュアル";
			this.OpenManualButton.Click += new EventHandler(this.OpenManualButton_Click);
			// 
			// kryptonRibbonGroupTriple9
			// 
			this.kryptonRibbonGroupTriple9.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.DORLEVELSupportButton,
				this.kryptonRibbonGroupButton5});
			this.kryptonRibbonGroupTriple9.MinimumSize = GroupItemSize.Large;
			// 
			// DORLEVELSupportButton
			// 
			this.DORLEVELSupportButton.ImageLarge = Properties.Resources._5DAI;
			this.DORLEVELSupportButton.KeyTip = "S";
			this.DORLEVELSupportButton.TextLine1 = "サポート";
			this.DORLEVELSupportButton.TextLine2 = "ページ";
			this.DORLEVELSupportButton.Click += new EventHandler(this.DORLEVELSupportButton_Click);
			// 
			// kryptonRibbonGroupButton5
			// 
			this.kryptonRibbonGroupButton5.ImageLarge = Properties.Resources.ISABOU;
			this.kryptonRibbonGroupButton5.KeyTip = "I";
			this.kryptonRibbonGroupButton5.TextLine1 = "いさぼう";
			this.kryptonRibbonGroupButton5.TextLine2 = "ネット";
			this.kryptonRibbonGroupButton5.Click += new EventHandler(this.ISABOUButton_Click);
			// 
			// kryptonRibbonGroupTriple10
			// 
			this.kryptonRibbonGroupTriple10.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.CheckInformationButton,
				this.CheckUpdateButton});
			this.kryptonRibbonGroupTriple10.MinimumSize = GroupItemSize.Large;
			// 
			// CheckInformationButton
			// 
			this.CheckInformationButton.ImageLarge = ((Image)(resources.GetObject("CheckInformationButton.ImageLarge")));
			this.CheckInformationButton.TextLine1 = "お知らせ\u3000\u3000";
			this.CheckInformationButton.TextLine2 = "確認";
			this.CheckInformationButton.Click += new EventHandler(this.CheckInformationButton_Click);
			// 
			// CheckUpdateButton
			// 
			this.CheckUpdateButton.ImageLarge = Properties.Resources.UpdateSys;
			this.CheckUpdateButton.KeyTip = "U";
			this.CheckUpdateButton.TextLine1 = "アップデート";
			this.CheckUpdateButton.TextLine2 = "確認";
			this.CheckUpdateButton.Click += new EventHandler(this.CheckUpdateButton_Click);
			// 
			// kryptonRibbonGroupTriple11
			// 
			this.kryptonRibbonGroupTriple11.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.VersionButton});
			this.kryptonRibbonGroupTriple11.MinimumSize = GroupItemSize.Large;
			// 
			// VersionButton
			// 
			this.VersionButton.ImageLarge = Properties.Resources.Version;
			this.VersionButton.KeyTip = "V";
			this.VersionButton.TextLine1 = "バージョン";
			this.VersionButton.TextLine2 = "情報";
			this.VersionButton.Click += new EventHandler(this.VersionButton_Click);
			// 
			// SeparatorBeforeWebKey
			// 
			this.SeparatorBeforeWebKey.Visible = false;
			// 
			// kryptonRibbonGroupTriple22
			// 
			this.kryptonRibbonGroupTriple22.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.WebKeyButton});
			// 
			// WebKeyButton
			// 
			this.WebKeyButton.ImageLarge = Properties.Resources.webkey;
			this.WebKeyButton.KeyTip = "L";
			this.WebKeyButton.TextLine1 = "ライセンス";
			this.WebKeyButton.TextLine2 = "認証/解除";
			this.WebKeyButton.Visible = false;
			this.WebKeyButton.Click += new EventHandler(this.WebKeyButton_Click);
			// 
			// developToolRibbonTab
			// 
			this.developToolRibbonTab.Groups.AddRange(new KryptonRibbonGroup[] {
				this.testReportDiagramGroup,
				this.kryptonRibbonGroup1});
			this.developToolRibbonTab.KeyTip = "D";
			this.developToolRibbonTab.Text = "開発ツール";
			// 
			// testReportDiagramGroup
			// 
			this.testReportDiagramGroup.AllowCollapsed = false;
			this.testReportDiagramGroup.DialogBoxLauncher = false;
			this.testReportDiagramGroup.Items.AddRange(new KryptonRibbonGroupContainer[] {
				this.kryptonRibbonGroupLines6});
			this.testReportDiagramGroup.MinimumWidth = 150;
			this.testReportDiagramGroup.TextLine1 = "印刷用の図のテスト";
			this.testReportDiagramGroup.Visible = false;
			// 
			// kryptonRibbonGroupLines6
			// 
			this.kryptonRibbonGroupLines6.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.drawReportFluidButton6,
				this.drawReportFluidButton7,
				this.drawReportFluidButton8,
				this.drawReportFluidButton9,
				this.drawReportFluidButton10});
			this.kryptonRibbonGroupLines6.Visible = false;
			// 
			// drawReportFluidButton6
			// 
			this.drawReportFluidButton6.ImageLarge = Properties.Resources.Document;
			this.drawReportFluidButton6.ImageSmall = Properties.Resources.Document;
			this.drawReportFluidButton6.TextLine1 = "検討断面図";
			this.drawReportFluidButton6.Click += new EventHandler(this.drawReportFluidButton6_Click);
			// 
			// drawReportFluidButton7
			// 
			this.drawReportFluidButton7.ImageSmall = Properties.Resources.Document;
			this.drawReportFluidButton7.TextLine1 = "土圧作用位置図";
			this.drawReportFluidButton7.Click += new EventHandler(this.drawReportFluidButton7_Click);
			// 
			// drawReportFluidButton8
			// 
			this.drawReportFluidButton8.ImageSmall = Properties.Resources.Document;
			this.drawReportFluidButton8.TextLine1 = "流体力作用位置図";
			this.drawReportFluidButton8.Click += new EventHandler(this.drawReportFluidButton8_Click);
			// 
			// drawReportFluidButton9
			// 
			this.drawReportFluidButton9.ImageSmall = Properties.Resources.Document;
			this.drawReportFluidButton9.TextLine1 = "静水圧作用位置図";
			this.drawReportFluidButton9.Click += new EventHandler(this.drawReportFluidButton9_Click);
			// 
			// drawReportFluidButton10
			// 
			this.drawReportFluidButton10.ImageSmall = Properties.Resources.Document;
			this.drawReportFluidButton10.TextLine1 = "静水圧作用位置図２";
			this.drawReportFluidButton10.Click += new EventHandler(this.drawReportFluidButton10_Click);
			// 
			// kryptonRibbonGroup1
			// 
			this.kryptonRibbonGroup1.AllowCollapsed = false;
			this.kryptonRibbonGroup1.DialogBoxLauncher = false;
			this.kryptonRibbonGroup1.Items.AddRange(new KryptonRibbonGroupContainer[] {
				this.kryptonRibbonGroupTriple21,
				this.kryptonRibbonGroupSeparator10,
				this.kryptonRibbonGroupLines1,
				this.kryptonRibbonGroupSeparator11,
				this.kryptonRibbonGroupTriple14});
			this.kryptonRibbonGroup1.TextLine1 = "ツール";
			// 
			// kryptonRibbonGroupTriple21
			// 
			this.kryptonRibbonGroupTriple21.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.showReportFigures2Button});
			// 
			// showReportFigures2Button
			// 
			this.showReportFigures2Button.ImageLarge = Properties.Resources.Graph;
			this.showReportFigures2Button.TextLine1 = "計算書";
			this.showReportFigures2Button.TextLine2 = "出力図";
			this.showReportFigures2Button.Click += new EventHandler(this.showReportFiguresButton_Click);
			// 
			// kryptonRibbonGroupLines1
			// 
			this.kryptonRibbonGroupLines1.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.drawingRectangleCheckBox,
				this.appDataPropertyCheckBox,
				this.dimensionLineVisibleCheckbox,
				this.dorlevelXmlLayerVisibleCheckbox,
				this.earthMassCheckBox});
			// 
			// drawingRectangleCheckBox
			// 
			this.drawingRectangleCheckBox.TextLine1 = "図形描画メイン領域";
			this.drawingRectangleCheckBox.CheckedChanged += new EventHandler(this.drawingRectangleCheckBox_CheckedChanged);
			// 
			// appDataPropertyCheckBox
			// 
			this.appDataPropertyCheckBox.TextLine1 = "プロパティグリッド";
			this.appDataPropertyCheckBox.CheckedChanged += new EventHandler(this.appDataPropertyCheckBox_CheckedChanged);
			// 
			// dimensionLineVisibleCheckbox
			// 
			this.dimensionLineVisibleCheckbox.Checked = true;
			this.dimensionLineVisibleCheckbox.CheckState = CheckState.Checked;
			this.dimensionLineVisibleCheckbox.TextLine1 = "寸法線表示";
			this.dimensionLineVisibleCheckbox.CheckedChanged += new EventHandler(this.dimensionLineVisibleCheckbox_CheckedChanged);
			// 
			// dorlevelXmlLayerVisibleCheckbox
			// 
			this.dorlevelXmlLayerVisibleCheckbox.TextLine1 = "サンプル社XML";
			this.dorlevelXmlLayerVisibleCheckbox.CheckedChanged += new EventHandler(this.dorlevelXmlLayerVisibleCheckbox_CheckedChanged);
			// 
			// earthMassCheckBox
			// 
			this.earthMassCheckBox.TextLine1 = "土塊面積";
			this.earthMassCheckBox.CheckedChanged += new EventHandler(this.earthMassCheckBox_CheckedChanged);
			// 
			// kryptonRibbonGroupTriple14
			// 
			this.kryptonRibbonGroupTriple14.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.showEarthPressureViewerButton});
			// 
			// showEarthPressureViewerButton
			// 
			this.showEarthPressureViewerButton.ImageLarge = Properties.Resources.土圧チェッカー;
			this.showEarthPressureViewerButton.ImageSmall = null;
			this.showEarthPressureViewerButton.TextLine1 = "土圧";
			this.showEarthPressureViewerButton.TextLine2 = "チェック";
			this.showEarthPressureViewerButton.Click += new EventHandler(this.showEarthPressureViewerButton_Click);
			// 
			// kryptonRibbonGroupLines2
			// 
			this.kryptonRibbonGroupLines2.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.kryptonRibbonGroupButton10,
				this.kryptonRibbonGroupButton11,
				this.kryptonRibbonGroupButton21,
				this.kryptonRibbonGroupButton22,
				this.kryptonRibbonGroupButton23});
			// 
			// kryptonRibbonGroupButton10
			// 
			this.kryptonRibbonGroupButton10.TextLine1 = "壁面摩擦核の設定";
			this.kryptonRibbonGroupButton10.ToolTipStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)12;
			// 
			// kryptonRibbonGroupButton11
			// 
			this.kryptonRibbonGroupButton11.TextLine1 = "底板反力の設定";
			// 
			// kryptonRibbonGroupButton21
			// 
			this.kryptonRibbonGroupButton21.TextLine1 = "許容偏心量の設定";
			// 
			// kryptonRibbonGroupButton22
			// 
			this.kryptonRibbonGroupButton22.TextLine1 = "水位以下の単位重量";
			// 
			// kryptonRibbonGroupButton23
			// 
			this.kryptonRibbonGroupButton23.TextLine1 = "仮想擁壁の配置設定";
			// 
			// kryptonRibbonGroupLines5
			// 
			this.kryptonRibbonGroupLines5.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.kryptonRibbonGroupButton24,
				this.kryptonRibbonGroupButton25,
				this.kryptonRibbonGroupButton26,
				this.kryptonRibbonGroupButton27,
				this.kryptonRibbonGroupButton28});
			// 
			// kryptonRibbonGroupButton24
			// 
			this.kryptonRibbonGroupButton24.TextLine1 = "壁面摩擦核の設定";
			this.kryptonRibbonGroupButton24.ToolTipStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)12;
			// 
			// kryptonRibbonGroupButton25
			// 
			this.kryptonRibbonGroupButton25.TextLine1 = "底板反力の設定";
			// 
			// kryptonRibbonGroupButton26
			// 
			this.kryptonRibbonGroupButton26.TextLine1 = "許容偏心量の設定";
			// 
			// kryptonRibbonGroupButton27
			// 
			this.kryptonRibbonGroupButton27.TextLine1 = "水位以下の単位重量";
			// 
			// kryptonRibbonGroupButton28
			// 
			this.kryptonRibbonGroupButton28.TextLine1 = "仮想擁壁の配置設定";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Clear.png");
			// 
			// kryptonRibbonGroupGallery1
			// 
			this.kryptonRibbonGroupGallery1.ImageList = null;
			// 
			// kryptonRibbonGroup2
			// 
			this.kryptonRibbonGroup2.Items.AddRange(new KryptonRibbonGroupContainer[] {
				this.kryptonRibbonGroupGallery1});
			// 
			// kryptonRibbonGroupTriple1
			// 
			this.kryptonRibbonGroupTriple1.Items.AddRange(new KryptonRibbonGroupItem[] {
				this.kryptonRibbonGroupButton1,
				this.kryptonRibbonGroupButton2,
				this.kryptonRibbonGroupButton3});
			// 
			// drawingPanel
			// 
			this.drawingPanel.BackColor = Color.White;
			this.drawingPanel.BorderStyle = BorderStyle.FixedSingle;
			this.drawingPanel.Dock = DockStyle.Fill;
			this.drawingPanel.Location = new Point(157, 115);
			this.drawingPanel.Name = "drawingPanel";
			this.drawingPanel.Size = new Size(977, 566);
			this.drawingPanel.TabIndex = 9;
			this.drawingPanel.TabStop = false;
			this.drawingPanel.DragDrop += new DragEventHandler(this.drawingPanel_DragDrop);
			this.drawingPanel.DragEnter += new DragEventHandler(this.drawingPanel_DragEnter);
			this.drawingPanel.Paint += new PaintEventHandler(this.drawingPanel_Paint);
			this.drawingPanel.MouseDown += new MouseEventHandler(this.drawingPanel_MouseDown);
			this.drawingPanel.Resize += new EventHandler(this.drawingPanel_Resize);
			// 
			// kryptonContextMenu1
			// 
			this.kryptonContextMenu1.Items.AddRange(new KryptonContextMenuItemBase[] {
				this.kryptonContextMenuItems1});
			// 
			// kryptonContextMenuItems1
			// 
			this.kryptonContextMenuItems1.Items.AddRange(new KryptonContextMenuItemBase[] {
				this.kryptonContextMenuItem2});
			// 
			// kryptonContextMenuItem2
			// 
			this.kryptonContextMenuItem2.Text = "Menu Item";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.comboBox1);
			this.panel1.Location = new Point(648, 238);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(154, 39);
			this.panel1.TabIndex = 10;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(3, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(35, 12);
			this.label2.TabIndex = 12;
			this.label2.Text = "label2";
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
				"11",
				"12",
				"13",
				"14",
				"15",
				"16"});
			this.comboBox1.Location = new Point(3, 15);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(87, 20);
			this.comboBox1.TabIndex = 11;
			this.comboBox1.TabStop = false;
			// 
			// kryptonRibbonGroupGallery2
			// 
			this.kryptonRibbonGroupGallery2.ImageList = null;
			// 
			// flowPanel
			// 
			this.flowPanel.BackColor = Color.WhiteSmoke;
			this.flowPanel.BorderStyle = BorderStyle.FixedSingle;
			this.flowPanel.Controls.Add(this.kpFlowButton1);
			this.flowPanel.Controls.Add(this.kpFlowButton8);
			this.flowPanel.Controls.Add(this.kpFlowButton7);
			this.flowPanel.Controls.Add(this.kpFlowButton6);
			this.flowPanel.Controls.Add(this.kpFlowButton5);
			this.flowPanel.Controls.Add(this.kpFlowButton4);
			this.flowPanel.Controls.Add(this.kpFlowButton3);
			this.flowPanel.Controls.Add(this.kpFlowButton2);
			this.flowPanel.Dock = DockStyle.Left;
			this.flowPanel.Location = new Point(0, 115);
			this.flowPanel.Name = "flowPanel";
			this.flowPanel.Size = new Size(157, 566);
			this.flowPanel.TabIndex = 10;
			this.flowPanel.Paint += new PaintEventHandler(this.flowPanel_Paint);
			// 
			// kpFlowButton1
			// 
			this.kpFlowButton1.Location = new Point(11, 43);
			this.kpFlowButton1.Name = "kpFlowButton1";
			this.kpFlowButton1.OverrideDefault.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton1.OverrideDefault.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton1.OverrideDefault.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.OverrideDefault.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton1.OverrideDefault.Border.Width = 2;
			this.kpFlowButton1.OverrideFocus.Back.Color1 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton1.OverrideFocus.Back.Color2 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton1.OverrideFocus.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.OverrideFocus.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton1.OverrideFocus.Border.Width = 2;
			this.kpFlowButton1.Size = new Size(132, 38);
			this.kpFlowButton1.StateCommon.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton1.StateCommon.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton1.StateCommon.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.StateCommon.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton1.StateCommon.Border.Rounding = 0;
			this.kpFlowButton1.StateCommon.Border.Width = 1;
			this.kpFlowButton1.StateCommon.Content.ShortText.Color1 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton1.StateCommon.Content.ShortText.Color2 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton1.StateCommon.Content.ShortText.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.kpFlowButton1.StateDisabled.Border.Color1 = Color.Silver;
			this.kpFlowButton1.StateDisabled.Border.Color2 = Color.Silver;
			this.kpFlowButton1.StateDisabled.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton1.StateDisabled.Border.Rounding = 0;
			this.kpFlowButton1.StateDisabled.Border.Width = 1;
			this.kpFlowButton1.StateDisabled.Content.ShortText.Color1 = Color.DarkGray;
			this.kpFlowButton1.StateDisabled.Content.ShortText.Color2 = Color.DarkGray;
			this.kpFlowButton1.StateNormal.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton1.StateNormal.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton1.StateNormal.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.StateNormal.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton1.StateNormal.Border.Rounding = 1;
			this.kpFlowButton1.StateNormal.Border.Width = 1;
			this.kpFlowButton1.StatePressed.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.StatePressed.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton1.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton1.StatePressed.Border.Rounding = 0;
			this.kpFlowButton1.StatePressed.Border.Width = 1;
			this.kpFlowButton1.StateTracking.Border.Color1 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton1.StateTracking.Border.Color2 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton1.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton1.StateTracking.Border.Rounding = 0;
			this.kpFlowButton1.StateTracking.Border.Width = 1;
			this.kpFlowButton1.TabIndex = 18;
			this.kpFlowButton1.Values.Text = "基準書";
			this.kpFlowButton1.Click += new EventHandler(this.flowButton1_Click);
			// 
			// kpFlowButton8
			// 
			this.kpFlowButton8.Location = new Point(11, 498);
			this.kpFlowButton8.Name = "kpFlowButton8";
			this.kpFlowButton8.OverrideDefault.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton8.OverrideDefault.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton8.OverrideDefault.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.OverrideDefault.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton8.OverrideDefault.Border.Width = 2;
			this.kpFlowButton8.OverrideFocus.Back.Color1 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton8.OverrideFocus.Back.Color2 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton8.OverrideFocus.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.OverrideFocus.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton8.OverrideFocus.Border.Width = 2;
			this.kpFlowButton8.Size = new Size(132, 38);
			this.kpFlowButton8.StateCommon.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton8.StateCommon.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton8.StateCommon.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.StateCommon.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton8.StateCommon.Border.Rounding = 0;
			this.kpFlowButton8.StateCommon.Border.Width = 1;
			this.kpFlowButton8.StateCommon.Content.ShortText.Color1 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton8.StateCommon.Content.ShortText.Color2 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton8.StateCommon.Content.ShortText.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.kpFlowButton8.StateDisabled.Border.Color1 = Color.Silver;
			this.kpFlowButton8.StateDisabled.Border.Color2 = Color.Silver;
			this.kpFlowButton8.StateDisabled.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton8.StateDisabled.Border.Rounding = 0;
			this.kpFlowButton8.StateDisabled.Border.Width = 1;
			this.kpFlowButton8.StateDisabled.Content.ShortText.Color1 = Color.DarkGray;
			this.kpFlowButton8.StateDisabled.Content.ShortText.Color2 = Color.DarkGray;
			this.kpFlowButton8.StateNormal.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton8.StateNormal.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton8.StateNormal.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.StateNormal.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton8.StateNormal.Border.Rounding = 1;
			this.kpFlowButton8.StateNormal.Border.Width = 1;
			this.kpFlowButton8.StatePressed.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.StatePressed.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton8.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton8.StatePressed.Border.Rounding = 0;
			this.kpFlowButton8.StatePressed.Border.Width = 1;
			this.kpFlowButton8.StateTracking.Border.Color1 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton8.StateTracking.Border.Color2 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton8.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton8.StateTracking.Border.Rounding = 0;
			this.kpFlowButton8.StateTracking.Border.Width = 1;
			this.kpFlowButton8.TabIndex = 25;
			this.kpFlowButton8.Values.Text = "計算結果";
			this.kpFlowButton8.Click += new EventHandler(this.flowButton8_Click);
			// 
			// kpFlowButton7
			// 
			this.kpFlowButton7.Location = new Point(11, 433);
			this.kpFlowButton7.Name = "kpFlowButton7";
			this.kpFlowButton7.OverrideDefault.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton7.OverrideDefault.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton7.OverrideDefault.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.OverrideDefault.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton7.OverrideDefault.Border.Width = 2;
			this.kpFlowButton7.OverrideFocus.Back.Color1 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton7.OverrideFocus.Back.Color2 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton7.OverrideFocus.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.OverrideFocus.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton7.OverrideFocus.Border.Width = 2;
			this.kpFlowButton7.Size = new Size(132, 38);
			this.kpFlowButton7.StateCommon.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton7.StateCommon.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton7.StateCommon.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.StateCommon.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton7.StateCommon.Border.Rounding = 0;
			this.kpFlowButton7.StateCommon.Border.Width = 1;
			this.kpFlowButton7.StateCommon.Content.ShortText.Color1 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton7.StateCommon.Content.ShortText.Color2 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton7.StateCommon.Content.ShortText.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.kpFlowButton7.StateDisabled.Border.Color1 = Color.Silver;
			this.kpFlowButton7.StateDisabled.Border.Color2 = Color.Silver;
			this.kpFlowButton7.StateDisabled.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton7.StateDisabled.Border.Rounding = 0;
			this.kpFlowButton7.StateDisabled.Border.Width = 1;
			this.kpFlowButton7.StateDisabled.Content.ShortText.Color1 = Color.DarkGray;
			this.kpFlowButton7.StateDisabled.Content.ShortText.Color2 = Color.DarkGray;
			this.kpFlowButton7.StateNormal.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton7.StateNormal.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton7.StateNormal.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.StateNormal.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton7.StateNormal.Border.Rounding = 1;
			this.kpFlowButton7.StateNormal.Border.Width = 1;
			this.kpFlowButton7.StatePressed.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.StatePressed.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton7.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton7.StatePressed.Border.Rounding = 0;
			this.kpFlowButton7.StatePressed.Border.Width = 1;
			this.kpFlowButton7.StateTracking.Border.Color1 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton7.StateTracking.Border.Color2 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton7.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton7.StateTracking.Border.Rounding = 0;
			this.kpFlowButton7.StateTracking.Border.Width = 1;
			this.kpFlowButton7.TabIndex = 24;
			this.kpFlowButton7.Values.Text = "計算条件";
			this.kpFlowButton7.Click += new EventHandler(this.flowButton7_Click);
			// 
			// kpFlowButton6
			// 
			this.kpFlowButton6.Location = new Point(11, 368);
			this.kpFlowButton6.Name = "kpFlowButton6";
			this.kpFlowButton6.OverrideDefault.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton6.OverrideDefault.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton6.OverrideDefault.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.OverrideDefault.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton6.OverrideDefault.Border.Width = 2;
			this.kpFlowButton6.OverrideFocus.Back.Color1 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton6.OverrideFocus.Back.Color2 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton6.OverrideFocus.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.OverrideFocus.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton6.OverrideFocus.Border.Width = 2;
			this.kpFlowButton6.Size = new Size(132, 38);
			this.kpFlowButton6.StateCommon.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton6.StateCommon.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton6.StateCommon.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.StateCommon.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton6.StateCommon.Border.Rounding = 0;
			this.kpFlowButton6.StateCommon.Border.Width = 1;
			this.kpFlowButton6.StateCommon.Content.ShortText.Color1 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton6.StateCommon.Content.ShortText.Color2 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton6.StateCommon.Content.ShortText.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.kpFlowButton6.StateDisabled.Border.Color1 = Color.Silver;
			this.kpFlowButton6.StateDisabled.Border.Color2 = Color.Silver;
			this.kpFlowButton6.StateDisabled.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton6.StateDisabled.Border.Rounding = 0;
			this.kpFlowButton6.StateDisabled.Border.Width = 1;
			this.kpFlowButton6.StateDisabled.Content.ShortText.Color1 = Color.DarkGray;
			this.kpFlowButton6.StateDisabled.Content.ShortText.Color2 = Color.DarkGray;
			this.kpFlowButton6.StateNormal.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton6.StateNormal.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton6.StateNormal.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.StateNormal.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton6.StateNormal.Border.Rounding = 1;
			this.kpFlowButton6.StateNormal.Border.Width = 1;
			this.kpFlowButton6.StatePressed.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.StatePressed.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton6.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton6.StatePressed.Border.Rounding = 0;
			this.kpFlowButton6.StatePressed.Border.Width = 1;
			this.kpFlowButton6.StateTracking.Border.Color1 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton6.StateTracking.Border.Color2 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton6.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton6.StateTracking.Border.Rounding = 0;
			this.kpFlowButton6.StateTracking.Border.Width = 1;
			this.kpFlowButton6.TabIndex = 23;
			this.kpFlowButton6.Values.Text = "流体力・掃流力";
			this.kpFlowButton6.Click += new EventHandler(this.flowButton6_Click);
			// 
			// kpFlowButton5
			// 
			this.kpFlowButton5.Location = new Point(11, 303);
			this.kpFlowButton5.Name = "kpFlowButton5";
			this.kpFlowButton5.OverrideDefault.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton5.OverrideDefault.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton5.OverrideDefault.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.OverrideDefault.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton5.OverrideDefault.Border.Width = 2;
			this.kpFlowButton5.OverrideFocus.Back.Color1 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton5.OverrideFocus.Back.Color2 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton5.OverrideFocus.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.OverrideFocus.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton5.OverrideFocus.Border.Width = 2;
			this.kpFlowButton5.Size = new Size(132, 38);
			this.kpFlowButton5.StateCommon.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton5.StateCommon.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton5.StateCommon.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.StateCommon.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton5.StateCommon.Border.Rounding = 0;
			this.kpFlowButton5.StateCommon.Border.Width = 1;
			this.kpFlowButton5.StateCommon.Content.ShortText.Color1 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton5.StateCommon.Content.ShortText.Color2 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton5.StateCommon.Content.ShortText.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.kpFlowButton5.StateDisabled.Border.Color1 = Color.Silver;
			this.kpFlowButton5.StateDisabled.Border.Color2 = Color.Silver;
			this.kpFlowButton5.StateDisabled.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton5.StateDisabled.Border.Rounding = 0;
			this.kpFlowButton5.StateDisabled.Border.Width = 1;
			this.kpFlowButton5.StateDisabled.Content.ShortText.Color1 = Color.DarkGray;
			this.kpFlowButton5.StateDisabled.Content.ShortText.Color2 = Color.DarkGray;
			this.kpFlowButton5.StateNormal.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton5.StateNormal.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton5.StateNormal.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.StateNormal.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton5.StateNormal.Border.Rounding = 1;
			this.kpFlowButton5.StateNormal.Border.Width = 1;
			this.kpFlowButton5.StatePressed.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.StatePressed.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton5.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton5.StatePressed.Border.Rounding = 0;
			this.kpFlowButton5.StatePressed.Border.Width = 1;
			this.kpFlowButton5.StateTracking.Border.Color1 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton5.StateTracking.Border.Color2 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton5.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton5.StateTracking.Border.Rounding = 0;
			this.kpFlowButton5.StateTracking.Border.Width = 1;
			this.kpFlowButton5.TabIndex = 22;
			this.kpFlowButton5.Values.Text = "水位・水圧";
			this.kpFlowButton5.Click += new EventHandler(this.flowButton5_Click);
			// 
			// kpFlowButton4
			// 
			this.kpFlowButton4.Location = new Point(11, 238);
			this.kpFlowButton4.Name = "kpFlowButton4";
			this.kpFlowButton4.OverrideDefault.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton4.OverrideDefault.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton4.OverrideDefault.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.OverrideDefault.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton4.OverrideDefault.Border.Width = 2;
			this.kpFlowButton4.OverrideFocus.Back.Color1 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton4.OverrideFocus.Back.Color2 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton4.OverrideFocus.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.OverrideFocus.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton4.OverrideFocus.Border.Width = 2;
			this.kpFlowButton4.Size = new Size(132, 38);
			this.kpFlowButton4.StateCommon.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton4.StateCommon.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton4.StateCommon.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.StateCommon.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton4.StateCommon.Border.Rounding = 0;
			this.kpFlowButton4.StateCommon.Border.Width = 1;
			this.kpFlowButton4.StateCommon.Content.ShortText.Color1 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton4.StateCommon.Content.ShortText.Color2 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton4.StateCommon.Content.ShortText.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.kpFlowButton4.StateDisabled.Border.Color1 = Color.Silver;
			this.kpFlowButton4.StateDisabled.Border.Color2 = Color.Silver;
			this.kpFlowButton4.StateDisabled.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton4.StateDisabled.Border.Rounding = 0;
			this.kpFlowButton4.StateDisabled.Border.Width = 1;
			this.kpFlowButton4.StateDisabled.Content.ShortText.Color1 = Color.DarkGray;
			this.kpFlowButton4.StateDisabled.Content.ShortText.Color2 = Color.DarkGray;
			this.kpFlowButton4.StateNormal.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton4.StateNormal.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton4.StateNormal.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.StateNormal.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton4.StateNormal.Border.Rounding = 1;
			this.kpFlowButton4.StateNormal.Border.Width = 1;
			this.kpFlowButton4.StatePressed.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.StatePressed.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton4.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton4.StatePressed.Border.Rounding = 0;
			this.kpFlowButton4.StatePressed.Border.Width = 1;
			this.kpFlowButton4.StateTracking.Border.Color1 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton4.StateTracking.Border.Color2 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton4.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton4.StateTracking.Border.Rounding = 0;
			this.kpFlowButton4.StateTracking.Border.Width = 1;
			this.kpFlowButton4.TabIndex = 21;
			this.kpFlowButton4.Values.Text = "背面土";
			this.kpFlowButton4.Click += new EventHandler(this.flowButton4_Click);
			// 
			// kpFlowButton3
			// 
			this.kpFlowButton3.Location = new Point(11, 173);
			this.kpFlowButton3.Name = "kpFlowButton3";
			this.kpFlowButton3.OverrideDefault.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton3.OverrideDefault.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton3.OverrideDefault.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.OverrideDefault.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton3.OverrideDefault.Border.Width = 2;
			this.kpFlowButton3.OverrideFocus.Back.Color1 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton3.OverrideFocus.Back.Color2 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton3.OverrideFocus.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.OverrideFocus.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton3.OverrideFocus.Border.Width = 2;
			this.kpFlowButton3.Size = new Size(132, 38);
			this.kpFlowButton3.StateCommon.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton3.StateCommon.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton3.StateCommon.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.StateCommon.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton3.StateCommon.Border.Rounding = 0;
			this.kpFlowButton3.StateCommon.Border.Width = 1;
			this.kpFlowButton3.StateCommon.Content.ShortText.Color1 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton3.StateCommon.Content.ShortText.Color2 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton3.StateCommon.Content.ShortText.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.kpFlowButton3.StateDisabled.Border.Color1 = Color.Silver;
			this.kpFlowButton3.StateDisabled.Border.Color2 = Color.Silver;
			this.kpFlowButton3.StateDisabled.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton3.StateDisabled.Border.Rounding = 0;
			this.kpFlowButton3.StateDisabled.Border.Width = 1;
			this.kpFlowButton3.StateDisabled.Content.ShortText.Color1 = Color.DarkGray;
			this.kpFlowButton3.StateDisabled.Content.ShortText.Color2 = Color.DarkGray;
			this.kpFlowButton3.StateNormal.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton3.StateNormal.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton3.StateNormal.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.StateNormal.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton3.StateNormal.Border.Rounding = 1;
			this.kpFlowButton3.StateNormal.Border.Width = 1;
			this.kpFlowButton3.StatePressed.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.StatePressed.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton3.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton3.StatePressed.Border.Rounding = 0;
			this.kpFlowButton3.StatePressed.Border.Width = 1;
			this.kpFlowButton3.StateTracking.Border.Color1 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton3.StateTracking.Border.Color2 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton3.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton3.StateTracking.Border.Rounding = 0;
			this.kpFlowButton3.StateTracking.Border.Width = 1;
			this.kpFlowButton3.TabIndex = 20;
			this.kpFlowButton3.Values.Text = "検討モデル";
			this.kpFlowButton3.Click += new EventHandler(this.flowButton3_Click);
			// 
			// kpFlowButton2
			// 
			this.kpFlowButton2.Location = new Point(11, 108);
			this.kpFlowButton2.Name = "kpFlowButton2";
			this.kpFlowButton2.OverrideDefault.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton2.OverrideDefault.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton2.OverrideDefault.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.OverrideDefault.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton2.OverrideDefault.Border.Width = 2;
			this.kpFlowButton2.OverrideFocus.Back.Color1 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton2.OverrideFocus.Back.Color2 = Color.FromArgb(170, 250, 255);
			this.kpFlowButton2.OverrideFocus.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.OverrideFocus.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton2.OverrideFocus.Border.Width = 2;
			this.kpFlowButton2.Size = new Size(132, 38);
			this.kpFlowButton2.StateCommon.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton2.StateCommon.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton2.StateCommon.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.StateCommon.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton2.StateCommon.Border.Rounding = 0;
			this.kpFlowButton2.StateCommon.Border.Width = 1;
			this.kpFlowButton2.StateCommon.Content.ShortText.Color1 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton2.StateCommon.Content.ShortText.Color2 = Color.FromArgb(28, 77, 100);
			this.kpFlowButton2.StateCommon.Content.ShortText.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.kpFlowButton2.StateDisabled.Border.Color1 = Color.Silver;
			this.kpFlowButton2.StateDisabled.Border.Color2 = Color.Silver;
			this.kpFlowButton2.StateDisabled.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton2.StateDisabled.Border.Rounding = 0;
			this.kpFlowButton2.StateDisabled.Border.Width = 1;
			this.kpFlowButton2.StateDisabled.Content.ShortText.Color1 = Color.DarkGray;
			this.kpFlowButton2.StateDisabled.Content.ShortText.Color2 = Color.DarkGray;
			this.kpFlowButton2.StateNormal.Back.Color1 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton2.StateNormal.Back.Color2 = Color.FromArgb(239, 255, 247);
			this.kpFlowButton2.StateNormal.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.StateNormal.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.StateNormal.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton2.StateNormal.Border.Rounding = 1;
			this.kpFlowButton2.StateNormal.Border.Width = 1;
			this.kpFlowButton2.StatePressed.Border.Color1 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.StatePressed.Border.Color2 = Color.FromArgb(28, 77, 120);
			this.kpFlowButton2.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton2.StatePressed.Border.Rounding = 0;
			this.kpFlowButton2.StatePressed.Border.Width = 1;
			this.kpFlowButton2.StateTracking.Border.Color1 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton2.StateTracking.Border.Color2 = Color.FromArgb(0, 0, 192);
			this.kpFlowButton2.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
			this.kpFlowButton2.StateTracking.Border.Rounding = 0;
			this.kpFlowButton2.StateTracking.Border.Width = 1;
			this.kpFlowButton2.TabIndex = 19;
			this.kpFlowButton2.Values.Text = "構造物";
			this.kpFlowButton2.Click += new EventHandler(this.flowButton2_Click);
			// 
			// outputFileDialog
			// 
			this.outputFileDialog.Filter = "Wordファイル形式|*.docx";
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			this.ClientSize = new Size(1134, 681);
			this.Controls.Add(this.drawingPanel);
			this.Controls.Add(this.flowPanel);
			this.Controls.Add(this.kryptonRibbon);
			this.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)61;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new Size(1070, 700);
			this.Name = "MainForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "ふとんかご Version2";
			this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
			this.Shown += new EventHandler(this.MainForm_Shown);
			((ISupportInitialize)(this.kryptonRibbon)).EndInit();
			((ISupportInitialize)(this.realtimeCalculationIconPictureBox)).EndInit();
			((ISupportInitialize)(this.drawingPanel)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.flowPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
