/*
 * Builds the internal-stability (compressive) section of a Word report from a template document,
 * according to the chosen evaluation method. generateDocument loads the template, copies its
 * marked blocks into the target document, and fills that document's placeholders with input and
 * result values. Numbers are formatted by customString. Chapter numbering is applied last. All
 * state comes from the four constructor arguments, which are held in fields and only read
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Print.DocXUtils;
using Novacode;

namespace FutonKago.Prints.Generators
{
    public class CompressiveBlockGenerator : DocumentBlockGeneratorBase
    {
        /// <summary>
        /// Input values and computed results that fill the placeholders; both are only read.
        /// </summary>
        private FutonKagoApplicationData _applicationData;
        private FutonKagoApplicationResultData _applicationResultData;
        private string _templateFolder;

        public CompressiveBlockGenerator(ReplacementTable replacementTable, FutonKagoApplicationData applicationData, FutonKagoApplicationResultData applicationResultData, string templateFolder) : base(replacementTable)

        {
            _replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
            _templateFolder = templateFolder;
        }

        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            #region テンプレート読み込み

            // The template path is the folder joined with a backslash and a fixed file name, so
            // the folder must not end with a separator.
            DocX doc = DocX.Load(_templateFolder + @"\内的安定に対する検討テンプレート.docx");
            #endregion
            #region 書き込み

            // Block A or B is copied only for Donou or Rubblenet. Any other method gets only block
            // C, and #block# is left unreplaced.
            switch (_applicationData.CompressiveEvaluateMethod)
            {
                case ReferencesBookType.Donou:
                    copyBLOCK(docX, doc, "##BLOCK_A##");
                    docX.ReplaceText("#block#", "耐候性大型土のう積み工", false, RegexOptions.None);
                    break;
                case ReferencesBookType.Rubblenet:
                    copyBLOCK(docX, doc, "##BLOCK_B##");
                    docX.ReplaceText("#block#", "ラブルネット積層工法", false, RegexOptions.None);
                    break;
            }
            copyBLOCK(docX, doc, "##BLOCK_C##");
            // The template is disposed only after every block has been copied out of it. Every
            // replacement below works on docX alone, so any placeholders carried in by the copied
            // blocks are filled too.
            doc.Dispose();

            docX.ReplaceText("#tolerance#", customString(_applicationData.CompressiveSafetyFactor, "0.00", false), false, RegexOptions.None);
            switch (_applicationData.CompressiveEvaluateMethod)
            {

                case ReferencesBookType.Donou:
                    // Donou reads the second row, so it guards against fewer than two rows and
                    // prints 0.000 instead.
                    if (_applicationResultData.EachRow.Count > 1)
                    {
                        docX.ReplaceText("#sigmaV#", customString(_applicationResultData.EachRow[1].Total.TotalVerticalForce, "0.000", false), false, RegexOptions.None);
                    }
                    else
                    {
                        docX.ReplaceText("#sigmaV#", customString(0.0, "0.000", false), false, RegexOptions.None);
                    }
                    // The effective width is the row count times B. For example, RowN[1] = 3 and B
                    // = 1.2 print as 3.600.
                    docX.ReplaceText("#b2#", customString((_applicationData.RowN[1] * _applicationData.B), "0.000", false), false, RegexOptions.None);
                    docX.ReplaceText("#sigma#", customString(_applicationResultData.Compressive.sigma, "0.000", false), false, RegexOptions.None);
                    docX.ReplaceText("#po#", customString(_applicationResultData.Compressive.sigma, "0.000", false), false, RegexOptions.None);
                    break;
                case ReferencesBookType.Rubblenet:
                    // Rubblenet reads the first row and its own Po input. It has no count guard,
                    // so EachRow must be non-empty.
                    docX.ReplaceText("#sigmaV#", customString(_applicationResultData.EachRow[0].Total.TotalVerticalForce, "0.000", false), false, RegexOptions.None);
                    docX.ReplaceText("#b2#", customString((_applicationData.RowN[0] * _applicationData.B), "0.000", false), false, RegexOptions.None);
                    docX.ReplaceText("#po#", customString((_applicationData.Po), "0.0", false), false, RegexOptions.None);
                    break;
            }

            docX.ReplaceText("#pm#", customString(_applicationResultData.Compressive.Pm, "0.000", false), false, RegexOptions.None);
            docX.ReplaceText("#tm#", customString(_applicationData.Tm, "0.0", false), false, RegexOptions.None);
            docX.ReplaceText("#r#", customString(_applicationData.R, "0.0", false), false, RegexOptions.None);
            docX.ReplaceText("#phi#", customString(_applicationData.PhiC, "0.0", false), false, RegexOptions.None);
            docX.ReplaceText("#fs#", customString(_applicationResultData.Compressive.Fs, "0.000", false), false, RegexOptions.None);
            // Safe picks the verdict and the symbol together: OK with ≧, or OUT with a full-width
            // ＜.
            if (_applicationResultData.Compressive.Safe)
            {
                docX.ReplaceText("#safe#", "OK", false, RegexOptions.None);
                docX.ReplaceText("#inequality#", "≧", false, RegexOptions.None);
            }
            else
            {
                docX.ReplaceText("#safe#", "OUT", false, RegexOptions.None);
                docX.ReplaceText("#inequality#", "＜", false, RegexOptions.None);
            }
            #endregion
            // Chapter numbers are replaced after all text substitution.
            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
        }

        /// <summary>
        /// Negative values are written as the minus sign "−" followed by their absolute value. With
        /// addBracket they are also wrapped in parentheses. For example, -2.5 with "0.00" gives
        /// "−2.50", or "(−2.50)" when bracketed. A small negative such as -0.0001 with "0.000"
        /// gives "−0.000".
        /// </summary>
        private string customString(double value, string format, bool addBracket = false)
        {
            string result;
            if (value >= 0)
            {
                result = value.ToString(format);
            }
            else
            {
                result = "−" + (Math.Abs(value)).ToString(format);
            }

            if (addBracket && value < 0)
            {
                result = "(" + result + ")";
            }
            return result;
        }

    }

}
