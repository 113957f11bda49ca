/*
 * Fills a Word report with the bearing-capacity check for a retaining wall. It loads a DocX
 * template, copies the named blocks that fit the chosen evaluation method, wall type and load
 * eccentricity, then replaces their placeholders with values from the input and result data. Only
 * the first calculated row is reported. Blocks must be copied before replacement because
 * placeholders only exist once copied. Chapter and table numbers are resolved last, so blocks
 * copied earlier are numbered too.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Print.DocXUtils;
using Novacode;
using Dorlevel.Geometry;

namespace FutonKago.Prints.Generators
{
    public class BearingBlockGenerator : DocumentBlockGeneratorBase
    {
        /// <summary>
        /// Input settings: evaluation method, wall type, B2, Kapa factors, allowable bearing values
        /// and the earthquake switch.
        /// </summary>
        private FutonKagoApplicationData _applicationData;

        /// <summary>
        /// Calculated results; the bearing check and the first row's forces and eccentricity are
        /// read from here.
        /// </summary>
        private FutonKagoApplicationResultData _applicationResultData;

        /// <summary>
        /// Folder that must hold the fixed-name template loaded in generateDocument.
        /// </summary>
        private string _templateFolder;

        /// <summary>
        /// Stores the data sources; nothing is read or loaded until generateDocument runs.
        /// </summary>
        public BearingBlockGenerator(ReplacementTable replacementTable, FutonKagoApplicationData applicationData, FutonKagoApplicationResultData applicationResultData, string templateFolder) : base(replacementTable)
        {
            this._replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
            _templateFolder = templateFolder;
        }

        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            // The path is built with a backslash separator, so the folder should not end with one.
            DocX templateDoc = DocX.Load(_templateFolder + "\\外的安定(支持)に対する検討テンプレート.docx");
            // Only the first row is reported, so a row list without entries cannot produce this
            // section.
            RowCalculationData data = this._applicationResultData.EachRow[0];

            switch (_applicationData.BearingCapacityEvaluateMethod)
            {
                //兵庫県コンクリート指針2019版、RC指針（下水道2016版）、RC指針（土木学会2018版）
                case ReferencesBookType.Dourodokou:
                case ReferencesBookType.Jakago:
                case ReferencesBookType.TMY:
                    // Gravity walls, or free walls that resolve to gravity, take the B blocks; all
                    // other walls fall through to the A blocks below. This test reads
                    // ReferenceBook, not the method in the switch, so a TMY reference also falls
                    // through.
                    if (_applicationData.RetainingWall == RetainingWallType.Gravity ||
                        (_applicationData.RetainingWall == RetainingWallType.Free && _applicationResultData.GetJakagoFreeType() == RetainingWallType.Gravity))
                    {
                        if (_applicationData.ReferenceBook != ReferencesBookType.TMY)
                        {
                            this.copyBLOCK(docX, templateDoc, "##BLOCK_B##");

                            // The thirds of B2 choose the block. With B2 = 3.0, D = 0.8 gives B2,
                            // D = 1.0 or 1.5 gives B1, and D = 2.5 gives B3.
                            if (data.D < _applicationData.B2 / 3.0)
                            {
                                this.copyBLOCK(docX, templateDoc, "##BLOCK_B2##");
                            }
                            else if (data.D <= _applicationData.B2 * 2.0 / 3.0)
                            {
                                this.copyBLOCK(docX, templateDoc, "##BLOCK_B1##");
                            }
                            else
                            {
                                this.copyBLOCK(docX, templateDoc, "##BLOCK_B3##");
                            }
                            this.copyBLOCK(docX, templateDoc, "##BLOCK_B4##");

                            // Bounds are rounded to three places, matching the 0.000 format, so
                            // the printed limits agree with the displayed D.
                            docX.ReplaceText("#a#", customString(MathUtils.RoundOff(_applicationData.B2 / 3.0, 3), "0.000"));
                            docX.ReplaceText("#b#", customString(MathUtils.RoundOff(_applicationData.B2 * 2.0 / 3.0, 3), "0.000"));
                            docX.ReplaceText("#d#", customString(data.D, "0.000"));
                            docX.ReplaceText("#adjustedSignD#", customString(data.D, "0.000", true));
                            docX.ReplaceText("#sigmaV#", customString(data.Total.TotalVerticalForce, "0.000"));
                            docX.ReplaceText("#adjustedSignSigmaV#", customString(data.Total.TotalVerticalForce, "0.000", true));
                            docX.ReplaceText("#b2#", customString(_applicationData.B2, "0.000"));
                            docX.ReplaceText("#adjustedSignE#", customString(data.E, "0.000", true));
                            docX.ReplaceText("#qmax#", customString(_applicationResultData.Bearing.QMax, "0.000"));
                            // During an earthquake the allowable value is scaled, so SmallQa = 300
                            // with factor 1.5 prints 450.0.
                            docX.ReplaceText("#qa#", customString(_applicationData.DuringEarthquake ? _applicationData.SmallQa * _applicationData.SmallQaEarthquakeFactor : _applicationData.SmallQa, "0.0"));
                            // Plain ToString prints negatives with an ASCII hyphen, not the minus
                            // sign customString uses.
                            docX.ReplaceText("#q1#", _applicationResultData.Bearing.q1.ToString("0.000"));
                            docX.ReplaceText("#q2#", _applicationResultData.Bearing.q2.ToString("0.000"));
                            // Uses subset matching, unlike the other replacements in this branch.
                            docX.ReplaceText("#bracketE#", customString(data.E, "0.000", true), false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch, true);


                            if (_applicationResultData.Bearing.Safe)
                            {
                                docX.ReplaceText("#safe#", "OK");
                                docX.ReplaceText("#inequality#", "≦");
                            }
                            else
                            {
                                docX.ReplaceText("#safe#", "OUT");
                                docX.ReplaceText("#inequality#", "＞");
                            }

                            // Leaves the switch so none of the A blocks are added.
                            break;
                        }
                    }

                    this.copyBLOCK(docX, templateDoc, "##BLOCK_A##");

                    // The A blocks split at B2/3 and B2/2 instead of two thirds. With B2 = 3.0, D
                    // = 1.2 gives A1 and D = 1.6 gives A3.
                    if (data.D < _applicationData.B2 / 3.0)
                    {
                        this.copyBLOCK(docX, templateDoc, "##BLOCK_A2##");
                    }
                    else if (data.D <= _applicationData.B2 / 2.0)
                    {
                        this.copyBLOCK(docX, templateDoc, "##BLOCK_A1##");
                        // Must run before the general #b2# replacement further down: this block
                        // shows data.B, and once its placeholders are filled the later call only
                        // reaches the ones still left.
                        docX.ReplaceText("#b2#", customString(data.B, "0.000"));
                        docX.ReplaceText("#adjustedSignD#", customString(data.D, "0.000", true));
                        docX.ReplaceText("#e#", customString(data.E, "0.000"));
                        docX.ReplaceText("#bracketE#", customString(data.E, "0.000", true));
                    }
                    else
                    {
                        // The caller's page counter moves forward by one, because the A3 case
                        // spans an extra page.
                        ++page;
                        this.copyBLOCK(docX, templateDoc, "##BLOCK_A3##");
                        // With KapaD = 0.8 and B2 = 3.0 the limit is 2.4, so D = 2.0 takes A3a and
                        // D = 2.6 takes A3b plus A3b2 after a page break.
                        if (data.D <= _applicationData.KapaD * _applicationData.B2)
                        {
                            this.copyBLOCK(docX, templateDoc, "##BLOCK_A3a##");
                        }
                        else
                        {
                            this.copyBLOCK(docX, templateDoc, "##BLOCK_A3b##");
                            docX.InsertPageBreak();
                            this.copyBLOCK(docX, templateDoc, "##BLOCK_A3b2##");
                        }
                        this.copyBLOCK(docX, templateDoc, "##BLOCK_A3c##");
                        docX.ReplaceText("#kapaD#", customString(_applicationData.KapaD, "0.00"));
                        docX.ReplaceText("#bracketKapaD#", customString(_applicationData.KapaD, "0.00", true));
                        docX.ReplaceText("#bracketKapaL#", customString(_applicationData.KapaL, "0.00", true));
                        docX.ReplaceText("#judgeQt#", customString(MathUtils.RoundOff(_applicationData.KapaD * _applicationData.B2, 3), "0.000"));
                        docX.ReplaceText("#qt#", customString(_applicationResultData.Bearing.Qt, "0.000"));
                        docX.ReplaceText("#bracketQt#", customString(_applicationResultData.Bearing.Qt, "0.000", true));
                        docX.ReplaceText("#qv#", customString(_applicationResultData.Bearing.Qv, "0.000"));
                        docX.ReplaceText("#bracketQv#", customString(_applicationResultData.Bearing.Qv, "0.000", true));
                        docX.ReplaceText("#qv1#", customString(_applicationResultData.Bearing.Qv1, "0.000"));
                        docX.ReplaceText("#qv2#", customString(_applicationResultData.Bearing.Qv2, "0.000"));
                        docX.ReplaceText("#alpha#", customString(data.Alpha, "0.000"));
                        // Both #theta# and #mAlpha# show the magnitude of Alpha, while #alpha#
                        // keeps its sign.
                        docX.ReplaceText("#theta#", customString(Math.Abs(data.Alpha), "0.000"));
                        docX.ReplaceText("#mAlpha#", customString(Math.Abs(data.Alpha), "0.000"));
                        docX.ReplaceText("#l#", customString(_applicationResultData.Bearing.L, "0.000"));
                        docX.ReplaceText("#bracketL#", customString(_applicationResultData.Bearing.L, "0.000", true));
                        docX.ReplaceText("#h1#", customString(_applicationData.H1, "0.000"));
                        docX.ReplaceText("#sigmaMr#", customString(data.Total.TotalResistingMoment, "0.000"));
                        docX.ReplaceText("#bracketSigmaMo#", customString(data.Total.TotalOverturningMoment, "0.000", true));
                    }
                    // A3d is appended in every A case, so the shared values below fill
                    // placeholders from whichever A block was copied.
                    this.copyBLOCK(docX, templateDoc, "##BLOCK_A3d##");

                    // Unlike the B branch, the bounds here are not pre-rounded before formatting.
                    docX.ReplaceText("#a#", customString(_applicationData.B2 / 3.0, "0.000"));
                    docX.ReplaceText("#b#", customString(_applicationData.B2 / 2.0, "0.000"));
                    docX.ReplaceText("#b2#", customString(_applicationData.B2, "0.000"));
                    docX.ReplaceText("#bracketB2#", customString(_applicationData.B2, "0.000", true));
                    docX.ReplaceText("#d#", customString(data.D, "0.000"));
                    docX.ReplaceText("#bracketD#", customString(data.D, "0.000", true));
                    docX.ReplaceText("#sigmaV#", customString(data.Total.TotalVerticalForce, "0.000"));
                    docX.ReplaceText("#bracketSigmaV#", customString(data.Total.TotalVerticalForce, "0.000", true));
                    docX.ReplaceText("#qmax#", customString(_applicationResultData.Bearing.QMax, "0.000"));
                    docX.ReplaceText("#q1#", _applicationResultData.Bearing.q1.ToString("0.000"));
                    docX.ReplaceText("#q2#", _applicationResultData.Bearing.q2.ToString("0.000"));
                    docX.ReplaceText("#qa#", customString(_applicationData.DuringEarthquake ? _applicationData.SmallQa * _applicationData.SmallQaEarthquakeFactor : _applicationData.SmallQa, "0.0"));

                    // Safe prints OK with ≦; otherwise it prints OUT with ＞.
                    if (_applicationResultData.Bearing.Safe)
                    {
                        docX.ReplaceText("#safe#", "OK");
                        docX.ReplaceText("#inequality#", "≦");
                    }
                    else
                    {
                        docX.ReplaceText("#safe#", "OUT");
                        docX.ReplaceText("#inequality#", "＞");
                    }
                    break;
                case ReferencesBookType.Donou:
                case ReferencesBookType.Rubblenet:
                    // These methods use a single block and the large allowable value LargeQa, with
                    // no eccentricity split. Every replacement here uses subset matching.
                    this.copyBLOCK(docX, templateDoc, "##BLOCK_C##");
                    docX.ReplaceText("#tolerance#", customString(_applicationData.BearingSafetyFactor, "0.00"), false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                    docX.ReplaceText("#sigmaV#", customString(data.Total.TotalVerticalForce, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                    docX.ReplaceText("#b2#", customString(_applicationData.B2, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                    docX.ReplaceText("#qmax#", customString(_applicationResultData.Bearing.QMax, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                    docX.ReplaceText("#qa#", customString(_applicationData.LargeQa, "0.0"), false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                    docX.ReplaceText("#fs#", customString(_applicationResultData.Bearing.Fs, "0.000"), false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                    // The symbols point the other way from the other branches: safe prints ≧ and
                    // unsafe prints ＜.
                    if (_applicationResultData.Bearing.Safe)
                    {
                        docX.ReplaceText("#safe#", "OK", false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                        docX.ReplaceText("#inequality#", "≧", false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                    }
                    else
                    {
                        docX.ReplaceText("#safe#", "OUT", false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                        docX.ReplaceText("#inequality#", "＜", false, System.Text.RegularExpressions.RegexOptions.None, null, null, MatchFormattingOptions.SubsetMatch);
                    }

                    break;
            }
            // Every placeholder has been filled by now, so the template is no longer needed. Enum
            // values with no case skip straight here, having copied nothing.
            templateDoc.Dispose();
            // The first paragraph of the output is dropped whatever it holds, after all blocks are
            // in place.
            docX.Paragraphs[0].Remove(false);
            // Chapter numbers are replaced before table numbers, both using the chapter list and
            // counters passed in by the caller.
            this._docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
            this._docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
        }
        /// <summary>
        /// Formats a value for the report, writing negatives with a minus sign (U+2212) before the
        /// formatted magnitude instead of the culture's hyphen. Parentheses are added only when
        /// addBracket is set and the value is negative. So -0.5 with 0.000 and brackets gives
        /// (−0.500), and 2.0 with brackets gives 2.000.
        /// </summary>
        private string customString(double value, string format, bool addBracket = false)
        {
            string result;
            // Zero, including negative zero, takes this branch and is printed without a sign.
            if (value >= 0)
            {
                result = value.ToString(format);
            }
            else
            {
                // A small negative such as -0.0001 still gets the sign, so it prints as −0.000.
                result = "−" + Math.Abs(value).ToString(format);
            }

            if (addBracket && value < 0)
            {
                result = "(" + result + ")";
            }

            return result;
        }
    }
}
