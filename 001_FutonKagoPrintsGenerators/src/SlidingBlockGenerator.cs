/*
 * Builds the report section on external stability against sliding by copying tagged blocks from a
 * Word template into the output document, then filling placeholder tokens with values from the
 * input data and the computed results. The reference-book method and the DividesKago flag decide
 * which sub-blocks of BLOCK_A survive and which later blocks are appended. For Donou, a page break
 * and a per-tier table follow. Summary tokens are filled from EachRow[0]. Chapter and table
 * numbers are resolved last, once every block is in place. customString and the setTextCell
 * helpers handle signed-number formatting and table-cell styling.
 */
using FutonKago.Prints.Generators;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Print.DocXUtils;
using Novacode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;

namespace FutonKago.Prints.Generators
{
    /// <summary>
    /// Writes one report block through the base class, which calls generateDocument with the shared
    /// output document, chapter list, chapter counter and running page number.
    /// </summary>
    public class SlidingBlockGenerator : DocumentBlockGeneratorBase
    {
        /// <summary>
        /// Input parameters of the design; read for flags, the method choice and constants such as
        /// B2, Ct and My3.
        /// </summary>
        FutonKagoApplicationData _applicationData;
        /// <summary>
        /// Computed results; EachRow is indexed by tier minus one, so EachRow[0] is the first tier.
        /// </summary>
        FutonKagoApplicationResultData _applicationResultData;

        /// <summary>
        /// Folder joined with a backslash and the template file name, so it should not end in a
        /// separator.
        /// </summary>
        string _templateFolder;
        public SlidingBlockGenerator(ReplacementTable replacementTable,
                     FutonKagoApplicationData applicationData,
                     FutonKagoApplicationResultData applicationResultData,
                     string templateFolder)
            : base(replacementTable)
        {
            _replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
            _templateFolder = templateFolder;
        }

