/*
 * The result step (flow 8): its constructor, the dialogs it keeps, and the filling of its two
 * grids from the working data it is loaded with. fpSpread1 lists the stability checks with their
 * safety factors and judgements, taken from the same table the canvas shows (ResultDrawingTableCreator);
 * the compressive check of the bags goes in the internal-stability group above it. fpSpread2 lists
 * the loads and checks of each tier (of the whole wall when the kago is not divided). The form
 * shows the result data as it is given: the step's owner calculates before loading it.
 */
using System.Drawing;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.Billboard;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class ResultForm
    {
        // fpSpread1 の列（ResultDrawingTableCreator の表と同じ並び）
        private const int ColumnCount = 6;
        // ResultDrawingTableCreator の表の見出し行と圧縮耐力の行
        private const int TableHeaderRow = 0;
        /// <summary>
        /// Row 1 of the creator's table is skipped in fpSpread1 because the compressive check is
        /// shown in naitekiLabel instead.
        /// </summary>
        private const int TableCompressiveRow = 1;
        /// <summary>
        /// setJudgeColor uses OkColor only for text starting with "OK". Any other text, including
        /// an empty cell, is drawn in OutColor.
        /// </summary>
        private static readonly Color OkColor = Color.FromArgb(30, 30, 255);
        private static readonly Color OutColor = Color.FromArgb(200, 0, 0);

        /// <summary>出力処理を持つメインフォーム</summary>
        private readonly MainForm _mainForm;
        /// <summary>奥行き設定</summary>
        private readonly DepthSettingForm depthSettingForm;
        /// <summary>計算書設定</summary>
        private readonly WordSettingForm wordSettingForm;
        /// <summary>PowerSSA リンク設定</summary>
        private readonly PowerSSALinkForm PowerSSALinkForm;

        /// <summary>
        /// The three settings dialogs are built once per result form and reused on every button
        /// press.
        /// </summary>
        public ResultForm(MainForm mainForm)
        {
            InitializeComponent();
            _mainForm = mainForm;
            depthSettingForm = new DepthSettingForm();
            wordSettingForm = new WordSettingForm();
            PowerSSALinkForm = new PowerSSALinkForm();
            // Adding the dialogs to components ties their disposal to this form's designer
            // container.
            this.components.Add(depthSettingForm);
            this.components.Add(wordSettingForm);
            this.components.Add(PowerSSALinkForm);
        }

        protected override void onLoadingApplicationData(FutonKagoApplicationData tempolaryAppData, FutonKagoApplicationResultData tempolaryResultData)
        {
            // calculated needs result data, its HasCalculated flag and at least one EachRow entry.
            // Otherwise both grids are emptied and the label and estimate box are cleared.
            bool calculated = tempolaryResultData != null && tempolaryResultData.HasCalculated && tempolaryResultData.EachRow.Count > 0;

            setStabilityRows(tempolaryAppData, tempolaryResultData, calculated);
            setEachRowRows(tempolaryAppData, tempolaryResultData, calculated);
            setCompressive(tempolaryAppData, tempolaryResultData, calculated);
            // Sizing must follow the filling, because fitSpreadSize sums the rows that are present
            // now.
            fitSpreadSize(this.fpSpread1, this.fpSpread1_Sheet1);
            fitSpreadSize(this.fpSpread2, this.fpSpread2_Sheet1);
            // The internal-stability group is hidden whenever CalculatesCompressive is off,
            // whether or not a result exists.
            this.groupNaiteki.Visible = tempolaryAppData.CalculatesCompressive;
            formatFormSize();

            // The development-drawing CAD button is enabled only when the quantity unit is
            // FullSet.
            this.outCADDevButton.Enabled = (tempolaryAppData.QuantityUnit == QuantityUnitType.FullSet);
            if (calculated)
            {
                SetEstyMoney(tempolaryAppData, tempolaryResultData);
            }
            else
            {
                this.textEsty.Text = "";
            }
        }

        protected override void onShow()
        {
            base.onShow();
            // 表示時のフォントによる拡大縮小の後に、もう一度大きさを合わせる
            if (_tempolaryAppData != null)
            {
                // Skipped while _tempolaryAppData is null, so the size is adjusted only when data
                // is present.
                formatFormSize();
            }
        }

        /// <summary>
        /// 安定評価の一覧（滑動・転倒・支持力・掃流力）を表示します。
        /// </summary>
        private void setStabilityRows(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData, bool calculated)
        {
            // Clearing the rows first removes rows left from an earlier load, even when nothing is
            // calculated.
            this.fpSpread1_Sheet1.RowCount = 0;
            if (!calculated)
            {
                return;
            }
            // UpadteCells fills the cells of the table that Create built, and fpSpread1 copies
            // their formatted text.
            DrawingTable table = ResultDrawingTableCreator.Create(appData, resultData);
            ResultDrawingTableCreator.UpadteCells(table, appData, resultData);

            int row = 0;
            // Rows are packed: the header, the compressive row and hidden rows are skipped. For
            // example, with table rows 0 to 5 and row 3 hidden, rows 2, 4 and 5 become grid rows
            // 0, 1 and 2.
            for (int r = 0; r < table.RowCount; r++)
            {
                if (r == TableHeaderRow || r == TableCompressiveRow || !table.Rows[r].Visible)
                {
                    continue;
                }
                this.fpSpread1_Sheet1.RowCount = row + 1;
                // 書式を付けた文字列のまま入れる（Text に入れると数値として読み直され、桁がそろわない）
                for (int c = 0; c < ColumnCount; c++)
                {
                    this.fpSpread1_Sheet1.Cells[row, c].Value = table[r, c].Text;
                }
                this.fpSpread1_Sheet1.Cells[row, 0].BackColor = ProductInfo.Spread_HederColor;
                // The judgement is in the last column (index 5).
                setJudgeColor(this.fpSpread1_Sheet1, row, ColumnCount - 1);
                row++;
            }
        }

        /// <summary>
        /// 段毎の作用荷重と安定評価を上の段から表示します。かごを分割しない場合は全体の1行です。
        /// </summary>
        private void setEachRowRows(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData, bool calculated)
        {
            this.fpSpread2_Sheet1.RowCount = 0;
            if (!calculated)
            {
                return;
            }
            // With the Jakago overturning method, the header symbol comes from the result data for
            // the retaining wall; otherwise it comes from the app data.
            string symbolDorE = appData.OverturningEvaluateMethod == ReferencesBookType.Jakago
                ? resultData.GetJakagoSymbolDorE(appData.RetainingWall)
                : appData.GetSymbolDorE();
            this.fpSpread2_Sheet1.ColumnHeader.Cells[0, 5].Text = "転倒 " + symbolDorE;

            // Capping at EachRow.Count keeps the index below inside the list. Without division,
            // only EachRow[0] is shown.
            int count = appData.DividesKago ? System.Math.Min(appData.N, resultData.EachRow.Count) : 1;
            this.fpSpread2_Sheet1.RowCount = count;
            for (int row = 0; row < count; row++)
            {
                // Tiers are listed top down. With count 3, grid row 0 gets f 3 (EachRow[2], "3段目")
                // and grid row 2 gets f 1 (EachRow[0]).
                int f = count - row;
                RowCalculationData data = resultData.EachRow[f - 1];
                this.fpSpread2_Sheet1.Cells[row, 0].Value = appData.DividesKago ? f + "段目" : "全体";
                this.fpSpread2_Sheet1.Cells[row, 0].BackColor = ProductInfo.Spread_HederColor;
                this.fpSpread2_Sheet1.Cells[row, 1].Value = string.Format("{0:0.000}", data.Total.TotalVerticalForce);
                this.fpSpread2_Sheet1.Cells[row, 2].Value = string.Format("{0:0.000}", data.Total.TotalHorizontalForce);
                this.fpSpread2_Sheet1.Cells[row, 3].Value = string.Format("{0:0.000}", data.Sliding.Fs);
                this.fpSpread2_Sheet1.Cells[row, 4].Value = data.Sliding.Safe ? "OK" : "OUT";
                this.fpSpread2_Sheet1.Cells[row, 5].Value = string.Format("{0:0.000}", data.Overturning.DorE);
                this.fpSpread2_Sheet1.Cells[row, 6].Value = string.Format("{0:0.000}", data.Overturning.ToleranceDorE);
                this.fpSpread2_Sheet1.Cells[row, 7].Value = data.Overturning.SafeDorE ? "OK" : "OUT";
                setJudgeColor(this.fpSpread2_Sheet1, row, 4);
                setJudgeColor(this.fpSpread2_Sheet1, row, 7);
            }
        }

        /// <summary>
        /// 袋体の圧縮耐力（内的安定）を表示します。
        /// </summary>
        private void setCompressive(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData, bool calculated)
        {
            // Also clears the label when the compressive check is not requested.
            if (!calculated || !appData.CalculatesCompressive)
            {
                this.naitekiLabel.Text = "";
                return;
            }
            CompressiveData compressive = resultData.Compressive;
            // The comparison sign and OK/OUT follow compressive.Safe rather than a comparison of
            // the numbers. For example, Fs 1.5 with factor 1.2 and Safe set gives "圧縮耐力  Fp =
            // 1.500 ≧ 1.20    OK".
            this.naitekiLabel.Text = string.Format("圧縮耐力  Fp = {0:0.000} {1} {2:0.00}    {3}",
                compressive.Fs, compressive.Safe ? "≧" : "＜", appData.CompressiveSafetyFactor, compressive.Safe ? "OK" : "OUT");
            this.naitekiLabel.ForeColor = compressive.Safe ? OkColor : OutColor;
        }

        private static void setJudgeColor(FarPoint.Win.Spread.SheetView sheet, int row, int column)
        {
            sheet.Cells[row, column].ForeColor = sheet.Cells[row, column].Text.StartsWith("OK") ? OkColor : OutColor;
            // A new bold 9-point font is created for each judged cell.
            sheet.Cells[row, column].Font = new Font("MS UI Gothic", 9F, FontStyle.Bold);
        }

        /// <summary>
        /// 表の大きさを列と行に合わせます（スクロールバー無しで全体を表示する）。
        /// </summary>
        private static void fitSpreadSize(FarPoint.Win.Spread.FpSpread spread, FarPoint.Win.Spread.SheetView sheet)
        {
            // Width is the sum of the column widths. For fpSpread1 that is 90+50+75+30+75+85 =
            // 405, plus 2 for the border, giving 407.
            float width = 0;
            for (int c = 0; c < sheet.ColumnCount; c++)
            {
                width += sheet.Columns[c].Width;
            }
            // Height is the column-header row plus every data row, so an empty sheet is only as
            // tall as its header.
            float height = sheet.ColumnHeader.Visible ? sheet.ColumnHeader.Rows[0].Height : 0;
            for (int r = 0; r < sheet.RowCount; r++)
            {
                height += sheet.Rows[r].Height;
            }
            // Two pixels are added when the grid has a border, so the outline fits and no scroll
            // bar is needed.
            int border = spread.BorderStyle == System.Windows.Forms.BorderStyle.None ? 0 : 2;
            spread.Size = new Size((int)width + border, (int)height + border);
        }
    }
}
