// Stands in for the FarPoint Spread grid: the FarPoint.Win.Spread.Model types (cell ranges, the sheet's
// value store with its change event, the selection model).
using System;
using System.Collections.Generic;

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
    public enum SelectionPolicy { MultiRange, Single }

    /// <summary>A block of cells: first row and column and the number of rows and columns.</summary>
    public class CellRange
    {
        public CellRange(int row, int column, int rowCount, int columnCount)
        {
            Row = row; Column = column; RowCount = rowCount; ColumnCount = columnCount;
        }

        public int Row { get; }
        public int Column { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }

        internal bool Contains(int row, int column)
            => row >= Row && row < Row + RowCount && column >= Column && column < Column + ColumnCount;

        public override bool Equals(object obj)
            => obj is CellRange o && o.Row == Row && o.Column == Column && o.RowCount == RowCount && o.ColumnCount == ColumnCount;

        public override int GetHashCode() => Row ^ (Column << 8) ^ (RowCount << 16) ^ (ColumnCount << 24);
    }

    public delegate void SheetDataModelEventHandler(object sender, SheetDataModelEventArgs e);

    public class SheetDataModelEventArgs : EventArgs
    {
        public SheetDataModelEventArgs(int row, int column) { Row = row; Column = column; }

        public int Row { get; }
        public int Column { get; }
    }

    /// <summary>The values of one area of a sheet, by row and column; raises Changed when a value changes.</summary>
    public class DefaultSheetDataModel
    {
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();

        public event SheetDataModelEventHandler Changed;

        internal static long Key(int row, int column) => ((long)row << 32) | (uint)column;

        internal object GetValue(int row, int column)
            => values.TryGetValue(Key(row, column), out var v) ? v : null;

        internal void SetValue(int row, int column, object value)
        {
            var key = Key(row, column);
            values.TryGetValue(key, out var old);
            if (value == null) values.Remove(key); else values[key] = value;
            if (!Equals(old, value))
                Changed?.Invoke(this, new SheetDataModelEventArgs(row, column));
        }

        // Drops the values outside rowCount by columnCount (after the sheet shrinks).
        internal void Trim(int rowCount, int columnCount)
        {
            var gone = new List<long>();
            foreach (var key in values.Keys)
                if ((int)(key >> 32) >= rowCount || (int)(key & 0xffffffff) >= columnCount) gone.Add(key);
            foreach (var key in gone) values.Remove(key);
        }
    }

    /// <summary>The sheet's selection; its anchor is the active cell.</summary>
    public class DefaultSheetSelectionModel
    {
        private readonly SheetView sheet;

        internal DefaultSheetSelectionModel(SheetView sheet) { this.sheet = sheet; }

        public int AnchorRow => sheet.ActiveRowIndex;
        public int AnchorColumn => sheet.ActiveColumnIndex;
    }
}
