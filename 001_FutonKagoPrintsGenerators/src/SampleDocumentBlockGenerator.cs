/*
 * Fills a sample section that uses no calculation data. It deletes BLOCK_A, strips only the tags
 * of BLOCK_B, and resolves chapter, picture and table numbers; no replacement-table pass runs.
 */
using Dorlevel.Print.DocXUtils;
using Novacode;
using System.Collections.Generic;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;

namespace FutonKago.Prints.Generators
{
    public class SampleDocumentBlockGenerator : DocumentBlockGeneratorBase
    {

        public SampleDocumentBlockGenerator(ReplacementTable replacementTable) : base(replacementTable)
        {
        }
        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter,
            ref int page)
        {
            // The block operations come before numbering, so tags inside the removed BLOCK_A are
            // never numbered.
            _docXHelper.RemoveBlock(docX, "##BLOCK_A##");
            _docXHelper.RemoveBlockTag(docX, "##BLOCK_B##");

            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
            _docXHelper.ReplaceWithPictureNumber(docX, chapterInfos);
            _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);


        }
    }
}
