/*
 * Builds the earth-pressure calculation section of the report. It first trims the target document
 * to the one summary block that matches the earthquake and cut/fill settings. When the maximum
 * wedge pressure is positive, it copies detail blocks from a separate template and fills their
 * placeholders from a deep copy of row 0's maximum result. It then appends a table of results
 * around that maximum, followed by either a per-row table or a single set of values, depending on
 * DividesKago. The ref page counter is advanced by hand alongside page breaks, and the template is
 * disposed on both exit paths.
 */
using System;
using Dorlevel;
using Dorlevel.Print.DocXUtils;
using Novacode;
using Dorlevel.Applications.FutonKago.Data;
using System.Collections.Generic;
using Dorlevel.Geometry;
using System.Linq;

namespace FutonKago.Prints.Generators
{
    public class EarthPressureBlockGenerator : DocumentBlockGeneratorBase
    {
        private FutonKagoApplicationData _applicationData;
        private FutonKagoApplicationResultData _applicationResultData;
        private string _templateFolder;

        public EarthPressureBlockGenerator(ReplacementTable replacementTable, FutonKagoApplicationData applicationData, FutonKagoApplicationResultData applicationResultData,string templateFolder) : base(replacementTable)
        {
            _replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
            _templateFolder = templateFolder;
        }

        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            // docE is the source template that blocks are copied out of into docX; it stays open
            // until one of the two Dispose calls.
            DocX docE;
            //背面に作用する土圧の算出 ブロック分
            #region GetTemplate
            docE = DocX.Load(_templateFolder + @"\背面に作用する土圧の算出テンプレート.docx");
            #endregion

            // selector indexes blockList: bit 0 is set for earthquake earth pressure and bit 1 for
            // cut-earth pressure, so an earthquake case with cutting gives 3, BLOCK_K_earthquake.
            int selector = 0;
            string blockString = "";
            List<string> blockList = new List<string>() {"##BLOCK_M_normal##",
                                                         "##BLOCK_M_earthquake##",
                                                         "##BLOCK_K_normal##",
                                                         "##BLOCK_K_earthquake##" };

            // addToX replaces #e# and is "E" only when both DuringEarthquake and
            // ConsiderEarthquakeDoatsu are true.
            string addToX = "";
            if (_applicationData.DuringEarthquake && _applicationData.ConsiderEarthquakeDoatsu)
            {
                addToX = "E";
                selector = _applicationData.ConsidersEarthPressureCutting ?  3 :1;
            }
            else
            {
                selector = _applicationData.ConsidersEarthPressureCutting ?  2 : 0;
            }
            // The chosen tag is removed from the list first, so the loop deletes the other three
            // blocks, and only the tag markers of the kept block are stripped.
            blockString = blockList[selector];
            blockList.RemoveAt(selector);

            foreach (var i in blockList)
                _docXHelper.RemoveBlock(docX, i);

            _docXHelper.RemoveBlockTag(docX, blockString);

            docX.ReplaceText("#e#", addToX, false, System.Text.RegularExpressions.RegexOptions.None);
            docX.ReplaceText("#MoriOrKiri#", _applicationData.ConsidersEarthPressureCutting ? "切土部土圧" : "盛土部土圧", false, System.Text.RegularExpressions.RegexOptions.None);

            // A maximum pressure of zero or less prints no detail: BLOCK_Z is kept, the remaining
            // tags are resolved, and the method returns before any template block is copied or
            // page is advanced.
            if (_applicationResultData.EachRow[0].Doatsu.MaxDoatsu().P <= 0)
            {
                _docXHelper.RemoveBlockTag(docX, "##BLOCK_Z##");
                _docXHelper.ReplaceFromTable(docX, _replacementTable, false);
                _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
                _docXHelper.ReplaceWithPictureNumber(docX, chapterInfos);
                _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
                docE.Dispose();
                return;
            }
            // From here on the detail pages replace BLOCK_Z.
            _docXHelper.RemoveBlock(docX, "##BLOCK_Z##");



            docX.InsertPageBreak();
            page += 1;

            // Every placeholder below reads this copy, so formatting never touches the stored
            // result.
            KusabiDoatsu doatsu = (KusabiDoatsu)DeepCopyUtils.DeepCopy(_applicationResultData.EachRow[0].Doatsu.MaxDoatsu());

