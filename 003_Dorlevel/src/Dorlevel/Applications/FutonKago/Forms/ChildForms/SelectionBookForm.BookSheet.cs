/*
 * Fills the fixed reference-book table of the selection step: a title per row in column 0, then
 * the book name and its two reference lines in each book's column, with some books merged over two
 * columns. Only the heavy-duty sandbag column gets check criteria written here, and the column
 * widths and row heights are then fixed. The grid's combo-change event is handled by an empty
 * method.
 */
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms.ChildForms
{
    public partial class SelectionBookForm
    {
        /// <summary>
        /// 基準書の一覧表（工法・文献）を作る。照査項目の文字は switchEarthquakeText が書く
        /// </summary>
        private void fillBookSheet()
        {
            var sheet = fpSpread1_Sheet1;
            string[] titles = { "工法", "文献", "設計条件", "圧縮", "", "滑動", "転倒", "転倒" };
            // Writes eight titles into rows 0 to 7, so the sheet needs at least eight rows before
            // this runs.
            for (int row = 0; row < titles.Length; row++)
            {
                sheet.Cells[row, 0].Text = titles[row];
            }
            // Each tuple is (column, book, span). A span of 2 (Dourodokou and Jakago) merges rows
            // 0 and 1 of that column with the column to its right.
            var books = new[] { (COL_DOURO, ReferencesBookType.Dourodokou, 2), (COL_DONOU, ReferencesBookType.Donou, 1), (COL_RUBBLE, ReferencesBookType.Rubblenet, 1), (COL_JAKAGO, ReferencesBookType.Jakago, 2), (COL_TMY, ReferencesBookType.TMY, 1) };
            foreach (var (column, book, span) in books)
            {
                sheet.Cells[0, column].Text = book.ToStringFlowName();
                sheet.Cells[1, column].Text = book.ToStringKijun1() + "\n" + book.ToStringKijun2();
                sheet.Cells[0, column].ColumnSpan = span;
                sheet.Cells[1, column].ColumnSpan = span;
            }
            // 耐候性大型土のうの照査（地震時は選べない）：安全率は setFormInWorkApplicationData、e は SetDefaultETolerance の値
            sheet.Cells[2, COL_DONOU].Text = "常時";
            // These criteria are literal strings, so changing the safety factor or e tolerance
            // elsewhere does not update this text.
            sheet.Cells[3, COL_DONOU].Text = "Fp ≧ 1.20";
            sheet.Cells[5, COL_DONOU].Text = "Fs ≧ 1.20";
            sheet.Cells[6, COL_DONOU].Text = "e ≦ B/3";
            sheet.Columns[0].Width = 80;
            // Columns 1 to 7 are set to width 118 and locked; column 0 is only resized.
            for (int column = 1; column < 8; column++)
            {
                sheet.Columns[column].Width = 118;
                sheet.Columns[column].Locked = true;
            }
            sheet.Rows[0].Height = 40;
            sheet.Rows[1].Height = 90;
            // Every row from 2 to the last row gets height 34, so rows added to the sheet later
            // pick up the same height here.
            for (int row = 2; row < sheet.RowCount; row++)
            {
                sheet.Rows[row].Height = 34;
            }
        }

        /// <summary>
        /// 一覧表には選択肢のセルがないので、何もしない
        /// </summary>
        private void fpSpread1_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
        }
    }
}
