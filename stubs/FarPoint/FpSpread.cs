// Stands in for the FarPoint Spread grid: the FpSpread control. It hosts a DataGridView in virtual mode that
// shows and edits the active sheet; the sheet (SheetView) holds every value and style, the grid only lays out,
// scrolls, selects and edits. Cells, merged blocks and the (multi-row) column header are painted from the sheet.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>
    /// Keeps the hosted grid in step with the active sheet and turns grid activity into Spread
    /// events. SyncLayout copies the sheet's row and column counts, sizes, visibility, frozen
    /// parts, headers and selection mode into the grid. The grid then asks for each cell's text,
    /// hands edited text to the cell type before it is stored in the sheet, and leaves the painting
    /// of cells, merged blocks and headers to the control. Cell clicks, edits and moves come back
    /// as CellClick, Change, EnterCell and ButtonClicked with indexes moved to the anchor of a
    /// merged block. A syncing counter hides moves the code makes itself, and an inGridEvent
    /// counter makes layout work asked for inside a grid event run later through BeginInvoke. Keys
    /// reach ProcessKey before the grid, which handles Tab at the sheet's ends and the actions
    /// bound in the input maps.
    /// </summary>
    public enum SplitBoxPolicy { AsNeeded, Never }
    public enum ScrollBarPolicy { AsNeeded, Never, Always }
    public enum ScrollBarTrackPolicy { Vertical, Both }
    public enum VerticalPosition { Nearest, Center, Bottom }
    public enum HorizontalPosition { Nearest, Right }
    public enum BorderCollapse { Collapse }

    /// <summary>The sheets of a spread; the first one added becomes the active sheet.</summary>
    public class SheetViewCollection
    {
        private readonly FpSpread owner;
        private readonly List<SheetView> sheets = new List<SheetView>();

        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }

        internal int Count => sheets.Count;
        internal SheetView this[int index] => sheets[index];
        internal int IndexOf(SheetView sheet) => sheets.IndexOf(sheet);

        public void AddRange(SheetView[] sheets)
        {
            foreach (var sheet in sheets) { sheet.Owner = owner; this.sheets.Add(sheet); }
            owner.SyncLayout();
        }
    }

    /// <summary>The spread control: shows the active sheet in a grid and raises the cell events.</summary>
    public class FpSpread : Control, ISupportInitialize
    {
        private readonly SpreadGrid grid;
        private readonly Dictionary<InputMapMode, InputMap> inputMaps = new Dictionary<InputMapMode, InputMap>();
        private int activeSheet, initCount, syncing, inGridEvent;
        private bool layoutPosted, selectionChanging;
        private int topRow = -1, leftColumn = -1;
        private ScrollBarPolicy horizontalPolicy, verticalPolicy;
        private HorizontalScrollMode horizontalMode;
        private TextBox editor;
        private int editRow, editColumn;

        public FpSpread()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Sheets = new SheetViewCollection(this);
            grid = new SpreadGrid(this) { Dock = DockStyle.Fill, TabStop = false };
            Controls.Add(grid);

            // The default keys (a grid that is not editing): start editing, clipboard, sub-editor.
            var defaults = new InputMap();
            defaults.Put(new Keystroke(Keys.Back, Keys.None), SpreadActions.StartEditing);
            defaults.Put(new Keystroke(Keys.Return, Keys.None), SpreadActions.StartEditing);
            defaults.Put(new Keystroke(Keys.C, Keys.Control), SpreadActions.ClipboardCopy);
            defaults.Put(new Keystroke(Keys.Insert, Keys.Control), SpreadActions.ClipboardCopy);
            defaults.Put(new Keystroke(Keys.V, Keys.Control), SpreadActions.ClipboardPasteAll);
            defaults.Put(new Keystroke(Keys.Insert, Keys.Shift), SpreadActions.ClipboardPasteAll);
            defaults.Put(new Keystroke(Keys.X, Keys.Control), SpreadActions.ClipboardCut);
            defaults.Put(new Keystroke(Keys.Delete, Keys.Shift), SpreadActions.ClipboardCut);
            defaults.Put(new Keystroke(Keys.F4, Keys.None), SpreadActions.ShowSubEditor);
            inputMaps[InputMapMode.WhenFocused] = new InputMap { Parent = defaults };
            inputMaps[InputMapMode.WhenAncestorOfFocused] = new InputMap();

            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CellBeginEdit += Grid_CellBeginEdit;
            grid.CellEndEdit += Grid_CellEndEdit;
            grid.EditingControlShowing += Grid_EditingControlShowing;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.CellMouseClick += Grid_CellMouseClick;
            grid.CellMouseDoubleClick += Grid_CellMouseDoubleClick;
            grid.SelectionChanged += Grid_SelectionChanged;
            grid.CellPainting += Grid_CellPainting;
            grid.CellToolTipTextNeeded += Grid_CellToolTipTextNeeded;
            grid.HandleCreated += (s, e) => Post(SyncLayout);
            grid.Enter += (s, e) => grid.Invalidate();
            grid.Leave += (s, e) => grid.Invalidate();
            grid.KeyDown += Grid_KeyDown;
            grid.KeyUp += (s, e) => OnKeyUp(e);
            grid.KeyPress += (s, e) => OnKeyPress(e);
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseMove += (s, e) => OnMouseMove(e);
            grid.MouseUp += Grid_MouseUp;
            grid.MouseLeave += (s, e) => OnMouseLeave(e);
        }

        public SheetViewCollection Sheets { get; }

        /// <summary>The sheet the control shows.</summary>
        public SheetView ActiveSheet
        {
            get => activeSheet < Sheets.Count ? Sheets[activeSheet] : null;
            set
            {
                int i = Sheets.IndexOf(value);
                if (i >= 0 && i != activeSheet) { activeSheet = i; SyncLayout(); }
            }
        }

        // Settings of the real control's look and scrolling that the grid does not need.
        public bool AllowUserZoom { get; set; }
        public SplitBoxPolicy ColumnSplitBoxPolicy { get; set; }
        public SplitBoxPolicy RowSplitBoxPolicy { get; set; }
        public bool EditModeReplace { get; set; }
        public VerticalScrollMode VerticalScrollBarMode { get; set; }
        public bool RetainSelectionBlock { get; set; }
        public ScrollBarTrackPolicy ScrollBarTrackPolicy { get; set; }
        public bool ScrollBarShowMax { get; set; }
        public double TabStripRatio { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public BorderCollapse BorderCollapse { get; set; }
        public bool ShowRowErrors { get; set; }

        /// <summary>Marks cells that have an ErrorText (and shows it as their tool tip).</summary>
        public bool ShowCellErrors { get; set; }

        /// <summary>How the active cell is outlined (null: a thin black line).</summary>
        public FocusIndicatorRenderer FocusRenderer { get; set; }

        public BorderStyle BorderStyle { get => grid.BorderStyle; set => grid.BorderStyle = value; }
        public ScrollBarPolicy HorizontalScrollBarPolicy { get => horizontalPolicy; set { horizontalPolicy = value; SyncLayout(); } }
        /// <summary>Never: no horizontal scroll bar, as with HorizontalScrollBarPolicy Never.</summary>
        public HorizontalScrollMode HorizontalScrollBarMode { get => horizontalMode; set { horizontalMode = value; SyncLayout(); } }
        public ScrollBarPolicy VerticalScrollBarPolicy { get => verticalPolicy; set { verticalPolicy = value; SyncLayout(); } }

        public event CellClickEventHandler CellClick;
        public event CellClickEventHandler CellDoubleClick;
        public event ChangeEventHandler Change;
        public event EventHandler EditModeOff;
        public event EditorNotifyEventHandler EditChange;
        public event EnterCellEventHandler EnterCell;
        public event EditorNotifyEventHandler ButtonClicked;
        /// <summary>Raised by combo-box cells; no sheet of the program has one, so it is never raised.</summary>
        public event EditorNotifyEventHandler ComboSelChange { add { } remove { } }
        public event SubEditorOpeningEventHandler SubEditorOpening;
        public event AdvanceEventHandler Advance;
        public event ClipboardPastedEventHandler ClipboardPasted;
        public event SelectionChangedEventHandler SelectionChanged;
        public event SelectionChangingEventHandler SelectionChanging;

        public InputMap GetInputMap(InputMapMode mode) => inputMaps[mode];

        /// <summary>
        /// The operationMode argument is ignored, so one map per InputMapMode serves every
        /// operation mode. Spread keeps a separate input map for each operation mode.
        /// </summary>
        public void SetInputMap(InputMapMode mode, OperationMode operationMode, InputMap map) => inputMaps[mode] = map ?? new InputMap();

        /// <summary>
        /// The sheet and viewport indexes are ignored here, and the top row is always set on the
        /// grid that shows the active sheet. Spread scrolls the given viewport of the given sheet.
        /// </summary>
        public void SetViewportTopRow(int sheetIndex, int rowViewportIndex, int row) { topRow = row; ApplyViewport(); }
        /// <summary>
        /// The sheet and viewport indexes are ignored in the same way as for the top row, so the
        /// left column always applies to the active sheet's grid.
        /// </summary>
        public void SetViewportLeftColumn(int sheetIndex, int columnViewportIndex, int column) { leftColumn = column; ApplyViewport(); }
        /// <summary>
        /// Does nothing in this stub, unlike Spread, which makes the given row and column viewport
        /// the active one.
        /// </summary>
        public void SetActiveViewport(int sheetIndex, int rowViewportIndex, int columnViewportIndex) { }

        /// <summary>Scrolls the active cell into view.</summary>
        public void ShowActiveCell(VerticalPosition vertical, HorizontalPosition horizontal)
        {
            var s = ActiveSheet;
            // Only the row is brought into view and the horizontal position is ignored, unlike
            // Spread, which also scrolls the active column into view.
            if (s != null) ShowRow(0, s.ActiveRowIndex, vertical);
        }

        /// <summary>Scrolls a row into view at the given position.</summary>
        public void ShowRow(int rowViewportIndex, int row, VerticalPosition position)
        {
            // The viewport index is ignored, so there is a single scrolling area.
            if (!grid.IsHandleCreated || row < 0 || row >= grid.RowCount || !grid.Rows[row].Visible) return;
            int shown = Math.Max(1, grid.DisplayedRowCount(false));
            int first = grid.FirstDisplayedScrollingRowIndex;
            int top;
            switch (position)
            {
                case VerticalPosition.Center: top = row - shown / 2; break;
                case VerticalPosition.Bottom: top = row - shown + 1; break;
                default:
                    if (first >= 0 && row >= first && row < first + shown) return;
                    top = first >= 0 && row < first ? row : row - shown + 1;
                    break;
            }
            ScrollTo(top);
        }

        private void ScrollTo(int top)
        {
            top = Math.Max(grid.Rows.GetFirstRow(DataGridViewElementStates.Visible), Math.Min(top, grid.RowCount - 1));
            while (top < grid.RowCount && (!grid.Rows[top].Visible || grid.Rows[top].Frozen)) top++;
            if (top < 0 || top >= grid.RowCount) return;
            try { grid.FirstDisplayedScrollingRowIndex = top; }
            catch (InvalidOperationException) { }
            catch (ArgumentOutOfRangeException) { }
        }

        /// <summary>Starts editing the active cell.</summary>
        public void StartCellEditing(EventArgs e, bool blnSelectAll)
        {
            if (grid.CurrentCell != null && !grid.IsCurrentCellInEditMode) grid.BeginEdit(blnSelectAll);
        }

        void ISupportInitialize.BeginInit() { initCount++; }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0) initCount--;
            SyncLayout();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            grid.Focus();
        }

        // ---- keeping the grid in step with the sheet ----

        // Runs an action now, or after the grid event being handled when the grid is busy.
        private void Post(Action action)
        {
            if (IsHandleCreated) BeginInvoke(action); else action();
        }

        internal void SheetChanged(SheetView sheet, bool layout)
        {
            if (sheet != ActiveSheet) return;
            if (layout) SyncLayout(); else grid.Invalidate();
        }

        internal void SheetActiveCellChanged(SheetView sheet)
        {
            if (sheet != ActiveSheet) return;
            if (inGridEvent > 0) Post(SyncCurrentCell); else SyncCurrentCell();
            grid.Invalidate();
        }

        /// <summary>Gives the grid the active sheet's rows, columns, sizes, headers and modes.</summary>
        internal void SyncLayout()
        {
            if (initCount > 0) return;
            if (inGridEvent > 0 && IsHandleCreated)
            {
                if (!layoutPosted) { layoutPosted = true; BeginInvoke((Action)(() => { layoutPosted = false; SyncLayout(); })); }
                return;
            }
            var s = ActiveSheet;
            syncing++;
            try
            {
                if (grid.IsCurrentCellInEditMode) grid.EndEdit();
                grid.CurrentCell = null;
                int columns = s == null ? 0 : s.ColumnCount, rows = s == null || columns == 0 ? 0 : s.RowCount;
                if (grid.RowCount > rows) grid.RowCount = rows;
                while (grid.Columns.Count > columns) grid.Columns.RemoveAt(grid.Columns.Count - 1);
                while (grid.Columns.Count < columns)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable, ValueType = typeof(string), MinimumWidth = 2 });
                if (grid.RowCount != rows) grid.RowCount = rows;
                if (s == null) return;

                for (int c = 0; c < columns; c++)
                {
                    var col = grid.Columns[c];
                    int w = (int)s.ColumnAxis.Size(c);
                    col.Visible = s.ColumnAxis.Visible(c) && w >= 2;
                    if (w >= 2) col.Width = w;
                    col.Frozen = c < s.FrozenColumnCount;
                }
                for (int r = 0; r < rows; r++)
                {
                    var row = grid.Rows[r];
                    int h = (int)s.RowAxis.Size(r);
                    row.Visible = s.RowAxis.Visible(r) && h >= 3;
                    if (h >= 3) row.Height = h;
                    row.Frozen = r < s.FrozenRowCount;
                }

                grid.ColumnHeadersVisible = s.ColumnHeader.Visible && s.ColumnHeader.RowCount > 0;
                if (grid.ColumnHeadersVisible) grid.ColumnHeadersHeight = Math.Max(4, HeaderSpan(s.HeaderRowAxis, 0, s.ColumnHeader.RowCount));
                grid.RowHeadersVisible = s.RowHeader.Visible && s.RowHeader.ColumnCount > 0;
                if (grid.RowHeadersVisible) grid.RowHeadersWidth = Math.Max(4, HeaderSpan(s.HeaderColumnAxis, 0, s.RowHeader.ColumnCount));

                grid.SelectionMode = s.OperationMode == OperationMode.RowMode ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
                grid.MultiSelect = s.SelectionPolicy != SelectionPolicy.Single && s.OperationMode != OperationMode.RowMode;
                grid.ScrollBars = (horizontalPolicy != ScrollBarPolicy.Never && horizontalMode != HorizontalScrollMode.Never ? ScrollBars.Horizontal : ScrollBars.None)
                                | (verticalPolicy != ScrollBarPolicy.Never ? ScrollBars.Vertical : ScrollBars.None);
                var back = BackColor.A == 255 ? BackColor : Parent != null && Parent.BackColor.A == 255 ? Parent.BackColor : SystemColors.Control;
                grid.BackgroundColor = back;
            }
            finally { syncing--; }
            SyncCurrentCell();
            ApplyViewport();
            grid.Invalidate();
        }

        private static int HeaderSpan(Axis axis, int first, int count)
        {
            int n = 0;
            for (int i = first; i < first + count; i++) if (axis.Visible(i)) n += (int)axis.Size(i);
            return n;
        }

        /// <summary>Moves the grid's current cell to the sheet's active cell.</summary>
        private void SyncCurrentCell()
        {
            var s = ActiveSheet;
            if (s == null || grid.RowCount == 0 || grid.ColumnCount == 0) return;
            int r = Math.Max(0, Math.Min(s.ActiveRowIndex, grid.RowCount - 1));
            int c = Math.Max(0, Math.Min(s.ActiveColumnIndex, grid.ColumnCount - 1));
            if (!grid.Rows[r].Visible || !grid.Columns[c].Visible) return;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == r && grid.CurrentCell.ColumnIndex == c) return;
            syncing++;
            try { grid.CurrentCell = grid[c, r]; }
            catch (InvalidOperationException) { }
            finally { syncing--; }
        }

        private void ApplyViewport()
        {
            if (!grid.IsHandleCreated) return;
            if (topRow >= 0 && topRow < grid.RowCount) ScrollTo(topRow);
            if (leftColumn >= 0 && leftColumn < grid.ColumnCount && grid.Columns[leftColumn].Visible && !grid.Columns[leftColumn].Frozen)
            {
                try { grid.FirstDisplayedScrollingColumnIndex = leftColumn; }
                catch (InvalidOperationException) { }
            }
            topRow = leftColumn = -1;
        }

        // ---- cells: anchors, values and editing ----

        private CellArea Data => ActiveSheet?.DataArea;

        private void Anchor(int row, int column, out int r0, out int c0) => Data.Merged(row, column, out r0, out c0, out _, out _);

        private bool Editable(int row, int column)
        {
            return !Data.LockedAt(row, column) && (Data.Info(row, column)?.CanFocus ?? true);
        }

        private void RaiseChange(int row, int column) => Change?.Invoke(this, new ChangeEventArgs(row, column));

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (Data == null) return;
            Anchor(e.RowIndex, e.ColumnIndex, out int r, out int c);
            var type = Data.TypeAt(r, c);
            var value = Data.GetValue(r, c);
            e.Value = type != null ? type.EditText(value) : Data.TextAt(r, c);
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (Data == null) return;
            inGridEvent++;
            try
            {
                Anchor(e.RowIndex, e.ColumnIndex, out int r, out int c);
                var text = e.Value as string ?? Convert.ToString(e.Value);
                var type = Data.TypeAt(r, c);
                object value;
                if (type == null) value = BaseCellType.ParseGeneral(text);
                else if (!type.TryParse(text, out value)) return;   // rejected: the cell keeps its value
                if (Equals(value, Data.GetValue(r, c))) return;
                Data.SetValue(r, c, value);
                RaiseChange(r, c);
            }
            finally { inGridEvent--; }
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (Data == null) { e.Cancel = true; return; }
            Anchor(e.RowIndex, e.ColumnIndex, out int r, out int c);
            var type = Data.TypeAt(r, c);
            if (!Editable(r, c) || type is CheckBoxCellType || type is ButtonCellType) e.Cancel = true;
            editRow = r; editColumn = c;
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (editor != null) editor.TextChanged -= Editor_TextChanged;
            editor = e.Control as TextBox;
            if (editor == null) return;
            var type = Data.TypeAt(editRow, editColumn);
            editor.MaxLength = type != null && type.EditorMaxLength > 0 && !type.EditorCountsBytes ? type.EditorMaxLength : 32767;
            editor.ImeMode = Data.Info(editRow, editColumn)?.ImeMode ?? ImeMode.NoControl;
            editor.TextChanged += Editor_TextChanged;
        }

        private void Editor_TextChanged(object sender, EventArgs e)
        {
            var type = Data?.TypeAt(editRow, editColumn);
            if (type != null && type.EditorCountsBytes && type.EditorMaxLength > 0)
            {
                var cut = BaseCellType.Cut(editor.Text, type.EditorMaxLength, true);
                if (cut != editor.Text) { editor.Text = cut; editor.SelectionStart = cut.Length; return; }
            }
            EditChange?.Invoke(this, new EditorNotifyEventArgs(editRow, editColumn));
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (editor != null) { editor.TextChanged -= Editor_TextChanged; editor = null; }
            inGridEvent++;
            try { EditModeOff?.Invoke(this, EventArgs.Empty); }
            finally { inGridEvent--; }
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            var s = ActiveSheet;
            var cell = grid.CurrentCell;
            // Only the user's moves count (not the grid's own choice of a first cell, nor the sheet's).
            if (syncing > 0 || s == null || cell == null || !(grid.ContainsFocus || MouseButtons != MouseButtons.None)) return;
            Anchor(cell.RowIndex, cell.ColumnIndex, out int r, out int c);
            s.SetActiveFromView(r, c);
            inGridEvent++;
            try { EnterCell?.Invoke(this, new EnterCellEventArgs(r, c)); }
            finally { inGridEvent--; }
            grid.Invalidate();
        }

        // A click: a check box toggles, a button reports; then CellClick.
        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Data == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            Anchor(e.RowIndex, e.ColumnIndex, out int r, out int c);
            inGridEvent++;
            try
            {
                if (e.Button == MouseButtons.Left) Press(r, c);
                CellClick?.Invoke(this, new CellClickEventArgs(r, c, e.Button));
            }
            finally { inGridEvent--; }
        }

        private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Data == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            Anchor(e.RowIndex, e.ColumnIndex, out int r, out int c);
            inGridEvent++;
            try { CellDoubleClick?.Invoke(this, new CellClickEventArgs(r, c, e.Button)); }
            finally { inGridEvent--; }
        }

        // Toggles a check-box cell or clicks a button cell (when the cell is not locked).
        private bool Press(int r, int c)
        {
            var type = Data.TypeAt(r, c);
            if (!(type is CheckBoxCellType || type is ButtonCellType) || !Editable(r, c)) return false;
            if (type is CheckBoxCellType) Data.SetValue(r, c, !CheckBoxCellType.IsChecked(Data.GetValue(r, c)));
            ButtonClicked?.Invoke(this, new EditorNotifyEventArgs(r, c));
            return true;
        }

        private CellRange SelectedRange()
        {
            int r1 = int.MaxValue, c1 = int.MaxValue, r2 = -1, c2 = -1;
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                r1 = Math.Min(r1, cell.RowIndex); c1 = Math.Min(c1, cell.ColumnIndex);
                r2 = Math.Max(r2, cell.RowIndex); c2 = Math.Max(c2, cell.ColumnIndex);
            }
            if (r2 < 0 && grid.CurrentCell != null) return new CellRange(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex, 1, 1);
            return r2 < 0 ? null : new CellRange(r1, c1, r2 - r1 + 1, c2 - c1 + 1);
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing > 0 || ActiveSheet == null) return;
            grid.Invalidate();
            if (!(grid.ContainsFocus || MouseButtons != MouseButtons.None)) return;   // only the user's selections count
            var range = SelectedRange();
            if (range == null) return;
            inGridEvent++;
            try
            {
                if (MouseButtons != MouseButtons.None) { selectionChanging = true; SelectionChanging?.Invoke(this, new SelectionChangingEventArgs(range)); }
                else SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(range));
            }
            finally { inGridEvent--; }
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            if (selectionChanging)
            {
                selectionChanging = false;
                var range = SelectedRange();
                if (range != null) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(range));
            }
            OnMouseUp(e);
        }

        private void Grid_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (Data == null || e.RowIndex < 0 || e.ColumnIndex < 0 || !ShowCellErrors) return;
            Anchor(e.RowIndex, e.ColumnIndex, out int r, out int c);
            e.ToolTipText = Data.Info(r, c)?.ErrorText ?? "";
        }

        // ---- keys ----

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || Data == null || grid.CurrentCell == null) return;
            if (e.KeyCode == Keys.Space && e.Modifiers == Keys.None)
            {
                Anchor(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex, out int r, out int c);
                inGridEvent++;
                try { e.Handled = Press(r, c); }
                finally { inGridEvent--; }
            }
        }

        // The actions the grid carries out; keys bound to others keep the grid's own handling.
        private static readonly HashSet<SpreadAction> actions = new HashSet<SpreadAction>
        {
            SpreadActions.StartEditing, SpreadActions.ClearCell, SpreadActions.ClearSelectedCellsData, SpreadActions.MoveToPreviousRow,
            SpreadActions.MoveToPreviousCellThenControl, SpreadActions.ShowSubEditor, SpreadActions.ClipboardCopy,
            SpreadActions.ClipboardCut, SpreadActions.ClipboardPasteAll,
        };

        /// <summary>Keys before the grid sees them: Tab at the edges (Advance) and the input maps. A bound key
        /// outside editing first raises KeyDown, so a handler can take it over.</summary>
        internal bool ProcessKey(Keys keyData)
        {
            var s = ActiveSheet;
            if (s == null || grid.CurrentCell == null) return false;
            Keys code = keyData & Keys.KeyCode, modifiers = keyData & Keys.Modifiers;
            bool editing = grid.IsCurrentCellInEditMode;
            if (code == Keys.Tab && (modifiers == Keys.None || modifiers == Keys.Shift))
            {
                bool next = modifiers == Keys.None;
                if (Step(next ? 1 : -1, false) != null) return false;   // the grid moves within the sheet
                var a = new AdvanceEventArgs(next);
                Advance?.Invoke(this, a);
                if (!a.Cancel)
                {
                    if (editing) grid.EndEdit();
                    (FindForm() ?? Parent)?.SelectNextControl(this, next, true, true, true);
                }
                return true;
            }
            var key = new Keystroke(code, modifiers);
            var action = (editing ? null : inputMaps[InputMapMode.WhenFocused].Get(key)) ?? inputMaps[InputMapMode.WhenAncestorOfFocused].Get(key);
            // An action outside the handled set, such as Undo, Redo, SelectRow or
            // StartEditingFormula, leaves the key to the grid's own handling in this stub, whereas
            // Spread carries those actions out.
            if (!(action is SpreadAction sa) || !actions.Contains(sa)) return false;
            if (!editing)
            {
                var e = new KeyEventArgs(keyData);
                OnKeyDown(e);
                if (e.Handled || grid.CurrentCell == null) return true;
            }
            Perform(sa, grid.IsCurrentCellInEditMode);
            return true;
        }

        // The next (+1) or previous (-1) visible cell in reading order, or null at the end.
        private Point? Step(int direction, bool rowsOnly)
        {
            var cell = grid.CurrentCell;
            int r = cell.RowIndex, c = cell.ColumnIndex;
            while (true)
            {
                if (rowsOnly) r += direction;
                else
                {
                    c += direction;
                    if (c >= grid.ColumnCount) { c = 0; r++; }
                    if (c < 0) { c = grid.ColumnCount - 1; r--; }
                }
                if (r < 0 || r >= grid.RowCount) return null;
                if (grid.Rows[r].Visible && grid.Columns[c].Visible) return new Point(c, r);
            }
        }

        private void MoveTo(Point? cell)
        {
            if (cell == null) return;
            grid.CurrentCell = grid[cell.Value.X, cell.Value.Y];
        }

        private void Perform(SpreadAction action, bool editing)
        {
            var s = ActiveSheet;
            Anchor(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex, out int r, out int c);
            if (action == SpreadActions.StartEditing)
            {
                if (!editing) grid.BeginEdit(false);
                return;
            }
            if (action == SpreadActions.ClearCell || action == SpreadActions.ClearSelectedCellsData)
            {
                if (editing) grid.CancelEdit();
                grid.EndEdit();
                var cells = new List<Point>();
                if (action == SpreadActions.ClearCell || editing) cells.Add(new Point(c, r));
                else foreach (DataGridViewCell cell in grid.SelectedCells) { Anchor(cell.RowIndex, cell.ColumnIndex, out int ar, out int ac); cells.Add(new Point(ac, ar)); }
                foreach (var p in cells)
                    if (Editable(p.Y, p.X) && Data.GetValue(p.Y, p.X) != null) { Data.SetValue(p.Y, p.X, null); RaiseChange(p.Y, p.X); }
                return;
            }
            if (action == SpreadActions.MoveToPreviousRow)
            {
                grid.EndEdit();
                MoveTo(Step(-1, true));
                return;
            }
            if (action == SpreadActions.MoveToPreviousCellThenControl)
            {
                grid.EndEdit();
                var previous = Step(-1, false);
                if (previous != null) MoveTo(previous);
                else (FindForm() ?? Parent)?.SelectNextControl(this, false, true, true, true);
                return;
            }
            if (action == SpreadActions.ShowSubEditor)
            {
                SubEditorOpening?.Invoke(this, new SubEditorOpeningEventArgs(r, c));   // there is no sub-editor to open
                return;
            }
            if (editing) return;
            if (action == SpreadActions.ClipboardCopy || action == SpreadActions.ClipboardCut)
            {
                var range = SelectedRange();
                var text = new StringBuilder();
                for (int i = range.Row; i < range.Row + range.RowCount; i++)
                {
                    for (int j = range.Column; j < range.Column + range.ColumnCount; j++)
                        text.Append(j > range.Column ? "\t" : "").Append(Data.TextAt(i, j));
                    text.Append("\r\n");
                }
                Clipboard.SetText(text.ToString());
                if (action == SpreadActions.ClipboardCut)
                    for (int i = range.Row; i < range.Row + range.RowCount; i++)
                        for (int j = range.Column; j < range.Column + range.ColumnCount; j++)
                            if (Editable(i, j) && Data.GetValue(i, j) != null) { Data.SetValue(i, j, null); RaiseChange(i, j); }
                return;
            }
            if (action == SpreadActions.ClipboardPasteAll)
            {
                var text = Clipboard.GetText();
                if (string.IsNullOrEmpty(text)) return;
                var lines = text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
                int width = 0;
                for (int i = 0; i < lines.Length && r + i < s.RowCount; i++)
                {
                    var parts = lines[i].Split('\t');
                    width = Math.Max(width, parts.Length);
                    for (int j = 0; j < parts.Length && c + j < s.ColumnCount; j++)
                        if (Editable(r + i, c + j)) Data.SetText(r + i, c + j, parts[j]);
                }
                ClipboardPasted?.Invoke(this, new ClipboardPastedEventArgs(new CellRange(r, c, Math.Min(lines.Length, s.RowCount - r), Math.Min(width, s.ColumnCount - c))));
                return;
            }
        }

        // ---- painting: every cell, merged block and header cell is drawn from the sheet ----

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var s = ActiveSheet;
            if (s == null) return;
            e.Handled = true;
            var g = e.Graphics;
            var state = g.Save();
            try
            {
                g.SetClip(Rectangle.Intersect(e.CellBounds, e.ClipBounds));
                var b = e.CellBounds;
                if (e.RowIndex < 0 && e.ColumnIndex < 0)
                    PaintCell(g, s, s.CornerArea, 0, 0, b, false);
                else if (e.RowIndex < 0)
                {
                    int y = b.Y;
                    for (int hr = 0; hr < s.ColumnHeader.RowCount; y += s.HeaderRowAxis.Visible(hr) ? (int)s.HeaderRowAxis.Size(hr) : 0, hr++)
                    {
                        if (!s.HeaderRowAxis.Visible(hr)) continue;
                        s.ColumnHeaderArea.Merged(hr, e.ColumnIndex, out int r0, out int c0, out int rs, out int cs);
                        int top = y - HeaderSpan(s.HeaderRowAxis, r0, hr - r0);
                        var rect = new Rectangle(b.X - ColumnSpan(c0, e.ColumnIndex - c0), top, ColumnSpan(c0, cs), HeaderSpan(s.HeaderRowAxis, r0, rs));
                        PaintCell(g, s, s.ColumnHeaderArea, r0, c0, rect, false);
                    }
                }
                else if (e.ColumnIndex < 0)
                {
                    int x = b.X;
                    for (int hc = 0; hc < s.RowHeader.ColumnCount; x += s.HeaderColumnAxis.Visible(hc) ? (int)s.HeaderColumnAxis.Size(hc) : 0, hc++)
                        if (s.HeaderColumnAxis.Visible(hc))
                            PaintCell(g, s, s.RowHeaderArea, e.RowIndex, hc, new Rectangle(x, b.Y, (int)s.HeaderColumnAxis.Size(hc), b.Height), false);
                }
                else
                {
                    s.DataArea.Merged(e.RowIndex, e.ColumnIndex, out int r0, out int c0, out int rs, out int cs);
                    var rect = new Rectangle(b.X - ColumnSpan(c0, e.ColumnIndex - c0), b.Y - RowSpan(r0, e.RowIndex - r0),
                                             ColumnSpan(c0, cs), RowSpan(r0, rs));
                    bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                    PaintCell(g, s, s.DataArea, r0, c0, rect, selected);
                    PaintOutlines(g, s, r0, c0, rs, cs, rect);
                    if (s.ActiveRowIndex >= r0 && s.ActiveRowIndex < r0 + rs && s.ActiveColumnIndex >= c0 && s.ActiveColumnIndex < c0 + cs
                        && grid.ContainsFocus && s.OperationMode != OperationMode.RowMode)
                    {
                        var focus = FocusRenderer;
                        int t = focus?.Thickness ?? 1;
                        if (t > 0)
                            using (var pen = new Pen(focus?.Color ?? Color.Black, t))
                                g.DrawRectangle(pen, rect.X + t / 2, rect.Y + t / 2, rect.Width - t, rect.Height - t);
                    }
                }
            }
            finally { g.Restore(state); }
        }

        private int ColumnSpan(int first, int count)
        {
            int n = 0;
            for (int i = first; i < first + count && i < grid.ColumnCount; i++) if (grid.Columns[i].Visible) n += grid.Columns[i].Width;
            return n;
        }

        private int RowSpan(int first, int count)
        {
            int n = 0;
            for (int i = first; i < first + count && i < grid.RowCount; i++) if (grid.Rows[i].Visible) n += grid.Rows[i].Height;
            return n;
        }

        private void PaintCell(Graphics g, SheetView s, CellArea area, int r, int c, Rectangle rect, bool selected)
        {
            bool header = area.Kind != AreaKind.Data;
            var info = area.Info(r, c);
            var type = header ? null : area.TypeAt(r, c);
            var value = area.GetValue(r, c);

            var back = area.BackColorAt(r, c);
            if (!header && !s.LockBackColor.IsEmpty && area.LockedAt(r, c)) back = s.LockBackColor;
            if (back.IsEmpty || back.A == 0) back = header ? SystemColors.Control : SystemColors.Window;
            using (var brush = new SolidBrush(back)) g.FillRectangle(brush, rect);
            if (selected && s.SelectionStyle != SelectionStyles.None)
                using (var brush = new SolidBrush(Color.FromArgb(70, s.SelectionBackColor.IsEmpty ? SystemColors.Highlight : s.SelectionBackColor)))
                    g.FillRectangle(brush, rect);

            var halign = area.HAlignAt(r, c);
            var inner = Rectangle.Inflate(rect, -2, -1);
            if (type is CheckBoxCellType)
            {
                const int size = 13;
                int x = halign == CellHorizontalAlignment.Left ? inner.X : halign == CellHorizontalAlignment.Right ? inner.Right - size : inner.X + (inner.Width - size) / 2;
                var state = (CheckBoxCellType.IsChecked(value) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat;
                ControlPaint.DrawCheckBox(g, new Rectangle(x, inner.Y + (inner.Height - size) / 2, size, size), state);
            }
            else
            {
                string text = area.TextAt(r, c);
                if (type is ButtonCellType button)
                {
                    ControlPaint.DrawButton(g, Rectangle.Inflate(rect, -1, -1), ButtonState.Normal);
                    if (!string.IsNullOrEmpty(button.Text)) text = button.Text;
                    halign = CellHorizontalAlignment.Center;
                }
                if (halign == CellHorizontalAlignment.General)
                    halign = header ? CellHorizontalAlignment.Center
                           : type is NumberCellType || (type == null && !(value is string) && BaseCellType.TryNumber(value, out _)) ? CellHorizontalAlignment.Right
                           : CellHorizontalAlignment.Left;
                var flags = TextFormatFlags.NoPrefix | (text.IndexOf('\n') >= 0 ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine)
                          | (halign == CellHorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : halign == CellHorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left)
                          | TextFormatFlags.VerticalCenter;
                var fore = area.ForeColorAt(r, c);
                if (fore.IsEmpty) fore = header ? SystemColors.ControlText : SystemColors.WindowText;
                TextRenderer.DrawText(g, text, area.FontAt(r, c) ?? Font, inner, fore, flags);
            }

            // grid lines on the right and bottom edges
            var vertical = header ? new GridLine(GridLineType.Flat, SystemColors.ControlDark) : s.VerticalGridLine;
            var horizontal = header ? vertical : s.HorizontalGridLine;
            if (vertical != null && vertical.Type != GridLineType.None)
                Border.Line(g, vertical.Color, 1, new Point(rect.Right - 1, rect.Y), new Point(rect.Right - 1, rect.Bottom - 1));
            if (horizontal != null && horizontal.Type != GridLineType.None)
                Border.Line(g, horizontal.Color, 1, new Point(rect.X, rect.Bottom - 1), new Point(rect.Right - 1, rect.Bottom - 1));
            info?.Border?.Paint(g, rect);

            if (!header && ShowCellErrors && !string.IsNullOrEmpty(info?.ErrorText))
                g.FillPolygon(Brushes.Red, new[] { new Point(rect.Right - 7, rect.Y), new Point(rect.Right, rect.Y), new Point(rect.Right, rect.Y + 7) });
        }

        // The sides of outline borders (SetOutlineBorder) that run along this block's edges.
        private static void PaintOutlines(Graphics g, SheetView s, int r0, int c0, int rs, int cs, Rectangle rect)
        {
            foreach (var outline in s.Outlines)
            {
                var range = outline.Key;
                if (!(outline.Value is LineBorder line)) continue;
                if (r0 + rs <= range.Row || r0 >= range.Row + range.RowCount || c0 + cs <= range.Column || c0 >= range.Column + range.ColumnCount) continue;
                new LineBorder(line.Color, line.Thickness, c0 == range.Column, r0 == range.Row,
                    c0 + cs == range.Column + range.ColumnCount, r0 + rs == range.Row + range.RowCount).Paint(g, rect);
            }
        }
    }

    // The grid inside FpSpread: a virtual-mode DataGridView whose keys first go to the spread.
    internal sealed class SpreadGrid : DataGridView
    {
        private readonly FpSpread owner;
        private bool showingFromStart;

        internal SpreadGrid(FpSpread owner)
        {
            this.owner = owner;
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToResizeColumns = false;
            AllowUserToOrderColumns = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            ShowCellToolTips = true;
            DoubleBuffered = true;
            BorderStyle = BorderStyle.Fixed3D;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            => owner.ProcessKey(keyData) || base.ProcessCmdKey(ref msg, keyData);

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            ShowFromStart();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            ShowFromStart();
        }

        // Mono's grid keeps the offset of a scroll bar it has hidden, and scrolls a clicked cell into view
        // on a side that has no bar: a side without a bar is shown from its start.
        private void ShowFromStart()
        {
            bool vertical = !VerticalScrollBar.Visible && VerticalScrollingOffset != 0;
            bool horizontal = !HorizontalScrollBar.Visible && HorizontalScrollingOffset != 0;
            if (showingFromStart || (!vertical && !horizontal)) return;
            showingFromStart = true;
            try
            {
                if (vertical) VerticalScrollBar.Value = 0;
                if (horizontal) HorizontalScrollBar.Value = 0;
                base.OnResize(EventArgs.Empty);   // where the grid takes its offsets from its bars
            }
            finally { showingFromStart = false; }
        }
    }
}
