/*
 * Builds the report section that totals the applied loads by copying blocks from a Word template
 * and filling them from the computed results. With DividesKago set, it fills two per-tier tables,
 * first vertical and horizontal forces and then resisting and overturning moments, each listing
 * tiers from N down to 1. Otherwise it fills the tokens of one summary block from EachRow[0].
 * Soil, water and fluid entries show a dash when their consideration flag is off. Chapter and
 * table numbering run after the blocks are copied, and the template is disposed at the end.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Print.DocXUtils;
using Novacode;
using System.Collections.Generic;
using System.Linq;

namespace FutonKago.Prints.Generators
{
    /// <summary>
    /// Writes the load-total block; the base class calls generateDocument with the shared document
    /// and numbering state.
    /// </summary>
    public class TotalLoadBlockGenerator : DocumentBlockGeneratorBase
    {
        FutonKagoApplicationData _applicationData;
        FutonKagoApplicationResultData _applicationResultData;

        string _templateFolder;
        public TotalLoadBlockGenerator(ReplacementTable replacementTable,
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

        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {

            // The template stays open until the explicit Dispose at the end, after every copyBLOCK
            // call has read from it.
            DocX templateDocX = DocX.Load(_templateFolder + @"\作用荷重の集計テンプレート.docx");

            if (_applicationData.DividesKago == true)
            {
                copyBLOCK(docX, templateDocX, "##BLOCK_A##");

                // The last table in the document is the one BLOCK_A just brought in.
                var table = docX.Tables.Last();
                var columnWidths = table.ColumnWidths;
                // New rows copy the height of the template's last row, so they match its styling.
                var rowHeight = table.Rows.Last().Height;

                // Tiers are listed from N down to 1, reading EachRow[step - 1], so N = 2 reads
                // EachRow[1] and then EachRow[0].
                for (int step = _applicationData.N; step > 0; step--)
                {
                    int shischiku = step - 1;
                    var data = _applicationResultData.EachRow[shischiku].Total;
                    var row = table.InsertRow();
                    row.Height = rowHeight;

                    var considerEarthPressure = _applicationData.ConsidersEarthPressure;
                    // Vertical water force needs both the water-pressure flag and the
                    // vertical-force flag. Horizontal water uses only the first flag.
                    var considerWaterPressureVertical = _applicationData.ConsidersWaterPressure && _applicationData.ConsidersWaterPressureVerticalForce;
                    var considerWaterPressure = _applicationData.ConsidersWaterPressure;
                    var considerFuild = _applicationData.ConsidersFruid;

                    setTextCellTimesNewRoman(row.Cells[0], step.ToString());
                    setTextCellTimesNewRoman(row.Cells[1], data.KagoVerticalForce.ToString("0.000"));
                    setTextCellTimesNewRoman(row.Cells[2], considerEarthPressure ? data.SoilVerticalForce.ToString("0.000") : "―");
                    // The nullable water and fluid values are read with .Value only when their
                    // flag is set, so they must hold a value in that case.
                    setTextCellTimesNewRoman(row.Cells[3], considerWaterPressureVertical ? data.WaterVerticalForce.Value.ToString("0.000") : "―");
                    setTextCellTimesNewRoman(row.Cells[4], data.TotalVerticalForce.ToString("0.000"));
                    setTextCellTimesNewRoman(row.Cells[5], considerEarthPressure ? data.SoilHorizontalForce.ToString("0.000") : "―");
                    setTextCellTimesNewRoman(row.Cells[6], considerWaterPressure ? data.WaterHorizontalForce.Value.ToString("0.000") : "―");
                    setTextCellTimesNewRoman(row.Cells[7], considerFuild ? data.FluidHorizontalForce.Value.ToString("0.000") : "―");
                    setTextCellTimesNewRoman(row.Cells[8], data.TotalHorizontalForce.ToString("0.000"));

                }

                // Widths taken before insertion are set again so added rows do not change the
                // column layout.
                for (int i = 0; i < columnWidths.Count; i++)
                {
                    table.SetColumnWidth(i, columnWidths[i]);
                }

                // The second table has the same tier order and the same flag rules as the first.
                // Columns 1 to 4 hold resisting moments and 5 to 8 hold overturning moments.
                copyBLOCK(docX, templateDocX, "##BLOCK_C##");
                var table2 = docX.Tables.Last();
                var columnWidths2 = table2.ColumnWidths;
                var rowHeight2 = table2.Rows.Last().Height;

                for (int step = _applicationData.N; step > 0; step--)
                {
                    int shischiku = step - 1;
                    var data = _applicationResultData.EachRow[shischiku].Total;
                    var row = table2.InsertRow();
                    row.Height = rowHeight2;

                    var considerEarthPressure = _applicationData.ConsidersEarthPressure;
                    var considerWaterPressureVertical = _applicationData.ConsidersWaterPressure && _applicationData.ConsidersWaterPressureVerticalForce;
                    var considerWaterPressure = _applicationData.ConsidersWaterPressure;
                    var considerFuild = _applicationData.ConsidersFruid;

                    setTextCellTimesNewRoman(row.Cells[0], step.ToString());
                    setTextCellTimesNewRoman(row.Cells[1], data.KagoResistingMoment.ToString("0.000"));
                    setTextCellTimesNewRoman(row.Cells[2], considerEarthPressure ? data.SoilResistingMoment.ToString("0.000") : "―");
                    setTextCellTimesNewRoman(row.Cells[3], considerWaterPressureVertical ? data.WaterResistingMoment.Value.ToString("0.000") : "―");
                    setTextCellTimesNewRoman(row.Cells[4], data.TotalResistingMoment.ToString("0.000"));

                    setTextCellTimesNewRoman(row.Cells[5], considerEarthPressure ? data.SoilOverturningMoment.ToString("0.000") : "―");
                    setTextCellTimesNewRoman(row.Cells[6], considerWaterPressure ? data.WaterOverturningMoment.Value.ToString("0.000") : "―");
                    setTextCellTimesNewRoman(row.Cells[7], considerFuild ? data.FluidOverturningMoment.Value.ToString("0.000") : "―");
                    setTextCellTimesNewRoman(row.Cells[8], data.TotalOverturningMoment.ToString("0.000"));

                }

                for (int i = 0; i < columnWidths2.Count; i++)
                {
                    table2.SetColumnWidth(i, columnWidths2[i]);
                }

            }
            else
            {
                // Without DividesKago, one block is filled by token replacement from the first
                // tier alone.
                copyBLOCK(docX, templateDocX, "##BLOCK_E##");

                var data = _applicationResultData.EachRow[0].Total;

                docX.ReplaceText("#kagoV#", data.KagoVerticalForce.ToString("0.000"));

                // Kago horizontal force and overturning moment print only during an earthquake;
                // otherwise they print as a dash.
                var isDuringEarthquake = _applicationData.DuringEarthquake;
                docX.ReplaceText("#kagoH#", isDuringEarthquake ? data.KagoHorizontalForce.ToString("0.000") : "―");
                docX.ReplaceText("#kagoMo#", isDuringEarthquake ? data.KagoOverturningMoment.ToString("0.000") : "―");

                var isEarthPressure = _applicationData.ConsidersEarthPressure;
                docX.ReplaceText("#doatsuV#", isEarthPressure ? data.SoilVerticalForce.ToString("0.000") : "―");
                docX.ReplaceText("#doatsuMr#", isEarthPressure ? data.SoilResistingMoment.ToString("0.000") : "―");
                docX.ReplaceText("#doatsuMo#", isEarthPressure ? data.SoilOverturningMoment.ToString("0.000") : "―");
                docX.ReplaceText("#doatsuH#", isEarthPressure ? data.SoilHorizontalForce.ToString("0.000") : "―");

                // The same two-flag rule as the table applies to vertical water force and its
                // resisting moment.
                var isWaterPressureVertical = _applicationData.ConsidersWaterPressure && _applicationData.ConsidersWaterPressureVerticalForce;
                docX.ReplaceText("#waterV#", isWaterPressureVertical ? data.WaterVerticalForce.Value.ToString("0.000") : "―");
                docX.ReplaceText("#waterMr#", isWaterPressureVertical ? data.WaterResistingMoment.Value.ToString("0.000") : "―");
                docX.ReplaceText("#totalV#", data.TotalVerticalForce.ToString("0.000"));

                var isWaterPressure = _applicationData.ConsidersWaterPressure;
                docX.ReplaceText("#waterH#", isWaterPressure ? data.WaterHorizontalForce.Value.ToString("0.000") : "―");
                docX.ReplaceText("#waterMo#", isWaterPressure ? data.WaterOverturningMoment.Value.ToString("0.000") : "―");

                var isFluid = _applicationData.ConsidersFruid;
                docX.ReplaceText("#fluidH#", isFluid ? data.FluidHorizontalForce.Value.ToString("0.000") : "―");
                docX.ReplaceText("#fluidMo#", isFluid ? data.FluidOverturningMoment.Value.ToString("0.000") : "―");

                // Totals and the kago resisting moment always print, whatever flags are set.
                docX.ReplaceText("#totalH#", data.TotalHorizontalForce.ToString("0.000"));
                docX.ReplaceText("#kagoMr#", data.KagoResistingMoment.ToString("0.000"));
                docX.ReplaceText("#totalMr#", data.TotalResistingMoment.ToString("0.000"));
                docX.ReplaceText("#totalMo#", data.TotalOverturningMoment.ToString("0.000"));

            }

            // Numbering is done after the blocks are in place so their chapter and table tags are
            // resolved.
            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
            _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
            templateDocX.Dispose();
        }

        /// <summary>
        /// Applies Times New Roman to the cell's last paragraph after setTextCell has appended to
        /// the first.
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
        /// Appends at size 9, centred both horizontally and vertically in the cell.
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
