/*
 * Paints a DrawingTable onto a Graphics surface as a grid of lines and centered texts, with a
 * fixed row height of 22 and column edges built from the header widths. The constructor prepares
 * the centered StringFormat that text drawing needs. SetTableLayout must run next to store the
 * table and compute the column edges and overall size. Draw then fills the background, draws the
 * borders and cell texts, and overlays the header label. Hidden rows take no space in either the
 * height or the text placement.
 */
using System.Drawing;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Forms.Billboard
{
    public class TableDrawer
    {
        /// <summary>外周余白のピクセル数</summary>
        private const int Margin = 10;
        /// <summary>表図面の横方向の列数</summary>
        private int colCount = 6;

        /// <summary>表図面の横方向の行数</summary>
        private int rowCount = 7;

        /// <summary>行の高さ</summary>
        private int rowHeight = 22;

        /// <summary>表の枠全体の横幅</summary>
        private int tableWidth;

        /// <summary>表の枠全体の高さ</summary>
        private int tableHeight;

        /// <summary>列の左位置</summary>
        private int[] colLeft;

        /// <summary>列の右位置</summary>
        private int[] colRight;

        private DrawingTable testCellValues;

        private StringFormat cellStringFormat;

        #region プロパティ

        public Rectangle TableRectangle { get; set; }

        /// <summary>
        /// 表描画の対象となるDrawingTableを得る
        /// </summary>
        public DrawingTable DrawingTable { get; set; }

        /// <summary>
        /// 表の枠全体のサイズを得る
        /// </summary>
        public Size DrawingRectangleSize { get; private set; }

        #endregion

        /// <summary>
        /// TableDrwaerクラスのコンストラクタ
        /// </summary>
        public TableDrawer()
        {
            //表の行高さ固定、列幅可変で初期化
            initTableLine();
        }

        /// <summary>
        /// Fills each cell with its row-major position, e.g. row 2, column 3 gives 3 + 2*6 = "15",
        /// then overwrites column 0 and row 0 with labels and hides row 3. It also sets
        /// cellStringFormat, which all text drawing uses, so it must run before Draw.
        /// </summary>
        public void initTableLine()
        {
            //表初期化
            testCellValues = new DrawingTable(rowCount, colCount);

            //列幅設定
            testCellValues.ColHeaders[0].Width = 100;
            testCellValues.ColHeaders[1].Width = 45;
            testCellValues.ColHeaders[2].Width = 65;
            testCellValues.ColHeaders[3].Width = 25;
            testCellValues.ColHeaders[4].Width = 65;
            testCellValues.ColHeaders[5].Width = 65;
            //文字を設定
            for (int r = 0; r < rowCount; r++)
            {
                for (int c = 0; c < colCount; c++)
                {
                    testCellValues[r, c].Text = (c + r * colCount).ToString();
                }
            }
            testCellValues[0, 0].Text = "検討項目";
            testCellValues[1, 0].Text = "滑動";
            testCellValues[2, 0].Text = "転倒";
            testCellValues[3, 0].Text = "転倒";
            testCellValues[4, 0].Text = "支持力";
            testCellValues[5, 0].Text = "圧縮耐力";
            testCellValues[6, 0].Text = "掃流力";
            testCellValues[0, 1].Text = "記号";
            testCellValues[0, 2].Text = "計算値";
            testCellValues[0, 3].Text = "";
            testCellValues[0, 4].Text = "判定";
            testCellValues[0, 5].Text = "";

            testCellValues.Rows[2].Visible = true;
            testCellValues.Rows[3].Visible = false;


            //文字寄せ設定
            cellStringFormat = StringFormat.GenericDefault;
            // Centering on both axes makes the point passed to DrawString the cell's center, which
            // is the point getCellLocation returns.
            cellStringFormat.Alignment = StringAlignment.Center;
            cellStringFormat.LineAlignment = StringAlignment.Center;
        }

        /// <summary>
        /// 表図面の設定を行う
        /// </summary>
        /// <param name="drawingTable">設定する図面テーブルの内容</param>
        public void SetTableLayout(DrawingTable drawingTable)
        {
            // Draw returns early until this property is set, so calling this method is what
            // enables drawing.
            this.DrawingTable = drawingTable;

            // A deferred query that is re-evaluated by each Sum below. The arrays are sized by
            // colCount, so the table must not have more than colCount headers, and drawCells reads
            // colCount cells from every visible row.
            var widthList = drawingTable.ColHeaders.Select(x => x.Width);
            colLeft = new int[colCount];
            colRight = new int[colCount];

            tableWidth = widthList.Sum();//表の横幅
            foreach (int i in widthList.Select((value, index) => index))
            {
                // Edges are prefix sums. Widths 100,45,65,25,65,65 give left edges
                // 0,100,145,210,235,300 and right edges 100,145,210,235,300,365, so tableWidth is
                // 365.
                colLeft[i] = widthList.Where((value, index) => index < i).Sum();
                colRight[i] = widthList.Where((value, index) => index <= i).Sum();
            }

            tableHeight = drawingTable.RowCountOfVisible * rowHeight;
            DrawingRectangleSize = new Size(tableWidth, tableHeight);
        }

        public void Draw(Graphics g, System.Drawing.Point drawingLocation)
        {
            if (this.DrawingTable == null)
            {
                return;
            }
            
            TableRectangle = new Rectangle(drawingLocation, DrawingRectangleSize);

            // drawBorders fills the background first, so cells must be drawn after it or their
            // text would be painted over.
            drawBorders(g, TableRectangle, this.DrawingTable);
            drawCells(g, TableRectangle, this.DrawingTable);

            //判定を中央と中央で分かれているような表現
            System.Drawing.Point relativeCenter = getCellLocation(0, 3);//判定表示
            System.Drawing.Point center = new System.Drawing.Point((relativeCenter.X + TableRectangle.Width) / 2, relativeCenter.Y);
            g.DrawString("判定",
                this.DrawingTable.Fonts[this.DrawingTable[0, 4].FontIndex],
                this.DrawingTable.Brushes[this.DrawingTable[0, 4].FontBrushIndex],
                center.X + TableRectangle.Left + 2,
                center.Y + TableRectangle.Top,
                cellStringFormat);

        }

        /// <summary>
        /// 枠内の文字描画
        /// </summary>
        /// <param name="g">グラフィックス</param>
        /// <param name="tableRect">表の長方形領域</param>
        /// <param name="drawingTable">描画する表の対象</param>
        private void drawCells(Graphics g, Rectangle tableRect, DrawingTable drawingTable)
        {
            // Counts only visible rows, so a hidden row leaves no gap and the rows after it move
            // up by one rowHeight.
            var visibleRowIndex = 0;
            for (int r = 0; r < drawingTable.Rows.Count; r++)
            {
                if (drawingTable.Rows[r].Visible)
                {
                    for (int c = 0; c < colCount; c++)
                    {
                        System.Drawing.Point location = getCellLocation(visibleRowIndex, c);
                        g.DrawString(
                            drawingTable[r, c].Text,
                            drawingTable.Fonts[drawingTable[r, c].FontIndex],
                            drawingTable.Brushes[drawingTable[r, c].FontBrushIndex],
                            location.X + tableRect.Left + 2,
                            location.Y + tableRect.Top,
                            cellStringFormat);
                    }
                    visibleRowIndex++;
                }
            }
        }

        private System.Drawing.Point getCellLocation(int row, int col)
        {
            // Returns the cell center relative to the table: x is the midpoint of the column's
            // edges and y is row*22 + 11 + 2. For example, row 1, column 0 gives (50, 35).
            var location = new System.Drawing.Point(
                (colLeft[col] + colRight[col]) / 2,
                row * rowHeight + rowHeight / 2 + 2);

            return location;
        }

        /// <summary>
        /// 枠線描画
        /// </summary>
        /// <param name="g">グラフィックス</param>
        /// <param name="tableRect">表の長方形領域</param>
        /// <param name="drawingTable">描画する表の対象</param>
        private void drawBorders(Graphics g, Rectangle tableRect, DrawingTable drawingTable)
        {
            //背景描画
            g.FillRectangle(drawingTable.TableBackBrush, tableRect);
            //横枠線描画            
            for (int r = 0; r < drawingTable.RowCountOfVisible + 1; r++)
            {
                // RowCountOfVisible + 1 lines cover both the top and the bottom edge; 6 visible
                // rows give 7 lines at y 0 to 132.
                g.DrawLine(
                    pen: drawingTable.TableBorderPen,
                    x1: tableRect.Left,
                    y1: r * rowHeight + tableRect.Top,
                    x2: tableRect.Right,
                    y2: r * rowHeight + tableRect.Top);
            }
            //縦枠線描画
            for (int c = 0; c < colCount; c++)
            {
                // Each line sits at a column's left edge, so the right edge comes only from the
                // outline. The lines at columns 4 and 5 start one row down, which leaves the
                // header row open over columns 3 to 5 (x 210 to 365).
                g.DrawLine(
                    drawingTable.TableBorderPen,
                    colLeft[c] + tableRect.Left,
                    tableRect.Top + (c < 4 ? 0 : rowHeight),//判定隙間空け処理
                    colLeft[c] + tableRect.Left,
                    tableRect.Bottom);
            }
            //外枠線描画
            g.DrawRectangle(drawingTable.TableOutlinePen, tableRect);
        }
    }
}
