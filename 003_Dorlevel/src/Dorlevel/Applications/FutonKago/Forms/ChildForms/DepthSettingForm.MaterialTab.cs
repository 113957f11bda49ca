/*
 * Runs the material tab of DepthSettingForm. setData_tab1 sets the tab's controls from the
 * application data and the working copy _workingData. The event handlers write each edit back into
 * _workingData, set HasChanged and, for most edits, call reload. reload rebuilds the material
 * table with FutonKagoCalculator.GetCadMaterialTable and writes its standards and quantities into
 * the seven-row grid: a header row, then one row per MaterialTableType. ok_Click_tab1 copies the
 * working values and the grid's text cells into _appData. Which controls are enabled depends
 * mainly on ReferenceBook, KagoMethod and QuantityUnit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Forms.ReferenceForms;
using Dorlevel.Applications.FutonKago.Calc;
using FarPoint.Win.Spread;
using Dorlevel.ComponentModel;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class DepthSettingForm : Form
    {
        /// <summary>
        /// One-time setup: each mouse-wheel notch on the L, volume and sheet boxes changes the
        /// value by 0.1, while their arrow Increment set in the layout is 0.01. A disabled lBox
        /// uses the read-only back colour with black text instead of the default greyed look.
        /// </summary>
        public void SettingForm_tab1()
        {
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(lBox, 0.1M);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(volumeBox, 0.1M);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(sheetBox, 0.1M);
            UITools.SetEnterEventToKryptonNumericUpDownOnForm(this);
            this.lBox.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
            this.lBox.StateDisabled.Content.Color1 = Color.Black;
        }

        /// <summary>
        /// Sets every control on the tab from the two data objects and _workingData, then calls
        /// reload to fill the grid's quantities. Radio and check assignments here raise their
        /// CheckedChanged handlers, so _workingData can be rewritten while this method is still
        /// running.
        /// </summary>
        public void setData_tab1(FutonKagoApplicationData _applicationData, FutonKagoApplicationResultData _applicationResultData)
        {
            // For TMY the length caption reads "W"; for every other reference book it reads "L".
            string _l = "";
            if (_applicationData.ReferenceBook != ReferencesBookType.TMY)
            {
                _l = "L";
            }
            else
                _l = "W";
            this.lGroupBox.Text =
                "ブロック延長 " + _l;
            setExtentionLabel();
            quantityFullRadioButton.Enabled = (_applicationData.ReferenceBook != ReferencesBookType.Dourodokou);
            // Checking quantityFullRadioButton unchecks quantityPer10mRadio in the same group, so
            // quantityPer10mRadio_CheckedChanged runs in either case and sets QuantityUnit, the
            // extension label and DepthTabButton.
            switch (_workingData.QuantityUnit)
            {
                case QuantityUnitType.Per10m:
                    quantityPer10mRadio.Checked = true;
                    materialTabButton.Checked = true;

                    break;
                case QuantityUnitType.FullSet:
                    quantityFullRadioButton.Checked = true;
                    this.DepthTabButton.Enabled = true;
                    break;
            }
            DispExtentionCheck.Checked = this._workingData.DisplayExtention;
            if (_applicationData.ReferenceBook == ReferencesBookType.Rubblenet)
            {
                this.volumeBox.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
                this.volumeBox.StateDisabled.Content.Color1 = Color.Black;
            }
            else
            {
                this.volumeBox.StateDisabled.Back.Color1 = Color.Empty;
                this.volumeBox.StateDisabled.Content.Color1 = Color.Empty;
            }
            // Jakago and TMY force manual entry of L. If autoLRadioButton was checked, checking
            // the manual button unchecks it, which runs autoLRadioButton_CheckedChanged and stores
            // AutoCalculateL before it is read further down.
            bool shockAbsorVisible = _applicationData.ReferenceBook == ReferencesBookType.Jakago || _applicationData.ReferenceBook == ReferencesBookType.TMY;
            this.autoLRadioButton.Enabled = !(shockAbsorVisible);
            this.manualLRadioButton.Checked = (shockAbsorVisible);
            switch (_workingData.FrontStacking)
            {
                case FrontStackingType.staggeredA:
                    this.staggeredAButton.Checked = true;
                    break;
                case FrontStackingType.staggeredB:
                    this.staggeredBButton.Checked = true;
                    break;
                case FrontStackingType.straight:
                    this.straightButton.Checked = true;
                    break;
                default:
                    break;
            }

            // The front-stacking choice and the lock on grid row 1 both follow KagoMethod. Locked
            // cells in row 1 are tinted pale yellow (255,255,210); unlocked cells are white.
            frontStackingGroupBox.Enabled = _applicationData.KagoMethod == KagoMethodType.Manual ? true : false;
            // The range covers row 1, columns 0 to 4: type name, standard, button column, unit and
            // quantity of the structure row.
            var cellB2_D2 = materialTableSpread_Sheet1.Cells[1, 0, 1, 4];

            cellB2_D2.Locked = _applicationData.KagoMethod == KagoMethodType.Manual ? true : false;
            cellB2_D2.BackColor = cellB2_D2.Locked ? Color.FromArgb(255, 255, 210) : Color.White;

            // lBox is set through FormUtil.SetValueSkipEvent with its own handler. The volume and
            // sheet boxes on the next lines are assigned directly.
            FormUtil.SetValueSkipEvent(this.lBox, _workingData.L, lBox_ValueChanged);
            volumeBox.Value = (decimal)_workingData.m3PerKago;
            sheetBox.Value = (decimal)_workingData.SheetExtendedLength;

            bool blockVisible = _applicationData.ReferenceBook == ReferencesBookType.Rubblenet;
            this.bagMaterialVolumeGroupBox.Enabled = blockVisible;
            this.volumeBox.Enabled = blockVisible;
            this.volumeSymbolLabel.Enabled = blockVisible;
            this.Volumebutton.Enabled = blockVisible;

            sheetGroup.Enabled = _workingData.ConsidersWaterShield;
            tmyDefaultButton.Enabled = false;

            // Re-enabled here because the TMY case below disables both L radio buttons again.
            manualLRadioButton.Enabled = true;
            switch (_workingData.ReferenceBook)
            {
                case ReferencesBookType.Donou:
                case ReferencesBookType.Rubblenet:
                case ReferencesBookType.Jakago:
                    this.lGroupBox.Enabled = true;
                    this.lBox.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
                    this.lBox.StateDisabled.Content.Color1 = Color.Black;
                    break;
                case ReferencesBookType.Dourodokou:
                    this.lGroupBox.Enabled = false;
                    this.lBox.StateDisabled.Back.Color1 = Color.Empty;
                    this.lBox.StateDisabled.Content.Color1 = Color.Empty;
                    break;
                // For TMY, L cannot be edited at all; only tmyDefaultButton is enabled.
                case ReferencesBookType.TMY:
                    this.lGroupBox.Enabled = true;
                    this.autoLRadioButton.Enabled = false;
                    this.manualLRadioButton.Enabled = false;
                    this.autoLRadioButton.Checked = false;
                    this.lBox.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
                    this.lBox.StateDisabled.Content.Color1 = Color.Black;
                    this.lBox.Enabled = false;
                    this.tmyDefaultButton.Enabled = true;
                    break;
            }

            var depthCalculator = new FutonKagoCalculator();
            var pd = materialTableSpread_Sheet1;


            // The same calculator call is made again in reload. Here its rows decide which grid
            // rows are shown; a null row means that material does not apply.
            MaterialTable materialTable = depthCalculator.GetCadMaterialTable(_workingData, _applicationResultData);

            var kagoMainRow = materialTable.GetRow(MaterialTableType.構造物);
            var kagoContentRow = materialTable.GetRow(MaterialTableType.中詰材);
            var sheetRow = materialTable.GetRow(MaterialTableType.遮水シート);
            var tmyContentRow = materialTable.GetRow(MaterialTableType.TMY詰め石);
            var tmyMeshRow = materialTable.GetRow(MaterialTableType.TMY網部盛土);
            var tmyNonwovenRow = materialTable.GetRow(MaterialTableType.TMY不織布);

            // Grid rows 1 to 6 map to structure, filling material, water-shield sheet, TMY stone,
            // TMY mesh fill and TMY nonwoven. Row 0 is the header.
            pd.Rows[1].Visible = (kagoMainRow != null);
            pd.Rows[2].Visible = (kagoContentRow != null);
            pd.Rows[3].Visible = (sheetRow != null);
            pd.Rows[4].Visible = (tmyContentRow != null);
            pd.Rows[5].Visible = (tmyMeshRow != null);
            pd.Rows[6].Visible = (tmyNonwovenRow != null);

            // Runs after the visibility changes because it sums only the heights of visible rows.
            resizeSpreadControl();

            // Only the structure row also gets type name and unit; the other rows take their
            // labels from the layout. The TMY quantities are written later by reload.
            if (kagoMainRow != null)
            {
                pd.Cells[1, 0].Value = kagoMainRow.TypeName;
                pd.Cells[1, 1].Value = kagoMainRow.Standard;
                pd.Cells[1, 3].Value = kagoMainRow.Unit;
                pd.Cells[1, 4].Value = kagoMainRow.Number;
            }
            if (kagoContentRow != null)
            {
                pd.Cells[2, 1].Value = kagoContentRow.Standard;
                pd.Cells[2, 4].Value = kagoContentRow.Number;
            }
            if (sheetRow != null)
            {
                pd.Cells[3, 1].Value = sheetRow.Standard;
                pd.Cells[3, 4].Value = sheetRow.Number;
            }

            if (tmyContentRow != null)
            {
                pd.Cells[4, 1].Value = tmyContentRow.Standard;
            }

            if (tmyMeshRow != null)
            {
                pd.Cells[5, 1].Value = tmyMeshRow.Standard;
            }
            if (tmyNonwovenRow != null)
            {
                pd.Cells[6, 1].Value = tmyNonwovenRow.Standard;
            }
            // Adding a bottom block is offered only for Donou with a leaning retaining wall, but
            // the check state is still loaded for other cases.
            bool blockExtensionVisble = _workingData.ReferenceBook == ReferencesBookType.Donou &&
                                          _workingData.RetainingWall == RetainingWallType.Leaning;
            this.addedBlockPict.Enabled = blockExtensionVisble;
            this.addedBlockCheck.Enabled = blockExtensionVisble;

            addedBlockCheck.Checked = _workingData.AddBottomBlock;
            donouLabel.Enabled = _workingData.ReferenceBook == ReferencesBookType.Donou;

            // TMY is skipped because its case above has already unchecked auto and disabled lBox.
            if (_workingData.ReferenceBook != ReferencesBookType.TMY)
            {
                if (_workingData.AutoCalculateL)
                {
                    autoLRadioButton.Checked = true;
                }
                else
                {
                    manualLRadioButton.Checked = true;
                }
                this.lBox.Enabled = !_workingData.AutoCalculateL;
            }
            
            //袋体積
            if (_workingData.AutoCalculateBagMaterialVolume)
            {
                autoCalculateBagMaterialRadioButton.Checked = true;
            }
            else
            {
                manualSettingBagMaterialRadioButton.Checked = true;
            }

            this.volumeBox.Enabled = !_workingData.AutoCalculateBagMaterialVolume;
            
            // Runs last, so the quantities reflect every setting made above.
            reload();

           }

        /// <summary>
        /// 数量欄をリロード
        /// </summary>
        private void reload()
        {
            // Recomputes the table from _workingData and _appResultData on each call. kagoMainRow
            // is read without a null check, so every call expects a 構造物 row.
            var materialTable = new FutonKagoCalculator().GetCadMaterialTable(_workingData, _appResultData);
            var kagoMainRow = materialTable.GetRow(MaterialTableType.構造物);
            var kagoContentRow = materialTable.GetRow(MaterialTableType.中詰材);
            var sheetRow = materialTable.GetRow(MaterialTableType.遮水シート);
            var tmyContentRow = materialTable.GetRow(MaterialTableType.TMY詰め石);
            var tmyMeshRow = materialTable.GetRow(MaterialTableType.TMY網部盛土);
            var tmyNonwovenRow = materialTable.GetRow(MaterialTableType.TMY不織布);
            materialTableSpread_Sheet1.Cells[1, 1].Value = kagoMainRow.Standard;

            // The structure quantity is overwritten only for Manual, the case in which
            // setData_tab1 locks row 1.
            if (_workingData.KagoMethod == KagoMethodType.Manual)
            {
                materialTableSpread_Sheet1.Cells[1, 4].Value = kagoMainRow.Number;
            }

            if (sheetRow != null)
                materialTableSpread_Sheet1.Cells[3, 4].Value = sheetRow.Number;
            if (kagoContentRow != null)
                materialTableSpread_Sheet1.Cells[2, 4].Value = kagoContentRow.Number;
            if (tmyContentRow != null)
            {
                materialTableSpread_Sheet1.Cells[4, 1].Value = tmyContentRow.Standard;
                materialTableSpread_Sheet1.Cells[4, 4].Value = tmyContentRow.Number;
            }
            if (tmyMeshRow != null)
            {
                materialTableSpread_Sheet1.Cells[5, 1].Value = tmyMeshRow.Standard;
                materialTableSpread_Sheet1.Cells[5, 4].Value = tmyMeshRow.Number;
            }
            if (tmyNonwovenRow != null)
            {
                materialTableSpread_Sheet1.Cells[6, 1].Value = tmyNonwovenRow.Standard;
                materialTableSpread_Sheet1.Cells[6, 4].Value = tmyNonwovenRow.Number;
            }

            // Writes m3PerKago back into volumeBox; this box's ValueChanged is wired to
            // kryptonNumericUpDown1_ValueChanged.
            volumeBox.Value = (decimal)_workingData.m3PerKago;

            // Both steps run after the grid refresh on every reload, so each handler that reloads
            // also refreshes the depth data.
            this._workingData.calcDepthLength();
            _workingData.ResizeDepthExistDepth();
        }

        /// <summary>
        /// Copies the tab's result from _workingData and the controls into _appData.
        /// </summary>
        private void ok_Click_tab1()
        {
            _appData.AutoCalculateL = this._workingData.AutoCalculateL;
            _appData.L = this._workingData.L;
            _appData.DepthN = this._workingData.DepthN;
            _appData.DepthLength = this._workingData.DepthLength;
            // Deep-copied so that later edits to the working zones do not change the committed
            // nested lists.
            _appData.DepthExist = (List<List<List<bool>>>)Dorlevel.DeepCopyUtils.DeepCopy(this._workingData.DepthExist);

            _appData.AutoCalculateBagMaterialVolume = this._workingData.AutoCalculateBagMaterialVolume;
            
            // Sheet length and bag volume are taken from the boxes, not from _workingData.
            _appData.SheetExtendedLength = (double)sheetBox.Value;
            _appData.m3PerKago = (double)volumeBox.Value;

            // SpreadVieworからの入力
            if (_appData.ReferenceBook == ReferencesBookType.Dourodokou)
            {
                _appData.kagoTypeName = materialTableSpread_Sheet1.Cells[1, 0].Text;
                _appData.kagoStandardName = materialTableSpread_Sheet1.Cells[1, 1].Text;
                _appData.kagoUnitName = materialTableSpread_Sheet1.Cells[1, 3].Text;
                _appData.kagoNumber = materialTableSpread_Sheet1.Cells[1, 4].Text;
            }
            _appData.kagoContentsStandardName = materialTableSpread_Sheet1.Cells[2, 1].Text;
            _appData.sheetStandardName = materialTableSpread_Sheet1.Cells[3, 1].Text;

            _appData.TMYContentsName = materialTableSpread_Sheet1.Cells[4, 1].Text;
            _appData.TMYMeshZoneName = materialTableSpread_Sheet1.Cells[5, 1].Text;
            _appData.TMYNonwovenName = materialTableSpread_Sheet1.Cells[6, 1].Text;

            _appData.FrontStacking = this._workingData.FrontStacking;
            _appData.AddBottomBlock = addedBlockCheck.Checked;
            _appData.QuantityUnit = this._workingData.QuantityUnit;
            _appData.DisplayExtention = this._workingData.DisplayExtention;

            _calculator.GetCadMaterialTable(_appData, _appResultData);
        }

        /// <summary>
        /// Stores L, then for non-Jakago books caps it so that L times DepthN stays within 500, the
        /// same value as lBox.Maximum. Jakago keeps the entered value and leaves DepthLength
        /// unchanged here.
        /// </summary>
        private void lBox_ValueChanged(object sender, EventArgs e)
        {
            _workingData.L = (double)lBox.Value;

           
            if (_workingData.ReferenceBook != ReferencesBookType.Jakago)
            {
                // Example: DepthN 4 gives 500 / 4 = 125, so an entry of 200 is pulled back to 125
                // and DepthLength becomes 500. The capped value is written with the handler
                // skipped, so it does not run again.
                var Lmax = MathUtils.Floor(500.0 / _workingData.DepthN, 0.001);
                
                //とりあえずMin値をしようする
                FormUtil.SetValueSkipEvent(lBox, Math.Min((decimal)Lmax, lBox.Value), lBox_ValueChanged);
                _workingData.L = (double)lBox.Value;
                _workingData.DepthLength = _workingData.L* _workingData.DepthN;
                setExtentionLabel();
            }
            reload();
            HasChanged = true;
        }
      
        /// <summary>
        /// Every change to the sheet length triggers a full reload of the grid's quantities.
        /// </summary>
        private void sheetBox_ValueChanged(object sender, EventArgs e)
        {
            _workingData.SheetExtendedLength = (double)sheetBox.Value;
            reload();
            HasChanged = true;
        }

        /// <summary>
        /// Fits the grid to its visible rows so no blank area or scroll bar is left. Example: with
        /// the header and rows 1 to 3 visible and each row 20 px high, the height becomes 80.
        /// </summary>
        private void resizeSpreadControl()
        {
            int height = 0;
            foreach (Row row in materialTableSpread_Sheet1.Rows)
            {
                height += row.Visible ? (int)row.Height : 0;
            }
            materialTableSpread.Height = height;
        }

        //-----------------------------------------
        // ブロック延長図参照
        //-----------------------------------------
        private void BlockExtensionButton_Click(object sender, EventArgs e)
        {
            // Opened modally with this form as owner.
            var form = new BlockExtensionReferenceForm();
            form.ShowDialog(this);
        }
        //-----------------------------------------
        // ブロック延長図参照 sheet延長
        //-----------------------------------------
        private void sheetbutton_Click(object sender, EventArgs e)
        {
            var form = new SheetExtensionReferenceForm();
            form.ShowDialog(this);
        }
        //-----------------------------------------
        // 袋詰袋体積
        //-----------------------------------------
        private void Volumebutton_Click(object sender, EventArgs e)
        {
            // In auto mode the reference form gets null instead of volumeBox; only manual mode
            // passes the box.
            if (_workingData.AutoCalculateBagMaterialVolume)
            {
                var form = new BagMaterialReferenceForm(this._workingData, null);
                form.ShowDialog(this);
            }

            else
            {
                var form = new BagMaterialReferenceForm(this._workingData, this.volumeBox);
                form.ShowDialog(this);

            }
        }
      
        //-----------------------------------------
        // 伽籠充填工規格の右端、虫眼鏡をクリックしたときに、γｃを入力出来るようにする
        //-----------------------------------------
        private void materialTableSpread_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            // Column 2 holds the only button cell, the "参考" button in the filling-material row, so
            // this handler acts on that row.
            if (e.Column == 2)
            {
                var form = new GammaCReferenceForm();
                form.SetData(this._appData.ReferenceBook, Data.enumSubstitutionFlag.nakazume);
                form.ShowDialog(this);

                //テキストボックスの入力を無理やりGammaCの入力に反映
                if (form.GetNakazume() != null)
                {
                    // Replaces the filling-material standard text, which ok_Click_tab1 later
                    // stores as kagoContentsStandardName. A null result leaves the cell and
                    // HasChanged unchanged.
                    materialTableSpread.ActiveSheet.Cells[2, 1].Text = 
                        form.GetNakazume();
                    
                    HasChanged = true;
                }
            }
        }
      
        /// <summary>
        /// Handler for volumeBox.ValueChanged. It stores the new volume per bag and reloads.
        /// </summary>
        private void kryptonNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            _workingData.m3PerKago = (double)volumeBox.Value;
            reload();
            HasChanged = true;
        }
     
        //-----------------------------------------
        // 袋詰伏せ前積み
        //-----------------------------------------
        private void frontStacking_CheckedChanged(object sender, EventArgs e)
        {

            // Shared by the three stacking radio buttons, so one switch raises it twice: once for
            // the unchecked button and once for the checked one. Each run stores the checked type
            // and recalculates DepthN, but does not reload the grid.
            if (staggeredAButton.Checked)
            {
                
                _workingData.FrontStacking = FrontStackingType.staggeredA;
                //ここでDepth数を再計算(前積み)

                _workingData.RecalcDepthN();

            }
            else if (staggeredBButton.Checked)
            {
                _workingData.FrontStacking = FrontStackingType.staggeredB;
                _workingData.RecalcDepthN();
                

            }
            else if (straightButton.Checked)
            {
                _workingData.FrontStacking = FrontStackingType.straight;
                _workingData.RecalcDepthN();
            }
            HasChanged = true;
        }

        /// <summary>
        /// Any edit in the grid only marks the form as changed; values are read from the cells in
        /// ok_Click_tab1.
        /// </summary>
        private void materialTableSpread_EditChange(object sender, EditorNotifyEventArgs e)
        {
            HasChanged = true;

        }


        //-----------------------------------------
        // スプレッド　ボタン非表示
        //-----------------------------------------
        private void materialTableSpread_SubEditorOpening(object sender, SubEditorOpeningEventArgs e)
        {
            // Cancels every sub-editor, including the one the input map opens with F4.
            e.Cancel = true;

        }
       
        //-----------------------------------------
        //＜新規＞ブロック延長追加 チェックボックス
        //-----------------------------------------
        private void addedBlockCheck_CheckedChanged(object sender, EventArgs e)
        {

            // Resizes each zone's DepthExist list to RowN[i] rows, adding one extra row to zone 0
            // when a bottom block is added. New rows have DepthN entries, all true, and surplus
            // rows are removed from the end.
            _workingData.AddBottomBlock = addedBlockCheck.Checked;
            for (int i = 0; i < _workingData.RowN.Count(); i++)
            {
                int maxRow = _workingData.RowN[i];
                var zone = _workingData.DepthExist[i];

                if (_workingData.AddBottomBlock== true && i==0)
                {
                    maxRow = maxRow + 1;
                }

                // Example: RowN[0] is 3 and zone 0 has 3 rows. Checking gives maxRow 4 and sabun
                // 1, so one row is appended. Unchecking gives maxRow 3 against 4 rows and sabun
                // -1, so RemoveRange(3, 1) drops the last row.
                int sabun = maxRow - zone.Count;
                //ブロック延長を追加の場合
                if (sabun > 0)
                {
                    for (int j = zone.Count; j < maxRow; j++)
                    {
                           zone.Add(Enumerable.Repeat(true, _workingData.DepthN).ToList());

                    }
                }
                //ブロック延長撤去の場合
                else if (sabun < 0)
                {
                    zone.RemoveRange(zone.Count + sabun, Math.Abs(sabun));
                   
                }
            }
            reload();
            HasChanged = true;
        }

        private void helpAddBlockButton_Click(object sender, EventArgs e)
        {
            var form = new AddBlockReferenceForm();
            form.ShowDialog();
        }

        //-----------------------------------------
        //算定方法が自動、手動で切り替わったときのイベントハンドラ
        //-----------------------------------------
        private void autoLRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Auto mode sets L equal to the width B. Assigning lBox.Value can raise
            // lBox_ValueChanged, which applies the 500 cap.
            _workingData.AutoCalculateL = autoLRadioButton.Checked;
            if (autoLRadioButton.Checked)
            {
                lBox.Value = (decimal)_workingData.B;
                reload();
            }
            lBox.Enabled = !autoLRadioButton.Checked;
            HasChanged = true;
        }

        private void autoCalculateBagMaterialRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Turning auto on reloads the grid; switching to manual only unlocks volumeBox.
            _workingData.AutoCalculateBagMaterialVolume = autoCalculateBagMaterialRadioButton.Checked;
            if (autoCalculateBagMaterialRadioButton.Checked)
            {
                reload();
            }
            volumeBox.Enabled = !autoCalculateBagMaterialRadioButton.Checked;
            HasChanged = true;
        }

        private void quantityPer10mRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Wired only to quantityPer10mRadio, but it also runs when that button is unchecked.
            // In that case the full-set branch stores FullSet.
            if (quantityPer10mRadio.Checked)
            {
                _workingData.QuantityUnit = QuantityUnitType.Per10m;
            }
            else if (quantityFullRadioButton.Checked)
            {
                
                
                    _workingData.QuantityUnit = QuantityUnitType.FullSet;
                
                
                
            }
            // DepthTabButton and the extension check are available only for full-set quantities.
            // Disabling DepthTabButton also unchecks it.
            DispExtentionCheck.Enabled = quantityFullRadioButton.Checked;

            this.DepthTabButton.Enabled = quantityFullRadioButton.Checked;

            if (this.DepthTabButton.Enabled == false)
            {
                this.DepthTabButton.Checked = false;
            }

            setExtentionLabel();
            reload();
            HasChanged = true;
        }

        private void DispExtentionCheck_CheckedChanged(object sender, EventArgs e)
        {
            _workingData.DisplayExtention = DispExtentionCheck.Checked;
            setExtentionLabel();
            HasChanged = true;
        }

        /// <summary>
        /// Shows one of three label states: per 10 m, full set with the built length, or full set
        /// alone.
        /// </summary>
        private void setExtentionLabel()
        {
            if (_workingData.QuantityUnit == QuantityUnitType.Per10m)
            {
                this.fullsetExtentionLabel.Visible = false;
                extentionLabel.Visible = true;

                // Per10m shows only the fixed "10.0m当り" text.
                extentionLabel.Text = "10.0m当り";                
            }
            else
            {
                // Example: with DisplayExtention on and DepthLength 12.34, extentionLabel reads
                // "(12.3m当り)". fullsetExtentionLabel is moved up by its own height so it sits
                // directly above extentionLabel.
                if (_workingData.DisplayExtention == true)
                {
                    this.fullsetExtentionLabel.Visible = true;
                    extentionLabel.Visible = true;
                    this.fullsetExtentionLabel.Location = new Point(fullsetExtentionLabel.Location.X, extentionLabel.Location.Y - fullsetExtentionLabel.Height);
                    extentionLabel.Text = "(" + _workingData.DepthLength.ToString("0.0") + "m当り)";  

                }
                else
                {
                    // With the length hidden, fullsetExtentionLabel takes extentionLabel's
                    // vertical position.
                    this.fullsetExtentionLabel.Visible = true;
                    extentionLabel.Visible = false;
                    this.fullsetExtentionLabel.Location = new Point(fullsetExtentionLabel.Location.X, extentionLabel.Location.Y);
                }
               
                
            }
        }
    }
}
