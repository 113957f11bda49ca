// Stands in for the FarPoint Spread grid: the sheet model (SheetView). A sheet holds the values and styles
// of its cells, the sizes and styles of its rows and columns, its header and corner cells, merged cells, the
// active cell and outline borders. The FpSpread control shows the active sheet.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>
    /// Models a spreadsheet sheet as four cell areas (data, column header, row header, corner),
    /// each keeping values and per-cell style records under a key packed from row and column. Cell
    /// and Cells are views over those areas: reading takes the first cell of a block, writing
    /// visits every cell. A style read falls back from the cell to its column, then to the default
    /// column, then to the area's default style. Rows and columns keep per-index settings with a
    /// default record. Most setters call Changed, which tells the owning control to redraw unless
    /// an init (Reset or BeginInit) is open; shrinking a count drops stored entries outside the new
    /// bounds.
    /// </summary>
    public enum CellHorizontalAlignment { General, Left, Center, Right }
    public enum CellVerticalAlignment { General, Center }
    public enum OperationMode { Normal, RowMode }
    public enum SelectionStyles { Both, None }
    public enum HeaderAutoText { Letters, Blank }
    public enum GridLineType { None, Flat }

    /// <summary>The style of the lines between cells.</summary>
    public class GridLine
    {
        internal readonly GridLineType Type;
        internal readonly Color Color;

        public GridLine(GridLineType type) : this(type, Color.Empty) { }
        public GridLine(GridLineType type, Color color) { Type = type; Color = color; }
        /// <summary>
        /// The highlight color, shadow color and width are ignored in this stub, unlike Spread's
        /// GridLine, which keeps them.
        /// </summary>
        public GridLine(GridLineType type, Color color, Color highlightColor, Color shadowColor, int width) : this(type, color) { }
    }

    /// <summary>A default style (of the sheet, a header, the corner...): the sheet's Locked and the alignments are used.</summary>
    public class StyleInfo
    {
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public Color NoteIndicatorColor { get; set; }
        /// <summary>
        /// Stored but never read in this stub; in Spread it names a parent style whose settings
        /// this one inherits.
        /// </summary>
        public string Parent { get; set; }
        public bool Locked { get; set; }
    }

    // The style of one cell; unset members fall back to its column and the default style.
    internal sealed class CellInfo
    {
        internal Color BackColor, ForeColor;
        internal Font Font;
        internal bool? Locked;
        internal BaseCellType CellType;
        internal CellHorizontalAlignment? HAlign;
        internal CellVerticalAlignment? VAlign;
        internal Border Border;
        internal int ColumnSpan = 1, RowSpan = 1;
        internal ImeMode ImeMode = ImeMode.NoControl;
        internal bool CanFocus = true;
        internal string ErrorText = "";
        internal string ParseFormatString;
        internal IFormatProvider ParseFormatInfo;
    }

    internal enum AreaKind { Data, ColumnHeader, RowHeader, Corner }

    // One area of cells of a sheet: the data area, the column header, the row header or the corner.
    internal sealed class CellArea
    {
        internal readonly SheetView Sheet;
        internal readonly AreaKind Kind;
        private readonly DefaultSheetDataModel ownValues = new DefaultSheetDataModel();
        internal readonly Dictionary<long, CellInfo> Infos = new Dictionary<long, CellInfo>();
        internal readonly HashSet<long> Spans = new HashSet<long>();

        internal CellArea(SheetView sheet, AreaKind kind) { Sheet = sheet; Kind = kind; }

        internal DefaultSheetDataModel Values => Kind == AreaKind.Data ? Sheet.Models.Data : ownValues;

        internal int RowCount => Kind == AreaKind.Data || Kind == AreaKind.RowHeader ? Sheet.RowCount : Sheet.ColumnHeader.RowCount;
        internal int ColumnCount => Kind == AreaKind.Data || Kind == AreaKind.ColumnHeader ? Sheet.ColumnCount : Sheet.RowHeader.ColumnCount;

        internal CellInfo Info(int row, int column)
            => Infos.TryGetValue(DefaultSheetDataModel.Key(row, column), out var i) ? i : null;

        internal CellInfo InfoForWrite(int row, int column)
        {
            var key = DefaultSheetDataModel.Key(row, column);
            if (!Infos.TryGetValue(key, out var i)) Infos[key] = i = new CellInfo();
            return i;
        }

        internal object GetValue(int row, int column) => Values.GetValue(row, column);

        internal void SetValue(int row, int column, object value)
        {
            var old = Values.GetValue(row, column);
            Values.SetValue(row, column, value);
            if (!Equals(old, value))
            {
                if (Kind == AreaKind.Data) Sheet.RaiseCellChanged(row, column);
                Sheet.Changed(false);
            }
        }

        internal void SetSpan(int row, int column, int rowSpan, int columnSpan)
        {
            var i = InfoForWrite(row, column);
            i.RowSpan = Math.Max(1, rowSpan);
            i.ColumnSpan = Math.Max(1, columnSpan);
            var key = DefaultSheetDataModel.Key(row, column);
            if (i.RowSpan > 1 || i.ColumnSpan > 1) Spans.Add(key); else Spans.Remove(key);
            Sheet.Changed(false);
        }

        /// <summary>The merged block covering a cell: its anchor and size (1 by 1 when not merged).</summary>
        internal void Merged(int row, int column, out int r0, out int c0, out int rows, out int columns)
        {
            r0 = row; c0 = column; rows = 1; columns = 1;
            foreach (var key in Spans)
            {
                int ar = (int)(key >> 32), ac = (int)(key & 0xffffffff);
                var i = Infos[key];
                if (row >= ar && row < ar + i.RowSpan && column >= ac && column < ac + i.ColumnSpan)
                {
                    r0 = ar; c0 = ac; rows = i.RowSpan; columns = i.ColumnSpan;
                    return;
                }
            }
        }

        internal void Trim()
        {
            int rows = RowCount, columns = ColumnCount;
            ownValues.Trim(rows, columns);
            if (Kind == AreaKind.Data) Sheet.Models.Data.Trim(rows, columns);
            var gone = new List<long>();
            foreach (var key in Infos.Keys)
                if ((int)(key >> 32) >= rows || (int)(key & 0xffffffff) >= columns) gone.Add(key);
            foreach (var key in gone) { Infos.Remove(key); Spans.Remove(key); }
        }

        // Style lookups: the cell, then (data area) its column and the default column, then the area's default style.
        private T Pick<T>(int row, int column, Func<CellInfo, T> cell, Func<AxisInfo, T> axis, Func<StyleInfo, T> style, Func<T, bool> isSet)
        {
            var ci = Info(row, column);
            if (ci != null && isSet(cell(ci))) return cell(ci);
            if (Kind == AreaKind.Data)
                foreach (var ai in new[] { Sheet.ColumnAxis.Item(column), Sheet.ColumnAxis.Default })
                    if (ai != null && isSet(axis(ai))) return axis(ai);
            var st = Kind == AreaKind.Data ? Sheet.DefaultStyle : Kind == AreaKind.ColumnHeader ? Sheet.ColumnHeader.DefaultStyle
                   : Kind == AreaKind.RowHeader ? Sheet.RowHeader.DefaultStyle : Sheet.SheetCornerStyle;
            return style(st);
        }

        internal BaseCellType TypeAt(int row, int column)
            => Pick(row, column, i => i.CellType, a => a.CellType, s => (BaseCellType)null, t => t != null);

        internal bool LockedAt(int row, int column)
            => Pick<bool?>(row, column, i => i.Locked, a => a.Locked, s => s.Locked, b => b.HasValue) ?? false;

        internal Color BackColorAt(int row, int column)
            => Pick(row, column, i => i.BackColor, a => a.BackColor, s => Color.Empty, c => !c.IsEmpty);

        /// <summary>
        /// Skips the column level, since columns in this stub carry no fore color, while Spread's
        /// Column has a ForeColor property.
        /// </summary>
        internal Color ForeColorAt(int row, int column)
            => Pick(row, column, i => i.ForeColor, a => Color.Empty, s => Color.Empty, c => !c.IsEmpty);

        internal Font FontAt(int row, int column)
            => Pick(row, column, i => i.Font, a => a.Font, s => (Font)null, f => f != null);

        internal CellHorizontalAlignment HAlignAt(int row, int column)
            => Pick<CellHorizontalAlignment?>(row, column, i => i.HAlign, a => a.HAlign, s => s.HorizontalAlignment, h => h.HasValue && h != CellHorizontalAlignment.General) ?? CellHorizontalAlignment.General;

        /// <summary>The text shown in a cell: the value through the cell type (headers: their automatic text).</summary>
        internal string TextAt(int row, int column)
        {
            var value = GetValue(row, column);
            if (Kind == AreaKind.Data)
            {
                var type = TypeAt(row, column);
                if (type != null) return type.Format(value);
                var ci = Info(row, column);
                if (ci?.ParseFormatString != null && value is IFormattable f)
                    return f.ToString(ci.ParseFormatString, ci.ParseFormatInfo);
                return BaseCellType.FormatGeneral(value);
            }
            var text = BaseCellType.FormatGeneral(value);
            if (text.Length > 0) return text;
            if (Kind == AreaKind.ColumnHeader && row == RowCount - 1 && Sheet.ColumnHeader.AutoText != HeaderAutoText.Blank)
                return Letters(column);
            if (Kind == AreaKind.RowHeader) return (row + 1).ToString();
            return "";
        }

        /// <summary>Sets a cell from text, parsed by the cell type (text it rejects is kept as text).</summary>
        internal void SetText(int row, int column, string text)
        {
            object value = string.IsNullOrEmpty(text) ? null : text;
            var type = Kind == AreaKind.Data ? TypeAt(row, column) : null;
            if (type != null) { if (!type.TryParse(text, out value)) value = text; }
            else if (Kind == AreaKind.Data) value = BaseCellType.ParseGeneral(text);
            SetValue(row, column, value);
        }

        private static string Letters(int index)
        {
            var s = "";
            for (int n = index + 1; n > 0; n = (n - 1) / 26) s = (char)('A' + (n - 1) % 26) + s;
            return s;
        }
    }

    /// <summary>A cell or a block of cells. Reading gives the first cell's setting; writing sets every cell.</summary>
    public class Cell
    {
        private readonly CellArea area;
        private readonly int row, column, row2, column2;

        internal Cell(CellArea area, int row, int column, int row2, int column2)
        {
            if (row < 0 || column < 0) throw new ArgumentOutOfRangeException(row < 0 ? nameof(row) : nameof(column));
            this.area = area; this.row = row; this.column = column;
            this.row2 = Math.Max(row, row2); this.column2 = Math.Max(column, column2);
        }

        private void Each(Action<int, int> action)
        {
            for (int r = row; r <= row2; r++)
                for (int c = column; c <= column2; c++) action(r, c);
        }

        private void Style(Action<CellInfo> set)
        {
            Each((r, c) => set(area.InfoForWrite(r, c)));
            area.Sheet.Changed(false);
        }

        private CellInfo Own => area.Info(row, column);

        public object Value { get => area.GetValue(row, column); set => Each((r, c) => area.SetValue(r, c, value)); }
        public string Text { get => area.TextAt(row, column); set => Each((r, c) => area.SetText(r, c, value)); }
        public void ResetValue() => Each((r, c) => area.SetValue(r, c, null));

        public Color BackColor { get => area.BackColorAt(row, column); set => Style(i => i.BackColor = value); }
        public Color ForeColor { get => area.ForeColorAt(row, column); set => Style(i => i.ForeColor = value); }
        public Font Font { get => area.FontAt(row, column); set => Style(i => i.Font = value); }
        public bool Locked { get => area.LockedAt(row, column); set => Style(i => i.Locked = value); }
        public BaseCellType CellType { get => area.TypeAt(row, column); set => Style(i => i.CellType = value); }
        public CellHorizontalAlignment HorizontalAlignment { get => area.HAlignAt(row, column); set => Style(i => i.HAlign = value); }
        public CellVerticalAlignment VerticalAlignment { get => Own?.VAlign ?? CellVerticalAlignment.General; set => Style(i => i.VAlign = value); }
        public Border Border { get => Own?.Border; set => Style(i => i.Border = value); }
        public ImeMode ImeMode { get => Own?.ImeMode ?? ImeMode.NoControl; set => Style(i => i.ImeMode = value); }
        public bool CanFocus { get => Own?.CanFocus ?? true; set => Style(i => i.CanFocus = value); }
        public string ErrorText { get => Own?.ErrorText ?? ""; set => Style(i => i.ErrorText = value ?? ""); }
        public string ParseFormatString { get => Own?.ParseFormatString; set => Style(i => i.ParseFormatString = value); }
        public IFormatProvider ParseFormatInfo { get => Own?.ParseFormatInfo; set => Style(i => i.ParseFormatInfo = value); }

        public int ColumnSpan
        {
            get => Own?.ColumnSpan ?? 1;
            set => area.SetSpan(row, column, RowSpan, value);
        }

        public int RowSpan
        {
            get => Own?.RowSpan ?? 1;
            set => area.SetSpan(row, column, value, ColumnSpan);
        }
    }

    /// <summary>The cells of an area, by row and column or by block (first and last row and column).</summary>
    public class Cells
    {
        private readonly CellArea area;

        internal Cells(CellArea area) { this.area = area; }

        public Cell this[int row, int column] => Get(row, column);
        public Cell this[int row, int column, int row2, int column2] => new Cell(area, row, column, row2, column2);
        public Cell Get(int row, int column) => new Cell(area, row, column, row, column);
    }

    // Settings of one row or column (or of the default one).
    internal sealed class AxisInfo
    {
        internal float? Size;
        internal bool? Visible, Resizable, Locked;
        internal BaseCellType CellType;
        internal Color BackColor;
        internal Font Font;
        internal CellHorizontalAlignment? HAlign;
        internal CellVerticalAlignment? VAlign;
    }

    // The rows or columns of an area.
    internal sealed class Axis
    {
        internal readonly SheetView Sheet;
        private readonly float size;
        internal readonly AxisInfo Default = new AxisInfo();
        private readonly Dictionary<int, AxisInfo> items = new Dictionary<int, AxisInfo>();
        private readonly Func<int> count;
        internal readonly bool IsSheetColumns;

        internal Axis(SheetView sheet, float size, Func<int> count, bool isSheetColumns = false)
        {
            Sheet = sheet; this.size = size; this.count = count; IsSheetColumns = isSheetColumns;
        }

        internal int Count => count();
        internal AxisInfo Item(int index) => index < 0 ? Default : items.TryGetValue(index, out var a) ? a : null;
        internal AxisInfo ItemForWrite(int index)
        {
            if (index < 0) return Default;
            if (!items.TryGetValue(index, out var a)) items[index] = a = new AxisInfo();
            return a;
        }

        internal float Size(int index) => Item(index)?.Size ?? Default.Size ?? size;
        internal bool Visible(int index) => Item(index)?.Visible ?? Default.Visible ?? true;

        internal void Trim(int count)
        {
            var gone = new List<int>();
            foreach (var i in items.Keys) if (i >= count) gone.Add(i);
            foreach (var i in gone) items.Remove(i);
        }
    }

    /// <summary>Base of Column and Row: one index, a block of indexes or the default (-1).</summary>
    public abstract class AxisItem
    {
        internal readonly Axis axis;
        internal readonly int first, last;

        internal AxisItem(Axis axis, int first, int last) { this.axis = axis; this.first = first; this.last = Math.Max(first, last); }

        internal AxisInfo Own => axis.Item(first);

        internal void Set(Action<AxisInfo> set, bool layout)
        {
            for (int i = first; i <= last; i++) set(axis.ItemForWrite(i));
            axis.Sheet.Changed(layout);
        }

        public bool Visible { get => axis.Visible(first); set => Set(a => a.Visible = value, true); }
        /// <summary>Whether the user may resize it (the grid lets no one resize).</summary>
        public bool Resizable { get => Own?.Resizable ?? true; set => Set(a => a.Resizable = value, false); }
    }

    /// <summary>A column (or block of columns): width, header label and the style its cells fall back to.</summary>
    public class Column : AxisItem
    {
        internal Column(Axis axis, int first, int last) : base(axis, first, last) { }

        public float Width { get => axis.Size(first); set => Set(a => a.Size = value, true); }
        public bool Locked { get => Own?.Locked ?? false; set => Set(a => a.Locked = value, false); }
        public BaseCellType CellType { get => Own?.CellType; set => Set(a => a.CellType = value, false); }
        public Color BackColor { get => Own?.BackColor ?? Color.Empty; set => Set(a => a.BackColor = value, false); }
        public Font Font { get => Own?.Font; set => Set(a => a.Font = value, false); }
        public CellHorizontalAlignment HorizontalAlignment { get => Own?.HAlign ?? CellHorizontalAlignment.General; set => Set(a => a.HAlign = value, false); }
        public CellVerticalAlignment VerticalAlignment { get => Own?.VAlign ?? CellVerticalAlignment.General; set => Set(a => a.VAlign = value, false); }

        /// <summary>The column's header text (the bottom row of the column header).</summary>
        public string Label
        {
            get => axis.IsSheetColumns && axis.Sheet.ColumnHeader.RowCount > 0 ? axis.Sheet.ColumnHeader.Cells[axis.Sheet.ColumnHeader.RowCount - 1, first].Text : "";
            set { if (axis.IsSheetColumns && axis.Sheet.ColumnHeader.RowCount > 0) axis.Sheet.ColumnHeader.Cells[axis.Sheet.ColumnHeader.RowCount - 1, first].Value = value; }
        }
    }

    /// <summary>A row (or block of rows): height and visibility.</summary>
    public class Row : AxisItem
    {
        internal Row(Axis axis, int first, int last) : base(axis, first, last) { }

        public float Height { get => axis.Size(first); set => Set(a => a.Size = value, true); }
    }

    public class Columns
    {
        private readonly Axis axis;

        internal Columns(Axis axis) { this.axis = axis; }

        public Column Default => new Column(axis, -1, -1);
        public Column this[int index] => Get(index);
        public Column this[int first, int last] => Get(first, last);
        public Column Get(int index) => new Column(axis, index, index);
        public Column Get(int first, int last) => new Column(axis, first, last);
    }

    public class Rows : IEnumerable
    {
        private readonly Axis axis;

        internal Rows(Axis axis) { this.axis = axis; }

        public int Count => axis.Count;
        public Row Default => new Row(axis, -1, -1);
        public Row this[int index] => Get(index);
        public Row Get(int index) => new Row(axis, index, index);
        public Row Get(int first, int last) => new Row(axis, first, last);

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < axis.Count; i++) yield return Get(i);
        }
    }

    /// <summary>The column header: its own rows (RowCount of them) over the sheet's columns.</summary>
    public class ColumnHeader
    {
        private readonly SheetView sheet;
        private int rowCount = 1;
        private bool visible = true;

        internal ColumnHeader(SheetView sheet)
        {
            this.sheet = sheet;
            Cells = new Cells(sheet.ColumnHeaderArea);
            Rows = new Rows(sheet.HeaderRowAxis);
        }

        public Cells Cells { get; }
        public Rows Rows { get; }
        public Columns Columns => sheet.Columns;
        public StyleInfo DefaultStyle { get; } = new StyleInfo();
        public HeaderAutoText AutoText { get; set; } = HeaderAutoText.Letters;
        public bool Visible { get => visible; set { visible = value; sheet.Changed(true); } }

        public int RowCount
        {
            get => rowCount;
            set { rowCount = Math.Max(0, value); sheet.ColumnHeaderArea.Trim(); sheet.Changed(true); }
        }
    }

    /// <summary>The row header: one column beside the sheet's rows (numbered when a cell has no text).</summary>
    public class RowHeader
    {
        private readonly SheetView sheet;
        private bool visible = true;

        internal RowHeader(SheetView sheet)
        {
            this.sheet = sheet;
            Cells = new Cells(sheet.RowHeaderArea);
            Columns = new Columns(sheet.HeaderColumnAxis);
        }

        public Cells Cells { get; }
        public Columns Columns { get; }
        public Rows Rows => sheet.Rows;
        public StyleInfo DefaultStyle { get; } = new StyleInfo();
        public bool Visible { get => visible; set { visible = value; sheet.Changed(true); } }
        /// <summary>
        /// Fixed at one column in this stub; Spread's row header has a public, settable
        /// ColumnCount.
        /// </summary>
        internal int ColumnCount => 1;
    }

    public class SheetCorner
    {
        internal SheetCorner(SheetView sheet) { Cells = new Cells(sheet.CornerArea); }
        public Cells Cells { get; }
    }

    /// <summary>The column footer (not shown; its columns are the sheet's).</summary>
    public class ColumnFooter
    {
        private readonly SheetView sheet;
        internal ColumnFooter(SheetView sheet) { this.sheet = sheet; }
        public Columns Columns => sheet.Columns;
        public StyleInfo DefaultStyle { get; } = new StyleInfo();
    }

    /// <summary>The filter bar (not shown).</summary>
    public class FilterBar
    {
        public StyleInfo DefaultStyle { get; } = new StyleInfo();
    }

    public delegate void SheetViewEventHandler(object sender, SheetViewEventArgs e);

    public class SheetViewEventArgs : EventArgs
    {
        public SheetViewEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    /// <summary>A sheet: the model the FpSpread control shows and edits.</summary>
    public class SheetView : ISupportInitialize
    {
        /// <summary>The sheet's models: its values (Data) and its selection.</summary>
        public class DocumentModels
        {
            internal DocumentModels(SheetView sheet)
            {
                Data = new DefaultSheetDataModel();
                Selection = new DefaultSheetSelectionModel(sheet);
            }

            public DefaultSheetDataModel Data { get; }
            public DefaultSheetSelectionModel Selection { get; }
        }

        private int rowCount, columnCount, activeRow, activeColumn, initCount;
        private DocumentModels models;
        private Color lockBackColor;
        private OperationMode operationMode;
        private SelectionPolicy selectionPolicy;
        private SelectionStyles selectionStyle;
        private int frozenRowCount, frozenColumnCount;
        private GridLine horizontalGridLine, verticalGridLine;
        internal readonly Dictionary<CellRange, Border> Outlines = new Dictionary<CellRange, Border>();
        internal readonly List<KeyValuePair<CellRange, IConditionalFormattingRule>> ConditionalFormats = new List<KeyValuePair<CellRange, IConditionalFormattingRule>>();

        internal FpSpread Owner;
        internal CellArea DataArea, ColumnHeaderArea, RowHeaderArea, CornerArea;
        internal Axis ColumnAxis, RowAxis, HeaderRowAxis, HeaderColumnAxis;

        public SheetView() { Reset(); }

        /// <summary>Clears the sheet back to an empty 3 by 3 sheet with one header row and column.</summary>
        public void Reset()
        {
            initCount++;
            models = new DocumentModels(this);
            rowCount = 3; columnCount = 3; activeRow = 0; activeColumn = 0;
            DataArea = new CellArea(this, AreaKind.Data);
            ColumnHeaderArea = new CellArea(this, AreaKind.ColumnHeader);
            RowHeaderArea = new CellArea(this, AreaKind.RowHeader);
            CornerArea = new CellArea(this, AreaKind.Corner);
            ColumnAxis = new Axis(this, 60, () => columnCount, true);
            RowAxis = new Axis(this, 20, () => rowCount);
            HeaderRowAxis = new Axis(this, 20, () => ColumnHeader.RowCount);
            HeaderColumnAxis = new Axis(this, 40, () => RowHeader.ColumnCount);
            Cells = new Cells(DataArea);
            Columns = new Columns(ColumnAxis);
            Rows = new Rows(RowAxis);
            ColumnHeader = new ColumnHeader(this);
            RowHeader = new RowHeader(this);
            SheetCorner = new SheetCorner(this);
            ColumnFooter = new ColumnFooter(this);
            FilterBar = new FilterBar();
            DefaultStyle = new StyleInfo();
            SheetCornerStyle = new StyleInfo();
            ColumnFooterSheetCornerStyle = new StyleInfo();
            FilterBarHeaderStyle = new StyleInfo();
            Outlines.Clear();
            ConditionalFormats.Clear();
            lockBackColor = Color.Empty;
            operationMode = OperationMode.Normal;
            selectionPolicy = SelectionPolicy.MultiRange;
            selectionStyle = SelectionStyles.Both;
            frozenRowCount = frozenColumnCount = 0;
            horizontalGridLine = verticalGridLine = new GridLine(GridLineType.Flat, Color.FromArgb(208, 215, 229));
            initCount--;
            Changed(true);
        }

        public string SheetName { get; set; }
        public ReferenceStyle ReferenceStyle { get; set; }
        public bool Visible { get; set; } = true;

        public Cells Cells { get; private set; }
        public Columns Columns { get; private set; }
        public Rows Rows { get; private set; }
        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }
        public SheetCorner SheetCorner { get; private set; }
        public ColumnFooter ColumnFooter { get; private set; }
        public FilterBar FilterBar { get; private set; }
        public StyleInfo DefaultStyle { get; private set; }
        public StyleInfo SheetCornerStyle { get; private set; }
        public StyleInfo ColumnFooterSheetCornerStyle { get; private set; }
        public StyleInfo FilterBarHeaderStyle { get; private set; }

        /// <summary>The models; a null value (a missing resource) leaves them as they are.</summary>
        public DocumentModels Models
        {
            get => models;
            set { if (value != null) { models = value; Changed(true); } }
        }

        public int RowCount
        {
            get => rowCount;
            set
            {
                rowCount = Math.Max(0, value);
                activeRow = Math.Max(0, Math.Min(activeRow, rowCount - 1));
                DataArea.Trim(); RowHeaderArea.Trim(); RowAxis.Trim(rowCount);
                Changed(true);
            }
        }

        public int ColumnCount
        {
            get => columnCount;
            set
            {
                columnCount = Math.Max(0, value);
                activeColumn = Math.Max(0, Math.Min(activeColumn, columnCount - 1));
                DataArea.Trim(); ColumnHeaderArea.Trim(); ColumnAxis.Trim(columnCount);
                Changed(true);
            }
        }

        public int FrozenRowCount { get => frozenRowCount; set { frozenRowCount = value; Changed(true); } }
        public int FrozenColumnCount { get => frozenColumnCount; set { frozenColumnCount = value; Changed(true); } }
        public int FrozenTrailingRowCount { get; set; }
        public int FrozenTrailingColumnCount { get; set; }

        /// <summary>Background of locked cells (when not empty).</summary>
        public Color LockBackColor { get => lockBackColor; set { lockBackColor = value; Changed(false); } }
        public GridLine HorizontalGridLine { get => horizontalGridLine; set { horizontalGridLine = value; Changed(false); } }
        public GridLine VerticalGridLine { get => verticalGridLine; set { verticalGridLine = value; Changed(false); } }
        public OperationMode OperationMode { get => operationMode; set { operationMode = value; Changed(true); } }
        public SelectionPolicy SelectionPolicy { get => selectionPolicy; set { selectionPolicy = value; Changed(true); } }
        public SelectionStyles SelectionStyle { get => selectionStyle; set { selectionStyle = value; Changed(false); } }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }

        public int ActiveRowIndex { get => activeRow; set => SetActiveCell(value, activeColumn); }
        public int ActiveColumnIndex { get => activeColumn; set => SetActiveCell(activeRow, value); }

        public void SetActiveCell(int row, int column)
        {
            activeRow = row; activeColumn = column;
            Owner?.SheetActiveCellChanged(this);
        }

        // Called by the control when the user moves the active cell.
        internal void SetActiveFromView(int row, int column) { activeRow = row; activeColumn = column; }

        /// <summary>Draws the border around the outside of a block of cells (replacing the block's earlier one).</summary>
        public void SetOutlineBorder(CellRange range, Border border)
        {
            Outlines.Remove(range);
            if (border != null) Outlines[range] = border;
            Changed(false);
        }

        /// <summary>Keeps conditional formats (the grid does not apply them).</summary>
        public void SetConditionalFormatting(CellRange[] ranges, IConditionalFormattingRule[] rules)
        {
            foreach (var range in ranges)
                foreach (var rule in rules) ConditionalFormats.Add(new KeyValuePair<CellRange, IConditionalFormattingRule>(range, rule));
        }

        public event SheetViewEventHandler CellChanged;

        internal void RaiseCellChanged(int row, int column) => CellChanged?.Invoke(this, new SheetViewEventArgs(row, column));

        // Tells the control showing this sheet to redraw (layout: rows, columns or headers changed).
        internal void Changed(bool layout)
        {
            if (initCount == 0) Owner?.SheetChanged(this, layout);
        }

        void ISupportInitialize.BeginInit() { initCount++; }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0) initCount--;
            Changed(true);
        }
    }
}
