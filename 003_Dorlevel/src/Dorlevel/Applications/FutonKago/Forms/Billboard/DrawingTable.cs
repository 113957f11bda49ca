/*
 * Holds a grid of rows and cells, the column widths, and the brushes, pens, fonts and text brushes
 * used to paint it. The constructor creates every cell and column header up front, so the indexer
 * and header list work at once. Callers then set widths and texts, and a drawer reads them back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Dorlevel.Applications.FutonKago.Forms.Billboard
{
    public class DrawingTable
    {
        public DrawingCell this[int row, int column]
        {
            get { return Rows[row].Cells[column]; }
        }

        public Brush TableBackBrush { get; set; }

        public Pen TableBorderPen { get; set; }

        public Pen TableOutlinePen { get; set; }

        public List<Font> Fonts { get; set; }

        public List<Brush> Brushes { get; set; }

        public List<ColHeader> ColHeaders { get; }

        public List<DrawingRow> Rows { get; }

        public int RowCount { get { return Rows.Count; } }

        /// <summary>
        /// Counts rows whose Visible is true, giving 0 for an empty table; TableDrawer uses this,
        /// not RowCount, for the table height and the number of horizontal lines.
        /// </summary>
        public int RowCountOfVisible { get { return Rows.Where(x => x.Visible).Select(x => 1).Sum(); } }

        public DrawingTable(int rowCount, int columnCount)
        {
            Rows = new List<DrawingRow>();
            for (int r = 0; r < rowCount; r++)
            {
                var row = new DrawingRow();

                for (int c = 0; c < columnCount; c++)
                {
                    row.Cells.Add(new DrawingCell());
                }

                Rows.Add(row);
            }

            ColHeaders = new List<ColHeader>();
            for (int c = 0; c < columnCount; c++)
            {
                ColHeaders.Add(new ColHeader(0));
            }

            // Runs after the rows and headers exist and only sets paint resources. It adds exactly
            // one font and one brush, so the default cell indexes of 0 resolve.
            init();
        }

        private void init()
        {
            //既存の作図要素を使っていないのは機能が少ないため
            TableBackBrush = new SolidBrush(Color.FromArgb(alpha: 150, red: 200, green: 230, blue: 255));
            TableBorderPen = new Pen(Color.FromArgb(alpha: 50, red: 0, green: 0, blue: 100));
            TableOutlinePen = new Pen(Color.FromArgb(alpha: 100, red: 0, green: 0, blue: 100), width: 2);

            Fonts = new List<Font>();
            Fonts.Add(new Font("ＭＳ ゴシック", 10, FontStyle.Regular));

            Brushes = new List<Brush>();
            Brushes.Add(new SolidBrush(Color.FromArgb(255, 0, 0, 0)));

        }
    }
}
