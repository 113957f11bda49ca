/*
 * Fills the tractive-force section of a Word template. It keeps or drops two tagged blocks
 * depending on whether a second Dm result exists, and writes heights and Dm values in place of
 * placeholders, to three decimals. It then applies the shared replacement table and the chapter
 * and table numbering.
 */
using Dorlevel;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;
using Dorlevel.Print.DocXUtils;
using Novacode;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FutonKago.Prints.Generators
{
    public class TractiveBlockGenerator : DocumentBlockGeneratorBase
    {
        #region Fields

        private FutonKagoApplicationData _applicationData;
        private FutonKagoApplicationResultData _applicationResultData;

        #endregion

        #region Constructors

        public TractiveBlockGenerator(ReplacementTable replacementTable, FutonKagoApplicationData applicationData, FutonKagoApplicationResultData applicationResultData) : base(replacementTable)
        {
            _replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
        }

        #endregion

        #region Protected Methods

        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            // With no second Dm result, both tagged blocks are deleted along with their contents;
            // otherwise only the tag markers are stripped, so the block text stays.
            if (!_applicationResultData.Tractive.Dm2.HasValue)
            {
                _docXHelper.RemoveBlock(docX, "##BLOCK_A##");
                _docXHelper.RemoveBlock(docX, "##BLOCK_B##");
            }
            else
            {
                _docXHelper.RemoveBlockTag(docX, "##BLOCK_A##");
                _docXHelper.RemoveBlockTag(docX, "##BLOCK_B##");
            }
            docX.ReplaceText("#hd#", _applicationData.Hd.ToString("0.000"));
            // With water shielding, h2 is H2 minus Df; otherwise it falls back to Hd, e.g. H2 3.0
            // and Df 0.5 give "2.500".
            var h2 = _applicationData.ConsidersWaterShield? _applicationData.H2 - _applicationData.Df : _applicationData.Hd;
            docX.ReplaceText("#h2#", h2.ToString("0.000"));
            // The larger of the two Dm results is reported, e.g. Dm1 1.2 and Dm2 1.5 give "1.500";
            // with no Dm2 it is Dm1.
            var targetDm = _applicationResultData.Tractive.Dm2 == null ? _applicationResultData.Tractive.Dm1 : Math.Max(_applicationResultData.Tractive.Dm1, _applicationResultData.Tractive.Dm2 ?? 0);
            docX.ReplaceText("#targetDm#", targetDm.ToString("0.000"));
            docX.ReplaceText("#dm#", _applicationData.Dm.ToString("0.000"));
            _docXHelper.ReplaceFromTable(docX, _replacementTable, false);
            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
            _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
        }

        #endregion
    }
}
