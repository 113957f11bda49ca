/*
 * Forms the common base of the report block generators. Print forwards to the subclass's
 * generateDocument, which edits the passed document in place using the shared helper and
 * replacement table. Subclasses can also pull tagged paragraph ranges out of a separate template
 * with copyBLOCK.
 */
using Dorlevel.Print.DocXUtils;
using Novacode;
using System.Collections.Generic;

namespace FutonKago.Prints.Generators
{
    public abstract class DocumentBlockGeneratorBase : IDocumentBlockGenerator
    {
        protected ReplacementTable _replacementTable;

        /// <summary>
        /// Every generator gets its own helper, built with the same four tag strings.
        /// </summary>
        protected DocXHelper _docXHelper = new DocXHelper("#@", "#", "##", "##");

        public DocumentBlockGeneratorBase(ReplacementTable replacementTable)
        {
            _replacementTable = replacementTable;
        }

        public void Print(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            this.generateDocument(docX, chapterInfos, chapterCounter, ref page);
        }

        protected abstract void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter,
            ref int page);



        /// <summary>
        /// Copies the paragraphs between the first two positions FindParagraph returns for BlockTag
        /// in Template into destination.
        /// </summary>
        protected void copyBLOCK(DocX destination, DocX Template, string BlockTag)
        {
            List<int> index = _docXHelper.FindParagraph(Template, BlockTag);
            _docXHelper.CopyParagraphs(destination, Template, index[0], index[1]);
        }
    
    }

}
