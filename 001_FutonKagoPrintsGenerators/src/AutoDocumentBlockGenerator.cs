/*
 * Builds a document block by text replacement alone: generateDocument ignores page and hands off
 * to autoReplace, which runs four _docXHelper passes over the whole DocX in a fixed order, first
 * the replacement table and then chapter, picture and table numbering.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Print.DocXUtils;
using Dorlevel.Geometry;
using Novacode;
using System.Collections.Generic;

namespace FutonKago.Prints.Generators
{
    /// <summary>
    /// <para>DocX自動置換による文書作成</para>
    /// </summary>
    public class AutoDocumentBlockGenerator : DocumentBlockGeneratorBase
    {

        public AutoDocumentBlockGenerator(ReplacementTable replacementTable)
            : base(replacementTable)
        {
            _replacementTable = replacementTable;
        }

        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            autoReplace(docX, chapterInfos, chapterCounter);
        }

        protected void autoReplace(DocX docx, List<ChapterInfo> chapterInfos, List<int> chapterCounter)
        {
            // The table pass runs first, so any text it inserts is also seen by the three
            // numbering passes that follow.
            _docXHelper.ReplaceFromTable(docx, _replacementTable, false);
            _docXHelper.ReplaceWithChapterNumber(docx, chapterInfos, chapterCounter);
            _docXHelper.ReplaceWithPictureNumber(docx, chapterInfos);
            _docXHelper.ReplaceWithTableNumber(docx, chapterInfos);
        }
    }
}
