/*
 * A Windows Forms dialog that edits depth settings on a deep copy of FutonKagoApplicationData and
 * shows the result in four places: a step table (rowNSpread), a placement grid (fpPlateExist), a
 * 3D picture and a cross-section picture. setData stores the caller's objects and builds the
 * working copy that every later edit touches. initDrawer creates the two drawers, and display3d
 * dereferences _drawer without a check, so initDrawer has to run before any display method.
 * initControls adapts input limits, visible columns and the grid rectangle to the reference book
 * type; the Jakago book switches on fractional counts, lengths and edge cuts. displayData copies
 * working values into the input boxes and calls displaySelectedRow, which recomputes each step's
 * length and count from the DepthExist flags, recolours and locks cells, and requests the grid, 3D
 * and section redraws.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using Dorlevel.Drawing;
using Dorlevel.Drawing.Matrix;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>
    /// 奥行設定Form
    /// </summary>
    public partial class DepthSettingForm : Form
    {
        #region データ列インデックス

        /// <summary>
        /// パレット段数 列インデックス
        /// </summary>
        private readonly int COL_ROWN_ROW = 0;
        /// <summary>
        /// 合計本数 列インデックス
        /// </summary>
        private readonly int COL_ROWN_SUM = 1;
        /// <summary>
        /// 長さ 列インデックス
        /// </summary>
        private readonly int COL_ROWN_LENGTH = 2;
        /// <summary>
        /// 左切り 列インデックス
        /// </summary>
        private readonly int COL_ROWN_CUT_L = 3;
        /// <summary>
        /// 右切り 列インデックス
        /// </summary>
        private readonly int COL_ROWN_CUT_R = 4;

        #endregion

        /// <summary>
        /// 奥行段数SPREADの最大行数
        /// </summary>
        private readonly int ROW_COUNT_MAX = 20;

        /// <summary>
        /// 奥行段数SPREADのスクロールバーの幅
        /// </summary>
        private readonly int SPREAD_SCROLLBAR_WIDTH = 17;

        /// <summary>
        /// peper弱を85％で印刷したときの設計図面SPREADの合計数量列の幅
        /// </summary>
        private readonly int EXIST_SUM_WIDTH = 60;

        #region 色

        /// <summary>
        /// 奥行段数SPREADの選択されている段の背景色を格納するメンバ
        /// </summary>
        private Color colorRowNSpreadSelected = Color.Empty;
        /// <summary>
        /// 奥行段数SPREADのタイトル部分の背景色
        /// </summary>
        private Color colorRowNSpreadTitle;
        /// <summary>
        /// 奥行段数SPREADの「合計数量欄」の背景色
        /// </summary>
        private Color colorRowNSpreadLocked;

        /// <summary>
        /// peper弱85%で印刷したときの奥行段数SPREADのサイズ
        /// </summary>
        private int originalRowNSpreadWidth;
        /// <summary>
        /// peper弱85%で印刷したときの奥行段数SPREADの「合計数量欄」のサイズ
        /// </summary>
        private int originalRowNSpreadSumWidth;
        /// <summary>
        /// 選択段について表示する枠のLeftとTop
        /// </summary>
        private Point originalGboxCurrentRow;

        #endregion

        #region ジャカゴ設置位置

        /// <summary>
        /// 奥行設定で表示しているジャカゴの位置を表示するの矩形
        /// </summary>
        private Rectangle plateExistAreaOrg;
        /// <summary>
        /// 奥行設定で表示しているジャカゴの位置を表示するの矩形
        /// 奥行設定試算の場合は、左切リ、右切リが追加されるので、
        /// その文だけ、矩形位置が変更する
        /// </summary>
        private Rectangle plateExistArea;
        /// <summary>
        /// 奥行設定で表示しているジャカゴの位置の外枠の幅
        /// </summary>
        private int plateExistBorderWidth;

        /// <summary>
        /// 床付設計図Spreadで設置されているマスの色
        /// </summary>
        private Color colorPlateExist;
        /// <summary>
        /// 床付設計図Spreadで設置されていないマスの色
        /// </summary>		
        private readonly Color colorPlateNotExist = Color.White;

        /// <summary>
        /// ジャカゴ1段ごとの奥行のセルの大きさ
        /// </summary>
        private Size cellSize;

        /// <summary>
        /// 奥行マスのドラッグ範囲セル
        /// </summary>
        private CellRange mouseDownedCell, mouseDraggingCell;

        /// <summary>
        /// ドラッグ開始時に始めに反転したもの
        /// </summary>
        private bool bExist;

        #endregion

        private decimal depthLengthBoxWheelDelta;

        /// <summary>
        /// 入力されているデータ
        /// </summary>
        private FutonKagoApplicationData _appData = new FutonKagoApplicationData();
        /// <summary>
        /// setData stores the caller's result object itself here, not a copy. It supplies data such
        /// as KagoPlacementPolygons to the drawers and the material table.
        /// </summary>
        private FutonKagoApplicationResultData _appResultData = new FutonKagoApplicationResultData();
        /// <summary>
        /// 作業用データ
        /// </summary>
        private FutonKagoApplicationData _workingData = new FutonKagoApplicationData();
        private FutonKagoCalculator _calculator = new FutonKagoCalculator();

        /// <summary>
        /// 値に変更があったかどうか
        /// </summary>
        public bool HasChanged { get; private set; }
        /// <summary>
        /// Only replaced when setData receives a non-null form, so a null argument leaves any
        /// earlier reference in place.
        /// </summary>
        private ResultForm _resultForm;
        /// <summary>
        /// Index of the selected step in _workingData.RowN order. displaySelectedRow treats -1 as
        /// the extra all-steps row and highlights that row instead of a step row.
        /// </summary>
        private int currentStep;
        /// <summary>
        /// Created in initDrawer. display3d uses it with no null check, so initDrawer has to have
        /// run first.
        /// </summary>
        private Block3dDrawer _drawer;
        private Point? pic3dCapturePoint;
        /// <summary>
        /// Cross-section drawer, built in initDrawer with a Y-mirroring matrix and sized to
        /// picSection.
        /// </summary>
        private BlockCsDrawer _csDrawer;

        #region コントロール

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label depthNLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown depthNBox;
        private System.Windows.Forms.Label label1;
        private FarPoint.Win.Spread.FpSpread rowNSpread;
        private FarPoint.Win.Spread.SheetView rowNSpread_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpPlateExist;
        private FarPoint.Win.Spread.SheetView fpPlateExist_Sheet1;
        private System.Windows.Forms.Label lblCurrentRow;
        private System.Windows.Forms.GroupBox gboxCurrentRow;
        private System.Windows.Forms.PictureBox pic3d;
        private System.Windows.Forms.PictureBox picSection;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton radioCurrentStep;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioAllStep;
        private System.Windows.Forms.Label lblBlockSize;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown depthLengthBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox frontLayoutGroupBox;
        private System.Windows.Forms.RadioButton leftBaseRadioButton;
        private System.Windows.Forms.RadioButton evenlyRadioButton;
        private System.Windows.Forms.RadioButton rightBaseRadioButton;
        private System.Windows.Forms.Label jakagoPlateExistPlace;
        private System.Windows.Forms.GroupBox cutGroupBox;
        private System.Windows.Forms.RadioButton cutAllRadioButton;
        private System.Windows.Forms.RadioButton cutEveryRadioButton;
        private System.Windows.Forms.CheckBox enableCutCheckBox;
        private System.Windows.Forms.Button wholeViewButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMaterial;
        private System.Windows.Forms.TabPage tabDepth;
        private System.Windows.Forms.Button helpAddBlockButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton quantityFullRadioButton;
        private System.Windows.Forms.RadioButton quantityPer10mRadio;
        private System.Windows.Forms.GroupBox bagMaterialVolumeGroupBox;
        private System.Windows.Forms.RadioButton manualSettingBagMaterialRadioButton;
        private System.Windows.Forms.RadioButton autoCalculateBagMaterialRadioButton;
        private System.Windows.Forms.Button Volumebutton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown volumeBox;
        private System.Windows.Forms.Label volumeSymbolLabel;
        private System.Windows.Forms.GroupBox lGroupBox;
        private System.Windows.Forms.Button BlockExtensionButton;
        private System.Windows.Forms.RadioButton manualLRadioButton;
        private System.Windows.Forms.RadioButton autoLRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown lBox;
        private System.Windows.Forms.Label lSymbolLabel;
        private System.Windows.Forms.CheckBox addedBlockCheck;
        private System.Windows.Forms.GroupBox frontStackingGroupBox;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox staggeredAPictBox;
        private System.Windows.Forms.RadioButton straightButton;
        private System.Windows.Forms.RadioButton staggeredBButton;
        private System.Windows.Forms.RadioButton staggeredAButton;
        private System.Windows.Forms.Button sheetbutton;
        private FarPoint.Win.Spread.FpSpread materialTableSpread;
        private FarPoint.Win.Spread.SheetView materialTableSpread_Sheet1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown sheetBox;
        private System.Windows.Forms.Label extentionLabel;
        private System.Windows.Forms.Label sheetLabel;
        private System.Windows.Forms.Label sheetSymbolLabel;
        private System.Windows.Forms.PictureBox staggeredBPictBox;
        private System.Windows.Forms.CheckBox DispExtentionCheck;
        private System.Windows.Forms.GroupBox donouGroupBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox sheetGroup;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label donouLabel;
        private System.Windows.Forms.Button addedBlockPict;
        private System.Windows.Forms.Label fullsetExtentionLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton materialTabButton;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton DepthTabButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button tmyDefaultButton;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DepthSettingForm()
        {
            // The designer controls must exist before anything below runs, because every following
            // statement reads their sizes, cells or colours.
            InitializeComponent();

            // Shifts the TabControl 2 pixels left and 22 pixels up, so the top strip where tab
            // headers are drawn falls outside its container.
            tabControl1.Location = new Point(-2, -22);

            //奥行長さと奥行本数のマウスホイール対策
            depthLengthBox.Controls[0].MouseWheel += new MouseEventHandler(DepthLengthBox_MouseWheel);
            // Wheel input on the inner edit control of depthLengthBox goes to
            // DepthLengthBox_MouseWheel. depthNBox gets its wheel handling from AddMouseWheelEvent
            // with argument 1.
            depthNBox.AddMouseWheelEvent(1);

            //色取得
            this.colorRowNSpreadTitle = this.rowNSpread_Sheet1.Cells[2, this.COL_ROWN_ROW].BackColor;
            // Row 2 of the designer sheet is sampled for the title and locked colours.
            // displaySelectedRow later restores unselected rows to these two colours.
            this.colorRowNSpreadLocked = this.rowNSpread_Sheet1.Cells[2, this.COL_ROWN_SUM].BackColor;

            // Design-time widths of the whole step table and of its sum column. initControls
            // starts again from these originals on each call, so its width changes do not
            // accumulate.
            this.originalRowNSpreadWidth = this.rowNSpread.Width;
            this.originalRowNSpreadSumWidth = (int)this.rowNSpread_Sheet1.Columns[this.COL_ROWN_SUM].Width;

            // Turns off selection styling on the placement grid, so selecting cells does not paint
            // over their back colours.
            this.fpPlateExist_Sheet1.SelectionStyle = SelectionStyles.None;

            originalGboxCurrentRow = new Point(gboxCurrentRow.Left, gboxCurrentRow.Top);

            // Design-time bounds of the placement grid. initControls derives plateExistArea from
            // this rectangle on each call and does not modify the original.
            plateExistAreaOrg = new Rectangle(this.fpPlateExist.Left, this.fpPlateExist.Top, this.fpPlateExist.Width, this.fpPlateExist.Height);
            Size clientSize = this.fpPlateExist.ClientSize;
            // Half the difference between outer and client width gives the border on one side. For
            // example, an outer width of 404 and a client width of 400 give 2.
            this.plateExistBorderWidth = (plateExistAreaOrg.Width - clientSize.Width) / 2;

            pic3d.MouseWheel += new MouseEventHandler(pic3d_MouseWheel);

            FormUtil.SetDialogPrm(this);

            // This runs before setData, so _appData and _workingData are still the fresh objects
            // from the field initializers at this point.
            SettingForm_tab1();


        }

        #region 内部補助メソッド

        /// <summary>
        /// 小数点以下第n位に切り捨てて、小数点以下第n位で表す少数を返す
        /// </summary>
        /// <param name="value">切り捨てる数</param>
        /// <param name="unit">切捨て位置</param>
        public decimal Floor(decimal value, int unit)
        {
            // Math.Pow works in double; the cast to decimal is exact for the small powers of ten
            // this form uses. Example: Floor(2.525, 1) uses scale 10, floors 25.25 to 25 and
            // returns 2.5. Negatives move downward, so Floor(-1.25, 1) is -1.3. A very large value
            // times the scale can overflow decimal and throw.
            decimal scale = (decimal)Math.Pow(10, unit);
            value = Math.Floor(value * scale) / scale;
            return value;
        }
        /// <summary>
        /// 小数点以下第n位に切り上げて、小数点以下第n位で表す少数を返す
        /// </summary>
        /// <param name="value">切り上げる数</param>
        /// <param name="unit">切上げ位置</param>
        public decimal Ceiling(decimal value, int unit)
        {
            // Mirror of Floor. Ceiling(2.525, 1) raises 25.25 to 26 and returns 2.6. Ceiling(4.2,
            // 1) stays 4.2 because 42 is already whole.
            decimal scale = (decimal)Math.Pow(10, unit);
            value = Math.Ceiling(value * scale) / scale;
            return value;
        }

        #endregion


        /// <summary>
        /// メインフォームで作成したデータをコピーし、
        /// Form上に表示する。全データを新しいオブジェクトにコピーするので、
        /// DepthSettingManualModeでロードしたプロパティは、
        /// Closedイベントの前までなら、メインフォームで保持してるオブジェクトに影響を与えない
        /// </summary>
        public void setData(FutonKagoApplicationData _applicationData, FutonKagoApplicationResultData _applicationResultData, ResultForm resultForm)
        {
            // メインフォームへの参照
            if (resultForm != null)
            {
                this._resultForm = resultForm;
            }
            //引数を取得
            this._appData = _applicationData;
            //作業用データ作成
            this._workingData = (FutonKagoApplicationData)Dorlevel.DeepCopyUtils.DeepCopy(_applicationData);
            // Result data is kept as the caller's instance, while input data is edited only
            // through the deep copy above. Edits made on this form change _workingData, not the
            // object in _appData.
            this._appResultData = _applicationResultData;

            // With the per-10 m quantity unit the first tab page is brought forward. Other units
            // keep whichever page is already selected.
            if (this._appData.QuantityUnit == QuantityUnitType.Per10m)
            {
                this.tabControl1.SelectedIndex = 0;
            }
            setData_tab1(_applicationData, _applicationResultData);

            // Tab-one data is loaded for every reference book; tab two is set up only when the
            // book is not Dourodokou.
            if (_appData.ReferenceBook != ReferencesBookType.Dourodokou)
            {
                this.setTab2();
            }

            //画面を閉じるときに、変更があったかスッテートをリセット

            this.HasChanged = false;
        }

        /// <summary>
        /// B, H, L and RowN are passed to the drawer constructors here. display3d replaces only
        /// Blocks, ChidoriPlacement and the draw area, so those dimensions stay fixed until this
        /// method runs again.
        /// </summary>
        private void initDrawer()
        {
            var grigData = Block3dDrawer.ToData(_workingData, _appResultData);
            _drawer = new Block3dDrawer(grigData, _workingData.B, _workingData.H, _workingData.L);
            // Both drawers are handed the same _workingData instance the form edits.
            _drawer._workingData = _workingData;
            _drawer.JakagoCuts = _workingData.DepthEdgeCut;

            // display3d needs _drawer, so it is called only after the assignments above.
            display3d();

            var mx = new Matrix2D();
            // Scale(1, -1) mirrors the Y axis, so positive Y in the polygon data points upward on
            // a picture whose Y grows downward.
            mx.Scale(1, -1);
            _csDrawer = new BlockCsDrawer(_appResultData.KagoPlacementPolygons, _workingData.RowN,
                mx, _workingData.B, _workingData.H, _workingData.L);
            _csDrawer._workingData = _workingData;
            // The section drawer is sized to picSection only here. Unlike display3d,
            // displayCrossSection does not resize it.
            _csDrawer.SetDrawArea(picSection.Width, picSection.Height);
            picSection.Invalidate();
        }

        /// <summary>
        /// コントロールを初期化
        /// </summary>
        private void initControls()
        {
            /* 
             * 奥行長さと奥行段数の最大値
             * ※切捨てせず、このまま使うと、HまたはLがおかしくなるときがあるので、
             */
            decimal hardcodingMaxDepth = 500;

            /*入力規制を設定
             *切捨てた値が、Maxまたは、Minの値を超えるときは、再調整をする必要がある
            */
            //--奥行長さ
            if (_workingData.ReferenceBook == ReferencesBookType.Jakago)
            {
                // Jakago allows fractional block counts. Both boxes start at 0.1 and depthNBox
                // shows one decimal. The count box is disabled and coloured read-only because
                // displayData derives its value from the length.
                this.depthLengthBox.Minimum = 0.1M;
                //--奥行本数
                this.depthNBox.Minimum = 0.1M;
                this.depthNBox.DecimalPlaces = 1;
                this.depthNBox.Enabled = false;
                this.depthNBox.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
                this.depthNBox.StateDisabled.Content.Color1 = Color.Black;
            }
            else
            {
                // Other books count whole blocks: the minimum is 1, there are no decimals and the
                // count box is editable. A length of 0 is allowed.
                this.depthLengthBox.Minimum = 0;
                //--奥行本数
                this.depthNBox.Minimum = 1;
                this.depthNBox.DecimalPlaces = 0;
                this.depthNBox.Enabled = true;
                this.depthNBox.StateDisabled.Back.Color1 = Color.White;
                this.depthNBox.StateDisabled.Content.Color1 = Color.Black;
            }

            //上記の理由がある
            decimal flooredDepthN = Floor(hardcodingMaxDepth / (decimal)_workingData.L, this.depthNBox.DecimalPlaces);
            // The count limit is floored at the box's own precision first, and the length limit is
            // rebuilt from it so the two maxima match exactly. With L = 3 and whole counts, 500/3
            // = 166.66 floors to 166 and the length maximum becomes 498. With one decimal (Jakago)
            // the limits are 166.6 and 499.8. DecimalPlaces must already be set above, and an L of
            // 0 throws DivideByZeroException.
            hardcodingMaxDepth = flooredDepthN * (decimal)_workingData.L;

            //--奥行長さ
            FormUtil.SetMaximumSkipEvent(this.depthLengthBox, hardcodingMaxDepth, this.DepthLengthBox_ValueChanged);

            //--奥行本数
            FormUtil.SetMaximumSkipEvent(this.depthNBox, flooredDepthN, this.depthNBox_ValueChanged);

            //ブロックサイズ
            MaterialTable table = new FutonKagoCalculator().GetCadMaterialTable(_workingData, _appResultData);
            // Shows the Standard text of the 構造物 row from the CAD material table of a newly
            // created calculator.
            this.lblBlockSize.Text = table.GetRow(MaterialTableType.構造物).Standard;

            // Each call restarts from the design-time rectangle, so the Jakago and non-Jakago
            // adjustments below do not stack.
            this.plateExistArea = (Rectangle)Dorlevel.DeepCopyUtils.DeepCopy(plateExistAreaOrg);
            //物液用
            if (this._workingData.ReferenceBook == ReferencesBookType.Jakago)
            {
                // Jakago shows the length, left-cut and right-cut columns (indices 2 to 4) and
                // gives the table back its full design width.
                this.rowNSpread_Sheet1.Columns.Get(COL_ROWN_LENGTH, COL_ROWN_CUT_R).Visible = true;
                this.rowNSpread.Width = this.originalRowNSpreadWidth;

                this.frontLayoutGroupBox.Visible = true;
                this.cutGroupBox.Visible = true;

                // The grid area's top moves down to the jakagoPlateExistPlace label and the area
                // loses the same height. For example, a label top of 300 and an area top of 200
                // give diffBottom 100, so the area starts 100 lower and is 100 shorter.
                int diffBottom = (this.jakagoPlateExistPlace.Top - plateExistArea.Top);
                plateExistArea = new Rectangle(plateExistAreaOrg.X, plateExistAreaOrg.Y + diffBottom,
                    plateExistAreaOrg.Width, plateExistAreaOrg.Height - diffBottom);
            }
            //物液ではない
            else
            {
                // Without those three columns the table is narrowed by their combined width.
                this.rowNSpread_Sheet1.Columns.Get(COL_ROWN_LENGTH, COL_ROWN_CUT_R).Visible = false;
                int newRowNSpreadWidth = this.originalRowNSpreadWidth;
                newRowNSpreadWidth -= (int)(this.rowNSpread_Sheet1.Columns[this.COL_ROWN_LENGTH].Width);
                newRowNSpreadWidth -= (int)(this.rowNSpread_Sheet1.Columns[this.COL_ROWN_CUT_L].Width);
                newRowNSpreadWidth -= (int)(this.rowNSpread_Sheet1.Columns[this.COL_ROWN_CUT_R].Width);
                this.rowNSpread.Width = newRowNSpreadWidth;

                this.frontLayoutGroupBox.Visible = false;
                this.cutGroupBox.Visible = false;

                /*物液じゃないとき、表示位置を右にスライドしてあるので、それを補えて左端に移動する*/
                int testShiftX = originalRowNSpreadWidth - newRowNSpreadWidth;
                // The grid area shifts left by the width the table lost and grows by the same
                // amount, so its right edge stays fixed. For example, removing 150 pixels moves X
                // from 400 to 250 and the width from 500 to 650.
                plateExistArea = new Rectangle(plateExistAreaOrg.X - testShiftX, plateExistAreaOrg.Y,
                    plateExistAreaOrg.Width + testShiftX, plateExistAreaOrg.Height);
            }

            //段数SPREADの行インデックス
            int rowCount = _workingData.RowN.Count();
            // Rows after the sheet row returned for rowCount, up to ROW_COUNT_MAX + 1, are made
            // visible again. This undoes any hiding left by an earlier call.
            int maxrowiN = getRowNSpreadRow(rowCount);
            this.rowNSpread_Sheet1.Rows.Get(maxrowiN + 1, this.ROW_COUNT_MAX + 1).Visible = true;

            //設計図データSPREADのスクロールバーの有無を判断し、合計数量欄のセルの幅を再設定
            FarPoint.Win.Spread.Column col = this.rowNSpread_Sheet1.Columns[this.COL_ROWN_SUM];
            // Ten or fewer steps are treated as fitting without a vertical scrollbar, so the sum
            // column takes the 17 pixels the bar would use. More steps keep the design width.
            if (rowCount <= 10)
            {
                col.Width = originalRowNSpreadSumWidth + SPREAD_SCROLLBAR_WIDTH;
            }
            else
            {
                col.Width = originalRowNSpreadSumWidth;
            }

            //表示件数が「ROW_COUNT_MAX」に満たない場合、奥行情報設定欄（SPREAD）の上の方に空白がでる対策 
            if (rowCount < this.ROW_COUNT_MAX)
            {
                // With fewer than 20 steps, rows from index 2 through the row for rowCount are
                // hidden. The visible step rows then follow the header directly.
                this.rowNSpread_Sheet1.Rows.Get(2, maxrowiN).Visible = false;
            }

            // The current-step radio is checked by default; its CheckedChanged handler is passed
            // along to the helper.
            FormUtil.SetCheckedSkipEvent(this.radioCurrentStep, true, this.radioCurrentStep_CheckedChanged);

            this.cellSize = this.getCellSize();

            this.fpPlateExist.FocusRenderer = new DefaultFocusIndicatorRenderer(0);
        }

        #region 表示処理

        /// <summary>
        /// 読込み時、またはイベント発生時、
        ///	ワーキングデータを取得し
        ///	フォーム上に表示する
        /// 
        /// </summary>
        private void displayData()
        {
            //---奥行長さ
            FormUtil.SetValueSkipEvent(this.depthLengthBox, this._workingData.DepthLength, this.DepthLengthBox_ValueChanged);

            //---奥行本数
            if (_workingData.ReferenceBook == ReferencesBookType.Jakago)
            {
                // For Jakago the count is derived from the length rather than read from DepthN,
                // and it is rounded up at the box's one decimal. For example, DepthLength 5.05
                // with L 2 gives 2.525, shown as 2.6.
                decimal defaultDecimal = Ceiling((decimal)_workingData.DepthLength / (decimal)(_workingData.L), this.depthNBox.DecimalPlaces);
                FormUtil.SetValueSkipEvent(this.depthNBox, defaultDecimal, this.depthNBox_ValueChanged);
            }
            else
            {
                // Other books show the stored whole count DepthN unchanged.
                FormUtil.SetValueSkipEvent(this.depthNBox, this._workingData.DepthN, this.depthNBox_ValueChanged);
            }

            // Layout and cut controls are synchronised only for Jakago; initControls hides their
            // group boxes for other books.
            if (this._workingData.ReferenceBook == ReferencesBookType.Jakago)
            {
                //---段前配置
                switch (this._workingData.FrontLayout)
                {
                    case FrontLayoutType.Evenly:
                        FormUtil.SetCheckedSkipEvent(this.evenlyRadioButton, true, evenlyRadioButton_CheckedChanged);
                        break;
                    case FrontLayoutType.LeftBase:
                        FormUtil.SetCheckedSkipEvent(this.leftBaseRadioButton, true, this.leftBaseRadioButton_CheckedChanged);
                        break;
                    case FrontLayoutType.RightBase:
                    default:
                        // Any value other than Evenly or LeftBase, including RightBase, selects
                        // the right-base radio.
                        FormUtil.SetCheckedSkipEvent(this.rightBaseRadioButton, true, this.rightBaseRadioButton_CheckedChanged);
                        break;
                }

                //---切リ
                FormUtil.SetCheckedSkipEvent(this.enableCutCheckBox, this._workingData.DepthEdgeCutEnable, this.enableCutCheckBox_CheckedChanged);
                // The two cut-mode radios are usable only while edge cutting is on. Any setting
                // other than All selects the every-step radio.
                this.cutAllRadioButton.Enabled = this._workingData.DepthEdgeCutEnable;
                this.cutEveryRadioButton.Enabled = this._workingData.DepthEdgeCutEnable;
                switch (this._workingData.DepthEdgeSetting)
                {
                    case DepthEdgeSettingType.All:
                        FormUtil.SetCheckedSkipEvent(this.cutAllRadioButton, true, cutAllRadioButton_CheckedChanged);
                        break;
                    default:
                        FormUtil.SetCheckedSkipEvent(this.cutEveryRadioButton, true, cutEveryRadioButton_CheckedChanged);
                        break;
                }
            }
            // displaySelectedRow itself ends with the grid, 3D and section redraws; the two calls
            // below request the last two again.
            displaySelectedRow();

            //3Dの描画
            this.display3d();

            //横断面の描画
            this.displayCrossSection();
        }

        /// <summary>
        /// 段数情報のデータをSPREADに表示する
        /// </summary>
        private void displaySelectedRow()
        {
            // The handler is detached so the cell writes below do not run
            // rowNSpread_Sheet1_CellChanged. Removing a handler that is not attached does nothing,
            // and the handler is added back once at the end.
            this.rowNSpread_Sheet1.CellChanged -= new SheetViewEventHandler(rowNSpread_Sheet1_CellChanged);

            Cells cells = this.rowNSpread_Sheet1.Cells;
            // blockL is the whole depth length that every step is clipped to. blockLength below is
            // the length L of one block.
            decimal blockL = (decimal)(this._workingData.DepthLength);
            bool isMaterial = _workingData.ReferenceBook == ReferencesBookType.Jakago;
            //表示する本数（本）の書式
            string sumFormat = isMaterial ? "{0:F1}" : "{0:0}";
            //ジャカゴの長さ
            decimal blockLength = (decimal)this._workingData.L;
            // Running totals over all steps. They are written to the total row ROW_COUNT_MAX + 2
            // (sheet row 22) after the loop.
            decimal sum = 0;
            decimal sumLength = 0;

            int rowCount = _workingData.RowN.Count();

            //横断面者用
            Color lockLeftBackColor = Color.Empty;
            // lockLeft becomes the Locked state of each step's left and right cut cells.
            // forceUnlockRight becomes the Locked state of the all-steps cut cells. Both stay
            // false for non-Jakago books, whose cut columns are hidden.
            bool lockLeft = false;
            Color forceUnlockRightBackColor = Color.Empty;
            bool forceUnlockRight = false;

            if (isMaterial)
            {
                if (_workingData.DepthEdgeCutEnable)
                {
                    switch (_workingData.DepthEdgeSetting)
                    {
                        // All: the step cut cells are locked and shaded read-only, while the
                        // all-steps cut cells stay editable.
                        case DepthEdgeSettingType.All:
                            lockLeft = true;
                            lockLeftBackColor = ProductInfo.ReadOnlyBackColor;
                            forceUnlockRight = false;
                            forceUnlockRightBackColor = Color.Empty;
                            break;
                        // Every, and any other value: the step cut cells are editable, and the
                        // all-steps cut cells are locked and shaded read-only.
                        case DepthEdgeSettingType.Every:
                        default:
                            lockLeft = false;
                            lockLeftBackColor = Color.Empty;
                            forceUnlockRight = true;
                            forceUnlockRightBackColor = ProductInfo.ReadOnlyBackColor;
                            break;
                    }
                }
                else
                {
                    // Cutting off: both the step cells and the all-steps cells are locked and
                    // shaded grey (150, 150, 150).
                    lockLeft = true;
                    lockLeftBackColor = Color.FromArgb(150, 150, 150);
                    forceUnlockRight = true;
                    forceUnlockRightBackColor = Color.FromArgb(150, 150, 150);
                }
            }

            //段ごとの情報をを入力
            for (int row = 0; row < rowCount; row++)
            {
                decimal rowSum = 0;
                decimal rowLength = 0;

                // DepthExist[row] holds one or more lists of flags. Flag i marks a block at
                // position i along the depth.
                var existPlateList = _workingData.DepthExist[row];
                decimal leftRight = 0, rightLeft = 0;
                if (isMaterial)
                {
                    // The usable window runs from the left cut to DepthLength minus the right cut.
                    // For example, DepthLength 5 with cuts 0.3 and 0.5 gives a window from 0.3 to
                    // 4.5.
                    leftRight = (decimal)_workingData.DepthEdgeCut[row].Left;
                    rightLeft = blockL - (decimal)_workingData.DepthEdgeCut[row].Right;
                    if (leftRight >= rightLeft)
                    {
                        // If the cuts meet or cross, both bounds become 0. With cutting on, each
                        // segment is then clipped to r ≤ 0 while l stays ≥ 0, so the step's length
                        // comes out as 0.
                        rightLeft = leftRight = 0;
                    }
                }
                for (int bi = 0; bi < existPlateList.Count; bi++)
                {
                    var block = existPlateList[bi];
                    // Block position 0 starts at this offset. Any part of a block before 0 is
                    // clipped off below.
                    decimal defaultOffset = this._workingData.calcJakagoDepthOffset(row);
                    for (int i = 0; i < block.Count; i++)
                    {
                        if (block[i])
                        {
                            if (isMaterial)
                            {
                                // Jakago: block i covers offset + L*i to that value plus L. It is
                                // clipped to 0..DepthLength and, with cutting on, to the cut
                                // window. With L 2, offset -0.5, DepthLength 5, three set flags
                                // and cuts 0.3/0.5, the segments 0.3–1.5, 1.5–3.5 and 3.5–4.5 add
                                // to 4.2. Without cuts they give 1.5 + 2 + 1.5 = 5.
                                decimal l = defaultOffset + blockLength * i;
                                decimal r = l + blockLength;
                                if (l < 0) l = 0;
                                if (r > blockL) r = blockL;

                                if (_workingData.DepthEdgeCutEnable)
                                {
                                    if (l < leftRight) l = leftRight;
                                    if (r > rightLeft) r = rightLeft;
                                }
                                if (l < r)
                                {
                                    var length = r - l;
                                    rowLength += length;
                                }
                            }
                            else
                            {
                                // Other books simply count set flags, so rowSum is a whole number
                                // of blocks.
                                rowSum++;
                            }
                        }
                    }
                }

                int rowNSpreadRow = this.getRowNSpreadRow(row);
                if (isMaterial)
                {
                    // Jakago's length is rounded up at the length box's decimals, and the count is
                    // then recomputed from it at one decimal. For example, 4.2 / 2 = 2.1, while
                    // 4.25 / 2 = 2.125 becomes 2.2.
                    rowLength = Ceiling(rowLength, depthLengthBox.DecimalPlaces);
                    decimal cut1 = (decimal)this._workingData.DepthEdgeCut[row].Left;
                    decimal cut2 = (decimal)this._workingData.DepthEdgeCut[row].Right;
                    // The raw cut values are shown even when they crossed and were treated as 0
                    // above.
                    cells[rowNSpreadRow, this.COL_ROWN_CUT_L].Value = cut1;
                    cells[rowNSpreadRow, this.COL_ROWN_CUT_R].Value = cut2;
                    if (rowLength < 0)
                    {
                        rowLength = 0;
                    }
                    // The length is shown with one decimal, whatever the precision of the length
                    // box.
                    cells[rowNSpreadRow, this.COL_ROWN_LENGTH].Text = string.Format("{0:F1}", rowLength);
                    //行情報が必要となるので、無効列も計算する
                    rowSum = Ceiling(rowLength / blockLength, 1);

                    // Both step cut cells follow lockLeft, so the left and right cuts are locked
                    // or unlocked together.
                    cells[rowNSpreadRow, this.COL_ROWN_CUT_L].Locked = lockLeft;
                    cells[rowNSpreadRow, this.COL_ROWN_CUT_R].Locked = lockLeft;
                }
                // sumFormat shows one decimal for Jakago and a whole number otherwise.
                cells[rowNSpreadRow, this.COL_ROWN_SUM].Text = string.Format(sumFormat, rowSum);

                sum += rowSum;
                sumLength += rowLength;

                //(選択段目の背景色)
                if (row == this.currentStep)
                {
                    // The selected step gets the selection colour on its step and sum cells, and
                    // for Jakago also on its length cell.
                    cells[rowNSpreadRow, this.COL_ROWN_ROW].BackColor = colorRowNSpreadSelected;
                    cells[rowNSpreadRow, this.COL_ROWN_SUM].BackColor = colorRowNSpreadSelected;
                    if (isMaterial)
                    {
                        cells[rowNSpreadRow, this.COL_ROWN_LENGTH].BackColor = colorRowNSpreadSelected;
                        // Locked step cut cells are grey when cutting is off. They take the
                        // selection colour only when the All setting is on with cutting enabled.
                        if (lockLeft)
                        {
                            //端切の設定が「すべて」に設定されている場合は、「左切り」と「右切り」はシステムで自動で設定値が入ってくるデータになります。
                            if (_workingData.DepthEdgeSetting == DepthEdgeSettingType.Every)
                            {
                                cells[rowNSpreadRow, this.COL_ROWN_CUT_L].BackColor = Color.FromArgb(150, 150, 150);
                                cells[rowNSpreadRow, this.COL_ROWN_CUT_R].BackColor = Color.FromArgb(150, 150, 150);
                            }
                            else //端末切始末の設定
                            {
                                if (_workingData.DepthEdgeCutEnable)
                                {
                                    cells[rowNSpreadRow, this.COL_ROWN_CUT_L].BackColor = colorRowNSpreadSelected;
                                    cells[rowNSpreadRow, this.COL_ROWN_CUT_R].BackColor = colorRowNSpreadSelected;
                                }
                                else
                                {
                                    cells[rowNSpreadRow, this.COL_ROWN_CUT_L].BackColor = Color.FromArgb(150, 150, 150);
                                    cells[rowNSpreadRow, this.COL_ROWN_CUT_R].BackColor = Color.FromArgb(150, 150, 150);
                                }
                            }
                        }
                        else
                        {
                            // Editable step cut cells (Every with cutting on) keep
                            // lockLeftBackColor, which is Color.Empty in that case.
                            cells[rowNSpreadRow, this.COL_ROWN_CUT_L].BackColor = lockLeftBackColor;
                            cells[rowNSpreadRow, this.COL_ROWN_CUT_R].BackColor = lockLeftBackColor;
                        }
                    }
                }
                //(選択されていない段の背景色)
                else
                {
                    // Unselected steps go back to the colours sampled in the constructor, and
                    // their cut cells take lockLeftBackColor.
                    cells[rowNSpreadRow, this.COL_ROWN_ROW].BackColor = this.colorRowNSpreadTitle;
                    cells[rowNSpreadRow, this.COL_ROWN_SUM].BackColor = this.colorRowNSpreadLocked;
                    if (isMaterial)
                    {
                        cells[rowNSpreadRow, this.COL_ROWN_LENGTH].BackColor = this.colorRowNSpreadLocked;
                        cells[rowNSpreadRow, this.COL_ROWN_CUT_L].BackColor = lockLeftBackColor;
                        cells[rowNSpreadRow, this.COL_ROWN_CUT_R].BackColor = lockLeftBackColor;
                    }
                }
            }

            //全段を設定する行
            int remorwRowN = this.getRowNSpreadRow(-1);

            //(選択段目の背景色)
            if (this.currentStep == -1)
            {
                // A currentStep of -1 marks the all-steps row, found through getRowNSpreadRow(-1),
                // as the selected row.
                cells[remorwRowN, this.COL_ROWN_ROW].BackColor = this.colorRowNSpreadSelected;
                cells[remorwRowN, this.COL_ROWN_SUM].BackColor = this.colorRowNSpreadSelected;
                if (isMaterial)
                {
                    cells[remorwRowN, this.COL_ROWN_LENGTH].BackColor = this.colorRowNSpreadSelected;
                    // When the all-steps cuts are locked (Every, or cutting off), its selected cut
                    // cells turn grey. Otherwise they use forceUnlockRightBackColor, which is
                    // Color.Empty for All.
                    if (forceUnlockRight)
                    {
                        cells[remorwRowN, this.COL_ROWN_CUT_L].BackColor = Color.FromArgb(150, 150, 150);
                        cells[remorwRowN, this.COL_ROWN_CUT_R].BackColor = Color.FromArgb(150, 150, 150);
                    }
                    else
                    {
                        cells[remorwRowN, this.COL_ROWN_CUT_L].BackColor = forceUnlockRightBackColor;
                        cells[remorwRowN, this.COL_ROWN_CUT_R].BackColor = forceUnlockRightBackColor;
                    }
                }
            }
            //(選択されていない段の背景色)
            else
            {
                cells[remorwRowN, this.COL_ROWN_ROW].BackColor = this.colorRowNSpreadTitle;
                cells[remorwRowN, this.COL_ROWN_SUM].BackColor = this.colorRowNSpreadLocked;
                if (isMaterial)
                {
                    cells[remorwRowN, this.COL_ROWN_LENGTH].BackColor = this.colorRowNSpreadLocked;
                    // When the all-steps row is unselected, its cut cells turn grey for the Every
                    // setting whether cutting is on or off. Other settings use
                    // forceUnlockRightBackColor, which is grey when cutting is off and Color.Empty
                    // for an enabled All.
                    if (_workingData.DepthEdgeSetting == DepthEdgeSettingType.Every)
                    {
                        cells[remorwRowN, this.COL_ROWN_CUT_L].BackColor = Color.FromArgb(150, 150, 150);
                        cells[remorwRowN, this.COL_ROWN_CUT_R].BackColor = Color.FromArgb(150, 150, 150);
                    }
                    else
                    {
                        cells[remorwRowN, this.COL_ROWN_CUT_L].BackColor = forceUnlockRightBackColor;
                        cells[remorwRowN, this.COL_ROWN_CUT_R].BackColor = forceUnlockRightBackColor;
                    }
                }
            }
            if (isMaterial)
            {
                // The all-steps row shows the shared values DepthEdgeCutAllLeft and
                // DepthEdgeCutAllRight. It is editable only when forceUnlockRight is false, that
                // is, for an enabled All setting.
                cells[remorwRowN, this.COL_ROWN_CUT_L].Locked = forceUnlockRight;
                cells[remorwRowN, this.COL_ROWN_CUT_L].Value = this._workingData.DepthEdgeCutAllLeft;
                cells[remorwRowN, this.COL_ROWN_CUT_R].Locked = forceUnlockRight;
                cells[remorwRowN, this.COL_ROWN_CUT_R].Value = this._workingData.DepthEdgeCutAllRight;
            }

            //--配置数量（本）の合計-
            cells[this.ROW_COUNT_MAX + 2, this.COL_ROWN_SUM].Text = string.Format(sumFormat, sum);
            // Grand totals go to row ROW_COUNT_MAX + 2. The length total adds up the already
            // rounded step lengths and is 0 for non-Jakago books.
            cells[this.ROW_COUNT_MAX + 2, this.COL_ROWN_LENGTH].Text = string.Format("{0:F1}", sumLength);

            // Re-attached only after all cell writes above are finished.
            this.rowNSpread_Sheet1.CellChanged += new SheetViewEventHandler(rowNSpread_Sheet1_CellChanged);

            //床付設計図SPREAD
            this.displayPlateExist();

            //3Dの描画
            this.display3d();

            //横断面の描画
            this.displayCrossSection();
        }

        /// <summary>
        /// 配置図の描画
        /// </summary>
        private void display3d()
        {
            // Blocks are rebuilt from _workingData and _appResultData on each call, so changes to
            // either appear at the next redraw.
            _drawer.Blocks = Block3dDrawer.ToData(_workingData, _appResultData);
            // FrontStacking sets the drawer's ChidoriPlacement.
            _drawer.ChidoriPlacement = _workingData.FrontStacking;
            // The draw area follows the current size of pic3d on each call.
            _drawer.SetDrawArea(pic3d.Width, pic3d.Height);

            // Invalidate only queues a repaint; the image is produced when WinForms raises the
            // Paint event of pic3d.
            pic3d.Invalidate();
        }

        private void displayCrossSection()
        {
            // Only marks picSection for repaint; the drawing happens when its Paint event is
            // raised.
            picSection.Invalidate();
        }
        #endregion

    }
}
