/*
 * Builds the material quantity table used for CAD output, and supplies the per-stage quantities
 * behind it. GetCadMaterialTable first fills per-stage column lists through calcQuantity or
 * calcQuantityTMY. It then turns their sums into table rows: a structure row, followed by either a
 * contents row plus an optional water-shield sheet row, or three TMY rows, each scaled by a
 * correction factor. getXlsxInfo derives per-stage counts or sheet lengths from the
 * stage/depth/position existence grid DepthExist, and countWaterSheet turns those lengths into
 * sheet areas. GetCalculatableBlockPlacement checks stage-count limits, and CalcGammaD takes a
 * width-weighted average of GammaG and GammaH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;
using OfficeOpenXml;
using Dorlevel.Applications.FutonKago.Esty;

namespace Dorlevel.Applications.FutonKago.Calc
{
    /// <summary>
    /// 計算担当クラス。
    /// </summary>
    public partial class FutonKagoCalculator
	{

        #region CAD出力用数量集計表取得メソッド
        /// <summary>
        /// Changes its input before computing: m3PerKago may be recalculated and L may be
        /// overwritten with B, and callers see both changes afterwards. Each per-book dictionary is
        /// indexed with values.ReferenceBook, so a book outside the five listed keys throws
        /// KeyNotFoundException. Every dictionary entry, including each cColumn sum, is built on
        /// every call.
        /// </summary>
        public MaterialTable GetCadMaterialTable(FutonKagoApplicationData values, FutonKagoApplicationResultData result)
        {
            // 自動算定
            if (values.AutoCalculateBagMaterialVolume)
            {
                // Runs before the quantity pass below, so anything there that reads m3PerKago sees
                // the recalculated value.
                values.m3PerKago = CalcM3PerKago(values);
            }

            // Per-stage columns filled by the quantity pass. cColumn sums to the structure count
            // and fColumn to the contents or stone volume. jakagoSheetSpace sums to the sheet area
            // and is filled only for non-TMY books. tmyQColumn and tmyJColumn sum to the TMY
            // mesh-zone fill and nonwoven quantities and are filled only for TMY.
            List<Double> cColumn = new List<Double>();
            List<Double> fColumn = new List<Double>();
            List<Double> jakagoSheetSpace = new List<Double>();
            List<Double> tmyQColumn = new List<Double>();
            List<Double> tmyJColumn = new List<Double>();

            if(values.ReferenceBook == ReferencesBookType.Rubblenet || values.ReferenceBook == ReferencesBookType.Donou)
            {
                if (values.AutoCalculateL)
                {
                    // For the two bag books an auto-calculated L is simply set to B, and that
                    // value also appears in the standard string built below.
                    values.L = values.B;
                }
            }
            // Only one of the two passes runs, so the lists belonging to the other branch stay
            // empty; jakagoSheetSpace is empty for TMY, and tmyQColumn and tmyJColumn are empty
            // otherwise.
            if(values.ReferenceBook != ReferencesBookType.TMY)
            {
                calcQuantity(values, result, ref cColumn, ref fColumn, ref jakagoSheetSpace);

            }else
            {
                calcQuantityTMY(values, ref cColumn, ref fColumn, ref tmyQColumn, ref tmyJColumn);

            }

            MaterialTable retMatTable = new MaterialTable();

            MaterialTableRow rowKago = new MaterialTableRow(MaterialTableType.構造物);
            rowKago.TypeName = new Dictionary<ReferencesBookType, string>(){
                    { ReferencesBookType.Dourodokou, values.kagoTypeName },
                    { ReferencesBookType.Donou, "大型土のう" },
                    { ReferencesBookType.Rubblenet, "袋材" },
                    { ReferencesBookType.Jakago, "かご" },
                    { ReferencesBookType.TMY, "テラメッシュ材料セット" }
                }[values.ReferenceBook];
            // Bag and Jakago books print their dimensions in millimetres, so H=0.5, B=1.0, L=1.0
            // gives "H500×B1000×L1000". TMY prints metres with format 0.0##, so L=2 gives "W2.0".
            rowKago.Standard = new Dictionary<ReferencesBookType, string>(){
                    { ReferencesBookType.Dourodokou, values.kagoStandardName },
                    { ReferencesBookType.Donou, string.Concat(new String[]{"H", (values.H * 1000).ToString(),
                        "×B", (values.B * 1000).ToString(),
                        "×L", (values.L * 1000).ToString()}) },
                    { ReferencesBookType.Rubblenet, string.Concat(new String[]{"H", (values.H * 1000).ToString(),
                        "×B", (values.B * 1000).ToString(),
                        "×L", (values.L * 1000).ToString()}) },
                    { ReferencesBookType.Jakago, string.Concat(new String[]{"H", (values.H * 1000).ToString(),
                        "×B", (values.B * 1000).ToString(),
                        "×L", (values.L * 1000).ToString()}) },
                    { ReferencesBookType.TMY, string.Concat(new String[]{"W", values.L.ToString("0.0##"),
                        "×H", values.H.ToString("0.0##"), "×b", values.BG.ToString("0.0##"), "×B", values.B.ToString("0.0##")})}
                }[values.ReferenceBook];
            rowKago.Unit = new Dictionary<ReferencesBookType, string>()
            {
                { ReferencesBookType.Dourodokou, values.kagoUnitName },
                { ReferencesBookType.Donou, "袋" },
                { ReferencesBookType.Rubblenet, "袋" },
                { ReferencesBookType.Jakago, "m" },
                { ReferencesBookType.TMY, "セット" }
            }[values.ReferenceBook];
            // Dourodokou shows its entered count string unchanged; the others show the cColumn sum
            // with one decimal, so stages of 3, 3 and 2 give "8.0".
            rowKago.Number = new Dictionary<ReferencesBookType, string>(){
                    { ReferencesBookType.Dourodokou, values.kagoNumber },
                    { ReferencesBookType.Donou, cColumn.Sum().ToString("0.0") },
                    { ReferencesBookType.Rubblenet, cColumn.Sum().ToString("0.0") },
                    { ReferencesBookType.Jakago, cColumn.Sum().ToString("0.0") },
                    { ReferencesBookType.TMY, cColumn.Sum().ToString("0.0") }
                }[values.ReferenceBook];
            rowKago.Note = "";
            // Added first, because the sheet row later looks this row up by type to build its
            // per-unit note.
            retMatTable.Add(rowKago);

            // Non-TMY books get a contents row next; TMY gets its own three rows further down
            // instead.
            if (values.ReferenceBook == ReferencesBookType.Dourodokou || values.ReferenceBook == ReferencesBookType.Donou ||
                values.ReferenceBook == ReferencesBookType.Rubblenet || values.ReferenceBook == ReferencesBookType.Jakago )
            {
                MaterialTableRow row = new MaterialTableRow(MaterialTableType.中詰材);
                row.TypeName = "中詰め材";
                row.Standard = values.kagoContentsStandardName;
                row.Unit = "m3";
                switch (values.ReferenceBook)
                {
                    case ReferencesBookType.Donou:
                    case ReferencesBookType.Rubblenet:
                        row.Number = fColumn.Sum().ToString("0.0");
                        // Donou and Rubblenet show the plain fColumn sum, with the per-bag volume
                        // from perContent in the note.
                        row.Note = "1袋当り : " + perContent(values).ToString("0.000") + " m3";
                        break;
                    case ReferencesBookType.Jakago:
                        BugaJakago jakagoSet = values.TankaSetting.Jakago;
                        // Contents volume is scaled by 1+TumeK and rounded to one decimal: a sum
                        // of 25.0 with TumeK 0.1 gives 27.5.
                        double fSet = MathUtils.RoundOff(fColumn.Sum() * ((double)(1 + jakagoSet.TumeK)), 1, 0.00000001);
                        row.Number = fSet.ToString("0.0");
                        // The sign is printed on its own and the magnitude through Math.Abs, so
                        // TumeK -0.05 reads "1 - 0.05".
                        string ope = jakagoSet.TumeK >= 0 ? " + " : " - ";
                        row.Note = string.Concat(new string[] { "1m当り : ", perContent(values).ToString("0.000"),
                            " m3 (補正係数 1", ope, Math.Abs(jakagoSet.TumeK).ToString("0.00"), " )" });
                        break;
                    case ReferencesBookType.Dourodokou:
                        // Dourodokou takes the unscaled sum and has no note.
                        row.Number = fColumn.Sum().ToString("0.0");
                        row.Note = "";
                        break;
                }
                retMatTable.Add(row);

                //遮水シートの追加
                if (values.ConsidersWaterShield)
                {
                    MaterialTableRow rowSheet = new MaterialTableRow(MaterialTableType.遮水シート);
                    List<double> totalSheetWidth = new List<double>();
                    List<double> daylySheetWidth = new List<double>();
                    // getSheetSize fills only the per-unit widths used in the note; the row's
                    // quantity comes from jakagoSheetSpace, which calcQuantity filled.
                    this.getSheetSize(values, result, ref totalSheetWidth, ref daylySheetWidth);
                    // Sheet area total is rounded to one decimal before formatting.
                    rowSheet.Number = MathUtils.RoundOff(jakagoSheetSpace.Sum(), 1, 0.00000001).ToString("0.0");
                    rowSheet.TypeName = "遮水シート";
                    rowSheet.Standard = values.sheetStandardName;
                    rowSheet.Unit = "m2";

                    // Unit is taken from the structure row, so the note reads "1袋当り" for bag
                    // books, "1m当り" for Jakago and uses kagoUnitName for Dourodokou.
                    string per = "1" + retMatTable.GetRow(MaterialTableType.構造物).Unit;
                    // For any wall other than Free, daylySheetWidth must hold at least two values:
                    // [1] is shown as the per-unit area and [0] as the first-stage area. Free
                    // walls leave the note empty.
                    rowSheet.Note = values.RetainingWall != RetainingWallType.Free
                        ? string.Concat(new string[] { per, "当り : ", daylySheetWidth[1].ToString("0.000"),
                                " m2 (1段目 ", daylySheetWidth[0].ToString("0.000"), " m2)"}) : "";

                    retMatTable.Add(rowSheet);
                }
            }

            if(values.ReferenceBook == ReferencesBookType.TMY)
            {
                //TMY詰め石（詰め石）の行
                BugaTMY bugaSet = values.TankaSetting.TMY;
                // perContentTMY must return at least three values; they are read in order as the
                // per-set stone, mesh-zone fill and nonwoven quantities.
                List<double> perTeiShi = perContentTMY(values);
                {
                    // Each block keeps its own k and factor; the quantity is the column sum times
                    // 1+k, rounded to one decimal.
                    double k = bugaSet.GetValue(BugaTMY.EPrmTMY.TumeK);
                    double facter = 1 + k;

                    MaterialTableRow row = new MaterialTableRow(MaterialTableType.TMY詰め石);
                    row.TypeName = "詰石";
                    row.Standard = values.TMYContentsName;
                    row.Unit = "m3";
                    // Stone sum 40.0 with k -0.05 gives 38.0.
                    double fSet = MathUtils.RoundOff(fColumn.Sum() * facter, 1, 0.00000001);
                    row.Number = fSet.ToString("0.0");
                    string ope = k >= 0 ? " + " : " - ";
                    row.Note = string.Concat(new string[] { "1セット当り : ", perTeiShi[0].ToString("0.000"),
                            " m3 (補正係数 1", ope, Math.Abs(k).ToString("0.00"), " )" });
                    retMatTable.Add(row);
                }

                //TMY網部盛土の行
                {
                    double k = bugaSet.GetValue(BugaTMY.EPrmTMY.MeshZoneK);
                    double facter = 1 + k;

                    MaterialTableRow row = new MaterialTableRow(MaterialTableType.TMY網部盛土);
                    row.TypeName = "網部盛土";
                    row.Standard = values.TMYMeshZoneName;
                    row.Unit = "m3";
                    // Mesh-zone fill comes from tmyQColumn, which only calcQuantityTMY fills.
                    double fSet = MathUtils.RoundOff(tmyQColumn.Sum() * facter, 1, 0.00000001);
                    row.Number = fSet.ToString("0.0");
                    string ope = k >= 0 ? " + " : " - ";
                    row.Note = string.Concat(new string[] { "1セット当り : ", perTeiShi[1].ToString("0.000"),
                            " m3 (補正係数 1", ope, Math.Abs(k).ToString("0.00"), " )" });
                    retMatTable.Add(row);
                }

                //TMY不織布の行
                {
                    double k = bugaSet.GetValue(BugaTMY.EPrmTMY.NonwovenK);
                    double facter = 1 + k;

                    MaterialTableRow row = new MaterialTableRow(MaterialTableType.TMY不織布);
                    row.TypeName = "不織布";
                    row.Standard = values.TMYNonwovenName;
                    row.Unit = "m2";
                    // Nonwoven area comes from tmyJColumn and is scaled by its own factor
                    // NonwovenK.
                    double fSet = MathUtils.RoundOff(tmyJColumn.Sum() * facter, 1, 0.00000001);
                    row.Number = fSet.ToString("0.0");
                    string ope = k >= 0 ? " + " : " - ";
                    row.Note = string.Concat(new string[] { "1セット当り : ", perTeiShi[2].ToString("0.000"),
                            " m2 (補正係数 1", ope, Math.Abs(k).ToString("0.00"), " )" });
                    retMatTable.Add(row);
                }
            }

            // Row order is structure, then contents and sheet, or the three TMY rows.
            return retMatTable;
        }
        #endregion

        /// <summary>
        /// 自動算定のかごの計算可否をテストする
        /// </summary>
        /// <param name="data">入力された段数とかご割り</param>
        /// <param name="errorMessage">メッセージ出力用</param>
        /// <returns>かごの築造可否</returns>
        public static bool GetCalculatableBlockPlacement(FutonKagoApplicationData data, out string errorMessage)
        {
            // The message holds the last failed check; since N below 2 and N above an upper limit
            // cannot both hold, at most one message is ever set.
            bool ret = true;
            errorMessage = "";
            // Only a KagoMethod equal to 0 is checked; any other method passes with an empty
            // message.
            if (data.KagoMethod != 0) return ret;
            // The lower limit of 2 applies to every book.
            if (data.N < 2)
            {
                errorMessage = "かごの段数を2段以上にして下さい。";
                ret = false;
            }
            // Upper limits differ by book: 10 for Donou, 20 for Rubblenet and Jakago, and none for
            // Dourodokou or TMY.
            if (data.ReferenceBook == ReferencesBookType.Donou && 10 < data.N)
            {
                errorMessage = "かごの段数を10段以内にして下さい。";
                ret = false;
            }
            if (data.ReferenceBook == ReferencesBookType.Rubblenet || data.ReferenceBook == ReferencesBookType.Jakago)
            {
                if (20 < data.N)
                {
                    errorMessage = "かごの段数を20段以内にして下さい。";
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// 段ごとの遮水シートの面積を算出する
        /// </summary>
        public List<Double> countWaterSheet(FutonKagoApplicationData dat, FutonKagoApplicationResultData resDat,
            List<Double> sheetsWidth)
        {
            // One area per stage, rounded to one decimal.
            List<Double> sheetSpace = new List<double>();

            // Without a water shield the result is a single zero, not one entry per stage.
            if (!dat.ConsidersWaterShield)
            {
                sheetSpace.Add(0);
                return sheetSpace;
            }
            // For FullSet Jakago, getXlsxInfo gives each stage's covered sheet length and the part
            // of it whose front cell is missing. The area is the remaining length times (sheet
            // width + H): length 12.0, front removal 2.0, width 1.5 and H 0.5 give 10.0 × 2.0 =
            // 20.0.
            if (dat.QuantityUnit == QuantityUnitType.FullSet && dat.ReferenceBook == ReferencesBookType.Jakago)
            {
                List<int> cColumn = new List<int>();
                List<double> fColumn = new List<double>();
                List<double> stageTotalRemove = new List<double>();
                List<double> stageFrontRemove = new List<double>();
                this.getXlsxInfo(dat, ref cColumn, ref fColumn, ref stageTotalRemove, ref stageFrontRemove);
                for (int i = 0; i < fColumn.Count; i++)
                {
                    // sheetsWidth needs at least one entry per stage that getXlsxInfo returns.
                    double aSheetWidth = sheetsWidth[i];
                    double spaceNeeded = MathUtils.RoundOff((fColumn[i] - stageFrontRemove[i]) * (aSheetWidth + dat.H), 1, 0.00000001);
                    sheetSpace.Add(spaceNeeded);
                }
            }
            else
            {
                // Every other case counts the occupied cells in each stage's front row
                // DepthExist[i][0] and gives each one L × (width + H).
                for (int i = 0; i < dat.DepthExist.Count; i++)
                {
                    double spaceNeeded = 0;

                    double aSheetWidth = sheetsWidth[i];
                    int colls = 0;
                    // Per-cell area is rounded to three decimals before multiplying: width 1.0, H
                    // 0.5 and L 2.0 give 3.000 per cell, so 4 cells give 12.0.
                    double aSheetSpace = Dorlevel.Geometry.MathUtils.RoundOff((aSheetWidth + dat.H) * dat.L, 3, 0.00000001);
                    foreach (bool s in dat.DepthExist[i][0])
                    {
                        if (s)
                            colls++;
                    }
                    spaceNeeded = MathUtils.RoundOff(colls * aSheetSpace, 1, 0.00000001);
                    sheetSpace.Add(spaceNeeded);
                }
            }
            return sheetSpace;
        }

        /// <summary>
        /// かご自動計算によって計算された必要な数量が出力されます。
        /// </summary>
        /// <param name="cColumn">籠の数量</param>
        /// <param name="fColumn">現場製作用の数量</param>
        /// <param name="stageTotalRemove">[かご限界用]かごの全体の数量から余剰分を除いた数量</param>
        /// <param name="stageFrontRemove">表の数量から余剰分を除いた数量</param>
        public void getXlsxInfo(FutonKagoApplicationData _appData, ref List<int> cColumn, ref List<Double> fColumn
            , ref List<double> stageTotalRemove, ref List<double> stageFrontRemove)
        {
            //cColumnの算定(全ての要綱)
            for(int i=0;i < _appData.RowN.Count();i++)
            {
                // One basket count per stage is copied from RowN. Entries are appended, so lists
                // that already hold values are extended rather than replaced.
                cColumn.Add(_appData.RowN[i]);
            }
            if (_appData.ReferenceBook == ReferencesBookType.Donou && _appData.AddBottomBlock)
            {
                // Donou with an added bottom block counts one extra bag in the first stage.
                cColumn[0] += 1;
            }
            //fColumnの算定はここから
            if (_appData.QuantityUnit == QuantityUnitType.Per10m)
            {
                // On the Per10m path every stage gets the same amount. Bag and TMY books use 10/L
                // rounded to two decimals (L=1.2 gives 8.33), Jakago uses 10, and Dourodokou keeps
                // 0 because no case sets it. The two remove lists are not filled on this path.
                Double fNum = 0;
                switch (_appData.ReferenceBook)
                {
                    case ReferencesBookType.Donou:
                    case ReferencesBookType.Rubblenet:
                    case ReferencesBookType.TMY:
                        fNum = MathUtils.RoundOff(10 / _appData.L, 2, 0.00000001);
                        break;
                    case ReferencesBookType.Jakago:
                        //とうかごの場合10
                        fNum = 10;
                        break;
                }
                for (int i = 0; i < _appData.RowN.Count(); i++)
                {
                    fColumn.Add(fNum);
                }
                return;
            }
            if (_appData.QuantityUnit == QuantityUnitType.FullSet)
            {
                switch (_appData.ReferenceBook)
                {
                    case ReferencesBookType.Donou:
                    case ReferencesBookType.Rubblenet:
                    case ReferencesBookType.TMY:
                        // Counts, per stage, the front positions ("lines") that hold a cell in at
                        // least one depth row. Empty cells count as total removals, and front-row
                        // ones also as front removals. A line with no cell at all has those counts
                        // taken back, so only gaps inside used lines remain counted.
                        for (int stage = 0; stage < _appData.DepthExist.Count; stage++)
                        {
                            fColumn.Add(0);
                            stageTotalRemove.Add(0);
                            stageFrontRemove.Add(0);
                            for (int line = 0; line < _appData.DepthExist[stage][0].Count; line++)
                            {
                                bool enableSetting = false;
                                int collN = 0;
                                // The grid is indexed [stage][depth][line], so every depth row
                                // must be at least as long as the front row. Example with three
                                // depth rows: [T,F,F] adds 1 to fColumn and 2 to the total
                                // removal, while [F,F,F] adds and then subtracts 3, netting zero.
                                for (int collum = 0; collum < _appData.DepthExist[stage].Count; collum++)
                                {
                                    collN++;
                                    if (_appData.DepthExist[stage][collum][line])
                                    {
                                        enableSetting = true;
                                    }else
                                    {
                                        stageTotalRemove[stage]++;
                                        if(collum == 0)
                                        {
                                            stageFrontRemove[stage]++;
                                        }
                                    }
                                }

                                if(enableSetting)
                                {
                                    fColumn[stage]++;
                                }else
                                {
                                    // This undoes the counts for a line with no cells: collN
                                    // removals were added to the total, and exactly one to the
                                    // front.
                                    stageTotalRemove[stage] -= collN;
                                    stageFrontRemove[stage]--;
                                }
                            }
                        }
                        return;
                    // Jakago measures lengths instead of counting cells. Each front position
                    // covers a segment of length L starting at calcJakagoDepthOffset(stage). The
                    // segment is clipped to [0, DepthLength] and, when edge cut is enabled, to the
                    // stage's cut window.
                    case ReferencesBookType.Jakago:
                        Decimal aDepthLength = (Decimal)_appData.DepthLength;
                        Decimal aDepthCutRange = (Decimal)_appData.L;
                        for (int stage = 0, allStages = _appData.RowN.Count(); stage < allStages; stage++)
                        {
                            fColumn.Add(0);
                            stageFrontRemove.Add(0);
                            stageTotalRemove.Add(0);
                            Decimal d = 0;

                            List<List<Boolean>> aExist = _appData.DepthExist[stage];
                            
                            //DepthEdgeCutの計算は面倒なのでここでやってしまう。

                            Decimal shiftLeft;
                            Decimal shiftRight;

                            // The cut window is [Left, DepthLength - Right]. If the two cuts meet
                            // or overlap, both ends become 0, so with edge cut enabled every
                            // segment clips to zero length and the stage yields 0.
                            shiftLeft = (Decimal) _appData.DepthEdgeCut[stage].Left;
                            shiftRight = (Decimal) _appData.DepthLength - (Decimal) _appData.DepthEdgeCut[stage].Right;
                            if (shiftLeft >= shiftRight)
                            {
                                shiftLeft = shiftRight = 0;
                            }

                            //exists[0]の場合で存在する場所のすべての場所が余分がわかることにしよう。
                            List<bool> eveByLine = new List<bool>();
                            List<decimal> lineLengthes = new List<decimal>();
                            // Both lists hold one slot per front position. eveByLine marks
                            // positions that any depth row uses, and lineLengthes holds each
                            // position's clipped length.
                            eveByLine = Enumerable.Repeat<bool>(false, aExist[0].Count).ToList();
                            lineLengthes = Enumerable.Repeat<decimal>(decimal.Zero, aExist[0].Count).ToList();

                            // Only the front row (ear 0) is walked here, and it stores the clipped
                            // length of every position whether or not a cell exists there.
                            // Example: L=2, DepthLength=5 and offset -0.5 give [0,1.5], [1.5,3.5]
                            // and [3.5,5], that is 1.5, 2.0 and 1.5.
                            for (int ear = 0; ear < 1; ear++)
                            {
                                List<Boolean> aSubExist = aExist[ear];
                                decimal aLineOffset = _appData.calcJakagoDepthOffset(stage);
                                for (int cPos = 0; cPos < aSubExist.Count; cPos++)
                                {
                                    decimal aBegin = aLineOffset + aDepthCutRange * (decimal)cPos;
                                    decimal aEnd = aBegin + aDepthCutRange;
                                    if (aBegin < Decimal.Zero)
                                    {
                                        aBegin = 0;
                                    }
                                    if (aEnd > aDepthLength)
                                    {
                                        aEnd = aDepthLength;
                                    }
                                    if (_appData.DepthEdgeCutEnable)
                                    {
                                        if (aBegin < shiftLeft)
                                        {
                                            aBegin = shiftLeft;
                                        }
                                        if (aEnd > shiftRight)
                                        {
                                            aEnd = shiftRight;
                                        }
                                    }
                                    decimal aLen = aEnd - aBegin;
                                    // A clip that leaves End before Begin is stored as zero rather
                                    // than a negative length.
                                    lineLengthes[cPos] = Math.Max(aLen, decimal.Zero);
                                }
                            }

                            // Walks every depth row and marks a position as used when an existing
                            // cell there keeps a positive length after the same clipping.
                            for (int depth = 0; depth < aExist.Count; depth++)
                            {
                                List<Boolean> subExist = aExist[depth];
                                
                                decimal aLineOffset = _appData.calcJakagoDepthOffset(stage);
                                for (int calcPos = 0; calcPos < subExist.Count; calcPos++)
                                {
                                    if (subExist[calcPos])
                                    {
                                        decimal aBegin = aLineOffset + aDepthCutRange * (decimal)calcPos;
                                        decimal aEnd = aBegin + aDepthCutRange;
                                        if (aBegin < Decimal.Zero)
                                        {
                                            aBegin = 0;
                                        }
                                        if (aEnd > aDepthLength)
                                        {
                                            aEnd = aDepthLength;
                                        }
                                        if (_appData.DepthEdgeCutEnable)
                                        {
                                            if (aBegin < shiftLeft)
                                            {
                                                aBegin = shiftLeft;
                                            }
                                            if (aEnd > shiftRight)
                                            {
                                                aEnd = shiftRight;
                                            }
                                        }
                                        if (aBegin < aEnd)
                                        {
                                            decimal aLen = aEnd - aBegin;
                                            d += aLen;
                                            eveByLine[calcPos] = true;
                                        }
                                    }
                                }
                            }
                            d = (decimal) MathUtils.Ceiling((Double)d, 0.1);
                            d = Math.Max(d, 0);

                            // A used position adds its full length to the sheet length. For each
                            // depth row that lacks a cell there, its length is also added to the
                            // total removal, and for the front row to the front removal as well.
                            decimal availableSheetLen = 0;
                            decimal availableSheetLenVt = 0;
                            decimal availableSheetLenFw = 0;
                            for (int c = 0; c < eveByLine.Count; c++)
                            {
                                if (eveByLine[c])
                                {
                                    // Continuing the example with front row [T,T,F] and a back row
                                    // [T,T,T]: all three positions are used, so the length is 5.0,
                                    // and position 2 adds 1.5 to both the total and the front
                                    // removal.
                                    availableSheetLen += lineLengthes[c];

                                    for (int b = 0; b < aExist.Count; b++)
                                    {
                                        if (!_appData.DepthExist[stage][b][c])
                                        {
                                            availableSheetLenVt += lineLengthes[c];
                                            if (b == 0)
                                            {
                                                availableSheetLenFw += lineLengthes[c];
                                            }
                                        }
                                    }
                                }
                            }
                            // All three results are rounded to one decimal.
                            fColumn[stage] = MathUtils.RoundOff((Double)availableSheetLen, 1, 0.00000001);
                            stageFrontRemove[stage] = MathUtils.RoundOff((Double)availableSheetLenFw, 1, 0.00000001);
                            stageTotalRemove[stage] = MathUtils.RoundOff((Double)availableSheetLenVt, 1, 0.00000001);
                        }
                        return;
                    // Dourodokou on the FullSet path, and any other QuantityUnit, leave fColumn
                    // empty.
                    default:
                        return;
                }
            }
            return;
        }

        //第９図。
        public static Double CalcGammaD(FutonKagoApplicationData values)
        {
            // GammaG is weighted over BG and GammaH over the remaining B-BG, then the sum is
            // divided by B, which must be non-zero, and rounded to one decimal. GammaG 20, BG 1.0,
            // GammaH 18 and B 2.0 give 19.0.
            double aUpperSide = values.GammaG * values.BG + values.GammaH * (values.B - values.BG);
            double aSpan = values.B;
            return MathUtils.RoundOff(aUpperSide / aSpan, 1, 0.00000001);
        }
    }
}
