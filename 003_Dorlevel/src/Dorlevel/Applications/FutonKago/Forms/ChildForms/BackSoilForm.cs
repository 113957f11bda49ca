/*
 * Back-soil input form: loading runs the calculator on the working data to derive wall geometry,
 * per-row α and the Bt limit, then fills the shape/surcharge, soil-constant and trial-wedge tabs
 * while _cancelEvent blocks the handlers. After loading, each control handler copies the whole
 * form back into _tempolaryAppData through setFormInWorkApplicationData, then requests
 * recalculation and redrawing from the base class. Helper methods keep dependent limits and enable
 * states consistent: setKusabiTrialRange for the ω range, setMinimumBc for the excavation width,
 * and the switch methods for grouped controls. setKusabiTrialRange reads
 * _tempolaryResultData.EachRow, so rows must have been calculated before it runs.
 */
using System;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{

    /// <summary>
    /// 背面土入力フォーム。
    /// </summary>
    public partial class BackSoilForm : ChildForm
    {

        /// <summary>
        /// Set true while setWorkApplicationDataInForm pushes stored values into the controls.
        /// Every handler returns early while it is set, so those programmatic changes are not
        /// copied back half-filled and do not trigger recalculation.
        /// </summary>
        private bool _cancelEvent = false;

        //  [表示内容、対応コントロール]をディクショナリで保持

        /// <summary>
        /// δ,ラジオボタンのディクショナリ
        /// </summary>
        Dictionary<DeltaType, RadioButton> deltaMethodToControlList = new Dictionary<DeltaType, RadioButton>();

        /// <summary>
        /// δ',ラジオボタンのディクショナリ
        /// </summary>
        Dictionary<DeltaType, RadioButton> deltaDashMethodToControlList = new Dictionary<DeltaType, RadioButton>();

        /// <summary>
        /// ラジオボタン,δのディクショナリ
        /// </summary>
        Dictionary<RadioButton, DeltaType> deltaControToMethodList = new Dictionary<RadioButton, DeltaType>
        {
        };

        /// <summary>
        /// <see cref="BackSoilForm"/> クラスの新しいインスタンスを生成します。
        /// </summary>
        public BackSoilForm()
        {
            // Must run first, since every control field used below is created here.
            InitializeComponent();

            // Mouse-wheel steps: the millimetre boxes H0, Bt, L1, L2 and Bc are given 100, the
            // slope boxes N2 and N3 are given 0.1, and the rest use the extension's default.
            h0Box.AddMouseWheelEvent(100);
            btBox.AddMouseWheelEvent(100);
            l1Box.AddMouseWheelEvent(100);
            l2Box.AddMouseWheelEvent(100);
            qBox.AddMouseWheelEvent();
            n2Box.AddMouseWheelEvent(0.1m);
            phiSBox.AddMouseWheelEvent();
            gammaSBox.AddMouseWheelEvent();
            deltaBox.AddMouseWheelEvent();
            kusabiPitchBox.AddMouseWheelEvent();
            bcBox.AddMouseWheelEvent(100);
            deltaDashBox.AddMouseWheelEvent();
            n3Box.AddMouseWheelEvent(0.1m);
            doatsuRowBox.AddMouseWheelEvent();
            omegaStartBox.AddMouseWheelEvent();
            omegaEndBox.AddMouseWheelEvent();
            alphaBox.AddMouseWheelEvent();
            CsBox.AddMouseWheelEvent();
            delta1Box.AddMouseWheelEvent();

            // The ω boxes are disabled in auto mode but still show the range computed by
            // setKusabiTrialRange, so their disabled state uses the read-only back colour with
            // black text.
            omegaStartBox.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
            omegaStartBox.StateDisabled.Content.Color1 = System.Drawing.Color.Black;
            omegaEndBox.StateDisabled.Back.Color1 = ProductInfo.ReadOnlyBackColor;
            omegaEndBox.StateDisabled.Content.Color1 = System.Drawing.Color.Black;

            // Maps each DeltaType to its δ radio button, so loading can check the stored method
            // with one lookup; only these three values have entries.
            deltaMethodToControlList = new Dictionary<DeltaType, RadioButton>
            {
                {DeltaType.Phi ,deltaPhiRadioButton},
                {DeltaType.TwoThirdsOrHalfPhi ,delta2thirdsPhiRadioButton},
                {DeltaType.Manual ,deltaManualRadioButton},
            };

            // Same mapping for the δ' buttons in the cut-slope boundary group.
            deltaDashMethodToControlList = new Dictionary<DeltaType, RadioButton>
            {
                {DeltaType.Phi ,deltaDashPhiRdoBtn},
                {DeltaType.TwoThirdsOrHalfPhi ,deltaDash2thirdsPhiRdoBtn},
                {DeltaType.Manual ,deltaDashManualRdoBtn},
            };
        }


        /// <summary>
        /// 参考編集用の、作業中の応力計算用データをこのコントロールのデータにコピーします。
        /// </summary>
        private void setWorkApplicationDataInForm()
        {
            // Blocks every handler until it is cleared on the method's last line, so the
            // assignments below are not echoed back into the data.
            _cancelEvent = true;

            // A fresh calculator recomputes from the working data, so the limits used below (Bt
            // minimum, per-row α) match the current wall.
            var cal = new Calc.FutonKagoCalculator();
            //自由勾配は壁線計算
            if (_tempolaryAppData.RetainingWall == RetainingWallType.Free)
            {
                // Free-form walls build their blocks here; other wall types get their points from
                // SetPoints after SetInputValue instead.
                cal.CalcFreeBlocks(_tempolaryAppData, _tempolaryResultData);
            }

            cal.SetInputValue(_tempolaryAppData);

            if (_tempolaryAppData.RetainingWall != RetainingWallType.Free)
            {
                cal.SetPoints(_tempolaryAppData, _tempolaryResultData);
            }

            //段ごとの計算データ
            for (int i = 0; i < _tempolaryAppData.N; i++)
            {
                // Adds one RowCalculationData per row N for CalcRetainingWallBack to fill;
                // setKusabiTrialRange later reads EachRow[0] or EachRow[DoatsuRow - 1].
                _tempolaryResultData.EachRow.Add(new RowCalculationData());
            }

            // Fills the per-row results, including the Alpha values that bound the ω range.
            cal.CalcRetainingWallBack(_tempolaryAppData, _tempolaryResultData);

            // Drops the Bc lower bound so the stored Bc can be loaded whatever setMinimumBc last
            // allowed; the bound is tightened again only when Bc or N3 is edited.
            bcBox.Minimum = decimal.MinValue;
            // Lengths are stored in metres and shown in millimetres: H0 = 1.5 appears as 1500.
            h0Box.Value = (decimal)_tempolaryAppData.H0 * 1000m;

            // The Bt minimum comes from the calculator and is set before the value, so the
            // assignment is made against the current limit.
            btBox.Minimum = cal.LimitBt(_tempolaryAppData,_tempolaryResultData);

            // A zero Bt is assigned as an exact decimal zero rather than through the double
            // conversion and scaling.
            if (_tempolaryAppData.Bt == 0)
            {
                btBox.Value = decimal.Zero;
            }
            else
            {
                btBox.Value = (decimal)_tempolaryAppData.Bt * 1000m;
            }

            l1Box.Value = (decimal)_tempolaryAppData.L1 * 1000m;

            // The check box means no end point, so it is the inverse of ConsidersL2; the L2 fields
            // are enabled only when L2 is considered.
            infinityL2CheckBox.Checked = !_tempolaryAppData.ConsidersL2;
            switchL2CheckEnable(_tempolaryAppData.ConsidersL2);

            // Also the inverse of the stored flag, and greyed out outside the earthquake case;
            // switchLiveLoadControlEnable then sets the surcharge controls and may override the L2
            // state just set.
            disableLiveLoadCheckBox.Checked = !_tempolaryAppData.ConsidersLiveLoadDuringEarthquake;
            disableLiveLoadCheckBox.Enabled = _tempolaryAppData.DuringEarthquake; //常時はグレーアウト
            switchLiveLoadControlEnable();

            // L2 may not fall below L1, so the minimum is set before L2 is assigned.
            l2Box.Minimum = l1Box.Value;
            l2Box.Value = (decimal)_tempolaryAppData.L2 * 1000m;
            n2Box.Value = (decimal)_tempolaryAppData.N2;
            qBox.Value = (decimal)_tempolaryAppData.Q;


            phiSBox.Value = (decimal)_tempolaryAppData.Phi;
            gammaSBox.Value = (decimal)_tempolaryAppData.GammaS;

            // Checking the stored method's button unchecks the others in its group; a DeltaType
            // without a dictionary entry would throw KeyNotFoundException here.
            deltaMethodToControlList[_tempolaryAppData.DeltaMethod].Checked = true;
            deltaDashMethodToControlList[_tempolaryAppData.DeltaDashMethod].Checked = true;

            deltaBox.Value = (decimal)_tempolaryAppData.Delta;

            kusabiPitchBox.Value = (decimal)_tempolaryAppData.KusabiPitch;
            bcBox.Value = (decimal)_tempolaryAppData.Bc * 1000m;
            deltaDashBox.Value = (decimal)_tempolaryAppData.DeltaDash;
            n3Box.Value = (decimal)_tempolaryAppData.N3;
            h0Box.Enabled = true;
            btBox.Enabled = true; 

            phiSBox.Enabled = true;
            gammaSBox.Enabled = true;

            deltaPhiRadioButton.Enabled = true;
            delta2thirdsPhiRadioButton.Enabled = true;
            deltaManualRadioButton.Enabled = true;
            // δ and δ' can be typed only when their manual button is checked.
            deltaBox.Enabled = deltaManualRadioButton.Checked;

            deltaDash2thirdsPhiRdoBtn.Enabled = true;
            deltaDashPhiRdoBtn.Enabled = true;
            deltaDashManualRdoBtn.Enabled = true;
            deltaDashBox.Enabled = deltaDashManualRdoBtn.Checked;

            kusabiPitchBox.Enabled = true;

            // The N2 slope controls are usable only for a non-zero fill height H0.
            switchN2ControlEnable(_tempolaryAppData.H0 != 0);

            // Radio states are set before setKusabiTrialRange, which reads
            // specifyOmegaStartRadioButton.
            autoOmegaStartRadioButton.Checked = !_tempolaryAppData.SpecifyOmega;
            specifyOmegaStartRadioButton.Checked = _tempolaryAppData.SpecifyOmega;

            specifyRowDoatsuButton.Checked = _tempolaryAppData.SpecifyDoatsuRow;
            allRowDoatsuButton.Checked = !_tempolaryAppData.SpecifyDoatsuRow;
            specifyAlphaRadioButton.Checked = _tempolaryAppData.SpecifyAlpha; //2021/01/08追加
            autoAlphaRadioButton.Checked = !_tempolaryAppData.SpecifyAlpha; //2021/01/08追加

            // The starting-row box is usable only when a row is specified, and the whole row panel
            // only for the manual cage method.
            doatsuRowBox.Enabled = _tempolaryAppData.SpecifyDoatsuRow;
            rowDoatsuPanel.Enabled = _tempolaryAppData.KagoMethod == KagoMethodType.Manual;
            // The row range is 2 to max(2, N): a stored row of 0 or 1 is shown as 2, and with N =
            // 1 the box allows only 2.
            doatsuRowBox.Maximum = Math.Max(2, _tempolaryAppData.N);
            doatsuRowBox.Value = Math.Max(2, _tempolaryAppData.DoatsuRow);
            // Computes the ω limits from φs and α before the stored OmegaStart and OmegaEnd are
            // assigned, so those assignments meet the new range.
            setKusabiTrialRange();


            omegaStartBox.Value = (decimal)_tempolaryAppData.OmegaStart;
            omegaEndBox.Value = (decimal)_tempolaryAppData.OmegaEnd;

            // Cut-slope settings (Bc, N3, δ', δ1) are enabled only when cut earth pressure is
            // considered.
            CuttingCheck.Checked = _tempolaryAppData.ConsidersEarthPressureCutting;
            switchCuttingControlEnable(_tempolaryAppData.ConsidersEarthPressureCutting);

            // α can be typed only in specify mode, but the stored α is loaded either way.
            alphaBox.Enabled = _tempolaryAppData.SpecifyAlpha;  //2021/01/08追加
            alphaBox.Value = (decimal)(_tempolaryAppData.AlphaSpecified);  //2021/01/08追加

            delta1AutoRadio.Checked = !_tempolaryAppData.SpecifyDelta1;
            delta1ManualRadio.Checked = _tempolaryAppData.SpecifyDelta1;
            delta1Box.Value = (decimal)_tempolaryAppData.Delta1Specified;
            delta1Box.Enabled = _tempolaryAppData.SpecifyDelta1;

            // Cs and the δE labels apply only when the case is during an earthquake and earthquake
            // earth pressure is considered; an earthquake case without that flag keeps Cs disabled
            // and the normal δ labels.
            bool earthquakeduring = _tempolaryAppData.DuringEarthquake && _tempolaryAppData.ConsiderEarthquakeDoatsu;
            this.csIsEnable(earthquakeduring);
            CsBox.Value = (decimal)_tempolaryAppData.Cs;
            switchLabel(earthquakeduring);

            // Redraws once with all controls filled, before the guard is lifted.
            onRequestChangeDrawing();

            _cancelEvent = false;
        }

        /// <summary>
        /// 参考編集用の、作業中の応力計算用データをこのコントロールのデータからコピーします。
        /// </summary>
        private void setFormInWorkApplicationData()
        {
            //単位合わせ数字の丸め
            _tempolaryAppData.H0 = Geometry.MathUtils.RoundOff((double)(double)h0Box.Value / 1000, 3);
            // Each millimetre box is divided by 1000 and rounded to 3 decimals, so Bt = 1234 mm is
            // stored as 1.234 m.
            _tempolaryAppData.Bt = Geometry.MathUtils.RoundOff((double)(double)btBox.Value / 1000, 3);
            _tempolaryAppData.L1 = Geometry.MathUtils.RoundOff((double)(double)l1Box.Value / 1000, 3);
            _tempolaryAppData.L2 = Geometry.MathUtils.RoundOff((double)(double)l2Box.Value / 1000, 3);
            // Stored as the inverse of the no-end-point check box.
            _tempolaryAppData.ConsidersL2 = !infinityL2CheckBox.Checked;
            // Q is rounded to 1 decimal and N2 to 2, matching their boxes' decimal places.
            _tempolaryAppData.Q = Geometry.MathUtils.RoundOff((double)(double)qBox.Value, 1);
            _tempolaryAppData.N2 = Geometry.MathUtils.RoundOff((double)(double)n2Box.Value, 2);

            _tempolaryAppData.Phi = Geometry.MathUtils.RoundOff((double)(double)phiSBox.Value, 1);
            _tempolaryAppData.GammaS = Geometry.MathUtils.RoundOff((double)(double)gammaSBox.Value, 1);

            // If no δ button is checked the stored method keeps its previous value; the same holds
            // for each radio group below.
            if (deltaPhiRadioButton.Checked)
            {
                _tempolaryAppData.DeltaMethod = DeltaType.Phi;
            }
            else if (delta2thirdsPhiRadioButton.Checked)
            {
                _tempolaryAppData.DeltaMethod = DeltaType.TwoThirdsOrHalfPhi;
            }
            else if (deltaManualRadioButton.Checked)
            {
                _tempolaryAppData.DeltaMethod = DeltaType.Manual;
            }

            if (deltaDashPhiRdoBtn.Checked)
            {
                _tempolaryAppData.DeltaDashMethod = DeltaType.Phi;
            }
            else if (deltaDash2thirdsPhiRdoBtn.Checked)
            {
                _tempolaryAppData.DeltaDashMethod = DeltaType.TwoThirdsOrHalfPhi;
            }
            else if (deltaDashManualRdoBtn.Checked)
            {
                _tempolaryAppData.DeltaDashMethod = DeltaType.Manual;
            }

            if (autoOmegaStartRadioButton.Checked)
            {
                _tempolaryAppData.SpecifyOmega = false;
            }
            else if (specifyOmegaStartRadioButton.Checked)
            {
                _tempolaryAppData.SpecifyOmega = true;
            }


            if (allRowDoatsuButton.Checked)
            {
                _tempolaryAppData.SpecifyDoatsuRow = false;
            }
            else if (specifyRowDoatsuButton.Checked)
            {
                _tempolaryAppData.SpecifyDoatsuRow = true;
            }

            if (specifyAlphaRadioButton.Checked)
            {
                _tempolaryAppData.SpecifyAlpha = true;
            }
            else if (autoAlphaRadioButton.Checked)
            {
                _tempolaryAppData.SpecifyAlpha = false;
            }

            _tempolaryAppData.OmegaStart = Geometry.MathUtils.RoundOff((double)(double)omegaStartBox.Value, 1);
            _tempolaryAppData.OmegaEnd = Geometry.MathUtils.RoundOff((double)(double)omegaEndBox.Value, 1);
            // The row box has no decimal places, so the integer cast drops nothing.
            _tempolaryAppData.DoatsuRow = (int)doatsuRowBox.Value;
            _tempolaryAppData.Delta = Geometry.MathUtils.RoundOff((double)(double)deltaBox.Value, 1);
            _tempolaryAppData.KusabiPitch = Geometry.MathUtils.RoundOff((double)(double)kusabiPitchBox.Value, 1);
            _tempolaryAppData.ConsidersEarthPressureCutting = CuttingCheck.Checked;
            _tempolaryAppData.ConsidersLiveLoadDuringEarthquake = !disableLiveLoadCheckBox.Checked;
            // Bc is in millimetres on screen and metres in the data, like the other lengths.
            _tempolaryAppData.Bc = Geometry.MathUtils.RoundOff((double)(double)bcBox.Value / 1000, 3);//掘削余裕幅

            // These values are copied without rounding.
            _tempolaryAppData.DeltaDash = (double)deltaDashBox.Value;
            _tempolaryAppData.N3 = (double)n3Box.Value;

            _tempolaryAppData.AlphaSpecified = (double)alphaBox.Value;  //2021/01/08追加

            _tempolaryAppData.SpecifyDelta1 = delta1ManualRadio.Checked;
            _tempolaryAppData.Delta1Specified = (double)delta1Box.Value;
            _tempolaryAppData.Cs = (double)CsBox.Value;
        }

        /// <summary>
        /// 作業中の応力計算用データがよみこまれる直前のイベント処理を行います。
        /// </summary>
        /// <param name="tempolaryAppData">受け入れた直前の作業中の応力計算用データ。</param>
        /// <param name="tempolaryResultData">受け入れた直前の計算結果の作業データ。</param>
        protected override void onLoadingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData)
        {
            // The parameters are not used; the fill reads the _tempolaryAppData and
            // _tempolaryResultData fields instead.
            setWorkApplicationDataInForm();
        }


        /// <summary>
        /// 作業中の応力計算用データが保存される直前のイベント処理を行います。
        /// </summary>
        /// <param name="tempolaryAppData">保存する作業中の応力計算用データ。</param>
        /// <param name="tempolaryResultData">保存する計算結果の作業データ。</param>
        /// <param name="cancelSaving">保存をキャンセルする場合は true をセットします。</param>
        protected override void onSavingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData, ref bool cancelSaving)
        {
            // Copies every control back and never sets cancelSaving, so this form does not stop a
            // save.
            setFormInWorkApplicationData();
        }

        /// <summary>
        /// 形状-h0入力処理
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void h0Box_ValueChanged(object sender, EventArgs e)
        {
            // Both guards come first: CancelDrawing from the base class, and _cancelEvent during
            // loading.
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            // Enables the N2 controls only for a non-zero H0, the same rule used on load.
            switchN2ControlEnable(!(h0Box.Value == decimal.Zero));
            // Copies the whole form, not just H0, into the working data before any recalculation.
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            // The shape and surcharge handlers redraw even when no recalculation is needed; the
            // soil and wedge handlers below redraw only with recalculation.
            onRequestChangeDrawing();
        }

        /// <summary>
        /// 形状-Bt入力処理
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void btBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            onRequestChangeDrawing();
        }

        /// <summary>
        /// 形状-L1入力処理
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void l1Box_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // Keeps L2 at or above L1, rounded to whole millimetres: L1 = 1234 gives an L2 minimum
            // of 1234.
            l2Box.Minimum = (decimal)Geometry.MathUtils.RoundOff((double)(double)l1Box.Value, 0);
            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            onRequestChangeDrawing();
        }

        /// <summary>
        /// L2入力処理
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void l2Box_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            onRequestChangeDrawing();
        }

        /// <summary>
        /// L2制限無入力処理
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void infinityL2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // With no end point the L2 fields are disabled; clearing the box enables them again.
            switchL2CheckEnable(!infinityL2CheckBox.Checked);

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            onRequestChangeDrawing();
        }

        /// <summary>
        /// 上載荷重入力処理
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void qBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            onRequestChangeDrawing();
        }

        /// <summary>
        /// N2入力処理
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void n2Box_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            onRequestChangeDrawing();
        }

        /// <summary>
        /// 背面土-φs
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void phiSBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            // φs bounds the ω range, so the range is recomputed after the new φs has been copied.
            setKusabiTrialRange();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                // Here the redraw happens only together with recalculation.
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 背面土-γs
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void gammaSBox_ValueChanged(object sender, EventArgs e)
        {
            // CsBox's ValueChanged is wired to this handler too, so Cs edits take this path.
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 背面土-δ-φsとする
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void deltaPhiRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // Wired to Click; it only disables deltaBox, which the manual button's handler enables
            // again.
            if (deltaPhiRadioButton.Checked)
            {
                deltaBox.Enabled = false;
            }

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 背面土-δ-指定
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void deltaManualRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // Also wired to Click; deltaBox follows the manual button's checked state.
            deltaBox.Enabled = deltaManualRadioButton.Checked ? true : false;
            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 背面土-δ入力
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void deltaBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 背面土-照査ピッチ
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void kusabiPitchBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 背面土-δ-2/3φsとする
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void delta2thirdsPhiRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            if (delta2thirdsPhiRadioButton.Checked)
            {
                deltaBox.Enabled = false;
            }

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }


        /// <summary>
        /// 背面土-δ'-2/3φsとする
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void deltaDash2thirdsPhiRdoBtn_Click(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // Wired to Click like the other δ' buttons; only the manual button's handler enables
            // deltaDashBox again.
            if (deltaDash2thirdsPhiRdoBtn.Checked)
            {
                deltaDashBox.Enabled = false;
            }

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 背面土-δ'-φsとする
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void deltaDashPhiRdoBtn_Click(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // Same as the 2/3φs case: disables deltaDashBox when this button is checked.
            if (deltaDashPhiRdoBtn.Checked)
            {
                deltaDashBox.Enabled = false;
            }

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 背面土-δ'-指定
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void deltaDashManualRdoBtn_Click(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // deltaDashBox follows the manual button's checked state.
            deltaDashBox.Enabled = deltaDashManualRdoBtn.Checked ? true : false;
            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// button3クリック
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void button3_Click(object sender, EventArgs e) //n2
        {
            // Opens the N2 reference dialog modally, owned by this form, with n2Box passed to it.
            var f = new ReferenceForms.N2referenceForm();
            f.SetData(n2Box);
            f.ShowDialog(this);
        }

        /// <summary>
        /// button2クリック
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void button2_Click(object sender, EventArgs e) //φs
        {
            // The φs reference dialog is built with true and receives phiSBox before being shown
            // modally.
            var f = new ReferenceForms.PhiReferenceForm(true);
            f.SetData(phiSBox);
            f.ShowDialog(this);
        }

        /// <summary>
        /// button1クリック
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void button1_Click(object sender, EventArgs e) //γs
        {
            // The γs reference dialog receives gammaSBox before being shown modally.
            var f = new ReferenceForms.GammaSReferenceForm();
            f.SetData(gammaSBox);
            f.ShowDialog(this);
        }

        /// <summary>
        /// deltabuttonクリック
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>
        /// 解説を表示する
        /// </remarks>
        private void deltabutton_Click(object sender, EventArgs e)
        {
            // Shows the δ explanation dialog with no data passed.
            var f = new ReferenceForms.DeltaReferenceForm();
            f.ShowDialog(this);
        }

        /// <summary>
        /// omegaBox_ValueChanged
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void omegaBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            // Copies first so the data holds the new ω values, then derives the limits of both ω
            // boxes from them.
            setKusabiTrialRange();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 切土部を変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void CuttingCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // Enables or disables the cut-slope, δ' and δ1 groups before the copy.
            switchCuttingControlEnable(CuttingCheck.Checked);

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 掘削勾配n3入力
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void n3Box_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // A new N3 changes where the cut line meets the wall back, so the Bc minimum is
            // recomputed from the current Bc and N3.
            setMinimumBc();

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// δ'ボックス値を変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void deltaDashBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 開始位置-指定選択を変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void specifyRowDoatsuButton_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // Only enables the row box when checked; allRowDoatsuButton's handler disables it.
            if (specifyRowDoatsuButton.Checked)
            {
                doatsuRowBox.Enabled = true;
            }
            // The ω upper limit depends on which row's α is used, so the range is recomputed.
            setKusabiTrialRange();

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 開始位置-底面選択を変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void allRowDoatsuButton_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            if (allRowDoatsuButton.Checked)
            {
                doatsuRowBox.Enabled = false;
            }
            setKusabiTrialRange();
            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 試行くさび-自動を変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void autoOmegaStartRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            setKusabiTrialRange();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 試行くさび-指定を変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void specifyOmegaStartRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            setKusabiTrialRange();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// α-自動／指定を変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void AlphaRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both α radio buttons share this handler, so a switch runs it once per button; the
            // box state is read from specifyAlphaRadioButton each time, so both runs agree.
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            //ラジオボタンに連動してボックスの使用可否を切り替え
            alphaBox.Enabled = specifyAlphaRadioButton.Checked;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// α(alphaBox)を変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void alphaBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 掘削余裕幅Bcを変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void bcBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            // Recomputes the lower bound using the Bc just entered in the intersection test.
            setMinimumBc();

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 掘削余裕幅Bcの最小値を設定する。
        /// </summary>
        private void setMinimumBc()
        {
            // The Bc minimum comes from where the cut slope 1:N3, starting Bc millimetres out,
            // meets the wall back; cases without a leaning or free wall, and other cage methods,
            // use 0.
            switch (_tempolaryAppData.KagoMethod)
            {
                case KagoMethodType.Quadrangle:
                    if (_tempolaryAppData.RetainingWall == RetainingWallType.Leaning)
                    {
                        // The wall line x = N1·y and the cut line x = Bc + N3·y meet above the
                        // base only when N1 exceeds N3, at y = Bc / (N1 − N3).
                        if (_tempolaryAppData.N1 > (double)(double)n3Box.Value)
                        {
                            // All coordinates are in millimetres. Example: N1 = 0.5, N3 = 0.3, Bc
                            // = 100 gives y = 500 and x = 250.
                            var i3 = Geometry.GeoUtils.GetIntersection(new Geometry.Vector(0, 0), new Geometry.Vector(_tempolaryAppData.N1, 1),
                                                                        new Geometry.Vector((double)(double)bcBox.Value, 0), new Geometry.Vector((double)(double)(bcBox.Value + n3Box.Value), 1));
                            // If the crossing lies below the wall top (x < N1·H1·1000), Bc is
                            // raised so the cut clears the wall at height H1: with H1 = 2 the
                            // minimum is (1.0 − 0.6)·1000 = 400 mm.
                            if (0d <= i3.X && i3.X < _tempolaryAppData.N1 * _tempolaryAppData.H1 * 1000)
                            {
                                bcBox.Minimum = (decimal)((Geometry.MathUtils.Ceiling(_tempolaryAppData.H1 * _tempolaryAppData.N1, 0.001) -
                                    Geometry.MathUtils.RoundDown(_tempolaryAppData.H1 * (double)n3Box.Value, 3)) * 1000);
                            }
                            else
                            {
                                bcBox.Minimum = 0;
                            }

                        }
                        else
                        {
                            bcBox.Minimum = 0;
                        }
                    }
                    else
                    {
                        bcBox.Minimum = 0;
                    }
                    break;

                case KagoMethodType.Manual:
                    switch (_tempolaryAppData.RetainingWall)
                    {
                        case RetainingWallType.Leaning:
                            double wbc1 = 0;
                            // i2 is the index of the last cage in the first row and serves as the
                            // base point; i moves to the last cage of each higher row by adding
                            // that row's RowN.
                            int i = _tempolaryAppData.RowN[0] - 1;
                            int i2 = _tempolaryAppData.RowN[0] - 1;
                            for (int i1 = 1; i1 < _tempolaryAppData.N; i1++)
                            {
                                i += _tempolaryAppData.RowN[i1];
                                // Intersects the line from the base corner at ground level to
                                // corner 3 of row i1's last cage with the cut line starting Bc
                                // beyond the base corner, all in millimetres.
                                var i3 = Geometry.GeoUtils.GetIntersection(new Geometry.Vector(Geometry.MathUtils.RoundOff(_tempolaryResultData.KagoPlacementPolygons[i2][3].X * 1000, 3), 0), 
                                                                           new Geometry.Vector(Geometry.MathUtils.RoundOff(_tempolaryResultData.KagoPlacementPolygons[i][3].X * 1000, 3), Geometry.MathUtils.RoundOff(_tempolaryResultData.KagoPlacementPolygons[i][3].Y * 1000, 3)),
                                                                           new Geometry.Vector(_tempolaryResultData.KagoPlacementPolygons[i2][3].X * 1000 + (double)bcBox.Value, 0), 
                                                                           new Geometry.Vector(_tempolaryResultData.KagoPlacementPolygons[i2][3].X * 1000 + (double)(bcBox.Value + n3Box.Value), 1));
                                // A crossing below that corner's height gives a candidate x_i −
                                // x_base − y_i·N3, ceiled to 0.001 m; e.g. 1.1 − 0.5 − 1.0·0.3 =
                                // 0.3 m gives 300 mm. The largest candidate wins.
                                if (0d <= i3.Y && i3.Y < _tempolaryResultData.KagoPlacementPolygons[i][3].Y * 1000)
                                {
                                    wbc1 = Math.Max(wbc1, Geometry.MathUtils.Ceiling(_tempolaryResultData.KagoPlacementPolygons[i][3].X - _tempolaryResultData.KagoPlacementPolygons[i2][3].X - _tempolaryResultData.KagoPlacementPolygons[i][3].Y * (double)(double)n3Box.Value, 0.001) * 1000);
                                }
                            }
                            // Stays 0 when no row's line is crossed.
                            bcBox.Minimum = (decimal)wbc1;
                            break;

                        case RetainingWallType.Free: //ﾌﾘｰ
                            var wbc2 = 0d;
                            // Tests each segment of the back border line (metres scaled to
                            // millimetres) against the cut line starting at x = Bc.
                            for (int i1 = 1; i1 < _tempolaryAppData.BackBorderLine.Count; i1++)
                            {
                                var i3 = Geometry.GeoUtils.GetIntersection(_tempolaryAppData.BackBorderLine[i1 - 1] * 1000, _tempolaryAppData.BackBorderLine[i1] * 1000,
                                                                            new Geometry.Vector((double)(double)bcBox.Value, 0), new Geometry.Vector((double)(double)(bcBox.Value + n3Box.Value), 1));
                                // A crossing below the segment's end point makes that point count:
                                // X − Y·N3, ceiled to 0.001 m and converted to millimetres.
                                if (0 <= i3.Y && i3.Y < _tempolaryAppData.BackBorderLine[i1].Y * 1000)
                                {
                                    wbc2 = Math.Max(wbc2, Geometry.MathUtils.Ceiling(_tempolaryAppData.BackBorderLine[i1].X -
                                        _tempolaryAppData.BackBorderLine[i1].Y * (double)n3Box.Value, 0.001) * 1000);
                                }
                            }
                            bcBox.Minimum = (decimal)wbc2;
                            break;

                        default:
                            bcBox.Minimum = 0m;
                            break;
                    }
                    break;

                default:
                    bcBox.Minimum = 0m;
                    break;
            }
        }

        /// <summary>
        /// 開始位置の段を変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void doatsuRowBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            // A different row changes the α used for the ω upper limit, so the range is recomputed
            // after copying.
            setKusabiTrialRange();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 試行くさび-endを変更する
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void omegaEndBox_ValueChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) {return;}
            if (_cancelEvent) return;

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            setKusabiTrialRange();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }



        /// <summary>
        /// 試行くさびの常用値域を設定します。
        /// </summary>
        private void setKusabiTrialRange()
        {
            // α comes from the first row when no row is specified; otherwise from the 1-based row
            // shown in doatsuRowBox.
            double alpha;
            if (!_tempolaryAppData.SpecifyDoatsuRow)
            {
                alpha = _tempolaryResultData.EachRow[0].Alpha;
            }
            else
            {
                alpha = _tempolaryResultData.EachRow[(int)doatsuRowBox.Value - 1].Alpha;
            }
            // Upper ω limit u = min(90, 90 + α rounded to 0.1°): α = −10 gives 80, and α = 5 gives
            // 90.
            var u = Math.Min(90, 90 + Geometry.MathUtils.RoundOff(alpha, 1));
            // Auto mode pins ω start to φs and ω end to max(φs, u), and disables both boxes; e.g.
            // φs = 30 and u = 80 give 30 ≦ ω ≦ 80.
            if (!specifyOmegaStartRadioButton.Checked)
            {
                omegaStartBox.Minimum = phiSBox.Value;
                omegaStartBox.Maximum = phiSBox.Value;
                // Minimum and Maximum are set to φs before Value, so the value assignment is
                // within range.
                omegaStartBox.Value = phiSBox.Value;
                omegaStartBox.Enabled = false;
                omegaEndBox.Minimum = omegaStartBox.Value;
                omegaEndBox.Maximum = Math.Max(phiSBox.Value, (decimal)u);
                omegaEndBox.Value = Math.Max(phiSBox.Value, (decimal)u);
                omegaEndBox.Enabled = false;
            }
            else
            {
                // Specify mode: when both stored ends are at or below φs, start is pinned to φs
                // and end may run from φs up to max(φs, u).
                if ((decimal)_tempolaryAppData.OmegaStart <= phiSBox.Value && (decimal)_tempolaryAppData.OmegaEnd <= phiSBox.Value)
                {
                    omegaStartBox.Minimum = phiSBox.Value;
                    omegaStartBox.Maximum = phiSBox.Value;
                    omegaEndBox.Minimum = phiSBox.Value;
                    omegaEndBox.Maximum = Math.Max(phiSBox.Value, (decimal)u);
                }
                else
                {
                    // Otherwise start may run from φs up to the stored end, and end from the
                    // stored start up to max(φs, u), so start cannot pass end.
                    omegaStartBox.Minimum = phiSBox.Value;
                    omegaStartBox.Maximum = (decimal)_tempolaryAppData.OmegaEnd;
                    omegaEndBox.Minimum = (decimal)_tempolaryAppData.OmegaStart;
                    omegaEndBox.Maximum = Math.Max(phiSBox.Value, (decimal)u);

                }
                // Both boxes are editable in specify mode.
                omegaStartBox.Enabled = true;
                omegaEndBox.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the δ1 explanation dialog modally, with no data passed.
        /// </summary>
        private void delta1Button_Click(object sender, EventArgs e)
        {
            var f = new ReferenceForms.Delta1ReferenceForm();
            f.ShowDialog(this);
        }

        /// <summary>
        /// Shows the Bt explanation dialog modally.
        /// </summary>
        private void btButton_Click(object sender, EventArgs e)
        {
            var f = new ReferenceForms.BtReferenceForm();
            f.ShowDialog(this);
        }

        /// <summary>
        /// Shows the δ' explanation dialog modally.
        /// </summary>
        private void deltaDashButton_Click(object sender, EventArgs e)
        {
            var f = new ReferenceForms.DeltaDashReferenceForm();
            f.ShowDialog(this);
        }

        /// <summary>
        /// Switches the Cs box and its three labels together; on load it is enabled only for the
        /// earthquake earth-pressure case.
        /// </summary>
        private void csIsEnable(bool enable)
        {         
            CsBox.Enabled=enable;
            csLabel.Enabled=enable;
            csSymbolLabel.Enabled=enable;
            csUnitLabel.Enabled=enable;
            
        }
        /// <summary>
        /// Renames the friction symbols for the earthquake case: δ becomes δE, δ' becomes δE', δ1
        /// becomes δE1, and the 2/3φs option reads 1/2φs.
        /// </summary>
        private void switchLabel(bool earthquakeduring)
        {
            this.deltaLabel.Text = earthquakeduring ? "δE" : "δ";
            this.delta2thirdsPhiRadioButton.Text = earthquakeduring ? "1/2φsとする" : "2/3φsとする";
            this.DeltaDashSymbolLabel.Text = earthquakeduring ? "δE'" : "δ'";
            this.delta1Label.Text= earthquakeduring ? "δE1" : "δ1";

        }

        /// <summary>
        /// δ1入力処理
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void delta1Box_ValueChanged(object sender, EventArgs e)
        {
            // Both guards are combined in one test here.
            if (CancelDrawing || _cancelEvent) { return; }

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// Shared by both δ1 radio buttons; the box is enabled unless auto is checked, so running
        /// once per button leaves the same state.
        /// </summary>
        private void delta1Radio_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) { return; }
            if (_cancelEvent) return;

            delta1Box.Enabled = delta1AutoRadio.Checked ? false : true;
            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 上載荷重関連コントロールの入力可否を設定する
        /// </summary>
        private void switchLiveLoadControlEnable()
        {
            //地震時のみ、上載荷重を考慮しないチェックが入っていると上載荷重関連コントロールを入力不可とする
            //地震時でなければすべて常に入力可
            var enable = !_tempolaryAppData.DuringEarthquake || (_tempolaryAppData.DuringEarthquake && !disableLiveLoadCheckBox.Checked);
            // An earthquake case with the box checked disables all surcharge fields; a normal case
            // enables them whatever the box shows.
            liveLoadLabel.Enabled = enable;
            qLabel.Enabled = enable;
            qBox.Enabled = enable;
            qUnitLabel.Enabled = enable;
            loadPositionLabel.Enabled = enable;
            startLabel.Enabled = enable;
            L1Label.Enabled = enable;
            l1Box.Enabled = enable;
            l1UnitLabel.Enabled = enable;
            // The L2 fields need both the surcharge enabled and an end point; the no-end-point box
            // itself follows only the surcharge state.
            switchL2CheckEnable(enable && !infinityL2CheckBox.Checked);
            infinityL2CheckBox.Enabled = enable;
        }

        /// <summary>
        /// L2値入力関連コントロールの入力可否を設定する
        /// </summary>
        /// <param name="enable">入力可否</param>
        private void switchL2CheckEnable(bool enable)
        {
            // Called by the no-end-point handler, on load, and from switchLiveLoadControlEnable.
            EndLabel.Enabled = enable;
            l2Lable.Enabled = enable;
            l2Box.Enabled = enable;
            l2UnitLabel.Enabled = enable;
        }

        /// <summary>
        /// 地震時は上載荷重を考慮しないチェックに連動する、必要コントロール入力可否の切り換え
        /// </summary>
        /// <param name="sender">イベント処理元</param>
        /// <param name="e">イベントデータ</param>
        private void disableLiveLoadCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CancelDrawing) { return; }
            if (_cancelEvent) return;

            // Re-evaluates the surcharge controls from the new check state before copying it.
            switchLiveLoadControlEnable();
            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// 切土部を考慮するチェックに連動する切土部・壁面摩擦角関連コントロールの入力可否を設定する
        /// </summary>
        /// <param name="enable">入力可否</param>
        private void switchCuttingControlEnable(bool enable)
        {
            // The three groups hold Bc/N3, δ' and δ1; disabling a group also disables its child
            // controls.
            cuttingGroup.Enabled = enable;
            deltaDashGroup.Enabled = enable;
            delta1Group.Enabled = enable;

        }

        /// <summary>
        /// n2値関係に入力可・不可を設定する
        /// </summary>
        private void switchN2ControlEnable(bool enable)
        {
            // Called on load and by the H0 handler, with the result of the non-zero H0 test.
            n2Box.Enabled = enable;
            n2Label.Enabled = enable;
            n2ReferenceButton.Enabled = enable;
            n2SymbolLabel.Enabled = enable;
        }
    }
}