        /// <summary>
        /// page is passed by ref so the page break added for Donou is counted in the caller's
        /// running total.
        /// </summary>
        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            // The template must stay open while blocks are copied from it; the using disposes it
            // after numbering is done.
            using (DocX templateDocX = DocX.Load(_templateFolder + @"\外的安定(滑動)に対する検討テンプレート.docx"))
            {

            // RemoveBlock and RemoveBlockTag below act on docX, so they trim the A1/A2/A1_2/A2_2
            // sub-blocks that arrive with this block. RemoveBlockTag keeps the content and drops
            // only the markers.
            copyBLOCK(docX, templateDocX, "##BLOCK_A##");

            //  参考図書	
            if (_applicationData.SlidingEvaluateMethod == ReferencesBookType.Donou || _applicationData.SlidingEvaluateMethod == ReferencesBookType.Rubblenet)
            {
                if (_applicationData.DividesKago == false)
                {
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A2##");
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A1_2##");
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A2_2##");
                    _docXHelper.RemoveBlockTag(docX, "##BLOCK_A1##");
                    copyBLOCK(docX, templateDocX, "##BLOCK_A3##");
                    // ReplaceText works on the whole document, so #divides# must already be
                    // present, which is why it follows the copy of A3.
                    docX.ReplaceText("#divides#", "");
                }
                else
                {
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A1##");
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A1_2##");
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A2_2##");
                    _docXHelper.RemoveBlockTag(docX, "##BLOCK_A2##");
                    copyBLOCK(docX, templateDocX, "##BLOCK_A4##");
                    docX.ReplaceText("#divides#", "各段の");
                }
            }
            else
            {
                if (_applicationData.DividesKago == false)
                {
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A2##");
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A2_2##");
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A1##");
                    _docXHelper.RemoveBlockTag(docX, "##BLOCK_A1_2##");
                    copyBLOCK(docX, templateDocX, "##BLOCK_A3##");
                    docX.ReplaceText("#divides#", "");
                }
                else
                {
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A1##");
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A1_2##");
                    _docXHelper.RemoveBlock(docX, "##BLOCK_A2##");
                    _docXHelper.RemoveBlockTag(docX, "##BLOCK_A2_2##");
                    copyBLOCK(docX, templateDocX, "##BLOCK_A4##");
                    docX.ReplaceText("#divides#", "各段の");
                }
            }

            // Only Donou gets BLOCK_B; the same flag later chooses the first-tier wording for
            // #divide#.
            var isKurouRikuonsha = _applicationData.SlidingEvaluateMethod == ReferencesBookType.Donou;
            if (isKurouRikuonsha)
            {

                copyBLOCK(docX, templateDocX, "##BLOCK_B##");

            }

            copyBLOCK(docX, templateDocX, "##BLOCK_C##");


            // For these three methods, BLOCK_C1 shows B2, E, B_DashReal and B_Dash of the first
            // tier. #b# is filled here only where it exists so far, and later blocks get the same
            // B_Dash value at the second #b# step.
            if (_applicationData.SlidingEvaluateMethod == ReferencesBookType.Dourodokou
                || _applicationData.SlidingEvaluateMethod == ReferencesBookType.Jakago
                 || _applicationData.SlidingEvaluateMethod == ReferencesBookType.TMY)
            {

                copyBLOCK(docX, templateDocX, "##BLOCK_C1##");


                docX.ReplaceText("#b2#", customString(_applicationData.B2, "0.000"));
                // With addBracket, a negative E prints as e.g. (−0.250).
                docX.ReplaceText("#e#", customString(_applicationResultData.EachRow[0].E,"0.000",true));
                docX.ReplaceText("#bReal#", customString(_applicationResultData.EachRow[0].Sliding.B_DashReal, "0.000"));
                docX.ReplaceText("#b#", customString(_applicationResultData.EachRow[0].Sliding.B_Dash, "0.000"));

            }

            copyBLOCK(docX, templateDocX, "##BLOCK_C2##");
            // #divide# is a different token from #divides# filled above.
            docX.ReplaceText("#divide#", isKurouRikuonsha ? "1段目に対する" : "");

            // BLOCK_E3 goes in only for a negative first-tier horizontal force, the same condition
            // that adds absolute-value bars to #absSymbol#.
            if (_applicationResultData.EachRow[0].Total.TotalHorizontalForce < 0)
            {
                copyBLOCK(docX, templateDocX, "##BLOCK_E3##");
            }
            copyBLOCK(docX, templateDocX, "##BLOCK_E##");


            if (_applicationData.SlidingEvaluateMethod == ReferencesBookType.Donou)
            {
                docX.InsertPageBreak();
                page += 1;
                copyBLOCK(docX, templateDocX, "##BLOCK_F##");
                // The table just copied with BLOCK_F is the last table in the document, so rows
                // are appended to it.
                var table = docX.Tables.Last();
                // Widths are captured before rows are inserted and set again afterwards, so the
                // template's column layout holds.
                var columnWidths = table.ColumnWidths;
                var rowHeight = 26.46;

                // Rows run from tier N down to 1. For N = 3 the rows read EachRow[2], [1], [0], so
                // EachRow needs at least N entries.
                for (int step = _applicationData.N; step > 0; step--)
                {
                    int shischiku = step - 1;
                    var rowData = _applicationResultData.EachRow[shischiku];
                    var row = table.InsertRow();
                    row.Height = rowHeight;

                    setTextCellTimesNewRoman(row.Cells[0], step.ToString());
                    setTextCellTimesNewRoman(row.Cells[1], rowData.Total.TotalVerticalForce.ToString("0.000"));
                    setTextCellTimesNewRoman(row.Cells[2], rowData.Total.TotalHorizontalForce.ToString("0.000"));
                    setTextCellTimesNewRoman(row.Cells[3], rowData.Sliding.My.ToString("0.000"));
                    // Ct appears only on the tier 1 row; other tiers show a dash.
                    setTextCellTimesNewRoman(row.Cells[4], step == 1 ? _applicationData.Ct.ToString("0.0") : "―");
                    setTextCellTimesNewRoman(row.Cells[5], rowData.Sliding.Fs.ToString("0.000"));
                    setTextCellTimesNewRoman(row.Cells[6], rowData.Sliding.Safe ? "OK" : "OUT");
                }
                for (int i = 0; i < columnWidths.Count; i++)
                {
                    table.SetColumnWidth(i, columnWidths[i]);
                }


            }

            // These summary tokens always use the first tier, whatever N is.
            docX.ReplaceText("#sigmaV#", customString(_applicationResultData.EachRow[0].Total.TotalVerticalForce, "0.000"));
            // My3 prints with three decimals when DividesKago is set, otherwise with two.
            docX.ReplaceText("#my#", customString(_applicationData.My3, _applicationData.DividesKago ? "0.000" : "0.00"));
            docX.ReplaceText("#c#", customString(_applicationData.Ct, "0.0"));

            // Covers #b# in blocks copied after C1. Other methods use B2 instead of B_Dash.
            if (_applicationData.SlidingEvaluateMethod == ReferencesBookType.Dourodokou
                || _applicationData.SlidingEvaluateMethod == ReferencesBookType.Jakago
                 || _applicationData.SlidingEvaluateMethod == ReferencesBookType.TMY)
                docX.ReplaceText("#b#", customString(_applicationResultData.EachRow[0].Sliding.B_Dash, "0.000"));
            else
                docX.ReplaceText("#b#", customString(_applicationData.B2, "0.000"));

            docX.ReplaceText("#sigmaH#", customString(_applicationResultData.EachRow[0].Total.TotalHorizontalForce, "0.000"));

            docX.ReplaceText("#fs#", customString(_applicationResultData.EachRow[0].Sliding.Fs, "0.000"));

            // When the horizontal force is negative, #absSymbol# wraps it in bars, e.g. |−1.200|.
            var absSymbol = _applicationResultData.EachRow[0].Total.TotalHorizontalForce < 0;
            docX.ReplaceText("#absSymbol#", absSymbol ? "|" : "");

            var isSafe = _applicationResultData.EachRow[0].Sliding.Safe;
            docX.ReplaceText("#safe#", isSafe ? "OK" : "OUT");
            // A safe result prints ≧ against the tolerance, and an unsafe one prints ＜.
            docX.ReplaceText("#inequality#", isSafe ? "≧" : "＜");
            docX.ReplaceText("#fsTolerance#", customString(_applicationData.SlidingSafetyFactor, "0.00"));

            // Numbering runs after all blocks are copied, so every chapter and table tag they
            // carry is replaced.
            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
            _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
            }
        }