            // The fill case shows one pair of polygon areas, each rounded to three decimals before
            // being formatted with 0.000.
            if (!_applicationData.ConsidersEarthPressureCutting)
            {
                blockString = _applicationData.DuringEarthquake && _applicationData.ConsiderEarthquakeDoatsu ? "##BLOCK_M_earthquake##" : "##BLOCK_M_normal##";

                copyBLOCK(docX, docE, blockString);
                docX.ReplaceText("#S1#", customString(MathUtils.RoundOff(doatsu.OnWaterPolygon.GetArea(), 3),"0.000"));
                docX.ReplaceText("#S2#", customString(MathUtils.RoundOff(doatsu.InWaterPolygon.GetArea(),3), "0.000"));
                docX.ReplaceText("#W#", customString(doatsu.W,"0.000"));
            }
            else
            {
                // armTheta is the angle in degrees whose tangent is 1/N3; for N3 = 1.5, Atan2(1,
                // 1.5) ≈ 0.5880 rad, which prints 33.690 for #epsilon#.
                double armTheta = MathUtils.ToDegrees(Math.Atan2(1.0, _applicationData.N3));

                if (_applicationData.DuringEarthquake && _applicationData.ConsiderEarthquakeDoatsu)
                {
                    copyBLOCK(docX, docE, "##BLOCK_I_earthquake_1##");
                    // The middle block is copied only when SpecifyDelta1 is false.
                    if (!_applicationData.SpecifyDelta1)
                        copyBLOCK(docX, docE, "##BLOCK_I_earthquake_2##");
                    copyBLOCK(docX, docE, "##BLOCK_I_earthquake_3##");
                }
                else
                {
                    copyBLOCK(docX, docE, "##BLOCK_I_normal_1##");
                    if (!_applicationData.SpecifyDelta1)
                        copyBLOCK(docX, docE, "##BLOCK_I_normal_2##");
                    copyBLOCK(docX, docE, "##BLOCK_I_normal_3##");
                }
                // This branch counts one extra page even though no page break is inserted here.
                page += 1;
                docX.ReplaceText("#epsilon#", customString(armTheta, "0.000"));
                docX.ReplaceText("#DeltaD#", customString(_applicationData.DeltaDash, "0.000",true));
                docX.ReplaceText("#Delta1#", customString(doatsu.Delta1, "0.000",true));
                docX.ReplaceText("#Beta#", customString(doatsu.Beta, "0.000",true));
                docX.ReplaceText("#S1#", customString(MathUtils.RoundOff(doatsu.OnWaterPolygon2.GetArea(),3),"0.000"));
                docX.ReplaceText("#S2#", customString(MathUtils.RoundOff(doatsu.InWaterPolygon2.GetArea(),3), "0.000"));
                docX.ReplaceText("#S3#", customString(MathUtils.RoundOff(doatsu.OnWaterPolygon3.GetArea(),3),"0.000"));
                docX.ReplaceText("#S4#", customString(MathUtils.RoundOff(doatsu.InWaterPolygon3.GetArea(),3), "0.000"));
                docX.ReplaceText("#W1#", customString(doatsu.W,"0.000"));
                docX.ReplaceText("#W2#", customString(doatsu.W2,"0.000"));
                docX.ReplaceText("#X#", customString(doatsu.X,"0.000"));
                docX.ReplaceText("#adjustedSignX#", customString(doatsu.X, "0.000",true));  // 符号を考慮したときのXの値
                docX.ReplaceText("#lambda#", customString(doatsu.Lambda,"0.000"));
                docX.ReplaceText("#adjustedSignLambda#", customString(doatsu.Lambda,"0.000", true));  // 符号を考慮したときのlambdaの値
                // When live load is excluded during an earthquake, Bq2 prints as 0.000 whatever
                // its computed value is; the same rule sets #Bq# and #q# further down.
                string bq2hyouji = (!_applicationData.ConsidersLiveLoadDuringEarthquake && _applicationData.DuringEarthquake)
                                        ? "0.000" : customString(MathUtils.RoundOff(doatsu.Bq2, 3), "0.000");
                docX.ReplaceText("#Bq2#", bq2hyouji);

            }

            docX.InsertPageBreak();
            page += 1;

            // BLOCK_H is copied in both cases, and its placeholders are filled from the copy, the
            // input data and row 0's stored result.
            copyBLOCK(docX, docE, "##BLOCK_H##");

            

            // #e# is replaced again because copied template blocks bring their own #e#
            // placeholders; BLOCK_G below repeats this for the same reason.
            docX.ReplaceText("#e#", (_applicationData.DuringEarthquake && _applicationData.ConsiderEarthquakeDoatsu) ? "E" : "");

            docX.ReplaceText("#theta#", customString(_applicationResultData.EachRow[0].Doatsu.ThetaE,"0.000"));
            docX.ReplaceText("#Cs#", customString(_applicationData.Cs,"0.0"));
            docX.ReplaceText("#l#", customString(doatsu.L,"0.000"));
            docX.ReplaceText("#GammaS#", customString(_applicationData.GammaS,"0.0"));
            docX.ReplaceText("#GammaSW#", customString(_applicationData.GammaSW,"0.0"));

