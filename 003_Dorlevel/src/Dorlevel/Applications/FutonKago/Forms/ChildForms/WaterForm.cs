/*
 * Edits the water inputs of the shared `_tempolaryAppData` object: design water depth Hd,
 * embedment Df, back water level H2, the buoyancy method with submerged unit weights, and the unit
 * weight of water. Lengths are stored in metres but shown in millimetres: they are multiplied by
 * 1000 when loaded, and divided by 1000 and rounded to 3 places when saved.
 * `onLoadingApplicationData` fills the controls with `_cancelEvent` raised, so the change handlers
 * do not write the values straight back. After that, each user edit updates the data, sets
 * `HasChangedInputData`, and asks the base form to recalculate and redraw. The Df and Hd limits
 * depend on the retaining wall type, and changing Df moves the Hd limit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public class WaterForm : ChildForm
    {
        #region #### フィールド ###############################
        /// <summary>
        /// Raised while `setTempolaryAppDataInForm` assigns control values, so every
        /// `ValueChanged`/`CheckedChanged` handler returns at once instead of storing those values
        /// and requesting a calculation.
        /// </summary>
        private bool _cancelEvent;
        #endregion
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown dfBox;
        private Label label16;
        private Label label12;
        private Label label11;
        private Label label9;
        private Label label3;
        private Label label1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown hdBox;
        private Label h2Boxlabel2;
        private Label h2Boxlabel3;
        private GroupBox groupBox2;
        private Label gammaSWlabel1;
        private Label gammaCWlabel1;
        private RadioButton buoyancyManualRadio;
        private RadioButton buoyancy9Radio;
        private RadioButton buoyancyZeroRadio;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown gammaSWBox;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown gammaCWBox;
        private Label gammaSWlabel3;
        private Label gammaCWlabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown h2Box;
        private Label gammaSWlabel2;
        private Label gammaCWlabel2;
        private Label h2Boxlabel1;
        private Label gammaWLabel;
        private Label gammaWSymbolLable;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown gammaWBox;
        private Label gammaWSymbolLable2;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;

        public WaterForm()
        {
            InitializeComponent();

            // The step passed is 100 for the three millimetre boxes and 1 for the three unit
            // weight boxes.
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(hdBox, 100);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(dfBox, 100);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(h2Box, 100);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(gammaCWBox, 1);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(gammaSWBox, 1);
            KryptonNumericUpDownBoxExtender.AddMouseWheelEvent(gammaWBox, 1);
        }

        /// <summary>
        /// `setDfMaximum` runs before Df is assigned, and Df is capped with `Math.Min` at that
        /// maximum. `setHdMax` runs only after that, because the Hd limit is computed from the
        /// current `dfBox.Value`.
        /// </summary>
        private void setTempolaryAppDataInForm()
        {
            _cancelEvent = true;

            setDfMaximum();
            dfBox.Value = Math.Min((decimal)_tempolaryAppData.Df * 1000, dfBox.Maximum);
            setHdMax();
            hdBox.Value = (decimal)_tempolaryAppData.Hd * 1000;
            // The H2 limit is H1 in millimetres, and it is set before the value, e.g. H1 = 3.2
            // gives a maximum of 3200.
            h2Box.Maximum = (decimal)_tempolaryAppData.H1 * 1000;
            h2Box.Value = (decimal)_tempolaryAppData.H2 * 1000;

            // `None` shows GammaC/GammaS as they are, `Minus9` shows them less 9 (GammaC 20 shows
            // 11), and `Manual` shows the stored GammaCW/GammaSW. Any other method leaves both
            // boxes unchanged.
            switch (_tempolaryAppData.BuoyancyMethod)
            {
                case BuoyancyType.None:
                    buoyancyZeroRadio.Checked = true;
                    gammaCWBox.Value = (decimal)(_tempolaryAppData.GammaC);
                    gammaSWBox.Value = (decimal)(_tempolaryAppData.GammaS);
                    break;
                case BuoyancyType.Minus9:
                    buoyancy9Radio.Checked = true;
                    gammaCWBox.Value = (decimal)_tempolaryAppData.GammaC - 9;
                    gammaSWBox.Value = (decimal)_tempolaryAppData.GammaS - 9;
                    break;
                case BuoyancyType.Manual:
                    buoyancyManualRadio.Checked = true;
                    gammaCWBox.Value = (decimal)(_tempolaryAppData.GammaCW);
                    gammaSWBox.Value = (decimal)(_tempolaryAppData.GammaSW);
                    break;
            }

            gammaWBox.Value = (decimal)(_tempolaryAppData.GammaW);
            // `ConsidersFrontWater` enables Hd, Df and the three buoyancy radios.
            // `ConsidersWaterShield` enables H2 and its labels. The water unit weight needs both
            // `ConsidersWaterPressure` and `ConsidersFrontWater`.
            hdBox.Enabled = _tempolaryAppData.ConsidersFrontWater;
            dfBox.Enabled = _tempolaryAppData.ConsidersFrontWater;
            h2Box.Enabled = _tempolaryAppData.ConsidersWaterShield;
            h2Boxlabel1.Enabled = h2Box.Enabled;
            h2Boxlabel2.Enabled = h2Box.Enabled;
            h2Boxlabel3.Enabled = h2Box.Enabled;
            buoyancyZeroRadio.Enabled = _tempolaryAppData.ConsidersFrontWater;
            buoyancy9Radio.Enabled = _tempolaryAppData.ConsidersFrontWater;
            buoyancyManualRadio.Enabled = _tempolaryAppData.ConsidersFrontWater;
            SetCtrlBuoyancyManual(_tempolaryAppData.ConsidersFrontWater && _tempolaryAppData.BuoyancyMethod == BuoyancyType.Manual);
            gammaWBox.Enabled = _tempolaryAppData.ConsidersWaterPressure
                                && _tempolaryAppData.ConsidersFrontWater;
            gammaWLabel.Enabled = gammaWBox.Enabled;
            gammaWSymbolLable.Enabled = gammaWLabel.Enabled;
            gammaWSymbolLable2.Enabled = gammaWLabel.Enabled;
            // Lowered only after every value and Enabled state is set, so user edits from here on
            // reach the data.
            _cancelEvent = false;
        }

        /// <summary>
        /// 水中単位体積重量の手動入力のコントロールのEnabledを変更する
        /// </summary>
        /// <param name="flag">Enabledにする場合は true</param>
        private void SetCtrlBuoyancyManual(bool flag)
        {
            gammaCWBox.Enabled = flag;
            gammaCWlabel1.Enabled = flag;
            gammaCWlabel2.Enabled = flag;
            gammaCWlabel3.Enabled = flag;

            // The back-soil row also requires `ConsidersEarthPressure`, so the structure row can
            // be enabled while the back-soil row stays disabled.
            var flagSW = flag && _tempolaryAppData.ConsidersEarthPressure;
            gammaSWBox.Enabled = flagSW;
            gammaSWlabel1.Enabled = flagSW;
            gammaSWlabel2.Enabled = flagSW;
            gammaSWlabel3.Enabled = flagSW;
        }

        /// <summary>
        /// Repopulates the controls from the `_tempolaryAppData` field; the two arguments are not
        /// read here.
        /// </summary>
        protected override void onLoadingApplicationData(
            FutonKagoApplicationData tempolaryAppData,
            FutonKagoApplicationResultData tempolaryResultData
        )
        {
            setTempolaryAppDataInForm();
        }

        /// <summary>
        /// `CheckedChanged` fires both for the radio being cleared and for the one being checked.
        /// Only the checked case changes data, but both calls set `HasChangedInputData` and may
        /// request a calculation. Setting the box values below raises their `ValueChanged`
        /// handlers, which store the shown values into GammaCW/GammaSW.
        /// </summary>
        private void buoyancyZeroRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
                return;

            if (buoyancyZeroRadio.Checked)
            {
                _tempolaryAppData.BuoyancyMethod = BuoyancyType.None;
                gammaCWBox.Value = (decimal)(_tempolaryAppData.GammaC);
                gammaSWBox.Value = (decimal)(_tempolaryAppData.GammaS);
                SetCtrlBuoyancyManual(false);
            }

            HasChangedInputData = true;

            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        private void buoyancy9Radio_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
                return;

            if (buoyancy9Radio.Checked)
            {
                _tempolaryAppData.BuoyancyMethod = BuoyancyType.Minus9;
                // The result is rounded to 3 places and floored at 0, since the boxes keep the
                // default minimum of 0. For example, GammaC 23 shows 14, and GammaS 8.5 gives -0.5
                // and shows 0.
                var cGamma = MathUtils.RoundOff(_tempolaryAppData.GammaC - 9, 3);
                gammaCWBox.Value = (cGamma < 0)
                    ? 0
                    : (decimal)cGamma;
                var sGamma = MathUtils.RoundOff(_tempolaryAppData.GammaS - 9, 3);
                gammaSWBox.Value = (sGamma < 0)
                    ? 0
                    : (decimal)sGamma;
                SetCtrlBuoyancyManual(false);
            }

            HasChangedInputData = true;

            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        private void buoyancyManualRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
                return;

            if (buoyancyManualRadio.Checked)
            {
                _tempolaryAppData.BuoyancyMethod = BuoyancyType.Manual;
                // The values the boxes show from the previous mode become the starting manual
                // values. They are rounded to 1 place, matching the boxes' `DecimalPlaces`.
                _tempolaryAppData.GammaCW = MathUtils.RoundOff((double)gammaCWBox.Value, 1);
                _tempolaryAppData.GammaSW = MathUtils.RoundOff((double)gammaSWBox.Value, 1);
                SetCtrlBuoyancyManual(true);
            }

            HasChangedInputData = true;

            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// Stores the box value in metres, e.g. 1250 mm becomes 1.25. A redraw is requested even
        /// when no recalculation is needed.
        /// </summary>
        private void hdBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
                return;
            HasChangedInputData = true;
            _tempolaryAppData.Hd = MathUtils.RoundOff((double)(hdBox.Value / 1000), 3);
            if (HaveToRecalculate)
                onRequestCalculate();
            onRequestChangeDrawing();
        }

        private void dfBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
                return;
            HasChangedInputData = true;
            _tempolaryAppData.Df = MathUtils.RoundOff((double)(dfBox.Value / 1000), 3);
            // Df is stored first, then the Hd limit is recomputed from the new `dfBox.Value`, so
            // raising Df lowers the largest Hd allowed.
            setHdMax();
            if (HaveToRecalculate)
                onRequestCalculate();
            onRequestChangeDrawing();
        }

        /// <summary>
        /// Gravity walls and unlisted types use H1. Free walls use H1 when `CutTopBlocks` is set,
        /// and otherwise use the Y of the last point of `BackBorderLine` (`Last` throws if that
        /// line is empty). Example: H1 = 3.0 gives a maximum of 3000.
        /// </summary>
        private void setDfMaximum()
        {
            switch (_tempolaryAppData.RetainingWall)
            {
                case RetainingWallType.Gravity:
                    dfBox.Maximum = (decimal)_tempolaryAppData.H1 * 1000;
                    break;
                case RetainingWallType.Free:
                    if (_tempolaryAppData.CutTopBlocks)
                        dfBox.Maximum = (decimal)_tempolaryAppData.H1 * 1000;
                    else
                        dfBox.Maximum = (decimal)_tempolaryAppData.BackBorderLine.Last().Y * 1000;
                    break;
                default:
                    dfBox.Maximum = (decimal)_tempolaryAppData.H1 * 1000;
                    break;
            }
        }

        /// <summary>
        /// The Hd limit is a wall height in millimetres minus the current Df, e.g. H1 = 3.0 and Df
        /// = 500 gives 2500. In the Free case the choice is the reverse of `setDfMaximum`: the last
        /// `BackBorderLine` Y when `CutTopBlocks` is set, and H1 otherwise.
        /// </summary>
        private void setHdMax()
        {
            switch (_tempolaryAppData.RetainingWall)
            {
                case RetainingWallType.Gravity:
                    hdBox.Maximum = (decimal)_tempolaryAppData.H1 * 1000 - (decimal)((double)dfBox.Value).RoundOff();
                    break;
                case RetainingWallType.Free:
                    if (_tempolaryAppData.CutTopBlocks)
                        hdBox.Maximum =
                            (decimal)(_tempolaryAppData.BackBorderLine.Last().Y * 1000 - (double)dfBox.Value).RoundOff();
                    else
                        hdBox.Maximum = (decimal)(_tempolaryAppData.H1 * 1000 - (double)dfBox.Value).RoundOff();
                    break;
                default:
                    hdBox.Maximum = (decimal)_tempolaryAppData.H1 * 1000 - (decimal)((double)dfBox.Value).RoundOff();
                    break;
            }
        }

        /// <summary>
        /// Converts millimetres to metres the same way as Hd, and redraws whether or not a
        /// recalculation is needed.
        /// </summary>
        private void h2Box_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
                return;
            HasChangedInputData = true;
            _tempolaryAppData.H2 = MathUtils.RoundOff((double)(h2Box.Value / 1000), 3);
            if (HaveToRecalculate)
                onRequestCalculate();
            onRequestChangeDrawing();
        }

        /// <summary>
        /// Stored to 1 decimal place. The designer gives this box a minimum of 0.1, so the stored
        /// water weight is never zero.
        /// </summary>
        private void gammaWBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
                return;
            _tempolaryAppData.GammaW = MathUtils.RoundOff((double)gammaWBox.Value, 1);
            HasChangedInputData = true;

            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// The user can reach this box only in manual mode with earth pressure considered. It also
        /// runs when the zero and minus-9 radio handlers assign its value.
        /// </summary>
        private void gammaSWBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
                return;
            _tempolaryAppData.GammaSW = MathUtils.RoundOff((double)gammaSWBox.Value, 1);
            HasChangedInputData = true;

            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        /// <summary>
        /// As with the back-soil box, programmatic assignments from the radio handlers also pass
        /// through here and overwrite GammaCW.
        /// </summary>
        private void gammaCWBox_ValueChanged(object sender, EventArgs e)
        {
            if (_cancelEvent)
                return;
            _tempolaryAppData.GammaCW = MathUtils.RoundOff((double)gammaCWBox.Value, 1);
            HasChangedInputData = true;

            if (HaveToRecalculate)
            {
                onRequestCalculate();
                onRequestChangeDrawing();
            }
        }

        #region #### Windows フォーム デザイナで生成されたコード ####
        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // `components` holds designer-created components, so it is disposed only on an
            // explicit dispose and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gammaCWlabel3 = new System.Windows.Forms.Label();
            this.gammaSWlabel3 = new System.Windows.Forms.Label();
            this.gammaSWlabel2 = new System.Windows.Forms.Label();
            this.gammaCWBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.gammaSWBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.gammaSWlabel1 = new System.Windows.Forms.Label();
            this.gammaCWlabel1 = new System.Windows.Forms.Label();
            this.gammaCWlabel2 = new System.Windows.Forms.Label();
            this.buoyancyManualRadio = new System.Windows.Forms.RadioButton();
            this.buoyancy9Radio = new System.Windows.Forms.RadioButton();
            this.buoyancyZeroRadio = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.hdBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.dfBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.h2Boxlabel2 = new System.Windows.Forms.Label();
            this.h2Boxlabel3 = new System.Windows.Forms.Label();
            this.h2Boxlabel1 = new System.Windows.Forms.Label();
            this.h2Box = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.gammaWLabel = new System.Windows.Forms.Label();
            this.gammaWSymbolLable = new System.Windows.Forms.Label();
            this.gammaWBox = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.gammaWSymbolLable2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Controls.Add(this.buoyancyManualRadio);
            this.groupBox2.Controls.Add(this.buoyancy9Radio);
            this.groupBox2.Controls.Add(this.buoyancyZeroRadio);
            this.groupBox2.Location = new System.Drawing.Point(19, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(340, 149);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "水位以下の単位体積重量";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel3.Controls.Add(this.gammaCWlabel3, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.gammaSWlabel3, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.gammaSWlabel2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.gammaCWBox, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.gammaSWBox, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.gammaSWlabel1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.gammaCWlabel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gammaCWlabel2, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(37, 87);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(284, 57);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // gammaCWlabel3
            // 
            this.gammaCWlabel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaCWlabel3.AutoSize = true;
            this.gammaCWlabel3.ForeColor = System.Drawing.Color.Black;
            this.gammaCWlabel3.Location = new System.Drawing.Point(237, 7);
            this.gammaCWlabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gammaCWlabel3.Name = "gammaCWlabel3";
            this.gammaCWlabel3.Size = new System.Drawing.Size(41, 13);
            this.gammaCWlabel3.TabIndex = 24;
            this.gammaCWlabel3.Text = "kN/m³";
            this.gammaCWlabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gammaSWlabel3
            // 
            this.gammaSWlabel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaSWlabel3.AutoSize = true;
            this.gammaSWlabel3.ForeColor = System.Drawing.Color.Black;
            this.gammaSWlabel3.Location = new System.Drawing.Point(237, 34);
            this.gammaSWlabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gammaSWlabel3.Name = "gammaSWlabel3";
            this.gammaSWlabel3.Size = new System.Drawing.Size(41, 13);
            this.gammaSWlabel3.TabIndex = 25;
            this.gammaSWlabel3.Text = "kN/m³";
            this.gammaSWlabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gammaSWlabel2
            // 
            this.gammaSWlabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaSWlabel2.AutoSize = true;
            this.gammaSWlabel2.ForeColor = System.Drawing.Color.Black;
            this.gammaSWlabel2.Location = new System.Drawing.Point(112, 34);
            this.gammaSWlabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gammaSWlabel2.Name = "gammaSWlabel2";
            this.gammaSWlabel2.Size = new System.Drawing.Size(34, 13);
            this.gammaSWlabel2.TabIndex = 24;
            this.gammaSWlabel2.Text = "γsw";
            this.gammaSWlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gammaCWBox
            // 
            this.gammaCWBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaCWBox.DecimalPlaces = 1;
            this.gammaCWBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gammaCWBox.Location = new System.Drawing.Point(157, 3);
            this.gammaCWBox.Margin = new System.Windows.Forms.Padding(2);
            this.gammaCWBox.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.gammaCWBox.Name = "gammaCWBox";
            this.gammaCWBox.Size = new System.Drawing.Size(75, 21);
            this.gammaCWBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gammaCWBox.TabIndex = 5;
            this.gammaCWBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gammaCWBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.gammaCWBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.gammaCWBox.ValueChanged += new System.EventHandler(this.gammaCWBox_ValueChanged);
            // 
            // gammaSWBox
            // 
            this.gammaSWBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaSWBox.DecimalPlaces = 1;
            this.gammaSWBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gammaSWBox.Location = new System.Drawing.Point(157, 30);
            this.gammaSWBox.Margin = new System.Windows.Forms.Padding(2);
            this.gammaSWBox.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.gammaSWBox.Name = "gammaSWBox";
            this.gammaSWBox.Size = new System.Drawing.Size(75, 21);
            this.gammaSWBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gammaSWBox.TabIndex = 6;
            this.gammaSWBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gammaSWBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.gammaSWBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.gammaSWBox.ValueChanged += new System.EventHandler(this.gammaSWBox_ValueChanged);
            // 
            // gammaSWlabel1
            // 
            this.gammaSWlabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaSWlabel1.AutoSize = true;
            this.gammaSWlabel1.Location = new System.Drawing.Point(3, 34);
            this.gammaSWlabel1.Name = "gammaSWlabel1";
            this.gammaSWlabel1.Size = new System.Drawing.Size(46, 13);
            this.gammaSWlabel1.TabIndex = 9;
            this.gammaSWlabel1.Text = "背面土";
            // 
            // gammaCWlabel1
            // 
            this.gammaCWlabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaCWlabel1.AutoSize = true;
            this.gammaCWlabel1.Location = new System.Drawing.Point(3, 7);
            this.gammaCWlabel1.Name = "gammaCWlabel1";
            this.gammaCWlabel1.Size = new System.Drawing.Size(46, 13);
            this.gammaCWlabel1.TabIndex = 8;
            this.gammaCWlabel1.Text = "構造物";
            // 
            // gammaCWlabel2
            // 
            this.gammaCWlabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaCWlabel2.AutoSize = true;
            this.gammaCWlabel2.ForeColor = System.Drawing.Color.Black;
            this.gammaCWlabel2.Location = new System.Drawing.Point(112, 7);
            this.gammaCWlabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gammaCWlabel2.Name = "gammaCWlabel2";
            this.gammaCWlabel2.Size = new System.Drawing.Size(35, 13);
            this.gammaCWlabel2.TabIndex = 24;
            this.gammaCWlabel2.Text = "γcw";
            this.gammaCWlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buoyancyManualRadio
            // 
            this.buoyancyManualRadio.AutoSize = true;
            this.buoyancyManualRadio.Location = new System.Drawing.Point(12, 66);
            this.buoyancyManualRadio.Name = "buoyancyManualRadio";
            this.buoyancyManualRadio.Size = new System.Drawing.Size(109, 17);
            this.buoyancyManualRadio.TabIndex = 3;
            this.buoyancyManualRadio.TabStop = true;
            this.buoyancyManualRadio.Text = "任意で設定する";
            this.buoyancyManualRadio.UseVisualStyleBackColor = true;
            this.buoyancyManualRadio.CheckedChanged += new System.EventHandler(this.buoyancyManualRadio_CheckedChanged);
            // 
            // buoyancy9Radio
            // 
            this.buoyancy9Radio.AutoSize = true;
            this.buoyancy9Radio.Location = new System.Drawing.Point(12, 43);
            this.buoyancy9Radio.Name = "buoyancy9Radio";
            this.buoyancy9Radio.Size = new System.Drawing.Size(224, 17);
            this.buoyancy9Radio.TabIndex = 2;
            this.buoyancy9Radio.TabStop = true;
            this.buoyancy9Radio.Text = "単位体積重量から 9kN/㎡ を差し引く";
            this.buoyancy9Radio.UseVisualStyleBackColor = true;
            this.buoyancy9Radio.CheckedChanged += new System.EventHandler(this.buoyancy9Radio_CheckedChanged);
            // 
            // buoyancyZeroRadio
            // 
            this.buoyancyZeroRadio.AutoSize = true;
            this.buoyancyZeroRadio.Location = new System.Drawing.Point(12, 20);
            this.buoyancyZeroRadio.Name = "buoyancyZeroRadio";
            this.buoyancyZeroRadio.Size = new System.Drawing.Size(118, 17);
            this.buoyancyZeroRadio.TabIndex = 1;
            this.buoyancyZeroRadio.TabStop = true;
            this.buoyancyZeroRadio.Text = "浮力を考慮しない";
            this.buoyancyZeroRadio.UseVisualStyleBackColor = true;
            this.buoyancyZeroRadio.CheckedChanged += new System.EventHandler(this.buoyancyZeroRadio_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel1.Controls.Add(this.hdBox, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dfBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label16, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label9, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.h2Boxlabel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.h2Boxlabel3, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.h2Boxlabel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.h2Box, 2, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(19, 30);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(316, 83);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // hdBox
            // 
            this.hdBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hdBox.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hdBox.Location = new System.Drawing.Point(194, 3);
            this.hdBox.Margin = new System.Windows.Forms.Padding(2);
            this.hdBox.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.hdBox.Name = "hdBox";
            this.hdBox.Size = new System.Drawing.Size(75, 21);
            this.hdBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hdBox.TabIndex = 1;
            this.hdBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hdBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.hdBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.hdBox.ValueChanged += new System.EventHandler(this.hdBox_ValueChanged);
            // 
            // dfBox
            // 
            this.dfBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dfBox.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.dfBox.Location = new System.Drawing.Point(194, 30);
            this.dfBox.Margin = new System.Windows.Forms.Padding(2);
            this.dfBox.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.dfBox.Name = "dfBox";
            this.dfBox.Size = new System.Drawing.Size(75, 21);
            this.dfBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dfBox.TabIndex = 2;
            this.dfBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dfBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.dfBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.dfBox.ValueChanged += new System.EventHandler(this.dfBox_ValueChanged);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(274, 34);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "mm";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(149, 34);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Df";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(149, 7);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Hd";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(274, 7);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "mm";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(2, 34);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "根入れ深さ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(2, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "設計水深";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // h2Boxlabel2
            // 
            this.h2Boxlabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.h2Boxlabel2.AutoSize = true;
            this.h2Boxlabel2.ForeColor = System.Drawing.Color.Black;
            this.h2Boxlabel2.Location = new System.Drawing.Point(149, 62);
            this.h2Boxlabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.h2Boxlabel2.Name = "h2Boxlabel2";
            this.h2Boxlabel2.Size = new System.Drawing.Size(22, 13);
            this.h2Boxlabel2.TabIndex = 18;
            this.h2Boxlabel2.Text = "H2";
            this.h2Boxlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // h2Boxlabel3
            // 
            this.h2Boxlabel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.h2Boxlabel3.AutoSize = true;
            this.h2Boxlabel3.ForeColor = System.Drawing.Color.Black;
            this.h2Boxlabel3.Location = new System.Drawing.Point(274, 62);
            this.h2Boxlabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.h2Boxlabel3.Name = "h2Boxlabel3";
            this.h2Boxlabel3.Size = new System.Drawing.Size(27, 13);
            this.h2Boxlabel3.TabIndex = 20;
            this.h2Boxlabel3.Text = "mm";
            this.h2Boxlabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // h2Boxlabel1
            // 
            this.h2Boxlabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.h2Boxlabel1.AutoSize = true;
            this.h2Boxlabel1.ForeColor = System.Drawing.Color.Black;
            this.h2Boxlabel1.Location = new System.Drawing.Point(2, 62);
            this.h2Boxlabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.h2Boxlabel1.Name = "h2Boxlabel1";
            this.h2Boxlabel1.Size = new System.Drawing.Size(70, 13);
            this.h2Boxlabel1.TabIndex = 16;
            this.h2Boxlabel1.Text = "背面の水位";
            this.h2Boxlabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // h2Box
            // 
            this.h2Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.h2Box.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.h2Box.Location = new System.Drawing.Point(194, 58);
            this.h2Box.Margin = new System.Windows.Forms.Padding(2);
            this.h2Box.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.h2Box.Name = "h2Box";
            this.h2Box.Size = new System.Drawing.Size(75, 21);
            this.h2Box.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.h2Box.TabIndex = 3;
            this.h2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.h2Box.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.h2Box.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.h2Box.ValueChanged += new System.EventHandler(this.h2Box_ValueChanged);
            // 
            // gammaWLabel
            // 
            this.gammaWLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaWLabel.AutoSize = true;
            this.gammaWLabel.Location = new System.Drawing.Point(3, 7);
            this.gammaWLabel.Name = "gammaWLabel";
            this.gammaWLabel.Size = new System.Drawing.Size(109, 13);
            this.gammaWLabel.TabIndex = 26;
            this.gammaWLabel.Text = "水の単位体積重量";
            // 
            // gammaWSymbolLable
            // 
            this.gammaWSymbolLable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaWSymbolLable.AutoSize = true;
            this.gammaWSymbolLable.ForeColor = System.Drawing.Color.Black;
            this.gammaWSymbolLable.Location = new System.Drawing.Point(149, 7);
            this.gammaWSymbolLable.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gammaWSymbolLable.Name = "gammaWSymbolLable";
            this.gammaWSymbolLable.Size = new System.Drawing.Size(28, 13);
            this.gammaWSymbolLable.TabIndex = 19;
            this.gammaWSymbolLable.Text = "γw";
            this.gammaWSymbolLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gammaWBox
            // 
            this.gammaWBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaWBox.DecimalPlaces = 1;
            this.gammaWBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gammaWBox.Location = new System.Drawing.Point(194, 3);
            this.gammaWBox.Margin = new System.Windows.Forms.Padding(2);
            this.gammaWBox.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.gammaWBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gammaWBox.Name = "gammaWBox";
            this.gammaWBox.Size = new System.Drawing.Size(75, 21);
            this.gammaWBox.StateCommon.Content.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gammaWBox.TabIndex = 4;
            this.gammaWBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gammaWBox.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.gammaWBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gammaWBox.ValueChanged += new System.EventHandler(this.gammaWBox_ValueChanged);
            // 
            // gammaWSymbolLable2
            // 
            this.gammaWSymbolLable2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gammaWSymbolLable2.AutoSize = true;
            this.gammaWSymbolLable2.ForeColor = System.Drawing.Color.Black;
            this.gammaWSymbolLable2.Location = new System.Drawing.Point(274, 7);
            this.gammaWSymbolLable2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.gammaWSymbolLable2.Name = "gammaWSymbolLable2";
            this.gammaWSymbolLable2.Size = new System.Drawing.Size(41, 13);
            this.gammaWSymbolLable2.TabIndex = 27;
            this.gammaWSymbolLable2.Text = "kN/m³";
            this.gammaWSymbolLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel2.Controls.Add(this.gammaWSymbolLable2, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.gammaWBox, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.gammaWSymbolLable, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.gammaWLabel, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(19, 272);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(321, 32);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // WaterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(373, 349);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.groupBox2);
            this.Name = "WaterForm";
            this.OkAndCancelButtonVisible = true;
            this.Text = "水位・水圧";
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
