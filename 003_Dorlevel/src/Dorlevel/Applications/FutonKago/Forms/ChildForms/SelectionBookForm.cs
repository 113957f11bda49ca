/*
 * Lets the user pick a reference book by clicking its column in a grid, choose normal or
 * earthquake conditions and set the seismic coefficient kh, then writes book-dependent defaults
 * into the shared working data. Loading runs setWorkApplicationDataInForm, which snapshots the
 * data into originData and pushes it into the controls. Every edit handler, and saving, runs
 * setFormInWorkApplicationData, which overwrites safety factors, methods, dimensions and flags
 * according to selectingBook. _cancelEvent must stay set while the code changes controls itself,
 * so the change handlers do not write half-loaded state back. Comparisons against originData
 * decide when the one-time TMY and Dourodokou resets apply.
 */
using ComponentFactory.Krypton.Toolkit;
using FarPoint.Win.Spread;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Forms.ReferenceForms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class SelectionBookForm : ChildForm
    {
        /// <summary>
        /// Setup is wrapped in _cancelEvent so that control changes made while building the form
        /// never reach the handlers, which write into the working data.
        /// </summary>
        public SelectionBookForm()
        {
            this.InitializeComponent();
            this._cancelEvent = true;
            fillBookSheet();
            // The mouse wheel steps kh by 0.1, while the designer sets the up/down arrows to 0.01
            // with a maximum of 1.
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(this.khBox, 0.1m);
            // Column 8 maps to no book in the click handler, and the None case in redrawBorderLine
            // highlights that same column, so hiding it keeps that highlight out of view.
            this.fpSpread1_Sheet1.Columns[8].Visible = false;
            this.fpSpread1_Sheet1.FrozenColumnCount = 7;
            this.fpSpread1.ActiveSheet.SelectionStyle = SelectionStyles.None;
            FpSpread fpSpread = this.fpSpread1;
            fpSpread.FocusRenderer = new DefaultFocusIndicatorRenderer(0);
            this._cancelEvent = false;
        }

        /// <summary>
        /// Clearing the flag means the first book switch after each showing asks for confirmation
        /// again, even if it was confirmed during an earlier showing.
        /// </summary>
        protected override void onShow()
        {
            _ignoreConfirmChangeBook = false;
        }

        /// <summary>
        /// Copies the working data into the controls. Control changes here run with _cancelEvent
        /// set, so the handlers stay silent; that is why enabling kh, the criteria text and the
        /// highlight are applied explicitly at the end.
        /// </summary>
        private void setWorkApplicationDataInForm()
        {
            _cancelEvent = true;
            // The snapshot is taken before a missing book is defaulted. New data therefore keeps
            // None in originData, so later "switched into TMY" or "switched into Dourodokou"
            // checks treat Dourodokou or TMY as new choices.
            originData = (FutonKagoApplicationData)_tempolaryAppData.DeepCopy();
            if (_tempolaryAppData.ReferenceBook == ReferencesBookType.None)
            {
                _tempolaryAppData.ReferenceBook = ReferencesBookType.Dourodokou;
            }

            selectingBook = _tempolaryAppData.ReferenceBook;
            // Donou cannot be combined with earthquake conditions. The earthquake option is
            // disabled here, and the click handler refuses Donou while earthquake is checked.
            earthquakeEnable(selectingBook != ReferencesBookType.Donou);
            khBox.Value = (decimal)_tempolaryAppData.Kh;
            normalRadioButton.Checked = !_tempolaryAppData.DuringEarthquake;
            earthquakeRadioButton.Checked = _tempolaryAppData.DuringEarthquake;
            // kh is editable only under earthquake conditions.
            khEnabled(earthquakeRadioButton.Checked);
            switchEarthquakeText(earthquakeRadioButton.Checked);

            redrawBorderLine();

            _cancelEvent = false;
        }

        /// <summary>
        /// Writes the form state back and re-derives every book-dependent setting. It runs on every
        /// edit, not just on save, so each call re-applies the defaults below.
        /// </summary>
        private void setFormInWorkApplicationData()
        {
            // The method is captured before the switch overwrites it, so a method change can later
            // trigger reset of the dimension defaults.
            KagoMethodType methodType = _tempolaryAppData.KagoMethod;
            if (selectingBook != ReferencesBookType.None)
            {
                _tempolaryAppData.SlidingEvaluateMethod = selectingBook;
                _tempolaryAppData.OverturningEvaluateMethod = selectingBook;
                _tempolaryAppData.BearingCapacityEvaluateMethod = selectingBook;
                _tempolaryAppData.CompressiveEvaluateMethod = selectingBook;
                _tempolaryAppData.TractiveEvaluateMethod = selectingBook;
            }

            // Dourodokou has no free-standing wall and TMY allows only a leaning wall, so
            // incompatible wall types are forced to Leaning. Other wall types are left as they
            // are.
            if (selectingBook == ReferencesBookType.Dourodokou && _tempolaryAppData.RetainingWall == RetainingWallType.Free)
            {
                _tempolaryAppData.RetainingWall = RetainingWallType.Leaning;
            }
            if (selectingBook == ReferencesBookType.TMY && (_tempolaryAppData.RetainingWall == RetainingWallType.Gravity || _tempolaryAppData.RetainingWall == RetainingWallType.Free))
            {
                _tempolaryAppData.RetainingWall = RetainingWallType.Leaning;
            }

            // Safety factors follow the book. Where a factor depends on conditions, earthquake
            // gives 1.2 and normal gives 1.5, matching the criteria text set in
            // switchEarthquakeText.
            switch (selectingBook)
            {
                case ReferencesBookType.Dourodokou:
                    _tempolaryAppData.DividesKago       = false;
                    _tempolaryAppData.KagoMethod        = KagoMethodType.Quadrangle;
                    _tempolaryAppData.SlidingSafetyFactor = earthquakeRadioButton.Checked ? 1.2 : 1.5;

                    _tempolaryAppData.CalculatesCompressive = false;
                    _tempolaryAppData.CalculatesTractive    = false;
                    _tempolaryAppData.QuantityUnit = QuantityUnitType.Per10m;
                    break;
                case ReferencesBookType.Rubblenet:
                    _tempolaryAppData.DividesKago       = false;
                    _tempolaryAppData.KagoMethod        = KagoMethodType.Manual;
                    _tempolaryAppData.SlidingSafetyFactor = 1.2;

                    _tempolaryAppData.BearingSafetyFactor = 2;
                    _tempolaryAppData.CompressiveSafetyFactor = 3;
                    _tempolaryAppData.CalculatesCompressive = true;
                    _tempolaryAppData.CalculatesTractive = false;
                    break;
                case ReferencesBookType.Donou:
                    _tempolaryAppData.DividesKago = true;
                    _tempolaryAppData.KagoMethod = KagoMethodType.Manual;
                    _tempolaryAppData.SlidingSafetyFactor = 1.2;
                    _tempolaryAppData.BearingSafetyFactor = 2;
                    _tempolaryAppData.CompressiveSafetyFactor = 1.2;
                    _tempolaryAppData.CalculatesCompressive = true;
                    _tempolaryAppData.CalculatesTractive = false;
                    break;
                case ReferencesBookType.Jakago:
                    _tempolaryAppData.DividesKago = false;
                    _tempolaryAppData.KagoMethod = KagoMethodType.Manual;
                    _tempolaryAppData.SlidingSafetyFactor = earthquakeRadioButton.Checked ? 1.2 : 1.5;

                    _tempolaryAppData.OverturningSafetyFactor = earthquakeRadioButton.Checked ? 1.2 : 1.5;
                    _tempolaryAppData.CalculatesCompressive = false;
                    // For Jakago, the tractive check is on only when front water is considered.
                    _tempolaryAppData.CalculatesTractive    = _tempolaryAppData.ConsidersFrontWater;
                    break;
                case ReferencesBookType.TMY:
                    _tempolaryAppData.DividesKago       = false;
                    _tempolaryAppData.KagoMethod        = KagoMethodType.Manual;
                    _tempolaryAppData.SlidingSafetyFactor = earthquakeRadioButton.Checked ? 1.2 : 1.5;
                    _tempolaryAppData.OverturningSafetyFactor = earthquakeRadioButton.Checked ? 1.2 : 1.5;
                    _tempolaryAppData.CalculatesCompressive = false;
                    _tempolaryAppData.CalculatesTractive    = false;
                    break;
            }

            //微少変位状態
            _tempolaryAppData.SetDefaultDOrETolerance();

            //簡易計算
            if (_applicationFileData.CurrentInputFlowStep == InputFlowType.SelectionBook)
            {
                // Within this form, ReferenceBook equals selectingBook here. Loading copies one
                // from the other, and the click handler assigns both before calling.
                switch (_tempolaryAppData.ReferenceBook)
                {
                    case ReferencesBookType.Donou:
                        _tempolaryAppData.Po = 200;
                        _tempolaryAppData.Tm = 160;
                        _tempolaryAppData.R = 55;
                        _tempolaryAppData.PhiC = 30;
                        _tempolaryAppData.DeltaMethod = DeltaType.Phi;
                        break;
                    case ReferencesBookType.Rubblenet:
                        _tempolaryAppData.Po = 720;
                        _tempolaryAppData.DeltaMethod = DeltaType.Phi;
                        break;
                    case ReferencesBookType.Dourodokou:
                    case ReferencesBookType.Jakago:
                    case ReferencesBookType.TMY:
                        _tempolaryAppData.DeltaMethod = DeltaType.TwoThirdsOrHalfPhi;
                        break;
                }
            }

            //工法が変わった場合（又は簡易計算時）
            if (_applicationFileData.CurrentInputFlowStep == InputFlowType.SelectionBook || methodType != _tempolaryAppData.KagoMethod)
            {
                //根入れ比初期値
                _tempolaryAppData.N1              = 0.5;

                //寸法の初期値
                switch (_tempolaryAppData.ReferenceBook)
                {
                    case ReferencesBookType.Dourodokou:
                        _tempolaryAppData.H1              = 4.0;
                        _tempolaryAppData.B1              = 2;
                        _tempolaryAppData.GammaC          = 18.0;
                        _tempolaryAppData.ConsidersWaterShield = false;
                        _tempolaryAppData.ConsidersBackWater = false;
                        break;
                    case ReferencesBookType.Donou:
                        _tempolaryAppData.H               = 1.0;
                        _tempolaryAppData.B               = 1.0;
                        _tempolaryAppData.GammaC          = 15;
                        break;
                    case ReferencesBookType.Rubblenet:
                        _tempolaryAppData.H               = 0.4;
                        _tempolaryAppData.B               = 2;
                        _tempolaryAppData.GammaC          = 14;
                        break;
                    case ReferencesBookType.Jakago:
                        _tempolaryAppData.H = 0.5;
                        _tempolaryAppData.B = 1.2;
                        _tempolaryAppData.GammaC = 18;
                        break;
                    case ReferencesBookType.TMY:
                        _tempolaryAppData.H = 0.84;
                        _tempolaryAppData.BG = 0.8;
                        _tempolaryAppData.B = 3;
                        _tempolaryAppData.GammaC = 19.3;
                        _tempolaryAppData.ConsidersWaterShield = false;
                        _tempolaryAppData.ConsidersBackWater = false;
                        break;
                }

                //筋違Methodの設定
                if (_tempolaryAppData.KagoMethod == KagoMethodType.Manual)
                {
                    // RowN gets three entries so that its length matches N = 3.
                    _tempolaryAppData.N = 3;
                    if (_tempolaryAppData.RetainingWall == RetainingWallType.Gravity)
                    {
                        _tempolaryAppData.TopN = 1;
                    }
                    else
                    {
                        _tempolaryAppData.RowN = new int[3] { 2, 2, 2 };
                    }
                }
            }

            //寸法関係
            if ((originData.ReferenceBook != ReferencesBookType.TMY) && _tempolaryAppData.ReferenceBook == ReferencesBookType.TMY)
            {
                // This applies only when the book at load time was not TMY. Because originData is
                // not refreshed until the next load, the block runs again on every later edit
                // while TMY stays selected, so changing kh resets H, B and N as well.
                _tempolaryAppData.H = 0.84;
                _tempolaryAppData.BG = 0.8;
                _tempolaryAppData.B = 3;
                _tempolaryAppData.N = 5;
                _tempolaryAppData.RowN = new int[5] { 1, 1, 1, 1, 1 };
                _tempolaryAppData.GammaC = 19.3;
                _tempolaryAppData.ConsidersWaterShield = false;
                _tempolaryAppData.ConsidersBackWater = false;
                _tempolaryAppData.ConsidersEarthPressure = true;
                _tempolaryAppData.FrontStacking = FrontStackingType.straight;
                _tempolaryAppData.RetainingWall = RetainingWallType.Leaning;
                for (int i = 0; i < _tempolaryAppData.N; i++) _tempolaryAppData.RowN[i] = 1;
                // Keeps BG within B. With the values just set, BG stays 0.8 because 0.8 < 3.
                _tempolaryAppData.BG = Math.Min(_tempolaryAppData.BG, _tempolaryAppData.B);
            }

            // The TMY check above compares originData with ReferenceBook, so it does not depend on
            // this assignment.
            _tempolaryAppData.ReferenceBook = selectingBook;
            // Dourodokou keeps its existing L settings. Donou and Rubblenet compute L
            // automatically, while Jakago and TMY fix L at 2.0.
            if (_tempolaryAppData.ReferenceBook != ReferencesBookType.Dourodokou)
            {
                switch (_tempolaryAppData.ReferenceBook)
                {
                    case ReferencesBookType.Donou:
                        _tempolaryAppData.AutoCalculateL = true;
                        break;
                    case ReferencesBookType.Jakago:
                        _tempolaryAppData.AutoCalculateL = false;
                        _tempolaryAppData.L = 2.0;
                        break;
                    case ReferencesBookType.Rubblenet:
                        _tempolaryAppData.AutoCalculateL = true;
                        break;
                    case ReferencesBookType.TMY:
                        _tempolaryAppData.AutoCalculateL = false;
                        _tempolaryAppData.L = 2.0;
                        break;
                }
                _tempolaryAppData.AutoCalculateBagMaterialVolume = true;
            }

            // Switching into Dourodokou clears the kago type, standard, unit and number. Like the
            // TMY block, this repeats on each edit until the next load.
            if ((originData.ReferenceBook != ReferencesBookType.Dourodokou) && _tempolaryAppData.ReferenceBook == ReferencesBookType.Dourodokou)
            {
                _tempolaryAppData.kagoTypeName = "";
                _tempolaryAppData.kagoStandardName = "";
                _tempolaryAppData.kagoUnitName = "";
                _tempolaryAppData.kagoNumber = "";
            }

            //初期値
            if (_tempolaryAppData.N >= 11 && selectingBook == ReferencesBookType.Donou)
            {
                // Donou allows at most 10 rows. For a leaning wall, RowN is cut to its first 10
                // entries, so for example N = 12 becomes 10 with rows 11 and 12 dropped. RowN must
                // hold at least 10 entries here.
                _tempolaryAppData.N = 10;
                if (_tempolaryAppData.RetainingWall == RetainingWallType.Leaning)
                {
                    int[] n = new int[10];
                    for (int i = 0; i < 10; i++)
                    {
                        n[i] = _tempolaryAppData.RowN[i];
                    }
                    _tempolaryAppData.RowN = (int[])n.DeepCopy();
                }
            }

            // kh and the earthquake flag are copied from the controls last, whatever the book.
            _tempolaryAppData.Kh = (double)khBox.Value;
            _tempolaryAppData.DuringEarthquake = earthquakeRadioButton.Checked;

        }

        /// <summary>
        /// Resets the outline of all five book groups, then paints a red outline and a tinted
        /// background on the selected group. Dourodokou and Jakago span two columns, while the
        /// others span one.
        /// </summary>
        private void redrawBorderLine()
        {
            this.fpSpread1.BorderCollapse = BorderCollapse.Collapse;

            var redLineBorder = new FarPoint.Win.LineBorder(System.Drawing.Color.FromArgb(140, 0, 20), 3);
            var blackLineBorder = new FarPoint.Win.LineBorder(System.Drawing.Color.Empty, 3);

            // 11 is the sheet's row count, so the outline covers every row and the tint covers
            // rows 0 to 10.
            var ind = 11;
            //ClearBorder
            fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_DOURO, ind, 2), blackLineBorder);
            fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_DONOU, ind, 1), blackLineBorder);
            fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_RUBBLE, ind, 1), blackLineBorder);
            fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_JAKAGO, ind, 2), blackLineBorder);
            fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_TMY, ind, 1), blackLineBorder);

            fpSpread1_Sheet1.Cells[0, COL_DOURO, ind - 1, COL_TMY].BackColor = System.Drawing.Color.Empty;

            var lightYellow = System.Drawing.Color.FromArgb(255, 255, 220);
            if (earthquakeRadioButton.Checked)
            {
                // Column 3 is the Donou column. It is shaded under earthquake conditions because
                // Donou cannot be chosen then.
                fpSpread1_Sheet1.Cells[0, 3, 10, 3].BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            }

            switch (selectingBook)
            {
                case ReferencesBookType.Dourodokou:
                    fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_DOURO, ind, 2), redLineBorder);
                    fpSpread1_Sheet1.Cells[0, COL_DOURO, ind - 1, COL_DOURO + 1].BackColor = lightYellow;
                    break;
                case ReferencesBookType.Donou:
                    fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_DONOU, ind, 1), redLineBorder);
                    // Donou can still be selected with earthquake checked if loaded data holds
                    // that combination. In that case the selected column shows gray rather than
                    // yellow.
                    fpSpread1_Sheet1.Cells[0, COL_DONOU, ind - 1, COL_DONOU].BackColor = (earthquakeRadioButton.Checked ? System.Drawing.Color.Gray : lightYellow);
                    break;
                case ReferencesBookType.Rubblenet:
                    fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_RUBBLE, ind, 1), redLineBorder);
                    fpSpread1_Sheet1.Cells[0, COL_RUBBLE, ind - 1, COL_RUBBLE].BackColor = lightYellow;
                    break;
                case ReferencesBookType.Jakago:
                    fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_JAKAGO, ind, 2), redLineBorder);
                    fpSpread1_Sheet1.Cells[0, COL_JAKAGO, ind - 1, COL_JAKAGO + 1].BackColor = lightYellow;
                    break;
                case ReferencesBookType.TMY:
                    fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, COL_TMY, ind, 1), redLineBorder);
                    fpSpread1_Sheet1.Cells[0, COL_TMY, ind - 1, COL_TMY].BackColor = lightYellow;
                    break;
                case ReferencesBookType.None:
                    fpSpread1_Sheet1.SetOutlineBorder(new FarPoint.Win.Spread.Model.CellRange(0, 8, ind, 1), redLineBorder);
                    fpSpread1_Sheet1.Cells[0, 8, ind - 1, 8].BackColor = lightYellow;
                    break;
            }
        }

        /// <summary>
        /// Works on the inherited working copy, not on the parameters.
        /// </summary>
        protected override void onLoadingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData)
        {
            setWorkApplicationDataInForm();
        }

        /// <summary>
        /// Form values are written first, then the calculator's input values and points are set,
        /// and only then are calculation and redrawing requested.
        /// </summary>
        protected override void onSavingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData, ref bool cancelSaving)
        {
            // formの入力値を添付する
            setFormInWorkApplicationData();

            FutonKagoCalculator calc = new FutonKagoCalculator();
            _tempolaryAppData.LimitValue();
            decimal limitBt = calc.LimitBt(_tempolaryAppData, _tempolaryResultData);
            // LimitBt is divided by 1000 before the comparison, and Bt is only raised, never
            // lowered. For example, 350 gives 0.35, so a Bt of 0.3 becomes 0.35 while a Bt of 0.5
            // stays.
            if(((double)limitBt / 1000) > _tempolaryAppData.Bt) { _tempolaryAppData.Bt = (double)limitBt / 1000; }

            calc.SetInputValue(_tempolaryAppData);
            calc.SetPoints(_tempolaryAppData, _tempolaryResultData);

            // 計算要求をする
            this.onRequestCalculate();
            // 図の再描画を依頼する
            this.onRequestChangeDrawing();
        }

        /// <summary>
        /// Blocks save-and-close while no book is chosen.
        /// </summary>
        public override bool CanSaveAndClose
        {
            get
            {
                if (_tempolaryAppData.ReferenceBook == ReferencesBookType.None)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 基準書を切り替えていいかどうか判定する関数
        /// </summary>
        /// <param name="bookType"></param>
        /// <returns></returns>
        private bool canChangeBook(ReferencesBookType bookType)
        {
            // No prompt during the initial book-selection step, or once a switch has already been
            // confirmed since the form was shown.
            if (_ignoreConfirmChangeBook || _applicationFileData.CurrentInputFlowStep == InputFlowType.SelectionBook)
            {
                return true;
            }
            // Clicking the already selected book never asks. Cancelling returns false and leaves
            // the selection unchanged.
            if (selectingBook != bookType)
            {
                var s = "「安全率や計算の手法が異なる為、再度入力条件等を確認して下さい。」" + "\n" + "基準書を切り替えてもよろしいですか？";
                if (MessageBox.Show(this, s, ProductInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return false;
                }
                // After one confirmed switch, further switches stop asking until onShow resets the
                // flag.
                _ignoreConfirmChangeBook = true;
            }
            return true;
        }
        #region イベントハンドラ
        private void fpSpread1_CellClick(object sender, CellClickEventArgs e)
        {
            if (_cancelEvent) { return; }

            // Maps grid column to book. Columns 1 and 2 map to Dourodokou and columns 5 and 6 to
            // Jakago, matching the two-column groups in redrawBorderLine, while edge columns 0 and
            // 8 select nothing.
            var colorindex = new Dictionary<int, ReferencesBookType>() { { 0, ReferencesBookType.None }, { 1, ReferencesBookType.Dourodokou }, { 2, ReferencesBookType.Dourodokou }, { 3, ReferencesBookType.Donou }, { 4, ReferencesBookType.Rubblenet }, { 5, ReferencesBookType.Jakago }, { 6, ReferencesBookType.Jakago }, { 7, ReferencesBookType.TMY }, { 8, ReferencesBookType.None } };
            if (colorindex[e.Column] == ReferencesBookType.None) return;
            if ((colorindex[e.Column] == ReferencesBookType.Donou && this.earthquakeRadioButton.Checked)) { return; }

            var tmpBook = colorindex[e.Column];
            if (!canChangeBook(tmpBook))
            {
                return;
            }
            earthquakeEnable(colorindex[e.Column] != ReferencesBookType.Donou);
            this.selectingBook = tmpBook;
            _tempolaryAppData.ReferenceBook = tmpBook;
            // Changed-data is marked only when the book differs from the one at load time.
            // Switching back does not clear a flag that was already set.
            if (originData.ReferenceBook != tmpBook)
            {
                HasChangedInputData = true;
            }

            redrawBorderLine();

            this.SelectNextControl(this.ActiveControl, true, true, true, true);
            // Books are also written to the data before this call, so the book-specific defaults
            // apply right away and recalculation runs only if the base form asks for it.
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                this.onRequestCalculate();
                this.onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// A kh change re-applies all book defaults, including the TMY and Dourodokou resets
        /// described above.
        /// </summary>
        private void khBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent) { return; }

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                this.onRequestCalculate();
                this.onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// Toggling the two radio buttons raises CheckedChanged on both, so the data is written,
        /// and calculation may be requested, twice per toggle. Only the earthquake handler updates
        /// the text and highlight.
        /// </summary>
        private void normalRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent) { return; }

            khEnabled(!this.normalRadioButton.Checked);

            this.HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                this.onRequestCalculate();
                this.onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// Besides the shared write-back, this refreshes the criteria text and the highlight,
        /// because the Donou shading and colours depend on earthquake mode.
        /// </summary>
        private void earthquakeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent) { return; }

            khEnabled(this.earthquakeRadioButton.Checked);
            switchEarthquakeText(this.earthquakeRadioButton.Checked);
            this.redrawBorderLine();

            this.HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                this.onRequestCalculate();
                this.onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// The label and reference button follow the kh box, so kh looks unavailable as a whole
        /// under normal conditions.
        /// </summary>
        private void khEnabled(bool enable)
        {
            khBox.Enabled = enable;
            labelKh.Enabled = enable;
            khReferenceButton.Enabled = enable;
        }

        private void earthquakeEnable(bool enable)
        {
            earthquakeRadioButton.Enabled = enable;
        }

        /// <summary>
        /// 地震時の場合に基準書の内容の一部を変更する
        /// </summary>
        /// <param name="earthquake"></param>
        private void switchEarthquakeText(bool earthquake)
        {
            // Cells are addressed as [row, column]. Column 1 is Dourodokou, 4 is Rubblenet, 5 is
            // Jakago and 7 is TMY, while columns 2 and 6 hold the second, leaning-wall column of
            // Dourodokou and Jakago.
            fpSpread1_Sheet1.Cells[2, 1].Text = earthquake ? "地震時" : "常時";
            fpSpread1_Sheet1.Cells[5, 1].Text = earthquake ? "Fs ≧ 1.20" : "Fs ≧ 1.50";
            fpSpread1_Sheet1.Cells[6, 1].Text = earthquake ? "重力式" + "\r\n" + "|e| ≦ B/3" : "重力式" + "\r\n" + "|e| ≦ B/6";
            fpSpread1_Sheet1.Cells[6, 2].Text = earthquake ? "もたれ式" + "\r\n" + "d ≧ B/3" : "もたれ式" + "\r\n" + "d ＞ B/2";

            fpSpread1_Sheet1.Cells[2, 4].Text = earthquake ? "地震時" : "仮設";
            fpSpread1_Sheet1.Cells[3, 4].Text = earthquake ? "Fp ≧ (記載無し)" : "Fp ≧ 3.00";
            fpSpread1_Sheet1.Cells[5, 4].Text = earthquake ? "Fs ≧ (記載無し)" : "Fs ≧ 1.20";
            fpSpread1_Sheet1.Cells[6, 4].Text = earthquake ? "e ≦ (記載無し)" : "e ≦ B/3";

            fpSpread1_Sheet1.Cells[2, 5].Text = earthquake ? "地震時" : "常時";
            fpSpread1_Sheet1.Cells[5, 5].Text = earthquake ? "Fs ≧ 1.20" : "Fs ≧ 1.50";
            fpSpread1_Sheet1.Cells[6, 5].Text = earthquake ? "Fo ≧ 1.20" : "Fo ≧ 1.50";
            fpSpread1_Sheet1.Cells[7, 5].Text = earthquake ? "重力式" + "\r\n" + "|e| ≦ B/3" : "重力式" + "\r\n" + "|e| ≦ B/6";
            fpSpread1_Sheet1.Cells[7, 6].Text = earthquake ? "もたれ式" + "\r\n" + "d ≧ B/3" : "もたれ式" + "\r\n" + "d ＞ B/2";

            fpSpread1_Sheet1.Cells[2, 7].Text = earthquake ? "地震時" : "常時";
            fpSpread1_Sheet1.Cells[5, 7].Text = earthquake ? "Fs ≧ 1.20" : "Fs ≧ 1.50";
            fpSpread1_Sheet1.Cells[6, 7].Text = earthquake ? "Fo ≧ 1.20" + "\r\n" + "d ≧ B/3" : "Fo ≧ 1.50" + "\r\n" + "d ＞ B/2";
        }

        private void khReferenceButton_Click(object sender, EventArgs e)
        {
            using (KhReferenceForm form = new KhReferenceForm())
            {
                // The dialog receives the kh control itself rather than its value. using disposes
                // the dialog after it closes.
                form.InitializeForm(khBox);
                form.ShowDialog(this);
            }
        }
        #endregion
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://isabou.net/sponsor/etp/site-index.asp");
        }

        private void EarthPressureReferenceButton_Click(object sender, EventArgs e)
        {
            using (EarthPressureReference1Form form = new EarthPressureReference1Form())
            {
                form.ShowDialog(this);
            }
        }

        #region フィールド
        /// <summary>
        /// First grid column of each book's group, shared by the highlight code. Dourodokou and
        /// Jakago also use the next column.
        /// </summary>
        private const int COL_DOURO = 1;
        private const int COL_DONOU = 3;
        private const int COL_RUBBLE = 4;
        private const int COL_JAKAGO = 5;
        private const int COL_TMY = 7;


        /// <summary>
        /// Set while code changes controls itself, and every handler returns at once while it is
        /// set.
        /// </summary>
        private bool _cancelEvent;
        /// <summary>
        /// Set after the first confirmed book switch and cleared by onShow.
        /// </summary>
        private bool _ignoreConfirmChangeBook;

        /// <summary>
        /// Book currently highlighted in the grid and used to choose the defaults in
        /// setFormInWorkApplicationData.
        /// </summary>
        private ReferencesBookType selectingBook;
        /// <summary>
        /// Deep copy taken at load. It is compared to detect a changed book and to trigger the
        /// switch-into-TMY and switch-into-Dourodokou resets.
        /// </summary>
        private FutonKagoApplicationData originData;
        #endregion
    }
}