            if (!_applicationData.ConsidersLiveLoadDuringEarthquake && _applicationData.DuringEarthquake)
            {
                docX.ReplaceText("#Bq#", "0.000");
                docX.ReplaceText("#q#", "0.0");
            }
            else
            {
                docX.ReplaceText("#Bq#", customString(MathUtils.RoundOff(doatsu.Bq, 3),"0.000"));
                docX.ReplaceText("#q#", customString(_applicationData.Q,"0.0"));
            }

            docX.ReplaceText("#Omega#", customString(doatsu.Omega,"0.0"));
            docX.ReplaceText("#Phi#", customString(_applicationData.Phi,"0.0"));
            docX.ReplaceText("#outputStartOmega#", customString(_applicationData.OmegaStart,"0.0"));
            docX.ReplaceText("#outputEndOmega#", customString(_applicationData.OmegaEnd,"0.0"));

            //------------------------ここから別の式
            if (_applicationData.SpecifyAlpha)
                docX.ReplaceText("#Alpha#", customString(_applicationData.AlphaSpecified, "0.000",true));
            else
                docX.ReplaceText("#Alpha#", customString(_applicationResultData.EachRow[0].Doatsu.Alpha, "0.000",true));

            // Values formatted with "0.0" show one decimal, while pressures use three.
            docX.ReplaceText("#Delta#", customString(_applicationData.Delta, "0.0"));
            docX.ReplaceText("#P#", customString(doatsu.P, "0.000"));
            docX.ReplaceText("#Ph#", customString(doatsu.Ph, "0.000"));
            docX.ReplaceText("#Pv#", customString(doatsu.Pv, "0.000"));



