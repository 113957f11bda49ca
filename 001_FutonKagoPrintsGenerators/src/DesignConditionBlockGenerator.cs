/*
 * Fills the design-condition section of the report in place. It substitutes placeholders from the
 * shared replacement table first, then resolves chapter-number and table-number tags in that
 * document.
 */
using Dorlevel.Print.DocXUtils;
using Dorlevel.Applications.FutonKago.Data;
using Novacode;
using System.Collections.Generic;

namespace FutonKago.Prints.Generators
{
    public class DesignConditionBlockGenerator : DocumentBlockGeneratorBase
    {
        private FutonKagoApplicationData _applicationData;
        private FutonKagoApplicationResultData _applicationResultData;

        public DesignConditionBlockGenerator(ReplacementTable replacementTable, FutonKagoApplicationData applicationData, FutonKagoApplicationResultData applicationResultData) : base(replacementTable)
        {
            _replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
        }

        /// <summary>
        /// No picture-number pass runs here, unlike the result and earth-pressure generators, so
        /// only chapter and table tags are resolved.
        /// </summary>
        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            _docXHelper.ReplaceFromTable(docX, _replacementTable, false);
            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
            _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
        }
    }
}
