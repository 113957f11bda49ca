/*
 * The depth tab's logic: the construction length and the block count along the depth, the tier table
 * (choosing a tier, the end cuts typed per tier or for all tiers), the plan grid of one tier (a click or a drag
 * lays or takes away baskets along the depth), the front layout and cut settings, the tab switch, and OK, which
 * writes the working copy back into the project.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Forms.Drawers;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class DepthSettingForm : Form
    {
        /// <summary>床付設計図SPREADの行見出しの幅</summary>
        private const int PLATE_HEADER_WIDTH = 24;
        /// <summary>床付設計図SPREADの列見出しの高さ</summary>
        private const int PLATE_HEADER_HEIGHT = 20;
        /// <summary>床付設計図SPREADのマスの最小・最大の大きさ</summary>
        private const int PLATE_CELL_MIN = 8, PLATE_CELL_MAX = 40;

        #region 奥行設定タブの初期化・表示

        /// <summary>
        /// 奥行設定タブを作業用データで初期化して表示する
        /// </summary>
        private void setTab2()
        {
            // The grid colours are taken from the 3D drawer's current top and side colours, so the
            // selected tier and the laid baskets match the 3D view.
            this.colorRowNSpreadSelected = Block3dDrawer.CurrentTopColor;
            this.colorPlateExist = Block3dDrawer.CurrentSideColor;
            this.gboxCurrentRow.BackColor = this.colorRowNSpreadSelected;
            // A step past the last tier (for example after the tier count shrank) falls back to 0;
            // -1 for the whole is kept because it is below any count.
            if (this.currentStep >= this._workingData.RowN.Count())
            {
                this.currentStep = 0;
            }

            // Controls and drawer are set up before the step is passed to the drawers and before
            // the data is displayed.
            this.initControls();
            this.initDrawer();
            this.setDrawerStep();
            this.displayData();
        }

        /// <summary>
        /// 設計段数SPREADの行インデックス（段 0 が一番下、-1 は全体の行）
        /// </summary>
        private int getRowNSpreadRow(int row)
        {
            // Inverts the step so higher tiers sit higher in the sheet: step 0 is at row
            // ROW_COUNT_MAX + 1 and the whole row (-1) just below it at ROW_COUNT_MAX + 2;
            // rowNSpread_CellClick uses the same formula backwards.
            return this.ROW_COUNT_MAX + 1 - row;
        }

        /// <summary>
        /// 床付設計図SPREADのマスの大きさ：一番広い段が表示範囲に収まる正方形
        /// </summary>
        private Size getCellSize()
        {
            // Starting at 1 keeps the divisions below from dividing by zero when every tier is
            // empty.
            int rows = 1, columns = 1;
            foreach (var tier in this._workingData.DepthExist)
            {
                // The largest line count and line length over all tiers are used, so the cell size
                // does not change when another tier is chosen.
                rows = Math.Max(rows, tier.Count);
                foreach (var line in tier)
                {
                    columns = Math.Max(columns, line.Count);
                }
            }
            // Counts the border on both sides, at least 1 pixel each.
            int frame = 2 * Math.Max(this.plateExistBorderWidth, 1);
            int width = (this.plateExistArea.Width - frame - PLATE_HEADER_WIDTH - this.EXIST_SUM_WIDTH) / columns;
            int height = (this.plateExistArea.Height - frame - PLATE_HEADER_HEIGHT) / rows;
            // The side is the smaller of the width and height shares, held between 8 and 40; e.g.
            // a width share of 6 and a height share of 25 give max(8, min(40, 6)) = 8.
            int side = Math.Max(PLATE_CELL_MIN, Math.Min(PLATE_CELL_MAX, Math.Min(width, height)));
            return new Size(side, side);
        }

        /// <summary>
        /// 床付設計図SPREAD：選択段（全体のときは1段目）のかごの有無を奥行方向に並べ、列ごとの本数を右端に表示する。
        /// 手前の列が下になる。
        /// </summary>
        private void displayPlateExist()
        {
            // When the whole (-1) is chosen, the plan of the first tier is shown.
            var plan = this._workingData.DepthExist[Math.Max(this.currentStep, 0)];
            int rows = plan.Count;
            // Columns come from this tier's longest line; an empty tier gives 0 basket columns and
            // only the sum column.
            int columns = rows == 0 ? 0 : plan.Max(line => line.Count);
            this.cellSize = this.getCellSize();

            var sheet = this.fpPlateExist_Sheet1;
            sheet.RowCount = rows;
            // One extra column on the right holds each line's count.
            sheet.ColumnCount = columns + 1;
            sheet.RowHeader.Columns.Get(0).Width = PLATE_HEADER_WIDTH;
            sheet.ColumnHeader.Rows.Get(0).Height = PLATE_HEADER_HEIGHT;
            for (int c = 0; c < columns; c++)
            {
                sheet.Columns.Get(c).Width = this.cellSize.Width;
                // Narrow cells label only the first and every fifth column, e.g. 1, 5, 10, 15 when
                // the cells are under 16 pixels wide.
                bool labelled = this.cellSize.Width >= 16 || c == 0 || (c + 1) % 5 == 0;
                sheet.ColumnHeader.Cells[0, c].Value = labelled ? (c + 1).ToString() : null;
            }
            sheet.Columns.Get(columns).Width = this.EXIST_SUM_WIDTH;
            sheet.ColumnHeader.Cells[0, columns].Value = "計";
            for (int r = 0; r < rows; r++)
            {
                int j = rows - 1 - r;
                sheet.Rows.Get(r).Height = this.cellSize.Height;
                sheet.RowHeader.Cells[r, 0].Value = (j + 1).ToString();
                if (columns > 0)
                {
                    // Cell values are cleared because presence is shown by colour alone.
                    sheet.Cells[r, 0, r, columns - 1].Value = null;
                }
                // The sum column shows how many entries of line j are true.
                sheet.Cells[r, columns].Value = plan[j].Count(exists => exists);
                sheet.Cells[r, columns].HorizontalAlignment = CellHorizontalAlignment.Right;
            }
            this.paintPlateCells();

            int frame = 2 * Math.Max(this.plateExistBorderWidth, 1);
            int width = frame + PLATE_HEADER_WIDTH + columns * this.cellSize.Width + this.EXIST_SUM_WIDTH;
            int height = frame + PLATE_HEADER_HEIGHT + rows * this.cellSize.Height;
            // The grid shrinks to its content but never grows past the area reserved for it.
            this.fpPlateExist.Bounds = new Rectangle(this.plateExistArea.X, this.plateExistArea.Y,
                Math.Min(width, this.plateExistArea.Width), Math.Min(height, this.plateExistArea.Height));
            // The tier group box moves by the same offset the plate area has moved from its
            // original position.
            this.gboxCurrentRow.Location = new Point(
                this.originalGboxCurrentRow.X + this.plateExistArea.X - this.plateExistAreaOrg.X,
                this.originalGboxCurrentRow.Y + this.plateExistArea.Y - this.plateExistAreaOrg.Y);
            this.lblCurrentRow.Text = this.currentStep < 0 ? "全体" : (this.currentStep + 1) + " 段目";
        }

        /// <summary>
        /// 床付設計図SPREADのマスを塗る（ドラッグ中の範囲は、離したときの有無で塗る）
        /// </summary>
        private void paintPlateCells()
        {
            var plan = this._workingData.DepthExist[Math.Max(this.currentStep, 0)];
            var sheet = this.fpPlateExist_Sheet1;
            int rows = sheet.RowCount, columns = sheet.ColumnCount - 1;
            // A drag range only counts while a button press is in progress.
            var dragging = this.mouseDownedCell != null ? this.mouseDraggingCell : null;
            for (int r = 0; r < rows; r++)
            {
                var line = plan[rows - 1 - r];
                for (int c = 0; c < columns; c++)
                {
                    // Cells beyond the end of a shorter line are painted as empty.
                    bool exists = c < line.Count && line[c];
                    // Inside the drag range the cell shows bExist, the value that releasing the
                    // button will apply.
                    if (dragging != null && r >= dragging.Row && r < dragging.Row + dragging.RowCount
                        && c >= dragging.Column && c < dragging.Column + dragging.ColumnCount)
                    {
                        exists = this.bExist;
                    }
                    sheet.Cells[r, c].BackColor = exists ? this.colorPlateExist : this.colorPlateNotExist;
                }
            }
        }

        /// <summary>
        /// 床付設計図SPREAD上の点のマス（行見出し・列見出し・合計列の外なら false）
        /// </summary>
        private bool getPlateCell(Point point, out int row, out int column)
        {
            // Only one side of the border lies before the first cell, unlike in getCellSize.
            int frame = Math.Max(this.plateExistBorderWidth, 1);
            int x = point.X - frame - PLATE_HEADER_WIDTH;
            int y = point.Y - frame - PLATE_HEADER_HEIGHT;
            // Negative offsets become -1 directly, because integer division rounds toward zero: y
            // = -5 would give 0 and count a header click as row 0.
            row = y < 0 ? -1 : y / this.cellSize.Height;
            column = x < 0 ? -1 : x / this.cellSize.Width;
            // The last sheet column is the sum column and is not a basket cell.
            return row >= 0 && column >= 0 && row < this.fpPlateExist_Sheet1.RowCount && column < this.fpPlateExist_Sheet1.ColumnCount - 1;
        }

        /// <summary>
        /// 床付設計図SPREADの範囲のかごの有無を設定する（全体を選んでいるときは全段に）
        /// </summary>
        private void setPlateExist(CellRange range, bool exists)
        {
            int rows = this.fpPlateExist_Sheet1.RowCount;
            int columns = this.fpPlateExist_Sheet1.ColumnCount - 1;
            // With the whole (-1) chosen, the range is applied to every tier; otherwise only to
            // the current tier.
            for (int step = 0; step < this._workingData.DepthExist.Count; step++)
            {
                if (this.currentStep >= 0 && step != this.currentStep)
                {
                    continue;
                }
                var tier = this._workingData.DepthExist[step];
                // The range is clipped to the sheet's rows and basket columns.
                for (int r = range.Row; r < range.Row + range.RowCount && r < rows; r++)
                {
                    // Same flip as in displayPlateExist; when all tiers are edited, lines or cells
                    // a tier does not have are skipped by the bounds check.
                    int j = rows - 1 - r;
                    for (int c = range.Column; c < range.Column + range.ColumnCount && c < columns; c++)
                    {
                        if (j >= 0 && j < tier.Count && c < tier[j].Count)
                        {
                            tier[j][c] = exists;
                        }
                    }
                }
            }
            this.HasChanged = true;
            this.displaySelectedRow();
        }

        /// <summary>
        /// 選択段を立体表示と断面表示に伝える
        /// </summary>
        private void setDrawerStep()
        {
            // The 3D drawer gets both the current and the active step; the section drawer only the
            // current step.
            this._drawer.CurrentStep = this.currentStep;
            this._drawer.ActiveStep = this.currentStep;
            this._csDrawer.CurrentStep = this.currentStep;
        }

        /// <summary>
        /// 全段一律の除外区間を各段に反映する
        /// </summary>
        private void applyCutToAll()
        {
            // Every tier's cut is overwritten with the all-tier left and right values.
            foreach (var cut in this._workingData.DepthEdgeCut)
            {
                cut.Left = this._workingData.DepthEdgeCutAllLeft;
                cut.Right = this._workingData.DepthEdgeCutAllRight;
            }
        }

        #endregion

        #region イベント プロシージャ

        /// <summary>施工延長が変わったとき：奥行本数とかごの並びを計算し直す</summary>
        private void DepthLengthBox_ValueChanged(object sender, EventArgs e)
        {
            // The typed length is stored first and calcDepthLength run, and DepthN is read only
            // after it.
            this._workingData.DepthLength = (double)this.depthLengthBox.Value;
            this._workingData.calcDepthLength();
            if (this._workingData.ReferenceBook != ReferencesBookType.Jakago)
            {
                //ジャカゴ以外は、ブロック延長の整数倍
                if (this._workingData.DepthN < 1)
                {
                    this._workingData.DepthLength = this._workingData.L;
                    this._workingData.calcDepthLength();
                }
                // Except for Jakago the length snaps to a whole multiple of L: with DepthN 3 and L
                // 2.0 it becomes 6.0 whatever was typed.
                this._workingData.DepthLength = this._workingData.DepthN * this._workingData.L;
                // The value written back is capped at the box Maximum, since assigning a
                // NumericUpDown value above Maximum throws.
                FormUtil.SetValueSkipEvent(this.depthLengthBox, Math.Min((decimal)this._workingData.DepthLength, this.depthLengthBox.Maximum), this.DepthLengthBox_ValueChanged);
                FormUtil.SetValueSkipEvent(this.depthNBox, this._workingData.DepthN, this.depthNBox_ValueChanged);
            }
            else
            {
                // For Jakago the typed length is kept and only the count box follows, capped at
                // its Maximum.
                decimal depthN = Ceiling((decimal)this._workingData.DepthLength / (decimal)this._workingData.L, this.depthNBox.DecimalPlaces);
                FormUtil.SetValueSkipEvent(this.depthNBox, Math.Min(depthN, this.depthNBox.Maximum), this.depthNBox_ValueChanged);
            }
            this.reload();
            this.setExtentionLabel();
            this.HasChanged = true;
            this.displaySelectedRow();
        }

        /// <summary>施工延長欄のマウスホイール：1目盛りで、ジャカゴは 0.1m、他はブロック延長 L だけ増減する</summary>
        private void DepthLengthBox_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the wheel event handled stops the box from also applying its own wheel step.
            if (e is HandledMouseEventArgs handled)
            {
                handled.Handled = true;
            }
            this.depthLengthBoxWheelDelta = this._workingData.ReferenceBook == ReferencesBookType.Jakago ? 0.1M : (decimal)this._workingData.L;
            // Each wheel event moves exactly one step up or down whatever the delta size, e.g.
            // with L 2.0 a value of 6 goes to 8, clamped to the box range; setting Value then runs
            // DepthLengthBox_ValueChanged.
            decimal value = this.depthLengthBox.Value + (e.Delta > 0 ? this.depthLengthBoxWheelDelta : -this.depthLengthBoxWheelDelta);
            this.depthLengthBox.Value = Math.Max(this.depthLengthBox.Minimum, Math.Min(this.depthLengthBox.Maximum, value));
        }

        /// <summary>奥行本数が変わったとき（ジャカゴ以外）：施工延長 = 本数 × L</summary>
        private void depthNBox_ValueChanged(object sender, EventArgs e)
        {
            // The cast to int drops any fraction of the box value.
            this._workingData.DepthN = (int)this.depthNBox.Value;
            this._workingData.DepthLength = this._workingData.DepthN * this._workingData.L;
            // The basket plans are resized to the new count before the grid and drawings are
            // refreshed.
            this._workingData.ResizeDepthExistDepth();
            FormUtil.SetValueSkipEvent(this.depthLengthBox, Math.Min((decimal)this._workingData.DepthLength, this.depthLengthBox.Maximum), this.DepthLengthBox_ValueChanged);
            this.reload();
            this.setExtentionLabel();
            this.HasChanged = true;
            this.displaySelectedRow();
        }

        /// <summary>設計段数SPREADのクリック：その段（全体の行なら全段）を選ぶ</summary>
        private void rowNSpread_CellClick(object sender, CellClickEventArgs e)
        {
            // Inverse of getRowNSpreadRow: the sheet row gives the tier step, with -1 for the
            // whole row.
            int step = this.ROW_COUNT_MAX + 1 - e.Row;
            // Rows 0 and 1, steps outside -1 to the last tier, a click on the already chosen step,
            // and clicks before the drawer exists are ignored.
            if (e.Row < 2 || step < -1 || step >= this._workingData.RowN.Count() || step == this.currentStep || this._drawer == null)
            {
                return;
            }
            this.currentStep = step;
            this.setDrawerStep();
            this.displaySelectedRow();
        }

        /// <summary>設計段数SPREADの除外区間（左端・右端）が入力されたとき</summary>
        private void rowNSpread_Sheet1_CellChanged(object sender, SheetViewEventArgs e)
        {
            // Only the left and right cut columns react; edits in other columns are ignored.
            if ((e.Column != this.COL_ROWN_CUT_L && e.Column != this.COL_ROWN_CUT_R) || this._workingData.DepthEdgeCut == null)
            {
                return;
            }
            object value = this.rowNSpread_Sheet1.Cells[e.Row, e.Column].Value;
            // An empty cell counts as a length of 0.
            double length = value == null ? 0 : Convert.ToDouble(value);
            int step = this.ROW_COUNT_MAX + 1 - e.Row;
            // The whole row edits the all-tier values and copies them to the tiers only when the
            // setting is All.
            if (step == -1)
            {
                if (e.Column == this.COL_ROWN_CUT_L) this._workingData.DepthEdgeCutAllLeft = length;
                else this._workingData.DepthEdgeCutAllRight = length;
                if (this._workingData.DepthEdgeSetting == DepthEdgeSettingType.All)
                {
                    this.applyCutToAll();
                }
            }
            else if (step >= 0 && step < this._workingData.DepthEdgeCut.Count)
            {
                // A single tier's edit sets only that tier; applyCutToAll overwrites it the next
                // time it runs.
                if (e.Column == this.COL_ROWN_CUT_L) this._workingData.DepthEdgeCut[step].Left = length;
                else this._workingData.DepthEdgeCut[step].Right = length;
            }
            else
            {
                return;
            }
            this.HasChanged = true;
            this.displaySelectedRow();
        }

        /// <summary>床付設計図SPREADでボタンが押されたとき：ドラッグの始点と、離したときの有無（始点の反転）を覚える</summary>
        private void fpPlateExist_MouseDown(object sender, MouseEventArgs e)
        {
            // Any earlier drag is dropped at the start of each press, even one outside the basket
            // cells.
            this.mouseDownedCell = this.mouseDraggingCell = null;
            if (e.Button != MouseButtons.Left || !this.getPlateCell(e.Location, out int row, out int column))
            {
                return;
            }
            var line = this._workingData.DepthExist[Math.Max(this.currentStep, 0)][this.fpPlateExist_Sheet1.RowCount - 1 - row];
            // bExist is the opposite of the pressed cell, so pressing on a laid basket removes
            // baskets across the drag and pressing on an empty cell lays them.
            this.bExist = !(column < line.Count && line[column]);
            // The drag starts as the single pressed cell.
            this.mouseDownedCell = this.mouseDraggingCell = new CellRange(row, column, 1, 1);
            this.paintPlateCells();
        }

        /// <summary>床付設計図SPREADでマウスが動いたとき：ドラッグ中なら範囲を広げ、指しているかごを立体表示で強調する</summary>
        private void fpPlateExist_MouseMove(object sender, MouseEventArgs e)
        {
            if (this._drawer == null)
            {
                return;
            }
            // -1 means the pointer is not over a basket cell.
            int depth = -1, length = -1;
            if (this.getPlateCell(e.Location, out int row, out int column))
            {
                depth = this.fpPlateExist_Sheet1.RowCount - 1 - row;
                length = column;
                // dragPlateTo does nothing unless a press is in progress, so hovering alone only
                // moves the highlight.
                this.dragPlateTo(new CellRange(row, column, 1, 1));
            }
            // The 3D view is repainted only when the pointed cell changes, not on every mouse
            // move.
            if (depth != this._drawer.ActiveDepth || length != this._drawer.ActiveLength)
            {
                this._drawer.ActiveStep = this.currentStep;
                this._drawer.ActiveDepth = depth;
                this._drawer.ActiveLength = length;
                this.pic3d.Invalidate();
            }
        }

        /// <summary>床付設計図SPREADでボタンが離されたとき：ドラッグした範囲に有無を設定する</summary>
        private void fpPlateExist_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.mouseDownedCell == null)
            {
                return;
            }
            // Cleared before applying, so later paints show the stored values instead of the drag
            // overlay.
            this.mouseDownedCell = null;
            // mouseDraggingCell stays until the next press, so the click of this press is not counted again
            this.setPlateExist(this.mouseDraggingCell, this.bExist);
        }

        /// <summary>床付設計図SPREADからマウスが出たとき：立体表示の強調を消す</summary>
        private void fpPlateExist_MouseLeave(object sender, EventArgs e)
        {
            if (this._drawer == null)
            {
                return;
            }
            // -1 for both removes the highlight from the 3D view.
            this._drawer.ActiveDepth = this._drawer.ActiveLength = -1;
            this.pic3d.Invalidate();
        }

        /// <summary>床付設計図SPREADのクリック：押して離した操作で済んでいなければ、そのマスの有無を反転する</summary>
        private void fpPlateExist_CellClick(object sender, CellClickEventArgs e)
        {
            // Only left clicks on basket cells count; the sum column is ignored.
            if (e.Button != MouseButtons.Left || e.Column >= this.fpPlateExist_Sheet1.ColumnCount - 1)
            {
                return;
            }
            // When the click arrives while the press is still pending, the dragged range is
            // applied here and the press cleared, so MouseUp then does nothing.
            if (this.mouseDownedCell != null)
            {
                // the click came before the button-up: set the dragged range now
                this.mouseDownedCell = null;
                this.setPlateExist(this.mouseDraggingCell, this.bExist);
                return;
            }
            // mouseDraggingCell still holds the range the last press already applied; a click
            // inside it is skipped so the same cells are not toggled a second time.
            var done = this.mouseDraggingCell;
            if (done != null && e.Row >= done.Row && e.Row < done.Row + done.RowCount && e.Column >= done.Column && e.Column < done.Column + done.ColumnCount)
            {
                return;
            }
            // Otherwise only the clicked cell is toggled, and it is kept as the last applied
            // range.
            var line = this._workingData.DepthExist[Math.Max(this.currentStep, 0)][this.fpPlateExist_Sheet1.RowCount - 1 - e.Row];
            bool exists = e.Column < line.Count && line[e.Column];
            this.mouseDraggingCell = new CellRange(e.Row, e.Column, 1, 1);
            this.setPlateExist(this.mouseDraggingCell, !exists);
        }

        /// <summary>床付設計図SPREADの選択がドラッグで広がっているとき：始点から今のマスまでを塗る</summary>
        private void fpPlateExist_SelectionChanging(object sender, SelectionChangingEventArgs e)
        {
            this.dragPlateTo(e.Range);
        }

        /// <summary>床付設計図SPREADの選択が決まったとき</summary>
        private void fpPlateExist_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.dragPlateTo(e.Range);
        }

        private void dragPlateTo(CellRange range)
        {
            var start = this.mouseDownedCell;
            if (start == null || range == null)
            {
                return;
            }
            // Index of the last basket column; the sum column is after it.
            int last = this.fpPlateExist_Sheet1.ColumnCount - 2;
            // The range is normalised so the drag can go in any direction: start (5,3) and current
            // (2,1) give rows 2–5 and columns 1–3, i.e. CellRange(2, 1, 4, 3).
            int row1 = Math.Min(start.Row, range.Row), row2 = Math.Max(start.Row, range.Row + range.RowCount - 1);
            // Columns are capped at the last basket column; rows are left to setPlateExist, which
            // clips them.
            int column1 = Math.Min(start.Column, range.Column), column2 = Math.Min(last, Math.Max(start.Column, range.Column + range.ColumnCount - 1));
            this.mouseDraggingCell = new CellRange(row1, column1, row2 - row1 + 1, column2 - column1 + 1);
            this.paintPlateCells();
        }

        /// <summary>段前配置：両端を均等に</summary>
        private void evenlyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.setFrontLayout(this.evenlyRadioButton, FrontLayoutType.Evenly);
        }

        /// <summary>段前配置：左端部から</summary>
        private void leftBaseRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.setFrontLayout(this.leftBaseRadioButton, FrontLayoutType.LeftBase);
        }

        /// <summary>段前配置：右端部から</summary>
        private void rightBaseRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.setFrontLayout(this.rightBaseRadioButton, FrontLayoutType.RightBase);
        }

        private void setFrontLayout(RadioButton button, FrontLayoutType layout)
        {
            // CheckedChanged fires on both the button being unchecked and the one being checked;
            // only the checked one acts.
            if (!button.Checked)
            {
                return;
            }
            this._workingData.FrontLayout = layout;
            //端部のずれが変わるので、奥行方向の本数を計算し直す
            this._workingData.calcDepthLength();
            // reload runs after calcDepthLength has recalculated with the new layout.
            this.reload();
            this.HasChanged = true;
            this.displaySelectedRow();
        }

        /// <summary>除外区間を設定するかどうか</summary>
        private void enableCutCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this._workingData.DepthEdgeCutEnable = this.enableCutCheckBox.Checked;
            // The two cut-mode buttons can be used only while cuts are enabled.
            this.cutAllRadioButton.Enabled = this.enableCutCheckBox.Checked;
            this.cutEveryRadioButton.Enabled = this.enableCutCheckBox.Checked;
            // Turning cuts on in All mode copies the all-tier values into every tier at once.
            if (this._workingData.DepthEdgeCutEnable && this._workingData.DepthEdgeSetting == DepthEdgeSettingType.All)
            {
                this.applyCutToAll();
            }
            this.HasChanged = true;
            this.displaySelectedRow();
        }

        /// <summary>除外区間を全段一律で設定する</summary>
        private void cutAllRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.cutAllRadioButton.Checked)
            {
                return;
            }
            // Choosing All copies the all-tier values over each tier's own values.
            this._workingData.DepthEdgeSetting = DepthEdgeSettingType.All;
            this.applyCutToAll();
            this.HasChanged = true;
            this.displaySelectedRow();
        }

        /// <summary>除外区間を各段で設定する</summary>
        private void cutEveryRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.cutEveryRadioButton.Checked)
            {
                return;
            }
            // Choosing Every keeps each tier's current values.
            this._workingData.DepthEdgeSetting = DepthEdgeSettingType.Every;
            this.HasChanged = true;
            this.displaySelectedRow();
        }

        /// <summary>タブが切り替わったとき：タブボタンを合わせ、材料表タブの変更（L、前積み等）を奥行設定に、奥行設定を数量に反映する</summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // The tab buttons follow the selected tab in either case.
            this.materialTabButton.Checked = this.tabControl1.SelectedIndex == 0;
            this.DepthTabButton.Checked = this.tabControl1.SelectedIndex == 1;
            // While the form is hidden only the buttons are updated.
            if (!this.Visible)
            {
                return;
            }
            // Entering the depth tab rebuilds it from the working data; leaving it reloads the
            // quantities and the extension label.
            if (e.TabPage == this.tabDepth)
            {
                this.setTab2();
            }
            else
            {
                this.reload();
                this.setExtentionLabel();
            }
        }

        /// <summary>表示されたとき：タブボタンを合わせ、決まった大きさで図を描き直す</summary>
        private void DepthSettingForm_Shown(object sender, EventArgs e)
        {
            this.materialTabButton.Checked = this.tabControl1.SelectedIndex == 0;
            this.DepthTabButton.Checked = this.tabControl1.SelectedIndex == 1;
            // The drawings are built on Shown, once the picture boxes have their final sizes, and
            // only when the drawer exists.
            if (this._drawer != null)
            {
                this.display3d();
                // The section drawer's area is set to the picture box size before the section is
                // drawn.
                this._csDrawer.SetDrawArea(this.picSection.Width, this.picSection.Height);
                this.displayCrossSection();
            }
        }

        /// <summary>OK：作業用データの設定をプロジェクトに書き込む</summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Only the depth-tab settings are copied here; ok_Click_tab1 runs after them.
            this._appData.FrontLayout = this._workingData.FrontLayout;
            this._appData.DepthEdgeCutEnable = this._workingData.DepthEdgeCutEnable;
            this._appData.DepthEdgeSetting = this._workingData.DepthEdgeSetting;
            this._appData.DepthEdgeCutAllLeft = this._workingData.DepthEdgeCutAllLeft;
            this._appData.DepthEdgeCutAllRight = this._workingData.DepthEdgeCutAllRight;
            // The cut list is passed through DeepCopy and cast back to a List before it is stored
            // in the project.
            this._appData.DepthEdgeCut = (List<DepthEdgeCutLength>)Dorlevel.DeepCopyUtils.DeepCopy(this._workingData.DepthEdgeCut);
            this.ok_Click_tab1();
        }

        #endregion
    }
}
