/*
 * Prepares the results section in place. When DividesKago is set, it keeps BLOCK_A and fills the
 * sliding safety factor and the #e# label; otherwise it deletes BLOCK_A. Table placeholders and
 * chapter, picture and table numbers are then resolved in the remaining text.
 */
using Dorlevel.Print.DocXUtils;
using Novacode;
using Dorlevel.Applications.FutonKago.Data;
using System.Collections.Generic;
using System.Text;

namespace FutonKago.Prints.Generators
{
    public class ResultBlockGenerator : DocumentBlockGeneratorBase
    {
        private FutonKagoApplicationData _applicationData;
        private FutonKagoApplicationResultData _applicationResultData;

        public ResultBlockGenerator(ReplacementTable replacementTable, FutonKagoApplicationData applicationData, FutonKagoApplicationResultData applicationResultData) : base(replacementTable)
        {
            _replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
        }

        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {

            if (_applicationData.DividesKago)
            {
                _docXHelper.RemoveBlockTag(docX, "##BLOCK_A##");

                // The safety factor prints with two decimals, for example 1.5 prints as 1.50.
                docX.ReplaceText("#sFs#", _applicationData.SlidingSafetyFactor.ToString("0.00"));

                StringBuilder ss = new StringBuilder();
                // A gravity wall with ConsidersEarthPressure false prints e between absolute-value
                // bars; every other case prints a plain e. Both strings keep their surrounding
                // spaces.
                if (_applicationData.RetainingWall == RetainingWallType.Gravity && !_applicationData.ConsidersEarthPressure)
                    ss.Append(" |e| ");
                else
                    ss.Append("e ");
                docX.ReplaceText("#e#", ss.ToString());
            }
            else
            {
                _docXHelper.RemoveBlock(docX, "##BLOCK_A##");
            }

            // These passes run after BLOCK_A is kept or removed, so they reach only text that is
            // still in the document.
            _docXHelper.ReplaceFromTable(docX, _replacementTable, false);
            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
            _docXHelper.ReplaceWithPictureNumber(docX, chapterInfos);
            _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);


        }
    }
}
