/*
 * Edits the stacked-block layout settings in _tempolaryAppData: unit block size, unit weight,
 * placement type (trapezoid, parallelogram or free), per-row block counts in a spread, back border
 * line points and adding blocks. setWorkApplicationDataInForm loads the data into the controls
 * while _cancelEvent is true, so the change handlers return early during loading. After loading,
 * each handler converts the edited value (millimetres in the boxes, metres in the data) and writes
 * it back. It then sets HasChangedInputData and calls setInputValueAndSetPoints, which runs
 * FutonKagoCalculator, applies limits, requests a recalculation when HaveToRecalculate is set, and
 * always requests a redraw. The row-count spread is stored bottom-up: array index 0 lives in row
 * blockMax, and higher indices move toward row 1, with row 0 never used for counts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using Dorlevel.Geometry;
using Point = System.Drawing.Point;
using Dorlevel.Applications.FutonKago.Properties;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;


namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>
    /// 積みブロック図面作成ダイアログのForm
    /// </summary>
    public partial class KagoLayoutForm : ChildForm
    {
        /// <summary>
        /// 積みブロックの段積設定値の計算クラスのインスタンス
        /// </summary>
        private FutonKagoCalculator _calculator = new FutonKagoCalculator();

        /// <summary>
        /// テキストボックスからデータ設定する時に表示している時はok
        /// </summary>
        private bool _cancelEvent;

        /// <summary>
        /// 積みブロック段数をトリムした最大の段数
        /// </summary>
        private int blockMax;

        /// <summary>
        /// Data model of the back border line sheet, kept as a field so the constructor can
        /// subscribe to its Changed event.
        /// </summary>
        private DefaultSheetDataModel _backBorderSpreadDefaultSheetDataModel;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox kagoTypeGroupBox;
        private System.Windows.Forms.RadioButton leaningRadioButton;
        private System.Windows.Forms.RadioButton gravityRadioButton;
        private System.Windows.Forms.GroupBox quadrangleStyleGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown quadrangleN1Box;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown b1Box;
        private System.Windows.Forms.Label label9;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown h1Box;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox unitSizeGroupBox;
        private System.Windows.Forms.Label label4;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown unitWidthBox;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown unitHeightBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox gammaCGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown gammaCBox;
        private System.Windows.Forms.Label label2;
        private FarPoint.Win.Spread.FpSpread rowNSpread;
        private FarPoint.Win.Spread.SheetView rowNSpread_Sheet1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown manualN1Box;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown topNBox;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown nBox;
        private System.Windows.Forms.Label topNLabel;
        private System.Windows.Forms.Label nLabel;
        private System.Windows.Forms.GroupBox kagoShapeGroupBox;
        private System.Windows.Forms.GroupBox placementTypeGroupBox;
        private System.Windows.Forms.RadioButton parallelogramRadioButton;
        private System.Windows.Forms.RadioButton trapezoidTypeRadioButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button blockSizeReferenceButton;
        private System.Windows.Forms.Button gammaCReferenceButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button rowNbutton;
        private System.Windows.Forms.Button buttonSettingRow;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label blockNumberLabel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton freeArrangementRadioButton;
        private System.Windows.Forms.GroupBox borderLineGroupBox;
        private System.Windows.Forms.TabControl backBorderTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private FarPoint.Win.Spread.FpSpread backBorderLineSpread;
        private FarPoint.Win.Spread.SheetView backBorderLineSpread_Sheet1;
        private System.Windows.Forms.TabPage tabPage2;
        private FarPoint.Win.Spread.FpSpread addingBlocksSpread;
        private FarPoint.Win.Spread.SheetView addingBlocksSpread_Sheet1;
        private System.Windows.Forms.GroupBox existingBlocksGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown existingBlockWidthBox;
        private System.Windows.Forms.Label sheetLabel;
        private System.Windows.Forms.Label sheetSymbolLabel;
        private System.Windows.Forms.CheckBox cutTopBlockCheckBox;
        private System.Windows.Forms.Button freePlacementCautionButton;
        private System.Windows.Forms.Label labelJakago;
        private System.Windows.Forms.Button linearWallButton;

        /// <summary>
        /// Initializes a new instance of the <see cref="KagoLayoutForm"/> class.
        /// </summary>
        public KagoLayoutForm()
        {
            // Must run first: every statement below reads controls that InitializeComponent
            // creates.
            InitializeComponent();

            // マウスホイールで加算できるロジックを実装しているクラスに加算量を指定
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(unitHeightBox, 100);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(unitWidthBox, 100);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(gammaCBox, 1);
            // The n1 boxes hold a ratio, so their wheel step is 0.1, while the millimetre size
            // boxes step by 100 and the count boxes by 1.
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(manualN1Box, 0.1M);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(quadrangleN1Box, 0.1M);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(h1Box, 100);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(b1Box, 100);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(nBox, 1);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(topNBox, 1);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(existingBlockWidthBox, 100);

            // すでに呼び出し済のメソッドを使ってスプレッドへのデータ設定を行う場合に
            // 選択移動が起こらないように変更しておく
            rowNSpread_Sheet1.SelectionPolicy = SelectionPolicy.Single;

            // Only a starting size; changeFormSize later recomputes Width and Height from the
            // visible group boxes.
            this.Size = new Size(510, 435);
            // 以下はどのような場所でも表示が大丈夫なように、分かりやすいように暫定的に入力した地点
            borderLineGroupBox.Location = new Point(276, 35);

            // The cast assumes the active sheet's data model is a DefaultSheetDataModel. Edits to
            // back border cells then reach BackBorderSpreadDefaultSheetDataModelOnChanged through
            // the Changed subscription.
            _backBorderSpreadDefaultSheetDataModel = (DefaultSheetDataModel)backBorderLineSpread.ActiveSheet.Models.Data;
            _backBorderSpreadDefaultSheetDataModel.Changed += BackBorderSpreadDefaultSheetDataModelOnChanged;
        }

        /// <summary>
        /// ダイアログ表示に関するデータを表示を使用してフォームに表示する
        /// </summary>
        private void setWorkApplicationDataInForm()
        {
            // While true, every ValueChanged and CheckedChanged handler in this form returns
            // immediately. The assignments below would otherwise each start a recalculation on
            // half-loaded data. It is reset at the end of this method.
            _cancelEvent = true;
            // The data keeps GammaC as a double, while the box takes a decimal.
            gammaCBox.Value = (decimal)_tempolaryAppData.GammaC;

            // ダイアログ表示に関するデータを表示を使用してフォームに表示する
            switch (_tempolaryAppData.KagoMethod)
            {
                // 積みブロック
                case KagoMethodType.Manual:
                    // In Manual mode, free placement shows the existing-blocks box, the caution
                    // button and the border line box. Every other wall type shows the shape box
                    // instead.
                    existingBlocksGroupBox.Visible = _tempolaryAppData.RetainingWall == RetainingWallType.Free;
                    // The data stores lengths in metres and the boxes show millimetres, so 0.5 is
                    // displayed as 500.
                    existingBlockWidthBox.Value = (decimal)_tempolaryAppData.ExistingBlockWidth * 1000m;
                    freePlacementCautionButton.Visible = _tempolaryAppData.RetainingWall == RetainingWallType.Free;
                    linearWallButton.Visible = _tempolaryAppData.ReferenceBook == ReferencesBookType.Jakago;
                    borderLineGroupBox.Visible = _tempolaryAppData.RetainingWall == RetainingWallType.Free;
                    kagoShapeGroupBox.Visible = _tempolaryAppData.RetainingWall != RetainingWallType.Free;
                    unitHeightBox.Value = (decimal)_tempolaryAppData.H * 1000m;
                    unitWidthBox.Value = (decimal)_tempolaryAppData.B * 1000m;
                    // Under free placement, N, TopN, N1 and the row-count spread are not loaded
                    // from the data here.
                    if (_tempolaryAppData.RetainingWall != RetainingWallType.Free)
                    {
                    nBox.Value = _tempolaryAppData.N;
                    topNBox.Value = _tempolaryAppData.TopN;
                    manualN1Box.Value = (decimal)_tempolaryAppData.N1;
                    RowNToSpread(_tempolaryAppData.RowN);
                    // The label shows the total block count as the sum of the row counts. For
                    // example, RowN {3, 2, 1} displays 6.
                    blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
                    }
                    break;

                // L型擁壁
                case KagoMethodType.Quadrangle:
                    // The Quadrangle method ignores the stored unit size and rows. It fills fixed
                    // values instead: width 1000, height 500, three rows {3, 2, 1}.
                    existingBlocksGroupBox.Visible = false;
                    linearWallButton.Visible = false;
                    quadrangleN1Box.Value = (decimal)_tempolaryAppData.N1;
                    unitWidthBox.Value = 1000m;
                    unitHeightBox.Value = 500m;
                    nBox.Value = 3;
                    RowNToSpread(new int[] { 3, 2, 1 });
                    h1Box.Value = (decimal)_tempolaryAppData.H1 * 1000m;
                    break;
            }
            // Spread表示のためTabControlを一度切り開く
            backBorderTabControl.SelectedIndex = 0;
            // Both spreads are rewritten after tab 0 has been selected.
            setBorderLineSpread();
            setAddingBlocksSpread();
            jakagoModeChange();
            // B1 is loaded for both methods, outside the switch.
            b1Box.Value = (decimal)_tempolaryAppData.B1 * 1000m;

            // Each wall type sets one placement radio button and one wall-type radio button. Free
            // placement pairs with leaningRadioButton. Because _cancelEvent is still true, none of
            // their handlers run.
            switch (_tempolaryAppData.RetainingWall)
            {
                case RetainingWallType.Gravity:
                    trapezoidTypeRadioButton.Checked = true;
                    gravityRadioButton.Checked = true;
                    break;
                case RetainingWallType.Leaning:
                    parallelogramRadioButton.Checked = true;
                    leaningRadioButton.Checked = true;
                    break;
                case RetainingWallType.Free:
                    freeArrangementRadioButton.Checked = true;
                    leaningRadioButton.Checked = true;
                    break;
            }

            // Order matters here. modeChange and ResetSheetLock both read
            // trapezoidTypeRadioButton.Checked, so the radio buttons above must be set first. The
            // calculation and drawing come last, once the controls reflect the data.
            modeChange();
            ResetSheetLock();
            setInputValueAndSetPoints();

            // スプレッドに表示している最下段にフォーカスをあてておく
            rowNSpread.ActiveSheet.SetActiveCell(rowNSpread.ActiveSheet.RowCount - 1, 1);
            // Scrolls so the bottom row of the sheet is visible; RowNToSpread places the first row
            // count toward the bottom.
            rowNSpread.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
            _cancelEvent = false;
        }

        /// <summary>
        /// バック用途足場列データをスプレッドに設定する
        /// </summary>
        private void setBorderLineSpread()
        {
            // スプレッドシートを取得
            var spreadSheet = backBorderLineSpread.ActiveSheet;

            // スプレッドの全ての列に設定
            for (int i = 0; i < backBorderLineSpread.ActiveSheet.RowCount; i++)
            {
                // 設置列の行インデックス取得
                int excelRowValue = spreadSheet.RowCount - 1 - i;

                // 全列のデータを削除
                spreadSheet.Cells[excelRowValue, 0].ResetValue();
                // Both columns and the error text are cleared on every row before refilling, so
                // rows left over from a longer earlier list do not remain.
                spreadSheet.Cells[excelRowValue, 1].ResetValue();

                // エラー内容を空にする
                spreadSheet.Cells[excelRowValue, 1].ErrorText = "";
            }

            // データが設定されていなければ終了
            if (_tempolaryAppData.BackBorderLine == null) return;

            // 全要素数分繰り返し
            for (int i = 0; i < _tempolaryAppData.BackBorderLine.Count; i++)
            {
                // 設置列の行インデックス取得
                int excelRowValue = spreadSheet.RowCount - 1 - i;

                // Element i goes to row RowCount - 1 - i, so the list is shown bottom-up. With 10
                // sheet rows, element 0 lands in row 9 and element 2 in row 7.
                var cellData = _tempolaryAppData.BackBorderLine[i];

                // データ設定
                spreadSheet.Cells[excelRowValue, 0].Value = cellData.X;
                spreadSheet.Cells[excelRowValue, 1].Value = cellData.Y;
            }
        }

        /// <summary>
        /// 列データをスプレッドに設定する
        /// </summary>
        private void setAddingBlocksSpread()
        {
            // スプレッドシートを取得
            var spreadSheet = addingBlocksSpread.ActiveSheet;

            // スプレッドの全ての列に設定
            for (int i = 0; i < spreadSheet.RowCount; i++)
            {
                // 設置列の行インデックス取得
                int excelRowValue = spreadSheet.RowCount - 1 - i;

                // 全列のデータを削除
                spreadSheet.Cells[excelRowValue, 0].ResetValue();
            }

            // データが設定されていなければ終了
            if (_tempolaryAppData.AddingBlocks == null) return;

            // 全要素数分繰り返し
            for (int i = 0; i < _tempolaryAppData.AddingBlocks.Count; i++)
            {
                // 設置列の行インデックス取得
                int excelRowValue = spreadSheet.RowCount - 1 - i;

                // データ設定
                spreadSheet.Cells[excelRowValue, 0].Value = _tempolaryAppData.AddingBlocks[i];
            }
        }

        /// <summary>
        /// Cut top blockチェックボックスの表示を変える
        /// </summary>
        private void updateCutTopBlockCheckBox()
        {
            // 開始角がブロックの高さH(nおきの倍数)の場合はToggleをdisableに
            if (_tempolaryAppData.BackBorderLine == null || _tempolaryAppData.BackBorderLine.Count == 0) return;
            // The flag is true when the last border point's Y is not a whole multiple of the block
            // height H, within 1E-8. With H = 0.5, Y = 1.2 leaves 0.2, so the box is enabled. Y =
            // 1.5 leaves 0, so the box is disabled. A null or empty line returns above and leaves
            // the box as it was.
            var hasBegginningAngle = 1E-8 < _tempolaryAppData.BackBorderLine.Last().Y % _tempolaryAppData.H;
            if (hasBegginningAngle)
            {
                cutTopBlockCheckBox.Enabled = true;
            }
            else
            {
                // The box is unchecked as well as disabled, so a checked state cannot remain on a
                // disabled box.
                cutTopBlockCheckBox.Enabled = false;
                cutTopBlockCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// 入力制限
        /// </summary>
        /// <param name="showMessageBox"><see langword="true"/> : ダイアログメッセージを表示する, <see langword="false"/> : ダイアログメッセージを表示しない</param>
        /// <returns></returns>
        private bool getCalculatableBlockPlacement(bool showMessageBox = false)
        {
            string error;
            // The check itself is static in FutonKagoCalculator; error is only shown, never
            // stored.
            bool everythingOk = FutonKagoCalculator.GetCalculatableBlockPlacement(_tempolaryAppData, out error);
            // A message appears only when a caller asks for it and the check fails. The calls in
            // this form use the default false, so they fail silently.
            if (showMessageBox == true && !everythingOk)
            {
                MessageBox.Show(error, "入力制限", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return everythingOk;
        }
        /// <summary>
        /// データ再計算、データ再表示を行う
        /// </summary>
        /// <remarks>
        /// 当画面で変更のあったデータは _tempolaryAppData に格納されている持っている
        /// </remarks>
        private void setInputValueAndSetPoints()
        {            
            // Free placement rebuilds its adding-block counts and placement blocks before the
            // placement check below can judge them.
            if (_tempolaryAppData.RetainingWall == RetainingWallType.Free)
            {
                this.updateAddingBlocksN();
                this.makePlacementBlocks();
            }

            // An incalculable free placement returns before the calculator runs. In that case the
            // drawing request and the block label below are also skipped.
            if (_tempolaryAppData.RetainingWall == RetainingWallType.Free && getCalculatableBlockPlacement() == false)
            {                
                return;
            }                     
            // SetInputValue always runs. SetPoints runs only when free placement is not selected,
            // so free placement keeps the placement built above.
            _calculator.SetInputValue(_tempolaryAppData);
            if (freeArrangementRadioButton.Checked == false)
            {
                _calculator.SetPoints(_tempolaryAppData, _tempolaryResultData);
            }
            // LimitValue runs on the data after the calculator has read it and before Bt is
            // adjusted.
            _tempolaryAppData.LimitValue();
            // LimitBt returns millimetres, so it is divided by 1000. Bt can only be raised here:
            // with Bt 0.2 and LimitBt 300, Bt becomes 0.3. With LimitBt 100, Bt stays 0.2.
            _tempolaryAppData.Bt = Math.Max(_tempolaryAppData.Bt, (double)_calculator.LimitBt(_tempolaryAppData, _tempolaryResultData) / 1000.0d);
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }

            // A redraw is requested on every successful pass, whether or not a recalculation was
            // requested.
            onRequestChangeDrawing();


            // The count is taken from RowN in the data, not from the spread.
            blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
        }

        /// <summary>
        /// 積みブロックの種類の設定によって、フォームの表示や内容を変更する。
        /// </summary>
        private void modeChange()
        {
            // Manual mode shows the unit size and placement type boxes. Quadrangle mode, below,
            // shows the style and kago type boxes instead.
            if (_tempolaryAppData.KagoMethod == KagoMethodType.Manual)
            {
                unitSizeGroupBox.Visible = true;
                quadrangleStyleGroupBox.Visible = false;
                kagoTypeGroupBox.Visible = false;
                placementTypeGroupBox.Visible = true;
                kagoShapeGroupBox.Visible = _tempolaryAppData.RetainingWall != RetainingWallType.Free;

                // In trapezoid mode, n and topN drive the rows and calculationGravityN1 derives
                // n1, so n1 and the row setting button are disabled. Other placements reverse
                // this, and rows are typed directly.
                if (trapezoidTypeRadioButton.Checked)
                {
                    nBox.Enabled = topNBox.Enabled = true;
                    // The StateDisabled colours set the look a box shows whenever it is disabled.
                    // ReadOnlyBackColor marks the boxes that are computed.
                    nBox.StateDisabled.Back.Color1 = Color.White;
                    nBox.StateDisabled.Content.Color1 = Color.Black;
                    topNBox.StateDisabled.Back.Color1 = Color.White;
                    topNBox.StateDisabled.Content.Color1 = Color.Black;
                    manualN1Box.Enabled = false;
                    manualN1Box.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
                    manualN1Box.StateDisabled.Content.Color1 = Color.Black;
                    buttonSettingRow.Enabled = false;
                }
                else
                {
                    nBox.Enabled = topNBox.Enabled = false;
                    nBox.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
                    nBox.StateDisabled.Content.Color1 = Color.Black;
                    topNBox.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
                    topNBox.StateDisabled.Content.Color1 = Color.Black;
                    manualN1Box.Enabled = true;
                    manualN1Box.StateDisabled.Back.Color1 = Color.White;
                    manualN1Box.StateDisabled.Content.Color1 = Color.Black;
                    buttonSettingRow.Enabled = true;
                }
                // The layout is recomputed before the early return, so both branches resize the
                // form.
                changeFormSize();
                return;
            }
            unitSizeGroupBox.Visible = false;
            quadrangleStyleGroupBox.Visible = true;
            kagoTypeGroupBox.Visible = true;
            placementTypeGroupBox.Visible = false;
            kagoShapeGroupBox.Visible = false;
            changeFormSize();
        }

        /// <summary>
        /// 自由配置の納まりを表示する
        /// </summary>
        private void jakagoModeChange()
        {
            // The label is hidden first, so every early return below leaves it hidden. It is shown
            // only for the Jakago reference book with free placement and at least 2 rows.
            labelJakago.Visible = false;
            if (_tempolaryAppData.ReferenceBook != ReferencesBookType.Jakago) return;
            if (_tempolaryAppData.RetainingWall != RetainingWallType.Free) return;
            if (_tempolaryAppData.N < 2) return;

            // Only Gravity and Leaning results show a note; any other result leaves the label
            // hidden.
            switch (_tempolaryResultData.GetJakagoFreeType())
            {
                case RetainingWallType.Gravity:
                    labelJakago.Visible = true;
                    labelJakago.Text = "※転倒・支持は重力式で検討します (α≧0)";
                    break;
                case RetainingWallType.Leaning:
                    labelJakago.Visible = true;
                    labelJakago.Text = "※転倒・支持はもたれ式で検討します (α＜0)";
                    break;
            }
        }

        /// <summary>
        /// 表示するグループボックスに合わせてフォームの表示位置とサイズを変更する。
        /// </summary>
        private void changeFormSize()
        {
            // limitX is the left edge of the stacked boxes and the right padding, limitY is the
            // top of the first box, and margin is the vertical gap. For example, a placement box
            // at (16, 35) that is 100 high puts the unit size box at y = 143.
            int limitX = 16;
            int limitY = 35;
            int margin = 8;
            if (_tempolaryAppData.KagoMethod == KagoMethodType.Manual)
            {
                // Manual mode takes its width from the right edge of kagoShapeGroupBox, whose
                // position this method never changes.
                this.Width = kagoShapeGroupBox.Location.X + kagoShapeGroupBox.Width + limitX;

                placementTypeGroupBox.Location = new Point(limitX, limitY);
                unitSizeGroupBox.Location = new Point(limitX, placementTypeGroupBox.Location.Y + placementTypeGroupBox.Height + margin);

                gammaCGroupBox.Location = new Point(limitX, unitSizeGroupBox.Location.Y + unitSizeGroupBox.Height + margin);
                // The height is the bottom edge of the last box plus 50 pixels.
                this.Height = kagoShapeGroupBox.Location.Y + kagoShapeGroupBox.Height + 50;
            }
            else
            {
                // Quadrangle mode stacks kago type, style and gamma C boxes, and sizes the form
                // around gammaCGroupBox.
                Width = gammaCGroupBox.Location.X + gammaCGroupBox.Width + limitX;

                kagoTypeGroupBox.Location = new Point(limitX, limitY);
                quadrangleStyleGroupBox.Location = new Point(limitX, kagoTypeGroupBox.Location.Y + kagoTypeGroupBox.Height + margin);
                gammaCGroupBox.Location = new Point(limitX, quadrangleStyleGroupBox.Location.Y + quadrangleStyleGroupBox.Height + margin);
                Height = gammaCGroupBox.Location.Y + gammaCGroupBox.Height + 50;
            }
            Invalidate();
        }
        /// <summary>
        /// 積みブロック段数の配列をスプレッドに割り当て。
        /// </summary>
        /// <param name="rowN">処理対象のデータ</param>
        private void RowNToSpread(int[] rowN)
        {
            // Writes rows blockMax down to 1: rowN[0] goes to row blockMax and rowN[1] to row
            // blockMax - 1. With blockMax 10 and {3, 2, 1}, rows 10, 9 and 8 get 3, 2 and 1, and
            // rows 7 to 1 are emptied. Entries that are zero or negative, or beyond the array's
            // length, leave the cell empty.
            for (int i = 0; i < blockMax; i++)
            {
                // 上下を逆にして入力するため
                int value = blockMax - i;
                // Each cell is cleared first, so rows beyond the new array do not keep older
                // counts.
                rowNSpread_Sheet1.Cells[value, 1].Value = null;
                if (i < rowN.Length && 0 < rowN[i])
                {
                    rowNSpread_Sheet1.Cells[value, 1].Value = rowN[i];
                }
                // 半角入力にする
                rowNSpread.ActiveSheet.Cells[value, 1].ImeMode = ImeMode.Disable;
            }
        }

        /// <summary>
        /// スプレッドの入力・表示状態を台形の場合と平行四辺形・任意配置に場合で変更する
        /// </summary>
        public void ResetSheetLock()
        {
            // 台形となる場合を無効化(=入力を受け付け散ることがないようにスプレッド部を入力できないようにし、背景色を変更する)
            var modifyCell = rowNSpread_Sheet1.Cells[1, 1, rowNSpread_Sheet1.RowCount - 1, 1];
            // Both variables cover the same range, column 1 from row 1 to the last row. Row 0 is
            // never locked or recoloured.
            var modifyBackCell = rowNSpread_Sheet1.Cells[1, 1, rowNSpread_Sheet1.RowCount - 1, 1];

            // Trapezoid rows are generated by calculationGravityRowN, so the range is locked and
            // shown read-only. Other placements let the user type counts.
            if (trapezoidTypeRadioButton.Checked)
            {
                modifyCell.Locked = true;
                modifyBackCell.BackColor = ProductInfo.ReadOnlyBackColor;
                modifyBackCell.ForeColor = Color.Black;
            }
            else
            {
                modifyCell.Locked = false;
                modifyBackCell.BackColor = Color.White;
                modifyBackCell.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 積みブロックの標準寸法の高さの入力を変更する。
        /// </summary>
        private void unitHeightBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }
            // Millimetres are converted to metres and rounded to 3 places, so 500 becomes 0.5.
            _tempolaryAppData.H = MathUtils.RoundOff(
                (double)unitHeightBox.Value / 1000.0, 3);
            _tempolaryAppData.LimitValue();

            //background : A型モード時は台形モードなので幅はブロック高、高さ=幅/2
            if (trapezoidTypeRadioButton.Checked)
            {
                // In trapezoid mode, n1 is always re-derived from the current width and height.
                calculationGravityN1();
            }

            //background : ブロック高さが代入された時にn1が大きい場合は補正
            //            H*n1 > b の時にn1 = b/hとする
            if ((double)unitHeightBox.Value * _tempolaryAppData.N1 > _tempolaryAppData.B * 1000)
            {
                // When height (mm) times n1 exceeds the width in mm, n1 is clamped to B / H. With
                // B = 1.0 m, height 600 and n1 = 2, 1200 > 1000, so n1 becomes 1.67. Setting the
                // box raises manualN1Box_ValueChanged, which stores N1 and recalculates.
                this.manualN1Box.Value = (decimal)MathUtils.RoundOff(_tempolaryAppData.B * 1000 / (double)unitHeightBox.Value, 2);
            }

            // 積みブロックの標準寸法の追加からブロック端の切り落とし可能かどうか判定
            this.updateCutTopBlockCheckBox();

            // The flag is set before the recalculation, so the pass below sees the edit as a
            // change.
            HasChangedInputData = true;
            setInputValueAndSetPoints();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }

            blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
        }

        //background : 台形、任意配置モード時はH = Bなので台形断面の計算値から高さを逆算して設定する
        private void calculationGravityN1()
        {
            // n1 = width / 2 / height, rounded to 2 places: width 1000 with height 500 gives 1.0,
            // and width 1000 with height 300 gives 1.67. Assigning the box raises
            // manualN1Box_ValueChanged unless _cancelEvent is set.
            this.manualN1Box.Value = (decimal)MathUtils.RoundOff((double)(this.unitWidthBox.Value / 2 / this.unitHeightBox.Value), 2);
        }


        /// <summary>
        /// 任意段のブロック寸法の入力を変更する。
        /// </summary>
        private void existingBlockWidthBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }

            // Millimetres are converted to metres without rounding, unlike the unit size boxes.
            _tempolaryAppData.ExistingBlockWidth = (double)this.existingBlockWidthBox.Value / 1000.0;

            HasChangedInputData = true;

            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            setInputValueAndSetPoints();
        }


        /// <summary>
        /// 積みブロックの標準寸法の幅の入力を変更する。
        /// </summary>
        private void unitWidthBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }

            // Millimetres are converted to metres and rounded to 3 places.
            _tempolaryAppData.B = MathUtils.RoundOff(
                (double)unitWidthBox.Value / 1000.0, 3);

            if (trapezoidTypeRadioButton.Checked)
            {
                calculationGravityN1();
            }

            // This applies the same n1 clamp as the height handler, using the new width. With H =
            // 0.5 and n1 = 2.5, a width of 1000 gives 1250 > 1000, so n1 becomes 2.0.
            if (_tempolaryAppData.H * 1000 * _tempolaryAppData.N1 > (double)unitWidthBox.Value)
            {
                this.manualN1Box.Value = (decimal)MathUtils.RoundOff((double)unitWidthBox.Value / (_tempolaryAppData.H * 1000), 2);
            }
            if (0 < _tempolaryAppData.N)
            {
                // Bt is raised to at least minus the top row's count times the block width. With a
                // top row of 2 blocks and B = 1.0, Bt cannot go below -2.0. This relies on RowN
                // having at least N entries.
                _tempolaryAppData.Bt = Math.Max(-_tempolaryAppData.RowN[_tempolaryAppData.N - 1] * _tempolaryAppData.B, _tempolaryAppData.Bt);
            }


            HasChangedInputData = true;
            setInputValueAndSetPoints();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
        }

        /// <summary>
        /// データ再計算、データ再表示を行う。
        /// </summary>
        /// <param name="retainingWall">擁壁タイプか配置タイプを指定する</param>
        private void onChangeRetainingWall(RetainingWallType retainingWall)
        {
            // Shared by the three placement radio handlers: it switches the visible boxes, the
            // input mode and the wall type, then recalculates.
            HasChangedInputData = true;

            // Free placement swaps the shape box for the border line, existing blocks and caution
            // controls.
            borderLineGroupBox.Visible = retainingWall == RetainingWallType.Free;
            kagoShapeGroupBox.Visible = retainingWall != RetainingWallType.Free;

            // 入力モードを指定する
            _tempolaryAppData.InputMode = retainingWall == RetainingWallType.Free ? InputMode.KagoPlacement : InputMode.Default;

            existingBlocksGroupBox.Visible = retainingWall == RetainingWallType.Free;
            freePlacementCautionButton.Visible = retainingWall == RetainingWallType.Free;

            switch (retainingWall)
            {
                case RetainingWallType.Gravity:
                    // Only Manual mode updates the wall type and the controls here. In trapezoid
                    // mode, n1 and the row spread are regenerated before the sheet lock is
                    // reapplied.
                    if (_tempolaryAppData.KagoMethod == KagoMethodType.Manual)
                    {
                        _tempolaryAppData.RetainingWall = RetainingWallType.Gravity;
                        modeChange();
                        if (trapezoidTypeRadioButton.Checked)
                        {
                            calculationGravityN1();
                            calculationGravityRowN();
                        }

                        ResetSheetLock();
                    }

                    // RowN is read back from the spread, so N becomes the length up to the highest
                    // filled row. getRowNArray is called twice and reads the same cells both
                    // times.
                    _tempolaryAppData.RowN = getRowNArray();
                    _tempolaryAppData.N = getRowNArray().Length;
                    if (HaveToRecalculate)
                    {
                        onRequestCalculate();
                    }
                    blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
                    break;
                case RetainingWallType.Leaning:
                    // The data is changed only while the parallelogram button is checked. The
                    // recalculation below runs in either case.
                    if (parallelogramRadioButton.Checked)
                    {
                        _tempolaryAppData.RowN = getRowNArray();
                        _tempolaryAppData.N = getRowNArray().Length;
                        _tempolaryAppData.RetainingWall = RetainingWallType.Leaning;
                        _tempolaryAppData.ConsidersEarthPressure = true;
                        modeChange();
                        ResetSheetLock();
                    }
                    setInputValueAndSetPoints();
                    if (HaveToRecalculate)
                    {
                        onRequestCalculate();
                    }
                    blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
                    break;
                case RetainingWallType.Free:
                    // Free placement rebuilds the border line points and placement blocks before
                    // the calculation, so the calculator sees the new layout.
                    _tempolaryAppData.RetainingWall = RetainingWallType.Free;
                    _tempolaryAppData.ConsidersEarthPressure = true;
                    updateBorderLinePoints();
                    makePlacementBlocks();
                    setInputValueAndSetPoints();
                    if (HaveToRecalculate)
                    {
                        onRequestCalculate();
                    }
                    break;
            }

            // This runs after every case, so the Leaning and Free cases calculate twice.
            setInputValueAndSetPoints();

            // Runs last, because the Jakago note depends on the result data produced by the
            // calculations above.
            jakagoModeChange();
        }

        /// <summary>
        /// 台形の選択時の分類毎の処理を変更する。
        /// </summary>
        private void trapezoidTypeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }

            // CheckedChanged also fires when a radio button is cleared, so the work is done only
            // for the button that became checked. N is taken from nBox before the wall change
            // reads it.
            if (trapezoidTypeRadioButton.Checked)
            {
                _tempolaryAppData.N = (int)nBox.Value;
                _tempolaryAppData.RetainingWall = RetainingWallType.Gravity;
                onChangeRetainingWall(RetainingWallType.Gravity);
            }
        }

        /// <summary>
        /// 平行四辺形の選択時の分類毎の処理を変更する。
        /// </summary>
        private void parallelogramRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }

            // RetainingWall and N are set before MakeDataParallelogram runs, and
            // onChangeRetainingWall then draws the result.
            if (parallelogramRadioButton.Checked)
            {
                _tempolaryAppData.N = (int)nBox.Value;
                _tempolaryAppData.RetainingWall = RetainingWallType.Leaning;

                // 配置対象ブロックのbackBorderLineを計算
                this.MakeDataParallelogram(_tempolaryAppData.N, _tempolaryAppData.TopN);

                // 平行四辺形の計算と描画を行う
                onChangeRetainingWall(RetainingWallType.Leaning);
            }
        }
        /// <summary>
        /// 任意配置の選択時の分類毎の処理を変更する。
        /// </summary>
        private void freeArrangementRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }

            // The wall type is set both here and inside onChangeRetainingWall.
            if (freeArrangementRadioButton.Checked)
            {
                _tempolaryAppData.RetainingWall = RetainingWallType.Free;
                onChangeRetainingWall(RetainingWallType.Free);
            }
        }

        /// <summary>
        /// 積みブロック段数の配列を台形の積みブロックから求めてスプレッドに割り当てる。
        /// </summary>
        private void calculationGravityRowN()
        {
            // Fills rows from the bottom: the i-th row from the bottom gets topN + n - 1 - i. With
            // n = 3 and topN = 1, the bottom row gets 3, the next 2 and the top row 1. Rows at or
            // above n are emptied. At most blockMax rows are written.
            for (int i = 0; i < blockMax; i++)
            {
                int value = blockMax - i;

                if (i < nBox.Value)
                {
                    rowNSpread_Sheet1.Cells[value, 1].Value = topNBox.Value + nBox.Value - 1 - i;
                }
                else
                {
                    rowNSpread_Sheet1.Cells[value, 1].Value = null;
                }
            }
        }

        /// <summary>
        /// 積みブロック段数のスピンボタンで値を変更した時に当該処理を行う。
        /// </summary>
        private void nBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }

            // スプレッドの表示をストレッチブロック数に合わせて変更する。
            ResetSheetLock();

            // In trapezoid mode the rows are regenerated from the new n. Otherwise the typed rows
            // are kept as they are.
            if (trapezoidTypeRadioButton.Checked)
            {
                calculationGravityRowN();
            }

            // N is not copied from nBox; it becomes the length of the array read back from the
            // spread.
            _tempolaryAppData.RowN = getRowNArray();
            _tempolaryAppData.N = getRowNArray().Length;
            _tempolaryAppData.LimitValue();
            HasChangedInputData = true;
            setInputValueAndSetPoints();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
        }

        /// <summary>
        /// 最上段ブロックの段数スピンボタンで値を変更した時に当該処理を行う。
        /// </summary>
        private void topNBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }

            // TopN is stored directly from the box, unlike N, which nBox_ValueChanged takes from
            // the spread.
            _tempolaryAppData.TopN = (int)topNBox.Value;

            // スプレッドの表示を最上段ブロックの値変更に合わせて変更する。
            if (trapezoidTypeRadioButton.Checked)
            {
                calculationGravityRowN();
            }

            HasChangedInputData = true;
            setInputValueAndSetPoints();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
        }

        /// <summary>
        /// スプレッドの入力変更があった時に再計算、再描画の処理を行う。
        /// </summary>
        private void rowNSpread_Change(object sender, ChangeEventArgs e)
        {
            // Runs on cell edits in the row-count spread. It skips setInputValueAndSetPoints and
            // finishes with adjustSpread.
            if (_cancelEvent)
            {
                return;
            }
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }

            blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();

            adjustSpread();
        }

        /// <summary>
        /// スプレッドの任意配置に設定した時のデータの一覧性を高める
        /// </summary>
        private void dropCellValue()
        {
            // Packs the counts toward the bottom. For each empty row from blockMax up to row 2,
            // the nearest filled row above it is moved down, and that row is emptied. With
            // blockMax 5, row 5 = 3, row 4 empty and row 3 = 2, row 4 gets 2 and row 3 becomes
            // empty. Row 0 is never read.
            for (int i = 0; i < blockMax - 1; i++)
            {
                int value = blockMax - i;

                if (rowNSpread_Sheet1.Cells[value, 1].Value == null)
                {
                    for (int k = value - 1; 0 < k; k--)
                    {
                        if (rowNSpread_Sheet1.Cells[k, 1].Value != null)
                        {
                            rowNSpread_Sheet1.Cells[value, 1].Value = rowNSpread_Sheet1.Cells[k, 1].Value;
                            rowNSpread_Sheet1.Cells[k, 1].Value = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 積みブロック段数のスプレッドから、積みブロック段数の配列を取得する
        /// </summary>
        /// <returns>積みブロック段数の配列</returns>
        private int[] getRowNArray()
        {
            // rowNCount ends as one more than the offset of the topmost filled row, so empty rows
            // below it still count. Rows 10 = 3, 9 empty and 8 = 1 give {3, 0, 1}. Convert.ToInt32
            // turns the empty cell into 0. An empty spread gives an empty array.
            int rowNCount = 0;
            int[] rowN;

            for (int i = 0; i < blockMax; i++)
            {
                int row = blockMax - i;
                if (rowNSpread_Sheet1.Cells[row, 1].Value != null)
                {
                    rowNCount = i + 1;
                }
            }
            rowN = new int[rowNCount];

            for (int i = 0; i < rowNCount; i++)
            {
                int value = blockMax - i;
                rowN[i] = Convert.ToInt32(rowNSpread_Sheet1.Cells[value, 1].Value);
            }

            return rowN;
        }

        /// <summary>
        /// n1値を変更した時に当該処理を行う。
        /// </summary>
        private void manualN1Box_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }

            //! H*n1 > bとなる場合はn1を補正
            if (_tempolaryAppData.H * (double)manualN1Box.Value > _tempolaryAppData.B)
            {
                this.manualN1Box.Value = (decimal)MathUtils.RoundOff(_tempolaryAppData.B / _tempolaryAppData.H, 3);
            }

            // N1 keeps only 2 places, so a clamped 1.667 is stored as 1.67.
            _tempolaryAppData.N1 = MathUtils.RoundOff(
                (double)manualN1Box.Value, 2);

            HasChangedInputData = true;
            setInputValueAndSetPoints();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();

        }

        /// <summary>
        /// 重力式の選択時に当該処理を行う。
        /// </summary>
        private void gravityRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
            {
                return;
            }
            // The handler does not test Checked, so it runs both when the button becomes checked
            // and when it is cleared. Both cases set Gravity and reset the tolerance.
            HasChangedInputData = true;
            _tempolaryAppData.RetainingWall = RetainingWallType.Gravity;

            // D又はEの許容値をデフォルト値にもどす
            _tempolaryAppData.SetDefaultDOrETolerance();

            setInputValueAndSetPoints();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            blockNumberLabel.Text = _tempolaryAppData.RowN.Sum().ToString();
        }
    }
}
