using Dorlevel.Print.DocXUtils;
using Novacode;
using System.Collections.Generic;

namespace FutonKago.Prints.Generators
{
    public interface IDocumentBlockGenerator
    {
        #region Interface members

        /// <summary>
        /// 申請書内容を印刷します。
        /// </summary>
        /// <param name="docX">docX</param>
        /// <param name="chapterInfos">章情報リスト</param>
        /// <param name="chapterCounter">章カウンター</param>
        /// <param name="page">ページ</param>
        void Print(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page);

        #endregion
    }
}