        /// <summary>
        /// Negative values print with the Unicode minus sign before the absolute value, so −2.5
        /// with "0.000" gives "−2.500", or "(−2.500)" with addBracket. Zero and positive values use
        /// plain ToString.
        /// </summary>
        private string customString(double value, string format, bool addBracket = false)
        {
            var str = value >= 0 ? value.ToString(format) : "−" + Math.Abs(value).ToString(format);
            if (addBracket && value < 0)
            {
                return "(" + str + ")";
            }

            return str;
        }

        /// <summary>
        /// The font goes on the cell's last paragraph, while setTextCell appends to the first; in a
        /// single-paragraph cell these are the same.
        /// </summary>
        private void setTextCellTimesNewRoman(Cell cell, string text)
        {
            setTextCell(cell, text);
            cell.Paragraphs.Last().Font("Times New Roman");
        }
        private void setTextCellMSMincho(Cell cell, string text)
        {
            setTextCell(cell, text);
            cell.Paragraphs.Last().Font("ＭＳ 明朝");
        }
        /// <summary>
        /// Appends the text to the cell's first paragraph at size 9 and centres it both
        /// horizontally and vertically.
        /// </summary>
        private void setTextCell(Cell cell, string text)
        {
            var paragraph = cell.Paragraphs.First().Append(text);
            paragraph.FontSize(9);
            paragraph.Alignment = Alignment.center;
            cell.VerticalAlignment = VerticalAlignment.Center;

        }
    }
}