            // Rows go into the last table of docX, which the code takes to be the table copied in
            // with BLOCK_H.
            Table table12 = docX.Tables.Last();
            {
                // The column widths are saved before rows are inserted and reapplied after the
                // loop.
                List<double> columnWidths = table12.ColumnWidths;
                // Each AroundMaxList entry adds one row of height 22.8 holding angle, P, Pv and
                // Ph.
                for (int j = 0; j < _applicationResultData.EachRow[0].Doatsu.AroundMaxList.Count; j++)
                {
                    Row row9 = table12.InsertRow();
                    row9.Height = 22.8;

                    KusabiDoatsu data = _applicationResultData.EachRow[0].Doatsu.AroundMaxList[j];
                    setTextCellTimesNewRoman(row9.Cells[0], data.Omega.ToString("0.0"));
                    setTextCellTimesNewRoman(row9.Cells[1], data.P.ToString("0.000"));
                    setTextCellTimesNewRoman(row9.Cells[2], data.Pv.ToString("0.000"));
                    setTextCellTimesNewRoman(row9.Cells[3], data.Ph.ToString("0.000"));

                    // The row whose Omega exactly equals the copied maximum's Omega gets the
                    // maximum label in its fifth cell; other rows leave that cell empty.
                    if (doatsu.Omega == data.Omega)
                    {
                        setTextCellMSMincho(row9.Cells[4], "最大土圧");
                    }
                    
                }
                for (int i = 0; i < columnWidths.Count; i++)
                {
                    table12.SetColumnWidth(i, columnWidths[i]);
                }
                //------------ここから土圧作用点より上の力のモーメント計算
                docX.InsertPageBreak();
                page++;

                if (_applicationData.DividesKago)
                {

                    copyBLOCK(docX, docE, "##BLOCK_B##");

                    Table table = docX.Tables.Last();
                    List<double> ColumnWidths = table.ColumnWidths;

                    // Rows run from N down to 1, and index converts the 1-based row number to its
                    // EachRow position.
                    for (int i = _applicationData.N; i > 0; i--)
                    {
                        int index = i - 1;
                        Row row = table.InsertRow();
                        row.Height = 22.8;
                        KusabiDoatsu data = (KusabiDoatsu)DeepCopyUtils.DeepCopy(_applicationResultData.EachRow[index].Doatsu.MaxDoatsu());
                        setTextCellTimesNewRoman(row.Cells[0], i.ToString());
                        // 杭の配置図の基点（左杭の中心）は前面地盤面より（N(杭本数)-(i-1)(杭番号)）×H(杭心ピッチ)＋H0(天端～中心ピッチ）なので
                        setTextCellTimesNewRoman(row.Cells[1], ((_applicationData.N - index) * _applicationData.H + _applicationData.H0).ToString("0.000"));
                        setTextCellTimesNewRoman(row.Cells[2], data.Omega.ToString("0.0"));
                        setTextCellTimesNewRoman(row.Cells[3], data.P.ToString("0.000"));
                        setTextCellTimesNewRoman(row.Cells[4], data.Pv.ToString("0.000"));
                        setTextCellTimesNewRoman(row.Cells[5], data.Ph.ToString("0.000"));
                    }


                    for (int i = 0; i < ColumnWidths.Count; i++)
                    {
                        table.SetColumnWidth(i, ColumnWidths[i]);
                    }
                    //------------------ここから荷重計算表

                    copyBLOCK(docX, docE, "##BLOCK_E##");

                    Table table2 = docX.Tables.Last();
                    // This table gets fixed widths instead of restored ones: 42 for the number
                    // column and 100 for each of the four value columns.
                    table2.SetWidths(new[] { 42f, 100f, 100f, 100f, 100f });

                    for (int i = _applicationData.N; i > 0; i--)
                    {
                        int index = i - 1;
                        Row row = table2.InsertRow();
                        row.Height = 22.8;
                        // Each row reads that row's Total, deep-copied and cast to TotalLoadData.
                        TotalLoadData data = (TotalLoadData)DeepCopyUtils.DeepCopy(_applicationResultData.EachRow[index].Total);
                        setTextCellTimesNewRoman(row.Cells[0], i.ToString());
                        setTextCellTimesNewRoman(row.Cells[1], data.SoilXArm.ToString("0.000"));
                        setTextCellTimesNewRoman(row.Cells[2], data.SoilYArm.ToString("0.000"));
                        setTextCellTimesNewRoman(row.Cells[3], data.SoilResistingMoment.ToString("0.000"));
                        setTextCellTimesNewRoman(row.Cells[4], data.SoilOverturningMoment.ToString("0.000"));
                    }
                }
                else
                {
                    // Without division only row 0 is shown, so its values fill scalar placeholders
                    // in BLOCK_G instead of a table.
                    copyBLOCK(docX, docE, "##BLOCK_G##");

                    
                    docX.ReplaceText("#e#", (_applicationData.DuringEarthquake && _applicationData.ConsiderEarthquakeDoatsu) ? "E" : "");
                    // Here height is H1 + H0; for example, H1 = 2.0 and H0 = 0.5 print 2.500.
                    docX.ReplaceText("#height#", (_applicationData.H1 + _applicationData.H0).ToString("0.000"));
                    docX.ReplaceText("#omega#", doatsu.Omega.ToString("0.0"));
                    docX.ReplaceText("#p#", doatsu.P.ToString("0.000"));
                    docX.ReplaceText("#pv#", doatsu.Pv.ToString("0.000"));
                    docX.ReplaceText("#ph#", doatsu.Ph.ToString("0.000"));


                    TotalLoadData total = _applicationResultData.EachRow[0].Total;

                    docX.ReplaceText("#armx#", total.SoilXArm.ToString("0.000"));
                    docX.ReplaceText("#army#", total.SoilYArm.ToString("0.000"));
                    docX.ReplaceText("#mr#", total.SoilResistingMoment.ToString("0.000"));
                    docX.ReplaceText("#mo#", total.SoilOverturningMoment.ToString("0.000"));

                }
                // Numbering tags are resolved after every block has been copied, so tags brought
                // in by the copies are numbered too.
                _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
                _docXHelper.ReplaceWithPictureNumber(docX, chapterInfos);
                _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
                docE.Dispose();

            }
        }
        /// <summary>
        /// The font is applied to the cell's last paragraph after setTextCell appends the text;
        /// reassigning the cell parameter has no effect on the caller.
        /// </summary>
        void setTextCellTimesNewRoman(Cell cell, string text)
        {
            cell = setTextCell(cell, text);
            cell.Paragraphs.Last().Font("Times New Roman");
        }
        void setTextCellMSMincho(Cell cell, string text)
        {
            cell = setTextCell(cell, text);
            cell.Paragraphs.Last().Font("ＭＳ 明朝");
        }
        /// <summary>
        /// The text is appended to the cell's first paragraph, so any existing text stays in front
        /// of it; it is set to size 9 and centred horizontally and vertically.
        /// </summary>
        Cell setTextCell(Cell cell, string text)
        {
            Paragraph paragraph = cell.Paragraphs.First().Append(text);
            paragraph.FontSize(9);
            paragraph.Alignment = Alignment.center;
            cell.VerticalAlignment = VerticalAlignment.Center;
            return cell;
        }


        /// <summary>
        /// Negative values get a leading U+2212 minus sign instead of a hyphen and, with
        /// addBracket, parentheses: -2.5 with "0.000" and true gives (−2.500), and -0.0004 gives
        /// −0.000. Zero and positive values ignore addBracket.
        /// </summary>
        private string customString(double value,string format,bool addBracket = false)
        {
            var returnStr = "";
            if (value >= 0)
            {
                returnStr = value.ToString(format);
            }
            else
            {
                returnStr = "−" + Math.Abs(value).ToString(format);
                if (addBracket) returnStr = "(" + returnStr + ")";
            }

            return returnStr;
        }

    }
}
