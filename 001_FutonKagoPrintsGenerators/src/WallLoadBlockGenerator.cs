/*
 * Writes the self-weight section: blocks are copied from a Word template with copyBLOCK and filled
 * from the input data and the per-row results in EachRow. Under the manual method with a non-TMY
 * reference book, blocks are listed from number N down to 1, split at the water level and, with a
 * water shield, once per sheet side. Bottom tables per block or in total follow, then bank-load
 * tables and, for totals only, earthquake tables. Other cases print one whole-wall set. Since
 * docX.ReplaceText rewrites the whole document, each block is filled right after it is copied, and
 * numbering passes run last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Novacode;
using Dorlevel.Print.DocXUtils;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;

namespace FutonKago.Prints.Generators
{
    /// <summary>
    /// 自重の算出(鉛直部材用)
    /// </summary>
    public class WallLoadBlockGenerator :DocumentBlockGeneratorBase
    {
        /// <summary>
        /// 田包工法基本データ
        /// </summary>
        private FutonKagoApplicationData _applicationData;

        /// <summary>
        /// 田包工法計算結果データ
        /// </summary>
        private FutonKagoApplicationResultData _applicationResultData;



        /// <summary>
        /// テンプレートフォルダパス
        /// </summary>
        private string _templateFolder;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WallLoadBlockGenerator(ReplacementTable replacementTable, FutonKagoApplicationData applicationData, FutonKagoApplicationResultData applicationResultData, string templateFolder)
            : base(replacementTable)
        {
            // _replacementTable is a base-class member, assigned here as well as passed to
            // base(...). The other three references are only read later by generateDocument: the
            // input data and the result rows supply every printed number, and _templateFolder
            // locates the template file loaded there.
            _replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
            _templateFolder = templateFolder;
        }

        /// <summary>
        /// ドキュメント生成
        /// </summary>
        /// <param name="docX"></param>
        /// <param name="chapterInfos"></param>
        /// <param name="chapterCounter"></param>
        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            /// 自重の算出
            using (DocX templateKago = DocX.Load(_templateFolder + @"\自重の算出テンプレート.docx"))
            if(_applicationData.KagoMethod == KagoMethodType.Manual
                && _applicationData.ReferenceBook!= ReferencesBookType.TMY)
            {
                #region 新設計指針(水位考慮位置設定による)

                // BLOCK_F and its buoyancy wording appear only when front water is considered.
                // Buoyancy counts as considered for any BuoyancyMethod other than None.
                if (_applicationData.ConsidersFrontWater)
                {
                    /// 水位考慮(河川)
                    copyBLOCK(docX, templateKago, "##BLOCK_F##");
                    // The empty paragraph spaces BLOCK_F from what follows. The
                    // #ConsidersBuoyancy# replacement runs over the whole document, so it fills
                    // whatever occurrence of that placeholder has just been copied in.
                    docX.InsertParagraph();
                    bool buoyancy = _applicationData.BuoyancyMethod != BuoyancyType.None;
                    docX.ReplaceText("#ConsidersBuoyancy#", buoyancy ? "考慮する" : "考慮しない");

                }

                /// 水位考慮(堤内側)
                copyBLOCK(docX, templateKago, "##BLOCK_I##");

                /// 水位考慮(堤外側)
                copyBLOCK(docX, templateKago, "##BLOCK_J##");
                /// sheetSide
                bool waterShield = _applicationData.ConsidersWaterShield;
                // docX.ReplaceText rewrites every occurrence in the output document. A placeholder
                // must therefore be replaced after the block holding it is copied and before
                // another copy of that block arrives, or both copies would get one value. With a
                // water shield this first pass is labelled left; the second pass below gets its
                // own right label.
                docX.ReplaceText("#sheetSide#", waterShield ? "(シート左側)" : "");

                /// 各ブロック
                for (int i= 0; i < _applicationData.N; i++)
                {
                    // Blocks are printed from the highest number down. With N = 4, i = 0 gives
                    // capIndex 3 and block number 4, and i = 3 gives capIndex 0 and block number
                    // 1, so EachRow index k is always printed as block k + 1.
                    int capIndex = _applicationData.N - i - 1; /// インデックス
                    int blockNumber = _applicationData.N - i; /// ブロック番号
                    // SubTotalKagoWeight[0] is read here whether or not a water shield is
                    // considered; the right-side pass further down reads index 1 instead.
                    KagoWeight current = _applicationResultData.EachRow[capIndex].SubTotalKagoWeight[0];
                    // Three layouts, chosen by which areas are zero. If both the above-water and
                    // below-water areas are non-zero, BLOCK_K is used with both rows. If both are
                    // zero, BLOCK_L is filled with dashes. If exactly one is non-zero, BLOCK_L is
                    // filled from that part. Areas are compared with exactly 0.0, so any tiny
                    // non-zero area counts as present.
                    if (current.OnWaterArea != 0.0
                     && current.InWaterArea != 0.0)
                    {
                        /// 一般的な水位考慮
                        copyBLOCK(docX, templateKago, "##BLOCK_K##");
                        // #i# is replaced straight after this BLOCK_K copy, so only this copy gets
                        // this block number; earlier copies were already filled.
                        docX.ReplaceText("#i#", blockNumber.ToString());

                        /// 水位より上
                        docX.ReplaceText("#onArea#", current.OnWaterArea.ToString("0.000"));
                        // GammaC is printed with the above-water row and GammaCW with the
                        // below-water row, both at one decimal, while areas, forces, arms and
                        // moments all use three decimals.
                        docX.ReplaceText("#gammaC#", _applicationData.GammaC.ToString("0.0"));
                        docX.ReplaceText("#onV#", current.OnWaterForce.ToString("0.000"));
                        docX.ReplaceText("#onArm#", current.OnWaterArm.ToString("0.000"));
                        docX.ReplaceText("#onMr#", current.OnWaterMoment.ToString("0.000"));

                        /// 水位より下
                        docX.ReplaceText("#inArea#", current.InWaterArea.ToString("0.000"));
                        docX.ReplaceText("#gammaCw#", _applicationData.GammaCW.ToString("0.0"));
                        docX.ReplaceText("#inV#", current.InWaterForce.ToString("0.000"));
                        docX.ReplaceText("#inArm#", current.InWaterArm.ToString("0.000"));
                        docX.ReplaceText("#inMr#", current.InWaterMoment.ToString("0.000"));
                    }
                    else if (current.OnWaterArea == 0.0
                        && current.InWaterArea == 0.0) /// 両方0.0
                    {
                        /// 水位より上にブロックが無い
                        copyBLOCK(docX, templateKago, "##BLOCK_L##");
                        // With both areas zero the block is still listed under its number,
                        // labelled as above the water level, with a dash in every value column.
                        docX.ReplaceText("#i#", blockNumber.ToString());
                        docX.ReplaceText("#border#", "水位より上");
                        docX.ReplaceText("#area#", "―");
                        docX.ReplaceText("#gamma#", "―");
                        docX.ReplaceText("#v#", "―");
                        docX.ReplaceText("#arm#", "―");
                        docX.ReplaceText("#mr#", "―");
                    }
                    else
                    {
                        copyBLOCK(docX, templateKago, "##BLOCK_L##");
                        // keys and vals are paired by position for orderReplace. Both arrays have
                        // seven entries; a length mismatch would make orderReplace replace nothing
                        // and leave the BLOCK_L placeholders in the document.
                        string[] keys = new string[] {"#i#", "#border#", "#area#", "#gamma#", "#v#", "#arm#", "#mr#" };
                        string[] vals = new string[7];

                        vals[0] = blockNumber.ToString();
                        // Exactly one area is non-zero here. For example, OnWaterArea 0.250 with
                        // InWaterArea 0 prints the row as 水位より上 with GammaC and the above-water
                        // force, arm and moment. Otherwise the row is labelled 水位以下 and takes
                        // GammaCW and the below-water values.
                        if (current.OnWaterArea != 0.0)
                        {
                            vals[1] = "水位より上";
                            vals[2] = current.OnWaterArea.ToString("0.000");
                            vals[3] = _applicationData.GammaC.ToString("0.0");
                            vals[4] = current.OnWaterForce.ToString("0.000");
                            vals[5] = current.OnWaterArm.ToString("0.000");
                            vals[6] = current.OnWaterMoment.ToString("0.000");
                        }
                        else
                        {
                            vals[1] = "水位以下";
                            vals[2] = current.InWaterArea.ToString("0.000");
                            vals[3] = _applicationData.GammaCW.ToString("0.0");
                            vals[4] = current.InWaterForce.ToString("0.000");
                            vals[5] = current.InWaterArm.ToString("0.000");
                            vals[6] = current.InWaterMoment.ToString("0.000");
                        }
                        orderReplace(docX, keys, vals);
                    }

                }


                // The right-side pass runs only with a water shield. It repeats the I/J header and
                // the per-block loop using SubTotalKagoWeight[1]. More than 10 blocks start this
                // pass on a new page; 10 or fewer are separated from the left side by a paragraph
                // only.
                if (_applicationData.ConsidersWaterShield)
                {
                    /// シートが右側にある場合
                    if (_applicationData.N > 10)
                    {
                        docX.InsertPageBreak();
                        // page is passed by reference, so each page break inserted here is counted
                        // back to the caller.
                        page++;
                    }
                    else
                    {
                        docX.InsertParagraph();
                    }
                    /// 水位考慮(堤内側)
                    copyBLOCK(docX, templateKago, "##BLOCK_I##");

                    /// 水位考慮(堤外側)
                    copyBLOCK(docX, templateKago, "##BLOCK_J##");
                    /// sheetSide
                    docX.ReplaceText("#sheetSide#", "(シート右側)");

                    /// 各ブロック
                    for (int i = 0; i < _applicationData.N; i++)
                    {
                        int capIndex = _applicationData.N - i - 1; /// インデックス
                        int blockNumber = _applicationData.N - i; /// ブロック番号
                        // Index 1 selects the right-side values; the three-way branch below is the
                        // same as in the left-side loop.
                        KagoWeight current = _applicationResultData.EachRow[capIndex].SubTotalKagoWeight[1];
                        if (current.OnWaterArea != 0.0
                         && current.InWaterArea != 0.0)
                        {
                            /// 一般的な水位考慮
                            copyBLOCK(docX, templateKago, "##BLOCK_K##");
                            docX.ReplaceText("#i#", blockNumber.ToString());

                            /// 水位より上
                            docX.ReplaceText("#onArea#", current.OnWaterArea.ToString("0.000"));
                            docX.ReplaceText("#gammaC#", _applicationData.GammaC.ToString("0.0"));
                            docX.ReplaceText("#onV#", current.OnWaterForce.ToString("0.000"));
                            docX.ReplaceText("#onArm#", current.OnWaterArm.ToString("0.000"));
                            docX.ReplaceText("#onMr#", current.OnWaterMoment.ToString("0.000"));

                            /// 水位より下
                            docX.ReplaceText("#inArea#", current.InWaterArea.ToString("0.000"));
                            docX.ReplaceText("#gammaCw#", _applicationData.GammaCW.ToString("0.0"));
                            docX.ReplaceText("#inV#", current.InWaterForce.ToString("0.000"));
                            docX.ReplaceText("#inArm#", current.InWaterArm.ToString("0.000"));
                            docX.ReplaceText("#inMr#", current.InWaterMoment.ToString("0.000"));
                        }
                        else if (current.OnWaterArea == 0.0
                            && current.InWaterArea == 0.0) /// 両方0.0
                        {
                            /// 水位より上にブロックが無い
                            copyBLOCK(docX, templateKago, "##BLOCK_L##");
                            docX.ReplaceText("#i#", blockNumber.ToString());
                            docX.ReplaceText("#border#", "水位より上");
                            docX.ReplaceText("#area#", "―");
                            docX.ReplaceText("#gamma#", "―");
                            docX.ReplaceText("#v#", "―");
                            docX.ReplaceText("#arm#", "―");
                            docX.ReplaceText("#mr#", "―");
                        }
                        else
                        {
                            copyBLOCK(docX, templateKago, "##BLOCK_L##");
                            string[] keys = new string[] { "#i#", "#border#", "#area#", "#gamma#", "#v#", "#arm#", "#mr#" };
                            string[] vals = new string[7];

                            vals[0] = blockNumber.ToString();
                            if (current.OnWaterArea != 0.0)
                            {
                                vals[1] = "水位より上";
                                vals[2] = current.OnWaterArea.ToString("0.000");
                                vals[3] = _applicationData.GammaC.ToString("0.0");
                                vals[4] = current.OnWaterForce.ToString("0.000");
                                vals[5] = current.OnWaterArm.ToString("0.000");
                                vals[6] = current.OnWaterMoment.ToString("0.000");
                            }
                            else
                            {
                                vals[1] = "水位以下";
                                vals[2] = current.InWaterArea.ToString("0.000");
                                vals[3] = _applicationData.GammaCW.ToString("0.0");
                                vals[4] = current.InWaterForce.ToString("0.000");
                                vals[5] = current.InWaterArm.ToString("0.000");
                                vals[6] = current.InWaterMoment.ToString("0.000");
                            }
                            orderReplace(docX, keys, vals);
                        }

                    }

                }



                // In this path the bottom (底部) section always starts on a new page, and page is
                // advanced to match.
                docX.InsertPageBreak();
                page++;

                #region 自重算出分割

                // With DividesKago, one line is printed per block number. Without it, one total is
                // printed for the whole wall, plus the earthquake section when enabled; this
                // divided layout never prints the earthquake section.
                if (_applicationData.DividesKago)
                {
                    if (!_applicationData.ConsidersWaterShield)
                    {
                        /// 自重の算出(底部)
                        copyBLOCK(docX, templateKago, "##BLOCK_B##");
                        // Without a water shield there is one table and no side label. Its rows
                        // come from each row's own KagoWeight rather than from the side subtotals.
                        docX.ReplaceText("#sheetSide#", "");

                        copyBLOCK(docX, templateKago, "##BLOCK_M##");
                        // Tables.Last() is the BLOCK_M table just copied. Its column widths and
                        // last-row height are read before any row is inserted. Each new row copies
                        // that height, and the widths are set again on every column after all rows
                        // are added.
                        Table table = docX.Tables.Last();
                        List<double> widths = table.ColumnWidths;

                        double rowHeight = table.Rows.Last().Height;
                        for (int i = 0; i < _applicationData.N; i++)
                        {
                            // Rows run from block N down to block 1, the same order as the
                            // per-block listing above.
                            KagoWeight current = _applicationResultData.EachRow[_applicationData.N - i - 1].KagoWeight;

                            Row row = table.InsertRow();
                            row.Height = rowHeight;
                            setTextCellTimesNewRoman(row.Cells[0], (_applicationData.N - i).ToString());
                            // A zero area prints a dash for both the force and the moment of that
                            // part, whatever the force and moment fields hold.
                            setTextCellTimesNewRoman(row.Cells[1], current.OnWaterArea == 0.0 ? "―" : current.OnWaterForce.ToString("0.000"));
                            setTextCellTimesNewRoman(row.Cells[2], current.InWaterArea == 0.0 ? "―" : current.InWaterForce.ToString("0.000"));
                            setTextCellTimesNewRoman(row.Cells[3], current.OnWaterArea == 0.0 ? "―" : current.OnWaterMoment.ToString("0.000"));
                            setTextCellTimesNewRoman(row.Cells[4], current.InWaterArea == 0.0 ? "―" : current.InWaterMoment.ToString("0.000"));
                        }

                        for (int i = 0; i < widths.Count(); i++)
                        {
                            table.SetColumnWidth(i, widths[i]);
                        }
                        table = docX.Tables.Last();
                        // The last table is read again, then the row at index 2, which existed
                        // before the loop, is removed. The N rows appended by InsertRow come after
                        // it and stay. Any change to the BLOCK_M row layout has to keep the row to
                        // drop at this index.
                        table.RemoveRow(2);
                    }
                    else
                    {
                        /// 自重の算出(底部)
                        copyBLOCK(docX, templateKago, "##BLOCK_B##");
                        // With a water shield the bottom table is printed twice, labelled left and
                        // right, and built from SubTotalKagoWeight[0] and [1].
                        docX.ReplaceText("#sheetSide#", "(シート左側)");

                        copyBLOCK(docX, templateKago, "##BLOCK_M##");
                        Table table = docX.Tables.Last();
                        List<double> widths = table.ColumnWidths;

                        double rowHeight = table.Rows.Last().Height;
                        for (int i = 0; i < _applicationData.N; i++)
                        {
                            // Each line i starts a fresh total over indices N-i-1 through N-1. The
                            // line for block N therefore holds only the highest index, and the
                            // line for block 1 holds all rows. With N = 3: i = 0 sums index 2, i =
                            // 1 sums 1 and 2, and i = 2 sums 0, 1 and 2.
                            KagoWeight current = new KagoWeight();
                            for (int j = _applicationData.N - i - 1; j < _applicationData.N; j++)
                            {
                                KagoWeight item = _applicationResultData.EachRow[j].SubTotalKagoWeight[0];
                                current.OnWaterArea = MathUtils.RoundOff(current.OnWaterArea + item.OnWaterArea, 3);
                                current.OnWaterForce = MathUtils.RoundOff(current.OnWaterForce + item.OnWaterForce, 3);
                                // Moments are rebuilt from forces rather than summed. Each item's
                                // force is multiplied by its arm minus (N-1-i)·H·N1, where N-1-i
                                // is the lowest index in the sum. Example with N = 3, i = 1, H =
                                // 0.5, N1 = 2: the shift is 1·0.5·2 = 1.0, so an item with force
                                // 10.000 and arm 1.800 adds 8.000. For i = N-1 the shift is 0.
                                // Every partial sum is rounded to three decimals before the next
                                // item is added.
                                current.OnWaterMoment = MathUtils.RoundOff(current.OnWaterMoment + item.OnWaterForce * (item.OnWaterArm - ((_applicationData.N - 1 - i) * _applicationData.H * _applicationData.N1)), 3);
                                current.InWaterArea = MathUtils.RoundOff(current.InWaterArea + item.InWaterArea, 3);
                                current.InWaterForce = MathUtils.RoundOff(current.InWaterForce + item.InWaterForce, 3);
                                // The below-water moment uses the same shift, applied to the
                                // below-water arm and force.
                                current.InWaterMoment = MathUtils.RoundOff(current.InWaterMoment + item.InWaterForce * (item.InWaterArm - ((_applicationData.N - 1 - i) * _applicationData.H * _applicationData.N1)), 3);
                            }

                            Row row = table.InsertRow();
                            row.Height = rowHeight;
                            // The printed number N-i is the block whose index N-i-1 starts this
                            // cumulative sum.
                            setTextCellTimesNewRoman(row.Cells[0], (_applicationData.N - i).ToString());
                            setTextCellTimesNewRoman(row.Cells[1], current.OnWaterArea == 0.0 ? "―" : current.OnWaterForce.ToString("0.000"));
                            setTextCellTimesNewRoman(row.Cells[2], current.InWaterArea == 0.0 ? "―" : current.InWaterForce.ToString("0.000"));
                            setTextCellTimesNewRoman(row.Cells[3], current.OnWaterArea == 0.0 ? "―" : current.OnWaterMoment.ToString("0.000"));
                            setTextCellTimesNewRoman(row.Cells[4], current.InWaterArea == 0.0 ? "―" : current.InWaterMoment.ToString("0.000"));
                        }

                        for (int i = 0; i < widths.Count(); i++)
                        {
                            table.SetColumnWidth(i, widths[i]);
                        }
                        table = docX.Tables.Last();
                        table.RemoveRow(2);
                        // The paragraph separates the left table from the right-side heading that
                        // follows.
                        docX.InsertParagraph();

                        /// 自重の算出(底部)
                        copyBLOCK(docX, templateKago, "##BLOCK_B##");
                        docX.ReplaceText("#sheetSide#", "(シート右側)");

                        copyBLOCK(docX, templateKago, "##BLOCK_M##");
                        table = docX.Tables.Last();
                        // table, widths and rowHeight are reused for the right-side copy of
                        // BLOCK_M, and are read again from that new table before any row is
                        // inserted.
                        widths = table.ColumnWidths;

                        rowHeight = table.Rows.Last().Height;
                        for (int i = 0; i < _applicationData.N; i++)
                        {
                            KagoWeight current = new KagoWeight();
                            for (int j = _applicationData.N - i - 1; j < _applicationData.N; j++)
                            {
                                // Index 1 gets the same cumulative sum and arm shift as the left
                                // table, applied to the right-side values.
                                KagoWeight item = _applicationResultData.EachRow[j].SubTotalKagoWeight[1];
                                current.OnWaterArea = MathUtils.RoundOff(current.OnWaterArea + item.OnWaterArea, 3);
                                current.OnWaterForce = MathUtils.RoundOff(current.OnWaterForce + item.OnWaterForce, 3);
                                current.OnWaterMoment = MathUtils.RoundOff(current.OnWaterMoment + item.OnWaterForce * (item.OnWaterArm - ((_applicationData.N - 1 - i) * _applicationData.H * _applicationData.N1)), 3);
                                current.InWaterArea = MathUtils.RoundOff(current.InWaterArea + item.InWaterArea, 3);
                                current.InWaterForce = MathUtils.RoundOff(current.InWaterForce + item.InWaterForce, 3);
                                current.InWaterMoment = MathUtils.RoundOff(current.InWaterMoment + item.InWaterForce * (item.InWaterArm - ((_applicationData.N - 1 - i) * _applicationData.H * _applicationData.N1)), 3);
                            }

                            Row row = table.InsertRow();
                            row.Height = rowHeight;
                            setTextCellTimesNewRoman(row.Cells[0], (_applicationData.N - i).ToString());
                            setTextCellTimesNewRoman(row.Cells[1], current.OnWaterArea == 0.0 ? "―" : current.OnWaterForce.ToString("0.000"));
                            setTextCellTimesNewRoman(row.Cells[2], current.InWaterArea == 0.0 ? "―" : current.InWaterForce.ToString("0.000"));
                            setTextCellTimesNewRoman(row.Cells[3], current.OnWaterArea == 0.0 ? "―" : current.OnWaterMoment.ToString("0.000"));
                            setTextCellTimesNewRoman(row.Cells[4], current.InWaterArea == 0.0 ? "―" : current.InWaterMoment.ToString("0.000"));
                        }

                        for (int i = 0; i < widths.Count(); i++)
                        {
                            table.SetColumnWidth(i, widths[i]);
                        }
                        table = docX.Tables.Last();
                        table.RemoveRow(2);
                    }

                    // If row 0 has a bank (盛土) area or a vertical load width above zero, the
                    // per-block bank-load tables are added after a page break.
                    if (_applicationResultData.EachRow[0].KagoWeight.BankArea > 0.0
                     || _applicationResultData.EachRow[0].KagoWeight.VerticalLoadWidth > 0.0)
                    {
                        if (_applicationData.DividesKago)
                        {
                            /// ブロックと盛土の間
                            docX.InsertPageBreak();
                            page++;
                        }
                        /// 分割して、盛土含む
                        moridoOnWallDivide(docX, templateKago, ref page);
                    }
                }
                #endregion
                else
                {
                    /// 自重算出(底部)
                    KagoWeight leftWeight = new KagoWeight();
                    // Non-divided total. leftWeight and rightWeight start as new KagoWeight
                    // objects. With a water shield, every index's side subtotal is added once, and
                    // each partial sum is rounded to three decimals. Moments here are summed
                    // directly, without the arm shift used in the divided table.
                    KagoWeight rightWeight = new KagoWeight();
                    if (_applicationData.ConsidersWaterShield)
                    {
                        /// シートあり
                        for (int i = 0; i < _applicationData.N; i++)
                        {
                            KagoWeight leftItem = _applicationResultData.EachRow[_applicationData.N - i - 1].SubTotalKagoWeight[0];
                            leftWeight.OnWaterArea = MathUtils.RoundOff(leftWeight.OnWaterArea + leftItem.OnWaterArea, 3);
                            leftWeight.OnWaterForce = MathUtils.RoundOff(leftWeight.OnWaterForce + leftItem.OnWaterForce, 3);
                            leftWeight.OnWaterMoment = MathUtils.RoundOff(leftWeight.OnWaterMoment + leftItem.OnWaterMoment, 3);
                            leftWeight.InWaterArea = MathUtils.RoundOff(leftWeight.InWaterArea + leftItem.InWaterArea, 3);
                            leftWeight.InWaterForce = MathUtils.RoundOff(leftWeight.InWaterForce + leftItem.InWaterForce, 3);
                            leftWeight.InWaterMoment = MathUtils.RoundOff(leftWeight.InWaterMoment + leftItem.InWaterMoment, 3);

                            KagoWeight rightItem = _applicationResultData.EachRow[_applicationData.N - i - 1].SubTotalKagoWeight[1];
                            rightWeight.OnWaterArea = MathUtils.RoundOff(rightWeight.OnWaterArea + rightItem.OnWaterArea, 3);
                            rightWeight.OnWaterForce = MathUtils.RoundOff(rightWeight.OnWaterForce + rightItem.OnWaterForce, 3);
                            rightWeight.OnWaterMoment = MathUtils.RoundOff(rightWeight.OnWaterMoment + rightItem.OnWaterMoment, 3);
                            rightWeight.InWaterArea = MathUtils.RoundOff(rightWeight.InWaterArea + rightItem.InWaterArea, 3);
                            rightWeight.InWaterForce = MathUtils.RoundOff(rightWeight.InWaterForce + rightItem.InWaterForce, 3);
                            rightWeight.InWaterMoment = MathUtils.RoundOff(rightWeight.InWaterMoment + rightItem.InWaterMoment, 3);
                        }


                        // Copies the BLOCK_B heading, then BLOCK_Q. In BLOCK_Q, #col4# and #col6#
                        // take the above-water force and moment, and #col9# and #col11# the
                        // below-water force and moment. Each pair prints two dashes when the
                        // matching total area is exactly zero.
                        copyBLOCK(docX, templateKago, "##BLOCK_B##");
                        docX.ReplaceText("#sheetSide#", "(シート左側)");

                        copyBLOCK(docX, templateKago, "##BLOCK_Q##");
                        string[] leftKeys = new string[] { "#col4#", "#col6#" };
                        string[] leftVals = leftWeight.OnWaterArea == 0.0 ? Enumerable.Repeat("―", 2).ToArray() : new string[] { leftWeight.OnWaterForce.ToString("0.000"), leftWeight.OnWaterMoment.ToString("0.000")};
                        orderReplace(docX, leftKeys, leftVals);
                        string[] rightKeys = new string[] { "#col9#", "#col11#" };
                        // This pair still reads leftWeight: right here means the below-water
                        // columns of the left-side table, not the right side of the sheet.
                        string[] rightVals = leftWeight.InWaterArea == 0.0 ? Enumerable.Repeat("―", 2).ToArray() : new string[] { leftWeight.InWaterForce.ToString("0.000"), leftWeight.InWaterMoment.ToString("0.000") };
                        orderReplace(docX, rightKeys, rightVals);


                        docX.InsertParagraph();



                        // The same two blocks are copied for the right side and filled from
                        // rightWeight. The left copy's placeholders are already replaced, so only
                        // this copy changes.
                        copyBLOCK(docX, templateKago, "##BLOCK_B##");
                        docX.ReplaceText("#sheetSide#", "(シート右側)");
                        copyBLOCK(docX, templateKago, "##BLOCK_Q##");

                        string[] leftKeysRight = new string[] { "#col4#", "#col6#" };
                        string[] leftValsRight = rightWeight.OnWaterArea == 0.0 ? Enumerable.Repeat("―", 2).ToArray() : new string[] { rightWeight.OnWaterForce.ToString("0.000"), rightWeight.OnWaterMoment.ToString("0.000") };
                        orderReplace(docX, leftKeysRight, leftValsRight);
                        string[] rightKeysRight = new string[] { "#col9#", "#col11#" };
                        string[] rightValsRight = rightWeight.InWaterArea == 0.0 ? Enumerable.Repeat("―", 2).ToArray() : new string[] { rightWeight.InWaterForce.ToString("0.000"), rightWeight.InWaterMoment.ToString("0.000") };
                        orderReplace(docX, rightKeysRight, rightValsRight);



                    }
                    else
                    {
                        /// シートなし
                        copyBLOCK(docX, templateKago, "##BLOCK_B##");
                        docX.ReplaceText("#sheetSide#", "");
                        copyBLOCK(docX, templateKago, "##BLOCK_Q##");
                        // Without a water shield the whole-wall values come straight from
                        // EachRow[0].KagoWeight instead of being summed here.
                        KagoWeight current = _applicationResultData.EachRow[0].KagoWeight;

                        string[] leftKeys = new string[] { "#col4#", "#col6#" };
                        string[] leftVals = current.OnWaterArea == 0.0 ? Enumerable.Repeat("―", 2).ToArray() : new string[] { current.OnWaterForce.ToString("0.000"), current.OnWaterMoment.ToString("0.000") };
                        orderReplace(docX, leftKeys, leftVals);
                        string[] rightKeys = new string[] { "#col9#", "#col11#" };
                        string[] rightVals = current.InWaterArea == 0.0 ? Enumerable.Repeat("―", 2).ToArray() : new string[] { current.InWaterForce.ToString("0.000"), current.InWaterMoment.ToString("0.000") };
                        orderReplace(docX, rightKeys, rightVals);


                    }

                    // moridoOnWall adds the bank and vertical-load tables directly below, with no
                    // page break in this path.
                    if (_applicationResultData.EachRow[0].KagoWeight.BankArea > 0.0
                     || _applicationResultData.EachRow[0].KagoWeight.VerticalLoadWidth > 0.0)
                    {
                        /// ブロックの今の下に盛土を書く
                        moridoOnWall(docX, templateKago);
                    }


                    // The earthquake section appears only in the non-divided layout: a page break,
                    // the EarthQuake heading, then a per-block listing. That listing follows the
                    // same three-way zero-area rule as the static one, but prints force, Kh,
                    // horizontal force, Y arm and overturning moment.
                    if (_applicationData.DuringEarthquake)
                    {
                        docX.InsertPageBreak();
                        page++;
                        /// 地震時
                        copyBLOCK(docX, templateKago, "##EarthQuake##");
                        docX.InsertParagraph();

                        /// 堤内側
                        copyBLOCK(docX, templateKago, "##EarthQuake_I##");

                        /// 堤外側
                        copyBLOCK(docX, templateKago, "##EarthQuake_J##");
                        /// sheetSide
                        docX.ReplaceText("#sheetSide#", waterShield ? "(シート左側)" : "");

                        /// 各ブロック
                        for (int i = 0; i < _applicationData.N; i++)
                        {
                            int capIndex = _applicationData.N - i - 1; /// インデックス
                            int blockNumber = _applicationData.N - i; /// ブロック番号
                            // waterShield, read before the static listing, still decides the label
                            // here. Values again come from SubTotalKagoWeight[0] first.
                            KagoWeight current = _applicationResultData.EachRow[capIndex].SubTotalKagoWeight[0];
                            if (current.OnWaterArea != 0.0
                             && current.InWaterArea != 0.0)
                            {
                                /// 一般的な水位考慮
                                copyBLOCK(docX, templateKago, "##EarthQuake_K##");
                                docX.ReplaceText("#i#", blockNumber.ToString());

                                /// 水位より上
                                docX.ReplaceText("#onV#", current.OnWaterForce.ToString("0.000"));
                                // Kh is printed with two decimals, unlike the one-decimal unit
                                // weights.
                                docX.ReplaceText("#kh#", _applicationData.Kh.ToString("0.00"));
                                docX.ReplaceText("#onH#", current.OnWaterHorizontalForce.ToString("0.000"));
                                docX.ReplaceText("#onArm#", current.OnWaterYArm.ToString("0.000"));
                                docX.ReplaceText("#onMo#", current.OnWaterOverturningMoment.ToString("0.000"));

                                /// 水位より下
                                docX.ReplaceText("#inV#", current.InWaterForce.ToString("0.000"));
                                docX.ReplaceText("#inH#", current.InWaterHorizontalForce.ToString("0.000"));
                                docX.ReplaceText("#inArm#", current.InWaterYArm.ToString("0.000"));
                                docX.ReplaceText("#inMo#", current.InWaterOverturningMoment.ToString("0.000"));

                            }
                            else if (current.OnWaterArea == 0.0
                                && current.InWaterArea == 0.0) /// 両方0.0
                            {
                                /// 水位より上にブロックが無い
                                copyBLOCK(docX, templateKago, "##EarthQuake_L##");
                                docX.ReplaceText("#i#", blockNumber.ToString());
                                docX.ReplaceText("#border#", "水位より上");
                                docX.ReplaceText("#v#", "―");
                                docX.ReplaceText("#kh#", "―");
                                docX.ReplaceText("#h#", "―");
                                docX.ReplaceText("#arm#", "―");
                                docX.ReplaceText("#mo#", "―");
                            }
                            else
                            {
                                copyBLOCK(docX, templateKago, "##EarthQuake_L##");
                                string[] keys = new string[] { "#i#", "#border#", "#v#", "#kh#", "#h#", "#arm#", "#mo#"};
                                string[] vals = new string[7];

                                vals[0] = blockNumber.ToString();
                                if (current.OnWaterArea != 0.0)
                                {
                                    vals[1] = "水位より上";
                                    vals[2] = current.OnWaterForce.ToString("0.000");
                                    vals[3] = _applicationData.Kh.ToString("0.00");
                                    vals[4] = current.OnWaterHorizontalForce.ToString("0.000");
                                    vals[5] = current.OnWaterYArm.ToString("0.000");
                                    vals[6] = current.OnWaterOverturningMoment.ToString("0.000");
                                }
                                else
                                {
                                    vals[1] = "水位以下";
                                    vals[2] = current.InWaterForce.ToString("0.000");
                                    vals[3] = _applicationData.Kh.ToString("0.00");
                                    vals[4] = current.InWaterHorizontalForce.ToString("0.000");
                                    vals[5] = current.InWaterYArm.ToString("0.000");
                                    vals[6] = current.InWaterOverturningMoment.ToString("0.000");
                                }
                                orderReplace(docX, keys, vals);
                            }
                        }

                        // In the right-side earthquake pass a page break is inserted for more than
                        // 9 blocks, one fewer than the static pass's threshold of more than 10.
                        if (_applicationData.ConsidersWaterShield)
                        {
                            /// シートが右側にある場合
                            if (_applicationData.N > 9)
                            {
                                docX.InsertPageBreak();
                                page++;
                            }
                            else
                            {
                                docX.InsertParagraph();
                            }
                            /// 水位考慮(堤内側)
                            copyBLOCK(docX, templateKago, "##EarthQuake_I##");

                            /// 水位考慮(堤外側)
                            copyBLOCK(docX, templateKago, "##EarthQuake_J##");
                            /// sheetSide
                            docX.ReplaceText("#sheetSide#", "(シート右側)");

                            /// 各ブロック
                            for (int i = 0; i < _applicationData.N; i++)
                            {
                                int capIndex = _applicationData.N - i - 1; /// インデックス
                                int blockNumber = _applicationData.N - i; /// ブロック番号
                                KagoWeight current = _applicationResultData.EachRow[capIndex].SubTotalKagoWeight[1];
                                if (current.OnWaterArea != 0.0
                                 && current.InWaterArea != 0.0)
                                {
                                    /// 一般的な水位考慮
                                    copyBLOCK(docX, templateKago, "##EarthQuake_K##");
                                    docX.ReplaceText("#i#", blockNumber.ToString());

                                    /// 水位より上
                                    docX.ReplaceText("#onV#", current.OnWaterForce.ToString("0.000"));
                                    docX.ReplaceText("#kh#", _applicationData.Kh.ToString("0.00"));
                                    docX.ReplaceText("#onH#", current.OnWaterHorizontalForce.ToString("0.000"));
                                    docX.ReplaceText("#onArm#", current.OnWaterYArm.ToString("0.000"));
                                    docX.ReplaceText("#onMo#", current.OnWaterOverturningMoment.ToString("0.000"));

                                    /// 水位より下
                                    docX.ReplaceText("#inV#", current.InWaterForce.ToString("0.000"));
                                    docX.ReplaceText("#kh#", _applicationData.Kh.ToString("0.00"));
                                    docX.ReplaceText("#inH#", current.InWaterHorizontalForce.ToString("0.000"));
                                    docX.ReplaceText("#inArm#", current.InWaterYArm.ToString("0.000"));
                                    docX.ReplaceText("#inMo#", current.InWaterOverturningMoment.ToString("0.000"));
                                }
                                else if (current.OnWaterArea == 0.0
                                    && current.InWaterArea == 0.0) /// 両方0.0
                                {
                                    /// 水位より上にブロックが無い
                                    copyBLOCK(docX, templateKago, "##EarthQuake_L##");
                                    docX.ReplaceText("#i#", blockNumber.ToString());
                                    docX.ReplaceText("#border#", "水位より上");
                                    docX.ReplaceText("#v#", "―");
                                    docX.ReplaceText("#kh#", "―");
                                    docX.ReplaceText("#h#", "―");
                                    docX.ReplaceText("#arm#", "―");
                                    docX.ReplaceText("#mo#", "―");
                                }
                                else
                                {
                                    copyBLOCK(docX, templateKago, "##EarthQuake_L##");
                                    string[] keys = new string[] { "#i#", "#border#", "#v#", "#kh#", "#h#", "#arm#", "#mo#" };
                                    string[] vals = new string[7];

                                    vals[0] = blockNumber.ToString();
                                    if (current.OnWaterArea != 0.0)
                                    {
                                        vals[1] = "水位より上";
                                        vals[2] = current.OnWaterForce.ToString("0.000");
                                        vals[3] = _applicationData.Kh.ToString("0.00");
                                        vals[4] = current.OnWaterHorizontalForce.ToString("0.000");
                                        vals[5] = current.OnWaterYArm.ToString("0.000");
                                        vals[6] = current.OnWaterOverturningMoment.ToString("0.000");
                                    }
                                    else
                                    {
                                        vals[1] = "水位以下";
                                        vals[2] = current.InWaterForce.ToString("0.000");
                                        vals[3] = _applicationData.Kh.ToString("0.00");
                                        vals[4] = current.InWaterHorizontalForce.ToString("0.000");
                                        vals[5] = current.InWaterYArm.ToString("0.000");
                                        vals[6] = current.InWaterOverturningMoment.ToString("0.000");
                                    }
                                    orderReplace(docX, keys, vals);
                                }

                            }

                        }

                        docX.InsertParagraph();
                        // The EarthQuake_M totals come from EachRow[0].KagoWeight. The dash test
                        // here checks for a horizontal force of 0 rather than an area, and a zero
                        // horizontal force also blanks the matching overturning moment.
                        copyBLOCK(docX, templateKago, "##EarthQuake_M##");
                        KagoWeight kago = _applicationResultData.EachRow[0].KagoWeight;
                        string[] lrKeys = new string[] { "#col1#", "#col2#", "#col3#", "#col4#" };
                        string[] lrVals = new string[4];
                        lrVals[0] = kago.OnWaterHorizontalForce == 0 ? "―" : kago.OnWaterHorizontalForce.ToString("0.000");
                        lrVals[1] = kago.InWaterHorizontalForce == 0 ? "―" : kago.InWaterHorizontalForce.ToString("0.000");
                        lrVals[2] = kago.OnWaterHorizontalForce == 0 ? "―" : kago.OnWaterOverturningMoment.ToString("0.000");
                        lrVals[3] = kago.InWaterHorizontalForce == 0 ? "―" : kago.InWaterOverturningMoment.ToString("0.000");
                        orderReplace(docX, lrKeys, lrVals);


                        // The earthquake bank line: BankForce + VerticalLoadForce, Kh and the
                        // horizontal force are always printed. The Y arm and overturning moment
                        // become dashes when BankArea is zero or below, which here means only a
                        // vertical load is present.
                        if (_applicationResultData.EachRow[0].KagoWeight.BankArea > 0.0
                         || _applicationResultData.EachRow[0].KagoWeight.VerticalLoadWidth > 0.0)
                        {
                            docX.InsertParagraph();
                            copyBLOCK(docX, templateKago, "##EarthQuake_C##");
                            string[] moridoKeys = new string[] { "#col1#", "#col2#", "#col3#", "#col4#", "#col5#" };
                            string[] moridoVals = new string[] { "", "" ,"", "", "" };
                            moridoVals[0] = (kago.BankForce + kago.VerticalLoadForce).ToString("0.000");
                            moridoVals[1] = _applicationData.Kh.ToString("0.00");
                            moridoVals[2] = kago.BankVLoadHorizontalForce.ToString("0.000");
                            moridoVals[3] = kago.BankArea <= 0 ? "―" : kago.BankVLoadYArm.ToString("0.000");
                            moridoVals[4] = kago.BankArea <= 0 ? "―" : kago.BankVLoadOverturningMoment.ToString("0.000");
                            orderReplace(docX, moridoKeys, moridoVals);
                        }

                    }
                }


                #endregion

            }
            else
            {
                #region 旧設計指針、主働側転倒(堤外側)

                // Reached when the method is not Manual or the reference book is TMY. One
                // whole-wall set of values from EachRow[0].KagoWeight is printed, with no
                // per-block listing and no sheet side.
                if (_applicationData.ConsidersFrontWater)
                {
                    /// 水位考慮
                    copyBLOCK(docX, templateKago, "##BLOCK_F##");
                    // For TMY the spacing paragraph after BLOCK_F is skipped, so BLOCK_C follows
                    // it directly.
                    if (_applicationData.ReferenceBook != ReferencesBookType.TMY)
                    {
                        docX.InsertParagraph();
                    }
                    bool buoyancy = _applicationData.BuoyancyMethod != BuoyancyType.None;
                    docX.ReplaceText("#ConsidersBuoyancy#", buoyancy ? "考慮する" : "考慮しない");

                }
                // TMY adds BLOCK_C. #also# gets また、 only when BLOCK_F was printed before it. BG
                // and B are printed with three decimals and the gammas with one; #gammaD# is
                // filled from GammaC.
                if (_applicationData.ReferenceBook == ReferencesBookType.TMY)
                {
                    bool isBg = _applicationData.ConsidersFrontWater;
                    copyBLOCK(docX, templateKago, "##BLOCK_C##");
                    docX.ReplaceText("#also#", isBg ? "また、" : "");
                    docX.ReplaceText("#smallB#", _applicationData.BG.ToString("F3"));
                    docX.ReplaceText("#largeB#", _applicationData.B.ToString("F3"));
                    docX.ReplaceText("#gammaG#", _applicationData.GammaG.ToString("F1"));
                    docX.ReplaceText("#gammaH#", _applicationData.GammaH.ToString("F1"));
                    docX.ReplaceText("#gammaD#", _applicationData.GammaC.ToString("F1"));
                }
                copyBLOCK(docX, templateKago, "##BLOCK_A##");
                docX.ReplaceText("#sheetSide#", "");

                copyBLOCK(docX, templateKago, "##BLOCK_E##");
                // The subscript in BLOCK_E is c for non-TMY books and d for TMY.
                docX.ReplaceText("#gammaSign#", _applicationData.ReferenceBook != ReferencesBookType.TMY ? "c" : "d");

                // BLOCK_E's table is filled in place: rows 1 and 2 are the above-water and
                // below-water rows and are not inserted, and cells 1 to 5 get text appended to
                // what the template holds. A zero area prints a dash in every cell of its row, the
                // unit weight included.
                Table table = docX.Tables.Last();
                var kago = _applicationResultData.EachRow[0].KagoWeight;
                Row onWaterRow = table.Rows[1];
                Row inWaterRow = table.Rows[2];
                setTextCellTimesNewRoman(onWaterRow.Cells[1], kago.OnWaterArea == 0.0 ? "―" : kago.OnWaterArea.ToString("0.000"));
                setTextCellTimesNewRoman(onWaterRow.Cells[2], kago.OnWaterArea == 0.0 ? "―" : _applicationData.GammaC.ToString("0.0"));
                setTextCellTimesNewRoman(onWaterRow.Cells[3], kago.OnWaterArea == 0.0 ? "―" : kago.OnWaterForce.ToString("0.000"));
                setTextCellTimesNewRoman(onWaterRow.Cells[4], kago.OnWaterArea == 0.0 ? "―" : kago.OnWaterArm.ToString("0.000"));
                setTextCellTimesNewRoman(onWaterRow.Cells[5], kago.OnWaterArea == 0.0 ? "―" : kago.OnWaterMoment.ToString("0.000"));

                setTextCellTimesNewRoman(inWaterRow.Cells[1], kago.InWaterArea == 0.0 ? "―" : kago.InWaterArea.ToString("0.000"));
                setTextCellTimesNewRoman(inWaterRow.Cells[2], kago.InWaterArea == 0.0 ? "―" : _applicationData.GammaCW.ToString("0.0"));
                setTextCellTimesNewRoman(inWaterRow.Cells[3], kago.InWaterArea == 0.0 ? "―" : kago.InWaterForce.ToString("0.000"));
                setTextCellTimesNewRoman(inWaterRow.Cells[4], kago.InWaterArea == 0.0 ? "―" : kago.InWaterArm.ToString("0.000"));
                setTextCellTimesNewRoman(inWaterRow.Cells[5], kago.InWaterArea == 0.0 ? "―" : kago.InWaterMoment.ToString("0.000")); 



                 // Computed once and reused for both the static bank tables and the earthquake
                 // bank line.
                 bool isMoridoExist = _applicationResultData.EachRow[0].KagoWeight.BankArea > 0.0
                     || _applicationResultData.EachRow[0].KagoWeight.VerticalLoadWidth > 0.0;

                if (isMoridoExist)
                {
                    /// 盛土が乗っている場合
                    moridoOnWall(docX, templateKago);
                }
                if (_applicationData.DuringEarthquake)
                {
                    docX.InsertParagraph();

                    // TMY with a bank load pushes the earthquake section to a new page. In every
                    // other case it continues on the same page after a paragraph.
                    if(isMoridoExist && _applicationData.ReferenceBook == ReferencesBookType.TMY)
                    {
                        docX.InsertPageBreak();
                        page++;
                    }

                    copyBLOCK(docX, templateKago, "##EarthQuake##");
                    docX.InsertParagraph();

                    copyBLOCK(docX, templateKago, "##EarthQuake_A##");

                    copyBLOCK(docX, templateKago, "##EarthQuake_B##");
                    /// 各行の設定
                    string[] onWaterKeys = new string[] { "#col11#", "#col12#", "#col13#", "#col14#", "#col15#" };
                    // The above-water row #col11# to #col15# takes force, Kh, horizontal force, Y
                    // arm and overturning moment, or five dashes when OnWaterArea is 0. The
                    // below-water row #col21# to #col25# works the same way.
                    string[] onWaterVals = kago.OnWaterArea == 0.0 ? Enumerable.Repeat("―", 5).ToArray() : new string[] { kago.OnWaterForce.ToString("0.000"), _applicationData.Kh.ToString("0.00"), kago.OnWaterHorizontalForce.ToString("0.000"), kago.OnWaterYArm.ToString("0.000"), kago.OnWaterOverturningMoment.ToString("0.000"), };
                    orderReplace(docX, onWaterKeys, onWaterVals);
                    string[] inWaterKeys = new string[] { "#col21#", "#col22#", "#col23#", "#col24#", "#col25#" };
                    string[] inWaterVals = kago.InWaterArea == 0.0 ? Enumerable.Repeat("―", 5).ToArray() : new string[] { kago.InWaterForce.ToString("0.000"), _applicationData.Kh.ToString("0.00"), kago.InWaterHorizontalForce.ToString("0.000"), kago.InWaterYArm.ToString("0.000"), kago.InWaterOverturningMoment.ToString("0.000"), };
                    orderReplace(docX, inWaterKeys, inWaterVals);

                    if(isMoridoExist)
                    {
                        docX.InsertParagraph();
                        copyBLOCK(docX, templateKago, "##EarthQuake_C##");
                        string[] moridoKeys = new string[] { "#col1#", "#col2#", "#col3#", "#col4#", "#col5#" };
                        string[] moridoVals = new string[] { "", "", "", "", "" };
                        moridoVals[0] = (kago.BankForce + kago.VerticalLoadForce).ToString("0.000");
                        moridoVals[1] = _applicationData.Kh.ToString("0.00");
                        moridoVals[2] = kago.BankVLoadHorizontalForce.ToString("0.000");
                        moridoVals[3] = kago.BankArea <= 0 ? "―" : kago.BankVLoadYArm.ToString("0.000");
                        moridoVals[4] = kago.BankArea <= 0 ? "―" : kago.BankVLoadOverturningMoment.ToString("0.000");
                        orderReplace(docX, moridoKeys, moridoVals);
                    }
                }


                #endregion
            }

            // templateKago is already disposed here, since the using statement's body is just the
            // if/else above. These passes cover the whole document and run last, so they reach
            // placeholders in every block copied above.
            _docXHelper.ReplaceFromTable(docX, _replacementTable, false);
            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
            _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);
        }

        /// <summary>
        /// 指定置換文字
        /// </summary>
        /// <param name="docX"></param>
        /// <param name="key"></param>
        /// <param name="val"></param>
        private void orderReplace(DocX docX, string[] key, string[] val)
        {
            // Keys and values are paired by position. If the arrays differ in length, nothing is
            // replaced and no error is raised, so the placeholders stay as they are. Empty arrays
            // also replace nothing.
            if (key.Count() != val.Count())
            {
                return;
            }

            for (int i = 0; i < key.Count(); i++)
            {
                // Each pair is a whole-document ReplaceText, so this call must come right after
                // the block holding these keys is copied.
                docX.ReplaceText(key[i], val[i]);
            }

        }

        /// <summary>
        /// ブロック上の盛土付加荷重
        /// </summary>
        /// <param name="docX"></param>
        /// <param name="template"></param>
        private void moridoOnWall(DocX docX, DocX template)
        {
            // Inserts a paragraph, the BankOn table from setBankOn, another paragraph, then
            // BankOn_A with one data row. Both tables read EachRow[0].KagoWeight, so the values
            // are whole-wall bank values.
            docX.InsertParagraph();

            setBankOn(docX, template);

            docX.InsertParagraph();
            copyBLOCK(docX, template, "##BankOn_A##");

            // Row 1 of the newly copied BankOn_A table is filled in place. The combined force is
            // always printed; the X arm and resisting moment become dashes when BankArea is zero
            // or below.
            Row row = docX.Tables.Last().Rows[1];
            KagoWeight kago = _applicationResultData.EachRow[0].KagoWeight;
            setTextCellTimesNewRoman(row.Cells[0], (kago.BankForce + kago.VerticalLoadForce).ToString("0.000"));
            setTextCellTimesNewRoman(row.Cells[1], kago.BankArea <= 0 ? "―" : kago.BankVLoadXArm.ToString("0.000"));
            setTextCellTimesNewRoman(row.Cells[2], kago.BankArea <= 0 ? "―" : kago.BankVLoadResistingMoment.ToString("0.000"));
        }

        /// <summary>
        /// ブロック上の橋台盛土を書く
        /// </summary>
        /// <param name="docX"></param>
        /// <param name="template"></param>
        private void setBankOn(DocX docX, DocX template)
        {
            // Row 2 of the BankOn table gets the bank area, GammaS and bank force, which are
            // printed even when BankArea is 0. It then gets the vertical load width, Q and
            // vertical load force, which become dashes unless VerticalLoadWidth is above zero.
            // GammaS and Q use one decimal.
            copyBLOCK(docX, template, "##BankOn##");
            KagoWeight kago = _applicationResultData.EachRow[0].KagoWeight;
            Row row = docX.Tables.Last().Rows[2];

            setTextCellTimesNewRoman(row.Cells[0], kago.BankArea.ToString("0.000"));
            setTextCellTimesNewRoman(row.Cells[1], _applicationData.GammaS.ToString("0.0"));
            setTextCellTimesNewRoman(row.Cells[2], kago.BankForce.ToString("0.000"));
            bool existsPQ = kago.VerticalLoadWidth > 0.0;
            setTextCellTimesNewRoman(row.Cells[3], existsPQ ? kago.VerticalLoadWidth.ToString("0.000") : "―");
            setTextCellTimesNewRoman(row.Cells[4], existsPQ ? _applicationData.Q.ToString("0.0") : "―");
            setTextCellTimesNewRoman(row.Cells[5], existsPQ ? kago.VerticalLoadForce.ToString("0.000") : "―");
        }

        /// <summary>
        /// ブロックの択を分割する場合
        /// </summary>
        /// <param name="docX"></param>
        /// <param name="template"></param>
        /// <param name="page"></param>
        private void moridoOnWallDivide(DocX docX, DocX template, ref int page)
        {
            // Unlike moridoOnWall there is no leading paragraph, because the caller has already
            // inserted a page break. The BankOn table comes first, then BankOn_B with one line per
            // block.
            setBankOn(docX, template);
            docX.InsertParagraph();

            copyBLOCK(docX, template, "##BankOn_B##");
            
            Table table = docX.Tables.Last();
            List<double> widths = table.ColumnWidths;

            // Same table pattern as the divided bottom table. Widths and last-row height are read
            // first, rows are appended for blocks N down to 1, and the widths are re-applied. The
            // row at index 1 is removed afterwards, not index 2 as in BLOCK_M.
            double rowHeight1 = table.Rows.Last().Height;
            /// ブロック数ループ
            for (int i= 0; i < _applicationData.N; i++)
            {
                int index = _applicationData.N - i - 1;
                int number = _applicationData.N - i;
                // Each line reads that row's own KagoWeight directly, with no cumulative sum or
                // arm shift.
                KagoWeight current = _applicationResultData.EachRow[index].KagoWeight;
                
                Row row = table.InsertRow();
                row.Height = rowHeight1;
                setTextCellTimesNewRoman(row.Cells[0], number.ToString("0"));
                setTextCellTimesNewRoman(row.Cells[1], (current.BankForce + current.VerticalLoadForce).ToString("0.000"));
                // A BankArea of 0 or below turns the X arm and resisting moment into dashes, while
                // the combined force is still printed.
                setTextCellTimesNewRoman(row.Cells[2], current.BankArea <= 0.0 ? "―" : current.BankVLoadXArm.ToString("0.000"));
                setTextCellTimesNewRoman(row.Cells[3], current.BankArea <= 0.0 ? "―" : current.BankVLoadResistingMoment.ToString("0.000"));

            }
            for (int i = 0; i < widths.Count(); i++)
            {
                table.SetColumnWidth(i, widths[i]);
            }
            table = docX.Tables.Last();
            table.RemoveRow(1);

        }



                /// <summary>
                /// セルにテキスト入力（フォント：Times New Roman）
                /// </summary>
                /// <param name="cell">対象セル</param>
                /// <param name="text">入力値</param>
                private void setTextCellTimesNewRoman(Cell cell, string text)
        {
            // Text goes in through setTextCell, then the cell's last paragraph is set to Times New
            // Roman; with a single paragraph that is the one just written.
            setTextCell(cell, text);

            cell.Paragraphs.Last().Font("Times New Roman");
        }

        /// <summary>
        /// セルにテキスト入力（フォント：ＭＳ明朝）
        /// </summary>
        /// <param name="cell">対象セル</param>
        /// <param name="text">入力値</param>
        private void setTextCellMSMincho(Cell cell, string text)
        {
            setTextCell(cell, text);
            // Works like setTextCellTimesNewRoman but sets the ＭＳ 明朝 font.
            cell.Paragraphs.Last().Font("ＭＳ 明朝");
        }

        /// <summary>
        /// セルにテキスト入力
        /// </summary>
        /// <param name="cell">対象セル</param>
        /// <param name="text">入力値</param>
        private void setTextCell(Cell cell, string text)
        {
            // Text is appended to the cell's first paragraph, so any text the template cell
            // already holds stays in front of it. Size 9 and horizontal centering are set on the
            // paragraph Append returns, and the cell itself is centered vertically.
            var paragraph = cell.Paragraphs.First().Append(text);
            paragraph.FontSize(9);
            paragraph.Alignment = Alignment.center;
            cell.VerticalAlignment = VerticalAlignment.Center;
        }

    }
}
