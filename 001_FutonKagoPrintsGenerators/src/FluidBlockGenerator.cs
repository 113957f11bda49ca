/*
 * Builds the fluid-force section of a report by copying marked blocks from a template document
 * into the DocX and filling their placeholders from the input data and from the first result row
 * or each result row. DocX.ReplaceText acts on the whole document, so each block's placeholders
 * are filled before another block with the same names is copied. Negative inputs are formatted by
 * customString. The page counter goes up by one for the inserted page break, and chapter, picture
 * and table numbering runs last over everything added.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Print.DocXUtils;
using Dorlevel.Geometry;
using Novacode;
using System;
using System.Collections.Generic;

namespace FutonKago.Prints.Generators
{
    /// <summary>
    /// <para>DocX置換+ブロックコピペによる文書作成</para>
    /// </summary>
    public class FluidBlockGenerator : DocumentBlockGeneratorBase
    {
        /// <summary>
        /// These hold the inputs and the computed results. EachRow[0] must exist whenever a
        /// document is generated, and when DividesKago is set EachRow needs at least N entries.
        /// </summary>
        private FutonKagoApplicationData _applicationData;
        private FutonKagoApplicationResultData _applicationResultData;

        /// <summary>
        /// Folder that holds the template file; the file name is appended after a backslash
        /// separator.
        /// </summary>
        string _templateFolder;
        public FluidBlockGenerator(ReplacementTable replacementTable,
            FutonKagoApplicationData applicationData, FutonKagoApplicationResultData applicationResultData, string TemplateFolder)
            : base(replacementTable)
        {
            _replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
            _templateFolder = TemplateFolder;
        }

        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {

            // 計算式テンプレート準備 ここから
            using (DocX templateDocX = DocX.Load(_templateFolder + "\\流体力の算出テンプレート.docx"))
            {
            // The template stays open for the whole method because blocks are copied from it
            // throughout, and it is disposed before the numbering passes run.
            copyBLOCK(docX, templateDocX, "##BLOCK_M##");

            // 流体力の算出の解説文 ここから
            if (_applicationResultData.EachRow[0].Fluid.BackForce.HasValue)
            {
                // Chooses one of two explanatory blocks. With the water shield, the back side has
                // submerged soil when H2 exceeds Df; without the shield, when Hd is non-zero. If
                // row 0 has no BackForce, neither block is added.
                if (_applicationData.ConsidersWaterShield && _applicationData.H2 - _applicationData.Df > 0D)
                {
                    // 水盛板を考慮し，かつ背面側に浸かる土質があるとき
                    copyBLOCK(docX, templateDocX, "##BLOCK_G##");
                }
                else if (!_applicationData.ConsidersWaterShield && _applicationData.Hd != 0)
                {
                    // 水盛板を考慮せず，かつ背面側に浸かる土質があるとき
                    copyBLOCK(docX, templateDocX, "##BLOCK_N##");
                }
            }
            docX.InsertParagraph();
            copyBLOCK(docX, templateDocX, "##BLOCK_H##");
            if (_applicationResultData.EachRow[0].Fluid.BackForce.HasValue)
            {
                // && binds tighter than ||, so this is the either-case test from above, joining
                // the water-shield and no-shield back-soil conditions.
                if (_applicationData.ConsidersWaterShield && _applicationData.H2 - _applicationData.Df > 0D
                    || !_applicationData.ConsidersWaterShield && _applicationData.Hd != 0)
                    // 背面側に浸かる土質があるとき
                {
                    copyBLOCK(docX, templateDocX, "##BLOCK_I##");
                }
            }
            copyBLOCK(docX, templateDocX, "##BLOCK_J##");
            if (_applicationResultData.EachRow[0].Fluid.BackForce.HasValue)
            {
                // Only the water-shield case adds an extra block here; without the shield nothing
                // goes between J and K.
                if (_applicationData.ConsidersWaterShield && _applicationData.H2 - _applicationData.Df > 0D)
                {
                    // 水盛板を考慮し，かつ背面側に浸かる土質があるとき
                    copyBLOCK(docX, templateDocX, "##BLOCK_J2##");
                }
            }
            copyBLOCK(docX, templateDocX, "##BLOCK_K##");
            if (_applicationResultData.EachRow[0].Fluid.BackForce.HasValue)
            {
                if (_applicationData.ConsidersWaterShield && _applicationData.H2 - _applicationData.Df > 0D
                    || !_applicationData.ConsidersWaterShield && _applicationData.Hd != 0)
                    // 背面側に浸かる土質があるとき
                {
                    copyBLOCK(docX, templateDocX, "##BLOCK_L##");
                }
            }
            // 流体力の算出の解説文 ここまで

            docX.InsertParagraph();

            // 前面側の設計流速の算出 ここから
            copyBLOCK(docX, templateDocX, "##BLOCK_A##");
            // These are filled right after BLOCK_A is copied because the back block below reuses
            // #rho#, #cd# and #vd#. If they were replaced later, the front values would be written
            // into both blocks.
            docX.ReplaceText("#rho#", customString(_applicationData.Rho, "0.00", false));
            docX.ReplaceText("#hd#", customString(_applicationData.Hd, "0.000", false));
            docX.ReplaceText("#cd#", customString(_applicationData.Cd, "0.00", false));
            docX.ReplaceText("#vd#", customString(_applicationData.Vd1, "0.00", false));
            docX.ReplaceText("#front#", customString((double)_applicationResultData.EachRow[0].Fluid.FrontForce, "0.000", false));

            // 背面の設計流速の算出 ここから
            if (_applicationResultData.EachRow[0].Fluid.BackForce.HasValue)
            {
                if (_applicationData.ConsidersWaterShield && _applicationData.H2 - _applicationData.Df > 0D)
                {
                    copyBLOCK(docX, templateDocX, "##BLOCK_B2##");
                }
                else if (!_applicationData.ConsidersWaterShield && _applicationData.Hd != 0)
                {
                    copyBLOCK(docX, templateDocX, "##BLOCK_B##");
                }
                docX.ReplaceText("#rho#", customString(_applicationData.Rho, "0.00", false));
                //背面側に浸かるのか浸からないのか
                if (_applicationData.ConsidersWaterShield)
                {
                    // #ad# takes the submerged back depth, which is H2 − Df with the water shield
                    // and Hd without it. For example, H2 = 2.0 and Df = 0.5 give "1.500".
                    docX.ReplaceText("#ad#", customString(_applicationData.H2 - _applicationData.Df, "0.000", false));
                }
                else
                {
                    docX.ReplaceText("#ad#", customString(_applicationData.Hd, "0.000", false));
                }
                docX.ReplaceText("#cd#", customString(_applicationData.Cd, "0.00", false));
                // The back side uses Vd2 where the front used Vd1.
                docX.ReplaceText("#vd#", customString(_applicationData.Vd2, "0.00", false));
                docX.ReplaceText("#back#", customString((double)_applicationResultData.EachRow[0].Fluid.BackForce, "0.000", false));
            }
            // 前面，背面側の設計流速の算出 ここまで
            copyBLOCK(docX, templateDocX, "##BLOCK_C##");


            // 流体力の作用位置の算出 ここから
            docX.InsertPageBreak();
            // page is passed by ref, so the caller's page count rises by one for the break
            // inserted above.
            page++;
            // Without division, a single result table is filled from row 0 alone; with division,
            // one table row is added per section.
            if (!_applicationData.DividesKago)
            {
                // 流体力の作用位置の算出 結果表示部分 ここから
                copyBLOCK(docX, templateDocX, "##BLOCK_D##");
                FluidType f = _applicationResultData.EachRow[0].Fluid;

                docX.ReplaceText("#frontd#", ((double)f.FrontForce).ToString("0.000"));
                docX.ReplaceText("#fronty#", ((double)f.FrontYArm).ToString("0.000"));
                docX.ReplaceText("#frontmo#", ((double)f.FrontOverturningMoment).ToString("0.000"));

                // With no back force the back cells show a dash instead of numbers, and the totals
                // are still printed.
                if (f.BackForce.HasValue)
                {

                    docX.ReplaceText("#backd#", ((double)f.BackForce).ToString("0.000"));
                    docX.ReplaceText("#backy#", ((double)f.BackYArm).ToString("0.000"));
                    docX.ReplaceText("#backmo#", ((double)f.BackOverturningMoment).ToString("0.000"));
                }
                else
                {
                    docX.ReplaceText("#backd#", "―");
                    docX.ReplaceText("#backy#", "―");
                    docX.ReplaceText("#backmo#", "―");
                }
                docX.ReplaceText("#totald#", ((double)f.TotalForce).ToString("0.000"));
                docX.ReplaceText("#totalmo#", ((double)f.TotalOverturningMoment).ToString("0.000"));
            }
            else
            {
                // 仕切って算出したときの表の表示は，地表面から順に下方向に対応する表示を行う．
                copyBLOCK(docX, templateDocX, "##BLOCK_E##");
                // Rows run from i = N down to 1 and read EachRow[i − 1]. Each copied BLOCK_F has
                // its placeholders filled before the next copy, so each occurrence takes that
                // row's values.
                for (int i=_applicationData.N; i > 0; i--)
                {
                    int index = i - 1;
                    FluidType ft = _applicationResultData.EachRow[index].Fluid;
                    // A section counts as front-embedded when (i − 1)·H is below Hd + Df. For
                    // example, with H = 0.5 and Hd + Df = 1.2, i = 3 gives 1.0 < 1.2 and is shown,
                    // while i = 4 gives 1.5 and is dashed.
                    bool isFrontEmbedded = _applicationData.Hd + _applicationData.Df > (i - 1) * _applicationData.H;
                    bool isBackEmbedded;
                    // The back-side level is H2 with the water shield and Hd + Df without it. A
                    // section also needs its own BackForce value to show back numbers.
                    if (_applicationData.ConsidersWaterShield)
                    {
                        isBackEmbedded = _applicationData.H2 > (i - 1) * _applicationData.H && ft.BackForce.HasValue;
                    }
                    else
                    {
                        isBackEmbedded = _applicationData.Hd + _applicationData.Df > (i - 1) * _applicationData.H && ft.BackForce.HasValue;
                    }
                    copyBLOCK(docX, templateDocX, "##BLOCK_F##");
                    // #i# receives the section number i, not the zero-based row index.
                    docX.ReplaceText("#i#", i.ToString());
                    // 設計流速及び地中部を考慮しているかに応じて置換を行う
                    if (isFrontEmbedded)
                    {
                        docX.ReplaceText("#fd#", ((double)ft.FrontForce).ToString("0.000"));
                        docX.ReplaceText("#fy#", ((double)ft.FrontYArm).ToString("0.000"));
                        docX.ReplaceText("#fmo#", ((double)ft.FrontOverturningMoment).ToString("0.000"));
                    }
                    else
                    {
                        docX.ReplaceText("#fd#", "―");
                        docX.ReplaceText("#fy#", "―");
                        docX.ReplaceText("#fmo#", "―");
                    }

                    if (isBackEmbedded)
                    {
                        docX.ReplaceText("#bd#", ((double)ft.BackForce).ToString("0.000"));
                        docX.ReplaceText("#by#", ((double)ft.BackYArm).ToString("0.000"));
                        docX.ReplaceText("#bmo#", ((double)ft.BackOverturningMoment).ToString("0.000"));
                    }
                    else
                    {
                        docX.ReplaceText("#bd#", "―");
                        docX.ReplaceText("#by#", "―");
                        docX.ReplaceText("#bmo#", "―");
                    }
                    // Totals are printed whenever either side has numbers and are dashed only when
                    // both sides are dashed.
                    if (isFrontEmbedded || isBackEmbedded)
                    {
                        docX.ReplaceText("#totalmr#", ((double)ft.TotalForce).ToString("0.000"));
                        docX.ReplaceText("#totalmo#", ((double)ft.TotalOverturningMoment).ToString("0.000"));
                    }
                    else
                    {
                        docX.ReplaceText("#totalmr#", "―");
                        docX.ReplaceText("#totalmo#", "―");
                    }
                }
            }
            // 流体力の作用位置の算出 結果表示部分 ここまで
            // 流体力の作用位置の算出 ここまで
            }

            //対象箇所の現在章取得
            //replace章%_節%
            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);

            //replace図%
            _docXHelper.ReplaceWithPictureNumber(docX, chapterInfos);

            //replace表%
            _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
        }

        /// <summary>
        /// <para>マイナス記号はカスタマイズしたものにする（術漏れ文字対策のため）</para>
        /// <para>addBracketはtrueで全角カッコを付ける</para>
        /// </summary>
        /// <param name="value"></param>
        /// <param name="format"></param>
        /// <param name="addBracket"></param>
        /// <returns></returns>
        string customString(double value, string format, bool addBracket = false)
        {
            // Negatives are written as the "−" sign followed by the absolute value, so −1.5 with
            // "0.00" gives "−1.50". A tiny negative such as −0.0001 gives "−0.00".
            string st = "";
            if (value >= 0D)
            {
                st = value.ToString(format);
            }
            else
            {
                st = "−" + Math.Abs(value).ToString(format);
            }
            if (addBracket)
            {
                // Only negative values get the brackets, so addBracket leaves zero and positives
                // unchanged; every call in this class passes false.
                if (value < 0D)
                {
                    st = "(" + st + ")";
                }
            }
            return st;
        }



    }
}
