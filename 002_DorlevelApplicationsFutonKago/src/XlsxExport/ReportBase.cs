/*
 * Fills Excel templates through EPPlus. Placeholder cells written as "#key#" are found across the
 * used range and replaced, either as a whole cell with a number or text, or inside text and
 * rich-text runs. The superscript writer splits unit text into rich-text runs so that "m2", "m3"
 * and one character after "^" are raised. The static helpers write rounded numbers with a matching
 * decimal number format.
 */
using System;
using System.Linq;
using OfficeOpenXml;
using System.Drawing;
using OfficeOpenXml.Style;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.XlsxExport
{
    public class ReportBase
    {
        public ReportBase()
        {
        }

        /// <summary>
        /// Replaces only cells whose text equals "#key#". A value that parses as a double, for
        /// example "12.5", is stored as the number 12.5; anything else is stored as text.
        /// </summary>
        public void CellSearchReplace(ExcelWorksheet ws, string searchString, string value)
        {
            // Needs a non-empty sheet, since an empty worksheet has no Dimension.
            var cells = ws.Cells[1, 1, ws.Dimension.End.Row, ws.Dimension.End.Column];

            // The matches are turned into an array before any write, so changing cell values does
            // not disturb the query being enumerated.
            var findRanges = cells.Where(cell => cell.Text == "#" + searchString + "#")
                .OrderByDescending(x => x.Address);
            
            if (0 < findRanges.Count())
            {
                foreach (var find in findRanges.ToArray())
                {
                    double num;
                    // TryParse uses the current culture, so the decimal separator depends on the
                    // machine's settings.
                    if (double.TryParse(value, out num))
                    {
                        ws.Cells[find.Address].Value = num;
                    }
                    else
                    {
                        ws.Cells[find.Address].Value = value;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the placeholder inside surrounding text and never parses numbers. For example
        /// "幅 #B# m" with "2.0" becomes "幅 2.0 m", and a result that is only whitespace empties the
        /// cell.
        /// </summary>
        public void CellSearchReplaceStringEx(ExcelWorksheet ws, string searchString, string value)
        {
            var cells = ws.Cells[1, 1, ws.Dimension.End.Row, ws.Dimension.End.Column];

            var findRanges = cells.Where(cell => cell.Text.Contains("#" + searchString + "#"))
                .OrderByDescending(x => x.Address);

            if (0 < findRanges.Count())
            {
                foreach (var find in findRanges.ToArray())
                {
                    // Rich text is replaced run by run, which keeps each run's formatting; a
                    // placeholder split across two runs is not replaced.
                    if (ws.Cells[find.Address].IsRichText)
                    {
                        for (int i = 0; i < ws.Cells[find.Address].RichText.Count; i++)
                        {
                            if (ws.Cells[find.Address].RichText[i].Text.Contains("#" + searchString + "#"))
                            {
                                var replacedString = ws.Cells[find.Address].RichText[i].Text.Replace("#" + searchString + "#", value);
                                ws.Cells[find.Address].RichText[i].Text = replacedString;
                                // If every run is blank after the replacement, the whole cell is
                                // cleared.
                                if (string.IsNullOrWhiteSpace(ws.Cells[find.Address].RichText.Text))
                                {
                                    ws.Cells[find.Address].Value = null;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Works on the displayed Text, so a number format applied to the cell
                        // shapes the string that is written back.
                        var replacedString = ws.Cells[find.Address].Text.Replace("#" + searchString + "#", value);
                        if (string.IsNullOrWhiteSpace(replacedString))
                        {
                            ws.Cells[find.Address].Value = null;
                        }
                        else
                        {
                            ws.Cells[find.Address].Value = replacedString;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// m２とm３を特別扱いして上つき文字に変換
        /// （単位用途専用の関数なので注意）
        /// </summary>
        /// <param name="ws"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="mtext">数値さえ上つき文字にしなければ、文字内に記述OK</param>
        public void WriteCellValueSuperscriptEx(ExcelWorksheet ws, int row, int col, string mtext, int fontsize = 0)
        {
            //文字をリッチテキストにして登録
            var rt = ws.SelectedRange[row, col].RichText;

            //行の高さ保持
            var height = ws.Row(row).Height;

            // Blank input clears the cell and returns before any run is added.
            if (string.IsNullOrWhiteSpace(mtext))
            {
                ws.Cells[row, col].Value = null;
                return;
            }

            // First pass: each "m2" becomes an "…m" run followed by a superscript "2". For example
            // "10m2/日" becomes "10m", a raised "2", and "/日".
            while (true)
            {
                //変換後の文字列内に指数のための文字列、"2"があった場合、リッチテキスト追加
                char mark = '2';
                var i = mtext.IndexOf("m" + mark, 0, StringComparison.Ordinal);

                if (i == -1)
                {
                    var tmp1 = rt.Add(mtext);

                    if (fontsize == 0)
                    {
                        break;
                    }

                    // A font size is applied only to this last run, not to the runs added earlier
                    // in the loop.
                    tmp1.Size = fontsize;

                    break;
                }

                var s1 = mtext.Substring(0, i);
                rt.Add(s1 + "m");

                // Inserting at rt.Count appends the run at the end.
                var tmp = rt.Insert(rt.Count, "2");
                tmp.VerticalAlign = ExcelVerticalAlignmentFont.Superscript;

                // The loop continues on the text after "m2", so every occurrence is converted.
                mtext = mtext.Substring(i + 2);
            }

            // Second pass over the runs. The tail is inserted first and the superscript run in
            // front of it, which gives the order head, superscript, tail. The loop then reaches
            // the inserted tail, so later occurrences are handled too.
            for (int i = 0; i < rt.Count; i++)
            {
                //変換後の文字列内に指数のための文字列、"3"があった場合、リッチテキスト追加
                char mark = '3';
                var j = rt[i].Text.IndexOf("m" + mark, 0, StringComparison.Ordinal);

                if (j != -1)
                {
                    var s1 = rt[i].Text.Substring(0, j);

                    // For example, "10m3" becomes "10m", a raised "3", and an empty tail run.
                    rt.Insert(i + 1, rt[i].Text.Substring(j + 2));

                    rt[i].Text = s1 + "m";

                    var tmp = rt.Insert(i + 1, "3");
                    tmp.VerticalAlign = ExcelVerticalAlignmentFont.Superscript;

                }

                //変換後の文字列内に指数のための文字列、"^"があった場合、リッチテキスト追加
                j = rt[i].Text.IndexOf("^", 0, StringComparison.Ordinal);

                if (j != -1)
                {
                    var s1 = rt[i].Text.Substring(0, j);
                    // Only the one character after "^" is raised: "a^2b" becomes "a", a raised
                    // "2", and "b". A "^" at the very end throws here.
                    var s2 = rt[i].Text.Substring(j + 1,1);

                    rt.Insert(i + 1, rt[i].Text.Substring(j + 2));

                    rt[i].Text = s1;

                    var tmp = rt.Insert(i + 1, s2);
                    tmp.VerticalAlign = ExcelVerticalAlignmentFont.Superscript;
                }
            }

            //行の高さ反映
            ws.Row(row).Height = height;
        }


        /// <summary>
        /// For example val 3.14159 with digit 2 gives the format "0.00" and the value 3.14.
        /// </summary>
        public static void InputNumberWithDigit(ExcelWorksheet ws, int row, int col, double val, int digit)
        {
            ws.Cells[row, col].Style.Numberformat.Format = GetDecimalNumbererFormat(digit);
            ws.Cells[row, col].Value = Dorlevel.Geometry.MathUtils.RoundOff(val, digit, 1e-08);
        }

        public static void SetHorizontalAlignment(ExcelWorksheet ws, int row, int col, ExcelHorizontalAlignment horizontal)
        {
            ws.Cells[row, col].Style.HorizontalAlignment = horizontal;
        }

        /// <summary>
        /// 小数点以下の指定した桁数以下を表示する際のエクセルの数値書式文字列取得
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string GetDecimalNumbererFormat(int num)
        {
            // num 3 gives "0.000" and 0 gives "0"; a negative num gives "0." because the loop does
            // not run.
            string str = "0";
            if (num != 0)
            {
                str += ".";
                for (int i = 0; i < num; i++)
                {
                    str += "0";
                }
            }

            return str;
        }
    }
}
