/*
 * Structure input form for the one-block-per-tier type, built entirely in code from seven numeric
 * boxes. Any box change copies every value into the working data, reruns the calculator's input
 * and point setup, and requests a calculation and redraw. Lengths are entered in millimetres and
 * stored in metres. Saving is refused while the cage width BG exceeds the full width B.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    /// <summary>
    /// 網部一体ふとん籠（TM-Y）の構造入力フォーム：1段に1つの籠を積むので、段数・寸法・単位体積重量を入力する
    /// </summary>
    public class KagoLayoutForm_TMY : ChildForm
    {
        private readonly FutonKagoCalculator _calculator = new FutonKagoCalculator();
        /// <summary>
        /// The tier count runs from 2 up to the block maximum of the TMY reference book.
        /// </summary>
        private readonly KryptonNumericUpDown nBox = newBox(2, ProductInfo.GetBlockMaxNum(ReferencesBookType.TMY), 0, 1);
        private readonly KryptonNumericUpDown hBox = newBox(100, 5000, 0, 10);
        private readonly KryptonNumericUpDown bBox = newBox(100, 20000, 0, 10);
        private readonly KryptonNumericUpDown bgBox = newBox(100, 20000, 0, 10);
        /// <summary>
        /// The wall slope runs from 0 to 2 in steps of 0.01.
        /// </summary>
        private readonly KryptonNumericUpDown n1Box = newBox(0, 2, 2, 0.01m);
        private readonly KryptonNumericUpDown gammaGBox = newBox(1, 30, 1, 0.1m);
        private readonly KryptonNumericUpDown gammaHBox = newBox(1, 30, 1, 0.1m);

        public KagoLayoutForm_TMY()
        {
            Text = "構造（網部一体ふとん籠）";
            ClientSize = new System.Drawing.Size(356, 330);
            Padding = new Padding(16, 15, 16, 11);
            var table = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            addRow(table, "段数（段）", nBox);
            addRow(table, "段の高さ H（mm）", hBox);
            addRow(table, "全幅 B（mm）", bBox);
            addRow(table, "籠部の幅 BG（mm）", bgBox);
            addRow(table, "壁面勾配 N1", n1Box);
            addRow(table, "籠部の単位体積重量 γg（kN/m3）", gammaGBox);
            addRow(table, "網部の単位体積重量 γh（kN/m3）", gammaHBox);
            Controls.Add(table);
            Controls.SetChildIndex(table, 0);
            OkAndCancelButtonVisible = true;
        }

        private static KryptonNumericUpDown newBox(decimal min, decimal max, int decimalPlaces, decimal increment)
        {
            return new KryptonNumericUpDown { Minimum = min, Maximum = max, DecimalPlaces = decimalPlaces, Increment = increment, Width = 100 };
        }

        /// <summary>
        /// Each box is laid out after its label, steps by its own increment on the mouse wheel, and
        /// shares box_ValueChanged with all the other boxes.
        /// </summary>
        private void addRow(TableLayoutPanel table, string text, KryptonNumericUpDown box)
        {
            table.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(box);
            box.AddMouseWheelEvent(box.Increment);
            box.ValueChanged += box_ValueChanged;
        }

        protected override void onLoadingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData)
        {
            // Only N is clamped into its box range, because setting a NumericUpDown outside its
            // range throws. The other values go in as stored, converted from metres to millimetres
            // (H = 1.5 shows as 1500).
            nBox.Value = Math.Min(nBox.Maximum, Math.Max(nBox.Minimum, tempolaryAppData.N));
            hBox.Value = (decimal)(tempolaryAppData.H * 1000);
            bBox.Value = (decimal)(tempolaryAppData.B * 1000);
            bgBox.Value = (decimal)(tempolaryAppData.BG * 1000);
            n1Box.Value = (decimal)tempolaryAppData.N1;
            gammaGBox.Value = (decimal)tempolaryAppData.GammaG;
            gammaHBox.Value = (decimal)tempolaryAppData.GammaH;
        }

        protected override void onSavingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData, ref bool cancelSaving)
        {
            if (bgBox.Value > bBox.Value)
            {
                MessageBox.Show(this, "籠部の幅は全幅以下にして下さい。", ProductInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cancelSaving = true;
                return;
            }
            setFormInWorkApplicationData();
        }

        private void box_ValueChanged(object sender, EventArgs e)
        {
            // While CancelDrawing is set, changes are ignored.
            if (CancelDrawing) { return; }

            HasChangedInputData = true;
            setFormInWorkApplicationData();
            if (HaveToRecalculate)
            {
                onRequestCalculate();
            }
            onRequestChangeDrawing();
        }

        private void setFormInWorkApplicationData()
        {
            int n = (int)nBox.Value;
            _tempolaryAppData.N = n;
            // Every tier holds exactly one block: n = 3 gives RowN [1,1,1].
            _tempolaryAppData.RowN = Enumerable.Repeat(1, n).ToArray();
            _tempolaryAppData.H = (double)hBox.Value / 1000;
            _tempolaryAppData.B = (double)bBox.Value / 1000;
            // BG is capped at B, so B 2000 with BG 2500 stores 2.0.
            _tempolaryAppData.BG = Math.Min((double)bgBox.Value, (double)bBox.Value) / 1000;
            _tempolaryAppData.N1 = (double)n1Box.Value;
            _tempolaryAppData.GammaG = (double)gammaGBox.Value;
            _tempolaryAppData.GammaH = (double)gammaHBox.Value;
            // The calculator is set up before LimitValue. Bt is then raised to at least LimitBt,
            // which is read in millimetres and divided by 1000.
            _calculator.SetInputValue(_tempolaryAppData);
            _calculator.SetPoints(_tempolaryAppData, _tempolaryResultData);
            _tempolaryAppData.LimitValue();
            _tempolaryAppData.Bt = Math.Max(_tempolaryAppData.Bt, (double)_calculator.LimitBt(_tempolaryAppData, _tempolaryResultData) / 1000.0d);
        }
    }
}
