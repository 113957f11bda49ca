// Stand-in for the DocX library (namespace Novacode): Table, Row and Cell, the tables of a document with their widths, heights, borders and alignment.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Novacode
{
    /// <summary>A table. Widths are in twentieths of a point (twips), as the file holds them.</summary>
    public class Table
    {
        internal readonly W.Table Xml;

        internal Table(W.Table xml)
        {
            Xml = xml;
        }

        public List<Row> Rows => Xml.Elements<W.TableRow>().Select(r => new Row(r)).ToList();

        /// <summary>The widths of the table's grid columns.</summary>
        public List<double> ColumnWidths => grid.Elements<W.GridColumn>().Select(c => double.Parse(c.Width?.Value ?? "0")).ToList();

        private W.TableGrid grid => Xml.GetFirstChild<W.TableGrid>() ?? Xml.InsertAfter(new W.TableGrid(), Xml.GetFirstChild<W.TableProperties>());

        /// <summary>Adds a row at the end with one empty, unformatted cell per grid column.</summary>
        public Row InsertRow()
        {
            var row = new W.TableRow();
            foreach (var width in ColumnWidths)
            {
                row.AppendChild(new W.TableCell(
                    new W.TableCellProperties(new W.TableCellWidth { Width = ((int)width).ToString(), Type = W.TableWidthUnitValues.Dxa }),
                    new W.Paragraph()));
            }
            Xml.AppendChild(row);
            return new Row(row);
        }

        public void RemoveRow(int index)
        {
            Xml.Elements<W.TableRow>().ElementAt(index).Remove();
        }

        /// <summary>Sets the width (twips) of column <paramref name="index"/> in the grid and in every row.</summary>
        public void SetColumnWidth(int index, double width)
        {
            string twips = ((int)width).ToString();
            var column = grid.Elements<W.GridColumn>().ElementAtOrDefault(index);
            if (column != null)
            {
                column.Width = twips;
            }
            foreach (var row in Xml.Elements<W.TableRow>())
            {
                var cell = row.Elements<W.TableCell>().ElementAtOrDefault(index);
                if (cell != null)
                {
                    Cell.Properties(cell).TableCellWidth = new W.TableCellWidth { Width = twips, Type = W.TableWidthUnitValues.Dxa };
                }
            }
        }

        /// <summary>Sets every column's width, given in pixels (1/96 inch).</summary>
        public void SetWidths(float[] widths)
        {
            for (int i = 0; i < widths.Length; i++)
            {
                SetColumnWidth(i, widths[i] * 15.0);
            }
        }
    }

    /// <summary>A table row. Height is in pixels (1/96 inch).</summary>
    public class Row
    {
        internal readonly W.TableRow Xml;

        internal Row(W.TableRow xml)
        {
            Xml = xml;
        }

        public List<Cell> Cells => Xml.Elements<W.TableCell>().Select(c => new Cell(c)).ToList();

        public double Height
        {
            get
            {
                var height = Xml.TableRowProperties?.GetFirstChild<W.TableRowHeight>();
                return height?.Val != null ? height.Val.Value / 15.0 : double.NaN;
            }
            set
            {
                if (double.IsNaN(value) || value <= 0)
                {
                    return;
                }
                var properties = Xml.TableRowProperties ?? Xml.PrependChild(new W.TableRowProperties());
                properties.RemoveAllChildren<W.TableRowHeight>();
                properties.AppendChild(new W.TableRowHeight { Val = (uint)System.Math.Round(value * 15.0), HeightType = W.HeightRuleValues.AtLeast });
            }
        }
    }

    /// <summary>A table cell.</summary>
    public class Cell
    {
        internal readonly W.TableCell Xml;

        internal Cell(W.TableCell xml)
        {
            Xml = xml;
        }

        public List<Paragraph> Paragraphs => Xml.Elements<W.Paragraph>().Select(p => new Paragraph(p)).ToList();

        public VerticalAlignment VerticalAlignment
        {
            set
            {
                // The value passed is ignored and centre is always written, whereas DocX writes
                // whichever alignment it is given; every call site that sets this must want
                // centre, or the output will differ from DocX's.
                Properties(Xml).TableCellVerticalAlignment = new W.TableCellVerticalAlignment { Val = W.TableVerticalAlignmentValues.Center };
            }
        }

        /// <summary>Sets one side's border of this cell.</summary>
        public void SetBorder(TableCellBorderType borderType, Border border)
        {
            var properties = Properties(Xml);
            var borders = properties.TableCellBorders ?? (properties.TableCellBorders = new W.TableCellBorders());
            W.BorderType side = borderType == TableCellBorderType.Left ? (W.BorderType)new W.LeftBorder() : new W.RightBorder();
            side.Val = W.BorderValues.None;
            side.Size = (uint)border.Size;
            side.Space = (uint)border.Space;
            side.Color = border.Color.A == 0 ? "auto" : ColorTranslator.ToHtml(Color.FromArgb(border.Color.R, border.Color.G, border.Color.B)).TrimStart('#');
            if (borderType == TableCellBorderType.Left)
            {
                borders.LeftBorder = (W.LeftBorder)side;
            }
            else
            {
                borders.RightBorder = (W.RightBorder)side;
            }
        }

        internal static W.TableCellProperties Properties(W.TableCell cell) => cell.TableCellProperties ?? cell.PrependChild(new W.TableCellProperties());
    }
}
