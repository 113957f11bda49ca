/*
 * Edits the calculation conditions held in the shared working data: which checks run, which
 * reference book each check uses, and the friction, cohesion, safety-factor, bearing and
 * compressive values. The constructor lays the controls into one four-column table: a left pair of
 * columns and a right pair, each filled top to bottom by its own row counter.
 * ChildForm.LoadApplicationData calls onLoadingApplicationData with CancelDrawing set, so the
 * control events raised while the values are filled are ignored. After that, every edit goes
 * through input_Changed, which copies all controls back into _tempolaryAppData, re-evaluates which
 * inputs are enabled, and asks the host to recalculate and redraw.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.ComponentModel;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>
    /// 計算条件の入力フォーム：行う照査、照査方法、安全率・許容値、摩擦係数・付着力を入力する
    /// </summary>
    public class CalculationConditionsForm : ChildForm
    {
        /// <summary>照査方法として選べる基準書</summary>
        private static readonly ReferencesBookType[] Books =
        {
            ReferencesBookType.Dourodokou,
            ReferencesBookType.Donou,
            ReferencesBookType.Rubblenet,
            ReferencesBookType.Jakago,
            ReferencesBookType.TMY,
        };

        /// <summary>
        /// Columns 0–1 hold the left group (label, control) and columns 2–3 the right group;
        /// headings and check boxes span both columns of their side.
        /// </summary>
        private readonly TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 4, Location = new Point(16, 15) };
        /// <summary>
        /// Next free table row in columns 0–1, advanced by addHeading, addCheck, addCombo and
        /// addBox.
        /// </summary>
        private int leftRow;
        /// <summary>
        /// Next free table row in columns 2–3; only the calls made with column 2 advance it, so
        /// both sides start at row 0.
        /// </summary>
        private int rightRow;

        //// 照査項目
        private readonly CheckBox earthPressureCheck = newCheck("earthPressureCheck", "土圧を考慮する");
        private readonly CheckBox waterPressureCheck = newCheck("waterPressureCheck", "水圧を考慮する");
        private readonly CheckBox fluidCheck = newCheck("fluidCheck", "流体力を考慮する");
        private readonly CheckBox compressiveCheck = newCheck("compressiveCheck", "圧縮強さの照査を行う");
        private readonly CheckBox tractiveCheck = newCheck("tractiveCheck", "掃流力の照査を行う");

        //// 照査方法
        private readonly ComboBox slidingMethodCombo = newCombo("slidingMethodCombo");
        /// <summary>
        /// Every method combo gets the same items, one per entry of Books, in the same order.
        /// </summary>
        private readonly ComboBox overturningMethodCombo = newCombo("overturningMethodCombo");
        private readonly ComboBox bearingMethodCombo = newCombo("bearingMethodCombo");
        private readonly ComboBox compressiveMethodCombo = newCombo("compressiveMethodCombo");
        private readonly ComboBox tractiveMethodCombo = newCombo("tractiveMethodCombo");

        //// 摩擦係数・付着力
        private readonly KryptonNumericUpDown my1Box = newBox("my1Box", 0, 2, 2, 0.01m);
        /// <summary>
        /// Range 0 to 2 with two decimals and a 0.01 step; a stored value outside this range is
        /// clamped by setValue when the form loads.
        /// </summary>
        private readonly KryptonNumericUpDown my2Box = newBox("my2Box", 0, 2, 2, 0.01m);
        private readonly KryptonNumericUpDown my3Box = newBox("my3Box", 0, 2, 2, 0.01m);
        /// <summary>
        /// Whole numbers from 0 to 1000.
        /// </summary>
        private readonly KryptonNumericUpDown cBox = newBox("cBox", 0, 1000, 1, 1);
        private readonly KryptonNumericUpDown ctBox = newBox("ctBox", 0, 1000, 1, 1);

        //// 安全率
        private readonly KryptonNumericUpDown slidingFsBox = newBox("slidingFsBox", 0, 10, 2, 0.1m);
        /// <summary>
        /// Safety factors run from 0 to 10 with two decimals and a 0.1 step.
        /// </summary>
        private readonly KryptonNumericUpDown overturningFsBox = newBox("overturningFsBox", 0, 10, 2, 0.1m);
        private readonly KryptonNumericUpDown bearingFsBox = newBox("bearingFsBox", 0, 10, 2, 0.1m);
        private readonly KryptonNumericUpDown compressiveFsBox = newBox("compressiveFsBox", 0, 10, 2, 0.1m);

        //// 支持力
        private readonly KryptonNumericUpDown smallQaBox = newBox("smallQaBox", 0, 10000, 1, 10);
        /// <summary>
        /// Earthquake factor for SmallQa, 0 to 10 in steps of 0.1.
        /// </summary>
        private readonly KryptonNumericUpDown smallQaEarthquakeFactorBox = newBox("smallQaEarthquakeFactorBox", 0, 10, 2, 0.1m);
        private readonly KryptonNumericUpDown largeQaBox = newBox("largeQaBox", 0, 100000, 1, 10);

        //// 転倒（合力の作用位置）
        private readonly KryptonNumericUpDown dOrEToleranceBox = newBox("dOrEToleranceBox", 0, 100, 1, 1);
        /// <summary>
        /// Both n values are whole numbers from 0 to 100.
        /// </summary>
        private readonly KryptonNumericUpDown dToleranceBox = newBox("dToleranceBox", 0, 100, 1, 1);

        //// 圧縮強さ
        private readonly KryptonNumericUpDown poBox = newBox("poBox", 0, 100000, 1, 10);
        private readonly KryptonNumericUpDown tmBox = newBox("tmBox", 0, 10000, 1, 10);
        private readonly KryptonNumericUpDown rBox = newBox("rBox", 0, 1000, 1, 1);
        /// <summary>
        /// Angle limited to 0–90 in whole degrees.
        /// </summary>
        private readonly KryptonNumericUpDown phiCBox = newBox("phiCBox", 0, 90, 1, 1);

        public CalculationConditionsForm()
        {
            Text = "計算条件";
            ClientSize = new Size(720, 560);
            Padding = new Padding(16, 15, 16, 11);

            // The left side is built in call order, so the screen order of rows follows the order
            // of these calls.
            addHeading(0, ref leftRow, "照査項目");
            addCheck(earthPressureCheck);
            addCheck(waterPressureCheck);
            addCheck(fluidCheck);
            addCheck(compressiveCheck);
            addCheck(tractiveCheck);
            addHeading(0, ref leftRow, "照査方法");
            addCombo("滑動", slidingMethodCombo);
            addCombo("転倒", overturningMethodCombo);
            addCombo("支持力", bearingMethodCombo);
            addCombo("圧縮強さ", compressiveMethodCombo);
            addCombo("掃流力", tractiveMethodCombo);
            addHeading(0, ref leftRow, "摩擦係数・付着力");
            addBox(0, ref leftRow, "かご間の摩擦係数 μ1", my1Box);
            addBox(0, ref leftRow, "盛土とかごの摩擦係数 μ2", my2Box);
            addBox(0, ref leftRow, "基礎地盤とかごの摩擦係数 μ3", my3Box);
            addBox(0, ref leftRow, "背面土の付着力 c（kN/m2）", cBox);
            addBox(0, ref leftRow, "基礎地盤の付着力 Ct（kN/m2）", ctBox);

            // The right side restarts at row 0 through rightRow, so its groups sit beside the left
            // groups rather than below them.
            addHeading(2, ref rightRow, "安全率");
            addBox(2, ref rightRow, "滑動の安全率 Fs", slidingFsBox);
            addBox(2, ref rightRow, "転倒の安全率 Fo", overturningFsBox);
            addBox(2, ref rightRow, "支持力の安全率 Fb", bearingFsBox);
            addBox(2, ref rightRow, "圧縮強さの安全率 Fc", compressiveFsBox);
            addHeading(2, ref rightRow, "支持力");
            addBox(2, ref rightRow, "許容支持力度 qa（kN/m2）", smallQaBox);
            addBox(2, ref rightRow, "地震時の qa の割増係数", smallQaEarthquakeFactorBox);
            addBox(2, ref rightRow, "極限支持力度（kN/m2）", largeQaBox);
            addHeading(2, ref rightRow, "合力の作用位置（許容値 B/n の n）");
            addBox(2, ref rightRow, "偏心量 e の n", dOrEToleranceBox);
            addBox(2, ref rightRow, "作用位置 d の n", dToleranceBox);
            addHeading(2, ref rightRow, "圧縮強さ");
            addBox(2, ref rightRow, "極限圧縮耐力 Po（kN/m2）", poBox);
            addBox(2, ref rightRow, "土のうの要求性能値 Tm（N/cm）", tmBox);
            addBox(2, ref rightRow, "袋体の出来形半径 R（cm）", rBox);
            addBox(2, ref rightRow, "中詰材の内部摩擦角 φc（°）", phiCBox);

            // The taller side sets the row count: the left side uses 3 headings + 15 controls = 18
            // rows and the right side 4 headings + 13 boxes = 17 rows, so RowCount is 18.
            table.RowCount = Math.Max(leftRow, rightRow);
            Controls.Add(table);
            // Moves the table to the front of the z-order, ahead of the OK/Cancel panel the base
            // constructor added first.
            Controls.SetChildIndex(table, 0);
            // Shows the OK/Cancel panel created by ChildForm, which is hidden by default.
            OkAndCancelButtonVisible = true;
        }

        private static CheckBox newCheck(string name, string text)
        {
            // No handler is attached here; addCheck wires CheckedChanged once the box is placed.
            return new CheckBox { Name = name, Text = text, AutoSize = true, Anchor = AnchorStyles.Left };
        }

        private static ComboBox newCombo(string name)
        {
            // DropDownList allows no free text, so a choice is always one of the items and
            // SelectedIndex alone identifies it.
            var combo = new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
            var converter = new DisplayEnumElementNameConverter(typeof(ReferencesBookType));
            // Items are the display names of Books in array order, so a combo index is also an
            // index into Books; onLoadingApplicationData and selectedBook both rely on this.
            combo.Items.AddRange(Books.Select(book => (object)converter.ConvertToString(book)).ToArray());
            return combo;
        }

        private static KryptonNumericUpDown newBox(string name, decimal min, decimal max, int decimalPlaces, decimal increment)
        {
            return new KryptonNumericUpDown { Name = name, Minimum = min, Maximum = max, DecimalPlaces = decimalPlaces, Increment = increment, Width = 100 };
        }

        private void addHeading(int column, ref int row, string text)
        {
            // The first row gets a top margin of 3 and later headings 9, which leaves a gap above
            // each new group; the bold font is derived from the form's font.
            var label = new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, row == 0 ? 3 : 9, 3, 3) };
            table.Controls.Add(label, column, row);
            // The heading spans the label and control columns of its side.
            table.SetColumnSpan(label, 2);
            row++;
        }

        private void addCheck(CheckBox check)
        {
            // Check boxes go only to the left side, so this uses leftRow directly instead of
            // taking a row by ref.
            table.Controls.Add(check, 0, leftRow);
            table.SetColumnSpan(check, 2);
            leftRow++;
            // The handler also fires while values are loaded, but input_Changed returns early then
            // because CancelDrawing is set.
            check.CheckedChanged += input_Changed;
        }

        private void addCombo(string text, ComboBox combo)
        {
            // The label goes in column 0 and the combo in column 1 of the same row.
            table.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left }, 0, leftRow);
            table.Controls.Add(combo, 1, leftRow);
            leftRow++;
            combo.SelectedIndexChanged += input_Changed;
        }

        private void addBox(int column, ref int row, string text, KryptonNumericUpDown box)
        {
            table.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left }, column, row);
            table.Controls.Add(box, column + 1, row);
            row++;
            // The wheel step passed is the box's own Increment, e.g. 0.01 for the μ boxes and 10
            // for smallQaBox.
            box.AddMouseWheelEvent(box.Increment);
            box.ValueChanged += input_Changed;
        }

        protected override void onLoadingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData)
        {
            // Each assignment can raise a change event; those are ignored because
            // LoadApplicationData holds CancelDrawing true while this runs.
            earthPressureCheck.Checked = tempolaryAppData.ConsidersEarthPressure;
            waterPressureCheck.Checked = tempolaryAppData.ConsidersWaterPressure;
            fluidCheck.Checked = tempolaryAppData.ConsidersFruid;
            compressiveCheck.Checked = tempolaryAppData.CalculatesCompressive;
            tractiveCheck.Checked = tempolaryAppData.CalculatesTractive;

            // Array.IndexOf returns -1 for a method that is not in Books, which leaves the combo
            // with no selection; selectedBook then keeps the stored method instead of overwriting
            // it.
            slidingMethodCombo.SelectedIndex = Array.IndexOf(Books, tempolaryAppData.SlidingEvaluateMethod);
            overturningMethodCombo.SelectedIndex = Array.IndexOf(Books, tempolaryAppData.OverturningEvaluateMethod);
            bearingMethodCombo.SelectedIndex = Array.IndexOf(Books, tempolaryAppData.BearingCapacityEvaluateMethod);
            compressiveMethodCombo.SelectedIndex = Array.IndexOf(Books, tempolaryAppData.CompressiveEvaluateMethod);
            tractiveMethodCombo.SelectedIndex = Array.IndexOf(Books, tempolaryAppData.TractiveEvaluateMethod);

            // Values go through setValue so that data outside a box's range is clamped rather than
            // rejected, e.g. My1 = 2.5 is shown as 2.
            setValue(my1Box, tempolaryAppData.My1);
            setValue(my2Box, tempolaryAppData.My2);
            setValue(my3Box, tempolaryAppData.My3);
            setValue(cBox, tempolaryAppData.C);
            setValue(ctBox, tempolaryAppData.Ct);
            setValue(slidingFsBox, tempolaryAppData.SlidingSafetyFactor);
            setValue(overturningFsBox, tempolaryAppData.OverturningSafetyFactor);
            setValue(bearingFsBox, tempolaryAppData.BearingSafetyFactor);
            setValue(compressiveFsBox, tempolaryAppData.CompressiveSafetyFactor);
            setValue(smallQaBox, tempolaryAppData.SmallQa);
            setValue(smallQaEarthquakeFactorBox, tempolaryAppData.SmallQaEarthquakeFactor);
            setValue(largeQaBox, tempolaryAppData.LargeQa);
            setValue(dOrEToleranceBox, tempolaryAppData.DOrETolerance);
            setValue(dToleranceBox, tempolaryAppData.DTolerance);
            setValue(poBox, tempolaryAppData.Po);
            setValue(tmBox, tempolaryAppData.Tm);
            setValue(rBox, tempolaryAppData.R);
            setValue(phiCBox, tempolaryAppData.PhiC);

            // Enabling is decided from the data that was just loaded, not from the controls.
            setControlsEnabled();
        }

        private static void setValue(KryptonNumericUpDown box, double value)
        {
            // Clamps into the box range before assigning, e.g. PhiC = 120 shows as 90 and -1 shows
            // as 0.
            box.Value = Math.Min(box.Maximum, Math.Max(box.Minimum, (decimal)value));
        }

        protected override void onSavingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData, ref bool cancelSaving)
        {
            // Writes every control into the working data again; cancelSaving is left false, so
            // saving from this form is not cancelled.
            setFormInWorkApplicationData();
        }

        private void input_Changed(object sender, EventArgs e)
        {
            // Events raised while LoadApplicationData fills the controls are ignored.
            if (CancelDrawing) { return; }

            HasChangedInputData = true;
            // The data is written first because setControlsEnabled and the recalculation both read
            // _tempolaryAppData; in the other order a changed method would enable the inputs for
            // the old method.
            setFormInWorkApplicationData();
            setControlsEnabled();
            // HaveToRecalculate is set on the form from outside; without it only a redraw is
            // requested.
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            // A redraw is requested after every accepted edit, recalculated or not.
            onRequestChangeDrawing();
        }

        private void setFormInWorkApplicationData()
        {
            // Every control is copied on every change, not only the one that raised the event.
            _tempolaryAppData.ConsidersEarthPressure = earthPressureCheck.Checked;
            _tempolaryAppData.ConsidersWaterPressure = waterPressureCheck.Checked;
            // 水圧を考慮しなければ水圧の鉛直力も考慮しない（検討モデルと同じ）
            if (!waterPressureCheck.Checked)
            {
                // The vertical force flag is only forced off here; checking water pressure again
                // does not turn it back on.
                _tempolaryAppData.ConsidersWaterPressureVerticalForce = false;
            }
            _tempolaryAppData.ConsidersFruid = fluidCheck.Checked;
            _tempolaryAppData.CalculatesCompressive = compressiveCheck.Checked;
            _tempolaryAppData.CalculatesTractive = tractiveCheck.Checked;

            // Each method keeps its current value when its combo has no selection.
            _tempolaryAppData.SlidingEvaluateMethod = selectedBook(slidingMethodCombo, _tempolaryAppData.SlidingEvaluateMethod);
            _tempolaryAppData.OverturningEvaluateMethod = selectedBook(overturningMethodCombo, _tempolaryAppData.OverturningEvaluateMethod);
            _tempolaryAppData.BearingCapacityEvaluateMethod = selectedBook(bearingMethodCombo, _tempolaryAppData.BearingCapacityEvaluateMethod);
            _tempolaryAppData.CompressiveEvaluateMethod = selectedBook(compressiveMethodCombo, _tempolaryAppData.CompressiveEvaluateMethod);
            _tempolaryAppData.TractiveEvaluateMethod = selectedBook(tractiveMethodCombo, _tempolaryAppData.TractiveEvaluateMethod);

            // Numeric boxes hold decimals and the data holds doubles, so each value is converted
            // here.
            _tempolaryAppData.My1 = (double)my1Box.Value;
            _tempolaryAppData.My2 = (double)my2Box.Value;
            _tempolaryAppData.My3 = (double)my3Box.Value;
            _tempolaryAppData.C = (double)cBox.Value;
            _tempolaryAppData.Ct = (double)ctBox.Value;
            _tempolaryAppData.SlidingSafetyFactor = (double)slidingFsBox.Value;
            _tempolaryAppData.OverturningSafetyFactor = (double)overturningFsBox.Value;
            _tempolaryAppData.BearingSafetyFactor = (double)bearingFsBox.Value;
            _tempolaryAppData.CompressiveSafetyFactor = (double)compressiveFsBox.Value;
            _tempolaryAppData.SmallQa = (double)smallQaBox.Value;
            _tempolaryAppData.SmallQaEarthquakeFactor = (double)smallQaEarthquakeFactorBox.Value;
            _tempolaryAppData.LargeQa = (double)largeQaBox.Value;
            _tempolaryAppData.DOrETolerance = (double)dOrEToleranceBox.Value;
            _tempolaryAppData.DTolerance = (double)dToleranceBox.Value;
            _tempolaryAppData.Po = (double)poBox.Value;
            _tempolaryAppData.Tm = (double)tmBox.Value;
            _tempolaryAppData.R = (double)rBox.Value;
            _tempolaryAppData.PhiC = (double)phiCBox.Value;
        }

        private static ReferencesBookType selectedBook(ComboBox combo, ReferencesBookType current)
        {
            // An index of -1 (nothing selected) returns current; any other index is looked up in
            // Books, whose order matches the combo items.
            return combo.SelectedIndex < 0 ? current : Books[combo.SelectedIndex];
        }

        /// <summary>
        /// 照査の有無と照査方法に応じて、計算に使われる入力だけを入力可能にする
        /// </summary>
        private void setControlsEnabled()
        {
            // Reads the working data rather than the controls, so callers write the controls into
            // the data first, as input_Changed does.
            var app = _tempolaryAppData;

            // 検討モデルと同じく、背面土は重力式のときだけ、水圧・流体力・掃流力は水位を考慮するときだけ選べる
            earthPressureCheck.Enabled = app.RetainingWall == RetainingWallType.Gravity;
            // Disabling a check box leaves its Checked state and the stored flag unchanged.
            waterPressureCheck.Enabled = app.ConsidersFrontWater;
            fluidCheck.Enabled = app.ConsidersFrontWater;
            tractiveCheck.Enabled = app.ConsidersFrontWater;
            // The method combos follow the stored CalculatesCompressive and CalculatesTractive
            // flags, not the check boxes directly.
            compressiveMethodCombo.Enabled = app.CalculatesCompressive;
            tractiveMethodCombo.Enabled = app.CalculatesTractive;

            // 転倒：安全率は じゃかご・網部一体ふとん籠、e の許容値は道路土工・じゃかご・土のう・ラブルネット、d の許容値は道路土工・じゃかご・網部一体ふとん籠
            var overturning = app.OverturningEvaluateMethod;
            // The Fo box is enabled only for Jakago and TMY.
            overturningFsBox.Enabled = overturning == ReferencesBookType.Jakago || overturning == ReferencesBookType.TMY;
            // The e box is enabled for every method except TMY, and the d box only for Dourodokou,
            // Jakago and TMY; e.g. Donou enables only e, while Jakago enables Fo, e and d.
            dOrEToleranceBox.Enabled = overturning != ReferencesBookType.TMY;
            dToleranceBox.Enabled = overturning == ReferencesBookType.Dourodokou || overturning == ReferencesBookType.Jakago || overturning == ReferencesBookType.TMY;

            // 支持力：土のう・ラブルネットは極限支持力度と安全率、それ以外は許容支持力度（地震時は割増）
            bool bearingFs = app.BearingCapacityEvaluateMethod == ReferencesBookType.Donou || app.BearingCapacityEvaluateMethod == ReferencesBookType.Rubblenet;
            bearingFsBox.Enabled = bearingFs;
            largeQaBox.Enabled = bearingFs;
            smallQaBox.Enabled = !bearingFs;
            // The earthquake factor is enabled only when SmallQa is in use and DuringEarthquake is
            // set.
            smallQaEarthquakeFactorBox.Enabled = !bearingFs && app.DuringEarthquake;

            // 圧縮強さ：土のうは Tm・R・φc、ラブルネットは Po
            compressiveFsBox.Enabled = app.CalculatesCompressive;
            // Po is enabled only for Rubblenet and Tm, R and φc only for Donou; with any other
            // compressive method only the safety factor box is enabled.
            poBox.Enabled = app.CalculatesCompressive && app.CompressiveEvaluateMethod == ReferencesBookType.Rubblenet;
            bool donou = app.CalculatesCompressive && app.CompressiveEvaluateMethod == ReferencesBookType.Donou;
            tmBox.Enabled = donou;
            rBox.Enabled = donou;
            phiCBox.Enabled = donou;
        }
    }
}
