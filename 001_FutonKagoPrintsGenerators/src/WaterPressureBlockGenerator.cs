/*
 * Builds the still-water-pressure part of a design calculation document. It loads a Word template
 * and passes marker names to copyBLOCK to add blocks to docX, then fills placeholder tokens with
 * input and result values. generateDocument picks blocks from the wall type, the vertical-force
 * and water-shield flags, and a derived water depth on the outward side. Each ReplaceText call
 * replaces the token wherever it then appears in the document, so the same token can get one value
 * in earlier blocks and another in later ones. customString formats signed values for the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Novacode;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;
using Dorlevel.Print.DocXUtils;

namespace FutonKago.Prints.Generators
{
    /// <summary>
    /// 完成図書　設計計算書　静水圧の作成クラス
    /// </summary>
    public class WaterPressureBlockGenerator : DocumentBlockGeneratorBase
    {
        /// <summary>
        /// Input settings and computed results, set once by the constructor and only read by
        /// generateDocument.
        /// </summary>
        private FutonKagoApplicationData _applicationData;
        private FutonKagoApplicationResultData _applicationResultData;
        /// <summary>
        /// Folder path that generateDocument joins with a fixed template file name using a
        /// backslash.
        /// </summary>
        private string _templateFolder;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="templateFolder">静水圧の算出テンプレート格納フォルダ</param>
        public WaterPressureBlockGenerator(ReplacementTable replacementTable, FutonKagoApplicationData applicationData, FutonKagoApplicationResultData applicationResultData, string templateFolder)
            : base(replacementTable)
        {
            // Also assigns the inherited _replacementTable field, besides passing the table to the
            // base constructor.
            _replacementTable = replacementTable;
            _applicationData = applicationData;
            _applicationResultData = applicationResultData;
            _templateFolder = templateFolder;
        }

        /// <summary>
        /// Appends the whole section to docX in a fixed order: block A, one of blocks 1–12, F, the
        /// M blocks, B, C, a page break, then either the per-layer D tables or the summary E table.
        /// It adds one to page for the single page break it inserts, and uses chapterCounter[0]
        /// plus one for #pNum#.
        /// </summary>
        protected override void generateDocument(DocX docX, List<ChapterInfo> chapterInfos, List<int> chapterCounter, ref int page)
        {
            // The template stays open until the end of the method because every copyBLOCK call
            // below takes it as its source; it is disposed at the last step.
            var documentTemplate = DocX.Load(_templateFolder + "\\静水圧の算出テンプレート.docx");

            //ブロックA：地下水位以下の下端の深さ
            //地下水位以下の下端の深さの算出に用いる変数
            var totalD = _applicationData.Df + _applicationData.Hd;
            // The front depth is Df + Hd. The back depth is H2 when a water shield is considered,
            // otherwise the same total. Example: Df=0.5, Hd=2.0 gives totalD=2.5; with the shield
            // and H2=1.2 the back depth is 1.2. A back depth of zero or less selects the blocks
            // for water at or above the ground surface.
            var totalD_water_outward = _applicationData.ConsidersWaterShield ? _applicationData.H2 : totalD;

            //矢板壁の前後地表面間の壁長
            var front_upper_wall_length = 0.0;
            
            //後面側の壁長（鉛直力の向きで符号付け）
            var front_lower_wall_length = 0.0;

            // Only a Free wall with vertical water force needs the two wall widths. In every other
            // case they stay 0, and #lw1# and #lw2# are filled only inside Free branches, so the
            // zeros are never printed.
            if (_applicationData.RetainingWall == RetainingWallType.Free && _applicationData.ConsidersWaterPressureVerticalForce)
            {
                // Only row 0 is used here, so EachRow must have at least one row.
                var waterPressure = _applicationResultData.EachRow[0].WaterPressure;

                //前面鉛直面の多角形のX座標の幅から
                var xMin1 = double.MaxValue;
                var xMax1 = double.MinValue;
                // Takes the X span of the first three vertices only, so the polygon cast to
                // List<Vector> needs at least three points. Example: X values 0.0, 0.0 and 1.5
                // give a width of 1.5.
                for (int i = 0; i <= 2; i++)
                {
                    xMin1 = Math.Min(xMin1, ((List<Vector>)waterPressure.FrontVerticalPolygon)[i].X);
                    xMax1 = Math.Max(xMax1, ((List<Vector>)waterPressure.FrontVerticalPolygon)[i].X);
                }
                front_upper_wall_length = xMax1 - xMin1;


                //後面鉛直面の多角形のX座標の幅から
                var xMin2 = double.MaxValue;
                var xMax2 = double.MinValue;
                for (int i = 0; i <= 2; i++)
                {
                    xMin2 = Math.Min(xMin2, ((List<Vector>)waterPressure.BackVerticalPolygon)[i].X);
                    xMax2 = Math.Max(xMax2, ((List<Vector>)waterPressure.BackVerticalPolygon)[i].X);
                }
                var back_lower_wall_length = xMax2 - xMin2;
                // The back width takes the sign of the back vertical force. Example: a width of
                // 1.2 with a force of -3.4 gives -1.2, which customString later shows as
                // "(−1.200)". A zero force gives Math.Sign 0, so the value is 0.
                front_lower_wall_length = back_lower_wall_length * Math.Sign((double)waterPressure.BackVerticalForce);
            }

            //ブロックAをコピー
            copyBLOCK(docX, documentTemplate, "##BLOCK_A##");
            
            // Fills the token right after block A, so it reaches only text already in docX.
            // Example: chapterCounter[0]=2 gives "3".
            docX.ReplaceText("#pNum#", ((chapterCounter[0] + 1).ToString()));

            String blockName = "";
            // For non-Free walls the choice runs as follows. With depth ≤ 0: block 12 for Leaning
            // or block 2 for other types with vertical force, else block 1. With depth > 0 and
            // vertical force: Leaning takes 7 or 4, other types take 6 or 3, by the shield flag.
            // Without vertical force the choice is 8 or 5.
            if (_applicationData.RetainingWall != RetainingWallType.Free)
            {
                if (totalD_water_outward <= 0)
                {
                    //（a'→1）「前・後面地表面に地下水位がある又は地下水位が地表面以上」                                     
                    if (_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        blockName = (_applicationData.RetainingWall == RetainingWallType.Leaning) ? "##BLOCK_12##" : "##BLOCK_2##";
                    }
                    else
                    {
                        blockName = "##BLOCK_1##";
                    }
                }
                else
                {
                    //（a→3）「前面側に地下水位がある場合」                   
                    if (_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        if (_applicationData.RetainingWall == RetainingWallType.Leaning) blockName = _applicationData.ConsidersWaterShield ? "##BLOCK_7##" : "##BLOCK_4##";
                        else blockName = _applicationData.ConsidersWaterShield ? "##BLOCK_6##" : "##BLOCK_3##";
                    }
                    else
                    {
                        blockName = _applicationData.ConsidersWaterShield ? "##BLOCK_8##" : "##BLOCK_5##";
                    }
                }
            }
            else
            {
                // Free walls share blocks 1, 8 and 5 with the other types. They use 9, 10 and 11
                // where vertical force is considered.
                if (totalD_water_outward <= 0)
                {
                    //（a'→1）「前・後面地表面に地下水位がある又は地下水位が地表面以上」                     
                    if (_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        blockName = "##BLOCK_9##";
                    }
                    else
                    {
                        blockName = "##BLOCK_1##";
                    }
                }
                else
                {
                    //（a→3）「前面側に地下水位がある場合」
                    if (_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        blockName = _applicationData.ConsidersWaterShield ? "##BLOCK_10##" : "##BLOCK_11##";
                    }
                    else
                    {
                        blockName = _applicationData.ConsidersWaterShield ? "##BLOCK_8##" : "##BLOCK_5##";
                    } 
                }
            }

            //ブロック1～12のどれか１つをコピー
            copyBLOCK(docX, documentTemplate, blockName);
            
            // An empty paragraph separates the chosen block from block F.
            docX.InsertParagraph();

            //ブロックFをコピー
            copyBLOCK(docX, documentTemplate, "##BLOCK_F##");

            //遮水壁を考慮する場合はブロックMを表示
            if (_applicationData.ConsidersWaterShield && totalD_water_outward != 0)
            {
                // Tests for a nonzero depth rather than a positive one. A negative H2 with the
                // shield therefore still adds block M, even though the ≤ 0 branch above was taken.
                copyBLOCK(docX, documentTemplate, "##BLOCK_M##");
            }
            //前後面地表面間の水圧の差による鉛直力を考慮する場合
            if (_applicationData.ConsidersWaterPressureVerticalForce)
            {
                // Leaning always gets M3. Gravity gets M2, plus M3 when the back depth is nonzero.
                // Free gets M5, plus M6 when the back depth is nonzero. Any other wall type adds
                // nothing here.
                switch (_applicationData.RetainingWall)
                {
                    case RetainingWallType.Leaning:
                        //ブロックMの3を表示
                        copyBLOCK(docX, documentTemplate, "##BLOCK_M3##");
                        break;
                    case RetainingWallType.Gravity:
                        copyBLOCK(docX, documentTemplate, "##BLOCK_M2##");
                        
                        if (totalD_water_outward != 0)
                        {
                            //ブロックMの3を表示
                            copyBLOCK(docX, documentTemplate, "##BLOCK_M3##");
                        }
                        break;
                    case RetainingWallType.Free:
                        //ブロックMの5を表示
                        copyBLOCK(docX, documentTemplate, "##BLOCK_M5##");

                        if (totalD_water_outward != 0)
                        {
                            //ブロックMの6を表示
                            copyBLOCK(docX, documentTemplate, "##BLOCK_M6##");
                        }
                        break;
                }
            }
            //ブロックMの4を表示
            copyBLOCK(docX, documentTemplate, "##BLOCK_M4##");
            
            //水圧による鉛直力を考慮しない場合ブロック A1を表示
            if (!_applicationData.ConsidersWaterPressureVerticalForce)
            {
                // A1 appears only when vertical force is not considered, and then it sits before
                // block B.
                copyBLOCK(docX, documentTemplate, "##BLOCK_A1##");
            }
            //ブロックBをコピー
            copyBLOCK(docX, documentTemplate, "##BLOCK_B##");
            //水圧による鉛直力を考慮する場合
            if (_applicationData.ConsidersWaterPressureVerticalForce)
            {
                //RC擁壁の場合B-１を表示
                if (_applicationData.RetainingWall != RetainingWallType.Free)
                {
                    // Among non-Free types only Gravity gets B1; any other type gets B4.
                    if (_applicationData.RetainingWall == RetainingWallType.Gravity)
                    {
                        copyBLOCK(docX, documentTemplate, "##BLOCK_B1##");
                    }
                    else
                    {
                        copyBLOCK(docX, documentTemplate, "##BLOCK_B4##");
                    }
                }
                //矢板壁の場合B-3を表示
                else if (_applicationData.RetainingWall == RetainingWallType.Free)
                {
                    // #lw1# is filled right after B3 is copied, with the front width found above.
                    copyBLOCK(docX, documentTemplate, "##BLOCK_B3##");
                    docX.ReplaceText("#lw1#", customString(front_upper_wall_length, "0.000"));
                }
                // This first #pv# pass runs before B2 is copied, so it fills the front vertical
                // force only into blocks added so far. Occurrences in B2 and the C blocks are left
                // for the back-side pass further down.
                docX.ReplaceText("#pv#", customString((double)_applicationResultData.EachRow[0].WaterPressure.FrontVerticalForce, "0.000"));
            }
            
            //ブロックB-2を表示
            copyBLOCK(docX, documentTemplate, "##BLOCK_B2##");
           
            // First pass for these four tokens, covering everything up to B2: h is Hd + Df (2.0 +
            // 0.5 gives "2.500") and ph is the front horizontal force. The C blocks copied after
            // this get their own values from the second pass.
            docX.ReplaceText("#h#", customString((_applicationData.Hd + _applicationData.Df), "0.000"));
            docX.ReplaceText("#n1#", customString(_applicationData.N1, "0.00"));
            docX.ReplaceText("#gammaW#", customString(_applicationData.GammaW, "0.0"));
            docX.ReplaceText("#ph#", customString((double)_applicationResultData.EachRow[0].WaterPressure.FrontHorizontalForce, "0.000"));

            // The C blocks appear only for a positive back depth. With a depth of zero or less,
            // the replacements that follow reach only tokens still left in earlier blocks.
            if (totalD_water_outward > 0)
            {
                //ブロックCのコピー
                copyBLOCK(docX, documentTemplate, "##BLOCK_C##");

                //前後面地表面間の水圧の差による鉛直力を考慮する場合
                if (_applicationData.ConsidersWaterPressureVerticalForce)
                {
                    // Gravity and Leaning share C1 and C2, chosen by the shield flag. Free uses C7
                    // or C8 and also fills #lw2#. Any other type adds nothing.
                    switch (_applicationData.RetainingWall)
                    {
                        case RetainingWallType.Gravity:
                        case RetainingWallType.Leaning:
                            if (_applicationData.ConsidersWaterShield)
                            {
                                copyBLOCK(docX, documentTemplate, "##BLOCK_C2##");
                            }
                            else
                            {
                                copyBLOCK(docX, documentTemplate, "##BLOCK_C1##");
                            }
                            break;
                        case RetainingWallType.Free:
                            //遮水壁を考慮する場合、ブロックC7を表示
                            if (_applicationData.ConsidersWaterShield)
                            {
                                copyBLOCK(docX, documentTemplate, "##BLOCK_C7##");
                            }
                            else
                            {
                                //遮水壁を考慮しない場合、ブロックC8を表示
                                copyBLOCK(docX, documentTemplate, "##BLOCK_C8##");
                            }

                            // Passes true so that a negative signed back width is shown in
                            // brackets, as in "(−1.200)".
                            docX.ReplaceText("#lw2#", customString(front_lower_wall_length, "0.000", true));
                            break;
                    }
                }

                //遮水壁を考慮する場合ブロックC-6
                if (_applicationData.ConsidersWaterShield)
                {
                    // C6 or C5 is added after the type-specific block in every positive-depth
                    // case, whatever the vertical-force flag.
                    copyBLOCK(docX, documentTemplate, "##BLOCK_C6##");
                }
                else
                {
                    //遮水壁を考慮しない場合ブロックC-5
                    copyBLOCK(docX, documentTemplate, "##BLOCK_C5##");
                }
            }

            // Second pass: fills the tokens that remain, which after the first pass are those in
            // B2 and later blocks. It uses the back-side values, and alpha comes from row 0.
            docX.ReplaceText("#alpha#", customString(_applicationResultData.EachRow[0].Alpha, "0.000"));
            // Here h is H2 under the shield, otherwise Hd + Df again. Example: shield with H2=1.2
            // gives "1.200".
            docX.ReplaceText("#h#", customString((_applicationData.ConsidersWaterShield ? _applicationData.H2 : _applicationData.Hd + _applicationData.Df), "0.000"));
            docX.ReplaceText("#gammaW#", customString(_applicationData.GammaW, "0.0"));

            if (_applicationData.ConsidersWaterPressureVerticalForce)
            {
                // Fills the #pv# occurrences still left after the front pass with the back
                // vertical force.
                docX.ReplaceText("#pv#", customString((double)_applicationResultData.EachRow[0].WaterPressure.BackVerticalForce, "0.000"));
            }

            docX.ReplaceText("#ph#", customString((double)_applicationResultData.EachRow[0].WaterPressure.BackHorizontalForce, "0.000"));

            docX.ReplaceText("#n1#", customString(_applicationData.N1, "0.00"));

            // Hd and Df go through ToString directly, not customString, so a negative value keeps
            // the culture's minus sign instead of "−".
            docX.ReplaceText("#hd#", _applicationData.Hd.ToString("0.000"));

            docX.ReplaceText("#df#", _applicationData.Df.ToString("0.000"));

            // The single page break in this section, matched by the page increment below.
            docX.InsertPageBreak(false);

            page++;

            //小分割の場合
            if (_applicationData.DividesKago)
            { 
                //ブロックDのコピー
                copyBLOCK(docX, documentTemplate, "##BLOCK_D##");
                // Writes one row per layer from N down to 1, reading EachRow[i-1], so EachRow
                // needs at least N rows. A side gets a value only if its depth exceeds (i-1)*H.
                // Example: H=0.5, N=4, totalD=1.2: row 4 has a limit of 1.5 and shows "―", while
                // rows 3, 2 and 1 show values.
                for (int i = _applicationData.N; i > 0; i--)
                {
                    int n_index = i - 1;
                    var resultRow = _applicationResultData.EachRow[n_index].WaterPressure;

                    //ブロックDの1をコピー
                    copyBLOCK(docX, documentTemplate, "##BLOCK_D1##");
                    // Every token in the row is replaced before the next copyBLOCK. Otherwise the
                    // next ReplaceText would also hit the copies added by later iterations.
                    docX.ReplaceText("#rowN#", i.ToString());

                    // A vertical value is also replaced by a dash whenever vertical force is not
                    // considered, whatever the depth.
                    if (totalD <= (i - 1) * _applicationData.H || !_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        docX.ReplaceText("#frontPv#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#frontPv#", ((double)resultRow.FrontVerticalForce).ToString("0.000"));
                    }

                    if (totalD <= (i - 1) * _applicationData.H)
                    {
                        docX.ReplaceText("#frontPh#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#frontPh#", ((double)resultRow.FrontHorizontalForce).ToString("0.000"));
                    }

                    // The back columns test the back depth, which is H2 under the shield, instead
                    // of totalD.
                    if (totalD_water_outward <= (i - 1) * _applicationData.H || !_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        docX.ReplaceText("#backPv#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#backPv#", ((double)resultRow.BackVerticalForce).ToString("0.000"));
                    }

                    if (totalD_water_outward <= (i - 1) * _applicationData.H)
                    {
                        docX.ReplaceText("#backPh#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#backPh#", ((double)resultRow.BackHorizontalForce).ToString("0.000"));
                    }

                    // && binds tighter than ||, so the total is a dash when both depths are at or
                    // below (i-1)*H, or when vertical force is not considered.
                    if (totalD <= (i - 1) * _applicationData.H && totalD_water_outward <= (i - 1) * _applicationData.H || !_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        docX.ReplaceText("#totalPv#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#totalPv#", ((double)resultRow.TotalVerticalForce).ToString("0.000"));
                    }

                    // The total horizontal force is a dash only when both the front and the back
                    // are at or below this layer's limit.
                    if (totalD <= (i - 1) * _applicationData.H && totalD_water_outward <= (i - 1) * _applicationData.H)
                    {
                        docX.ReplaceText("#totalPh#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#totalPh#", ((double)resultRow.TotalHorizontalForce).ToString("0.000"));
                    }
                }
                //ブロックD2のコピー
                copyBLOCK(docX, documentTemplate, "##BLOCK_D2##");
                // Second table: lever arms per layer, with the same dash rules as the force table.
                // X arms follow the vertical columns and Y arms follow the horizontal ones.
                for (int i = _applicationData.N; i > 0; i--)
                {
                    int n_index = i - 1;

                    //ブロックD3をコピー
                    copyBLOCK(docX, documentTemplate, "##BLOCK_D3##");
                    docX.ReplaceText("#rowN#", i.ToString());

                    var resultRow = _applicationResultData.EachRow[n_index].WaterPressure;

                    if (totalD <= (i - 1) * _applicationData.H || !_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        docX.ReplaceText("#fx#", "―");
                    }
                    else
                    {
                        // FrontXArm is cast to decimal here, while the other arms are cast to
                        // double; both are formatted to three decimals.
                        docX.ReplaceText("#fx#", ((decimal)resultRow.FrontXArm).ToString("0.000"));
                    }

                    if (totalD <= (i - 1) * _applicationData.H)
                    {
                        docX.ReplaceText("#fy#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#fy#", ((double)resultRow.FrontYArm).ToString("0.000"));
                    }

                    if (totalD_water_outward <= (i - 1) * _applicationData.H || !_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        docX.ReplaceText("#bx#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#bx#", ((double)resultRow.BackXArm).ToString("0.000"));
                    }

                    if (totalD_water_outward <= (i - 1) * _applicationData.H)
                    {
                        docX.ReplaceText("#by#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#by#", ((double)resultRow.BackYArm).ToString("0.000"));
                    }
                }

                //ブロックD4のコピー
                copyBLOCK(docX, documentTemplate, "##BLOCK_D4##");
                // Third table: resisting moments follow the vertical-force dash rule and
                // overturning moments follow the horizontal one.
                for (int i = _applicationData.N; i > 0; i--)
                {
                    int n_index = i - 1;
                    //ブロックD5のコピー
                    copyBLOCK(docX, documentTemplate, "##BLOCK_D5##");
                    docX.ReplaceText("#rowN#", i.ToString());

                    var resultRow = _applicationResultData.EachRow[n_index].WaterPressure;

                    if (totalD <= (i - 1) * _applicationData.H || !_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        docX.ReplaceText("#fmr#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#fmr#", ((double)resultRow.FrontResistingMoment).ToString("0.000"));
                    }

                    if (totalD <= (i - 1) * _applicationData.H)
                    {
                        docX.ReplaceText("#fmo#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#fmo#", ((double)resultRow.FrontOverturningMoment).ToString("0.000"));
                    }

                    if (totalD_water_outward <= (i - 1) * _applicationData.H || !_applicationData.ConsidersWaterPressureVerticalForce)
                    {
                        docX.ReplaceText("#bmr#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#bmr#", ((double)resultRow.BackResistingMoment).ToString("0.000"));
                    }

                    if (totalD_water_outward <= (i - 1) * _applicationData.H)
                    {
                        docX.ReplaceText("#bmo#", "―");
                    }
                    else
                    {
                        docX.ReplaceText("#bmo#", ((double)resultRow.BackOverturningMoment).ToString("0.000"));

                    }
                }
            }
            //一般分割の場合
            else 
            {
                //ブロックEのコピー
                copyBLOCK(docX, documentTemplate, "##BLOCK_E##");
                
                // Without division only row 0 is written, and no depth test applies. Only the
                // vertical-force flag decides which cells become "―".
                var resultRow = _applicationResultData.EachRow[0].WaterPressure;
                var hasVertical = _applicationData.ConsidersWaterPressureVerticalForce;               

                // Collects token-to-text pairs and then applies them in one loop. The vertical
                // force, X arms and resisting moments, including the totals, depend on
                // hasVertical; every horizontal value is always printed.
                var replaceItems = new Dictionary<string, string>();

                replaceItems.Add("#frontPv#", hasVertical ? ((double)resultRow.FrontVerticalForce).ToString("0.000") : "―");
                replaceItems.Add("#backPv#", hasVertical ? ((double)resultRow.BackVerticalForce).ToString("0.000") : "―");
                replaceItems.Add("#totalPv#", hasVertical ? ((double)resultRow.TotalVerticalForce).ToString("0.000") : "―");
                replaceItems.Add("#fx#", hasVertical ? ((double)resultRow.FrontXArm).ToString("0.000") : "―");
                replaceItems.Add("#bx#", hasVertical ? ((double)resultRow.BackXArm).ToString("0.000") : "―");

                replaceItems.Add("#fmr#", hasVertical ? ((double)resultRow.FrontResistingMoment).ToString("0.000") : "―");
                replaceItems.Add("#bmr#", hasVertical ? ((double)resultRow.BackResistingMoment).ToString("0.000") : "―");
                replaceItems.Add("#totalmr#", hasVertical ? ((double)resultRow.TotalResistingMoment).ToString("0.000") : "―");
                
                replaceItems.Add("#frontPh#", ((double)resultRow.FrontHorizontalForce).ToString("0.000"));
                replaceItems.Add("#backPh#", ((double)resultRow.BackHorizontalForce).ToString("0.000"));
                replaceItems.Add("#totalPh#", ((double)resultRow.TotalHorizontalForce).ToString("0.000"));

                replaceItems.Add("#fy#", ((double)resultRow.FrontYArm).ToString("0.000"));

                replaceItems.Add("#by#", ((double)resultRow.BackYArm).ToString("0.000"));

                replaceItems.Add("#fmo#", ((double)resultRow.FrontOverturningMoment).ToString("0.000"));
                replaceItems.Add("#bmo#", ((double)resultRow.BackOverturningMoment).ToString("0.000"));
                replaceItems.Add("#totalmo#", ((double)resultRow.TotalOverturningMoment).ToString("0.000"));

                foreach (var item in replaceItems)
                {
                    docX.ReplaceText(item.Key, item.Value);
                }
            }

            // Chapter, picture and table numbers are filled by the inherited helper only after
            // every block has been added, so they reach all copied blocks.
            _docXHelper.ReplaceWithChapterNumber(docX, chapterInfos, chapterCounter);
            _docXHelper.ReplaceWithPictureNumber(docX, chapterInfos);
            _docXHelper.ReplaceWithTableNumber(docX, chapterInfos);

            // Disposed only after the last copyBLOCK, since every block is read from this
            // template.
            documentTemplate.Dispose();
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        private string customString(double value, string format, bool addBracket = false)
        {
            // Builds the text from the absolute value with a "−" prefix for negatives; zero counts
            // as non-negative. Example: -1.25 with "0.000" gives "−1.250", and "(−1.250)" when
            // addBracket is true.
            string strValue;

            if (value >= 0)
            {
                strValue = value.ToString(format);
            }
            else
            {
                strValue = "−" + Math.Abs(value).ToString(format);
            }

            // Brackets are added only when they are requested and the value is negative, so
            // positive values stay bare even when addBracket is set.
            if (addBracket && value < 0) strValue = "(" + strValue + ")";

            return strValue;
        }
    }
}
