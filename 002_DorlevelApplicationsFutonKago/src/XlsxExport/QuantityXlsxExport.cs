/*
 * Fills a copy of an Excel template with a quantity table and a material summary for the chosen
 * method, then saves it in place. Export copies the template over the target path and dispatches
 * to xlsxOutput for the bag and basket methods, or to xlsxOutputTMY for the reinforced-mesh
 * method. Each path gets per-row lists and a material table from FutonKagoCalculator and writes
 * them to fixed template cells. It then deletes unused template rows and the summary sheet for the
 * other method. Every cell position depends on the template layout encoded in the constants below.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FileInfo = System.IO.FileInfo;
using System.Linq;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Applications.FutonKago.Esty;
using OfficeOpenXml.Style;
using OfficeOpenXml;

namespace Dorlevel.Applications.FutonKago.XlsxExport {
    /// <summary>
    /// Captures the shared input and result objects once at construction; both export paths read
    /// them through these two fields.
    /// </summary>
    public class QuantityXlsxExport : ReportBase {
        private FutonKagoApplicationData _appData;
        private FutonKagoApplicationResultData _resData;

        //数量表
        const int QS_ROW_FIRST_BLANK = 3;
        /// <summary>
        /// Quantity-table columns 1 to 5 in template order; rows start at QS_ROW_FIRST_BLANK and
        /// grow downward, one per material-table entry.
        /// </summary>
        const int QS_COL_NAME = 1;
        const int QS_COL_STANDARD = 2;
        const int QS_COL_UNIT = 3;
        const int QS_COL_NUMBER = 4;
        const int QS_COL_NOTE = 5;

        //材料集計表
        const int MS_ROW_HEAD_NAME = 2;     //項目名
        const int MS_ROW_HEAD_UNIT = 3; //単位
        /// <summary>
        /// Summary data rows are written bottom-up from here; template rows 4 to 23 form the blank
        /// area, and whatever stays unused above the last written row is deleted at the end.
        /// </summary>
        const int MS_ROW_LAST_BLANK = 23;
        const int MS_ROW_TOTAL = 24;            //小計
        /// <summary>
        /// Kept only for the basket method in xlsxOutput; otherwise it is deleted, which moves the
        /// detail rows below it up by one.
        /// </summary>
        const int MS_ROW_CORRECT_TOTAL = 25;    //補正後中詰材
        const int MS_ROW_DETAIL_BLOCK = 27  ;       //構造物詳細
        const int MS_ROW_DETAIL_CONTENT = 28;   //中詰め材詳細
        const int MS_ROW_DETAIL_SHEET1 = 29;    //遮水シート1段目
        const int MS_ROW_DETAIL_SHEET2 = 30;    //　〃    2段目以降
        /// <summary>
        /// Summary columns; note text for a row starts at MS_COL_FIRST_NOTE and runs rightward by
        /// fixed offsets from it.
        /// </summary>
        const int MS_COL_CROSS = 2;
        const int MS_COL_FRONT = 3;
        const int MS_COL_BLOCK = 4;
        const int MS_COL_CONTENT = 5;
        const int MS_COL_SHEET = 6;
        const int MS_COL_FIRST_NOTE = 7;

        /// <summary>
        /// Value is read once here, so if a shared object later holds a different value, this
        /// exporter still uses the one captured now.
        /// </summary>
        public QuantityXlsxExport(SharedObject<FutonKagoApplicationData> appData, SharedObject<FutonKagoApplicationResultData> resultData) {
            this._appData = appData.Value;
            this._resData = resultData.Value;
        }

        public void Export(string fileName) {
            // The template path is resolved against the application base directory, not the
            // working directory.
            var srcfilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report\\sheet.xlsx");     //出力する図面
            var dstfilePath = fileName;                                                        //既に出力したことがある図面

            // Overwrites any file already at the target path, so every later edit goes into the
            // copy and the template itself is never opened for writing.
            File.Copy(srcfilePath, dstfilePath, true);              //srcからdstに出力
            var xlsxFile = new FileInfo(dstfilePath);                     //dstについての情報を保有
            // Every method other than TMY goes to xlsxOutput, whose title lookups cover only the
            // three bag and basket methods.
            if (this._appData.ReferenceBook != ReferencesBookType.TMY)
                /***大型土のう、ラブルネット、じゃかごの数量表output***/
                xlsxOutput(xlsxFile);
            else
                /***テラメッシュ工法の数量表output***/
                xlsxOutputTMY(xlsxFile);
        }
        /***大型土のう、ラブルネット、じゃかごの数量表output***/
        public void xlsxOutput(FileInfo xlsxFile) {
            // Edits stay in memory until Save at the end of this block; if anything throws first,
            // the target file remains an unchanged copy of the template.
            using (ExcelPackage excelPackage = new ExcelPackage(xlsxFile)) {

                //シートの呼び出し
                var sheet1 = excelPackage.Workbook.Worksheets["数量表"];
                var sheet2 = excelPackage.Workbook.Worksheets["材料集計表"];
                // Removes the reinforced-mesh summary sheet so that only this method's summary is
                // left in the workbook.
                excelPackage.Workbook.Worksheets.Delete("材料集計表_TMY");

                // Indexing this dictionary throws KeyNotFoundException for any method outside
                // these three, before anything is saved.
                Dictionary<ReferencesBookType, string> titleDictionay = new Dictionary<ReferencesBookType, string>() {
                    { ReferencesBookType.Donou, "耐候性大型土のう" },
                    { ReferencesBookType.Rubblenet, "ラブルネット" },
                    { ReferencesBookType.Jakago, "じゃかご" } };
                //数量計算表タイトル作成
                this.CellSearchReplaceStringEx(sheet1, "title", titleDictionay[this._appData.ReferenceBook]);

                //単位の確認
                var typeofunit = "";
                // Builds the unit caption used in both sheet titles; for FullSet with
                // DisplayExtention on and DepthLength 12.34, it becomes "1式当り (12.3m当り)" because
                // of the "0.0" format.
                switch (this._appData.QuantityUnit) {
                    case QuantityUnitType.Per10m:
                        typeofunit = "10.0m当り";
                        break;
                    case QuantityUnitType.FullSet:
                        typeofunit = "1式当り";
                        if (this._appData.DisplayExtention)
                            typeofunit += " (" + this._appData.DepthLength.ToString("0.0") + "m当り)";
                        break;
                    default:
                        break;
                }
                //数量表タイトル用文字列挿入
                this.CellSearchReplaceStringEx(sheet1, "set", typeofunit);
                //材料集計表タイトル用文字列挿入
                this.CellSearchReplaceStringEx(sheet2, "set", typeofunit);


                var fc = new FutonKagoCalculator();
                var blockNumbers = new List<double>();
                var contents = new List<double>();
                // calcQuantity fills these three lists by ref, one entry per row, in the same
                // position order as RowN, which the summary loop below relies on.
                var sheetQuantities = new List<double>();

                //FutonKagoCalculatorにてブロック長ごとの構造物、中詰材、遮水シートの数量計算
                fc.calcQuantity(this._appData, this._resData, ref blockNumbers, ref contents, ref sheetQuantities);
                // The material table supplies quantity-table rows and totals; its structure row
                // provides the unit and standard reused in the summary header, deduction notes and
                // detail lines.
                var table = fc.GetCadMaterialTable(this._appData, this._resData);
                //構造物
                var structureRow = table.GetRow(MaterialTableType.構造物);
                //中詰材
                var contentRow = table.GetRow(MaterialTableType.中詰材);
                //遮水シート
                table.GetRow(MaterialTableType.遮水シート);

                //脚注用辞書
                var bugaNameDic = new Dictionary<ReferencesBookType, string>() {
                    {ReferencesBookType.Donou,"大型土のう" },
                    { ReferencesBookType.Rubblenet,"袋材" },
                    { ReferencesBookType.Jakago,"かご"}};
                var bugaStandardDic = new Dictionary<ReferencesBookType, string>() {
                    { ReferencesBookType.Donou,"大型土のう （規格）" },
                    { ReferencesBookType.Rubblenet,"袋材 （規格）" },
                    { ReferencesBookType.Jakago,"じゃかご （規格）" }};
                var jagoPrependDic = new Dictionary<ReferencesBookType, string>() {
                    {ReferencesBookType.Donou,"正面" },
                    {ReferencesBookType.Rubblenet,"正面" },
                    {ReferencesBookType.Jakago,"延長"}};
                var jagoAppendDic = new Dictionary<ReferencesBookType, string>() {
                    {ReferencesBookType.Donou,"列数" },
                    {ReferencesBookType.Rubblenet,"列数" },
                    {ReferencesBookType.Jakago,"(m)"}};
                // Digit count for the deduction amounts in the row notes: 0 for the bag methods, 1
                // for the basket method.
                var digitDic = new Dictionary<ReferencesBookType, int>() {
                    { ReferencesBookType.Donou,0 },
                    {ReferencesBookType.Rubblenet,0 },
                    {ReferencesBookType.Jakago,1 }};

                //材料集計表タイトル作成
                this.CellSearchReplaceStringEx(sheet2, "title", titleDictionay[this._appData.ReferenceBook]);
                this.CellSearchReplaceStringEx(sheet2, "block", bugaNameDic[this._appData.ReferenceBook]);

                // The front-column header is split across the front1 and front2 placeholders, one
                // word before the value and one after.
                this.CellSearchReplaceStringEx(sheet2, "front1", jagoPrependDic[this._appData.ReferenceBook]);
                this.CellSearchReplaceStringEx(sheet2, "front2", jagoAppendDic[this._appData.ReferenceBook]);
                // Using the structure row's unit keeps the summary header consistent with the
                // quantity table.
                this.CellSearchReplaceStringEx(sheet2, "unit", structureRow.Unit);

                //数量表にてやるべき単純処理
                var qsRows = new List<QuantitySheetRow>();
                var msRows = new List<MaterialSheetRow>();
                // One quantity row per material-table row, in table order, each with digit count
                // 1; double.Parse throws FormatException if a Number is not numeric in the current
                // culture.
                foreach (var row in table) {
                    qsRows.Add(new QuantitySheetRow(row.TypeName, row.Standard, row.Unit, double.Parse(row.Number), 1, ""));
                }

                /***材料集計表***/
                var blkTypeList = new List<int>();                  //各種類
                var crossSecitionList = new List<double>();         //横断幅
                var f4m3KojoList = new List<double>();              //ｺﾝｸﾘｰﾄ控除
                var frontTreeKojoList = new List<double>();         //前面幅
                // getXlsxInfo fills per-row type, cross-section, deduction and front-deduction
                // lists by ref; the deduction list may be empty, which the note step checks.
                fc.getXlsxInfo(this._appData, ref blkTypeList, ref crossSecitionList, ref f4m3KojoList, ref frontTreeKojoList);

                // RowN's count drives this loop, so every list from calcQuantity and getXlsxInfo
                // must hold at least that many entries, or indexing throws
                // ArgumentOutOfRangeException. Sheet stays 0 unless a water shield applies.
                for (int i = 0; i < this._appData.RowN.Count(); ++i) {
                    //中身追加
                    msRows.Add(new MaterialSheetRow(blkTypeList[i], crossSecitionList[i], blockNumbers[i], contents[i], 0));

                    //遮水シート材があれば追加
                    if (this._appData.ConsidersWaterShield)
                        msRows[i].Sheet = sheetQuantities[i];
                }
                /***数量表への移行***/
                //quantity_sheetから数量表へ
                var qs_row = QS_ROW_FIRST_BLANK;
                // Writes the buffered rows downward from row 3; the unit goes through the
                // superscript writer, and the amount goes through InputNumberWithDigit with the
                // row's digit count.
                foreach (var item in qsRows) {
                    sheet1.Cells[qs_row, QS_COL_NAME].Value = item.Name;
                    sheet1.Cells[qs_row, QS_COL_STANDARD].Value = item.Standard;
                    this.WriteCellValueSuperscriptEx(sheet1, qs_row, QS_COL_UNIT, item.Unit, 0);
                    InputNumberWithDigit(sheet1, qs_row, QS_COL_NUMBER, item.Quantity, item.QuantityDigit);
                    sheet1.Cells[qs_row, QS_COL_NOTE].Value = item.Note;

                    ++qs_row;
                }
                /***材料集計表への移行***/
                var ms_row = MS_ROW_LAST_BLANK;         //23
                var i_num = 0;
                var keisu = digitDic[this._appData.ReferenceBook];
                foreach (var item in msRows) {
                    sheet2.Cells[ms_row, MS_COL_CROSS].Value = item.CrossSectionColumn;
                    // The front value always uses 2 digits, while the block, content and sheet
                    // amounts use 1.
                    InputNumberWithDigit(sheet2, ms_row, MS_COL_FRONT, item.FrontColumn, 2);    //2固定
                    InputNumberWithDigit(sheet2, ms_row, MS_COL_BLOCK, item.BlockNumber, 1);
                    InputNumberWithDigit(sheet2, ms_row, MS_COL_CONTENT, item.Content, 1);
                    if (this._appData.ConsidersWaterShield) 
                        InputNumberWithDigit(sheet2, ms_row, MS_COL_SHEET, item.Sheet, 1);

                    // A deduction note is written only when the list has entries and this row's
                    // value is positive. It goes to columns 8 to 10 as label, amount and unit,
                    // with the digit count from digitDic.
                    if (f4m3KojoList.Count > 0 && f4m3KojoList[i_num] > 0) {
                        WriteCellValueSuperscriptEx(sheet2, ms_row, MS_COL_FIRST_NOTE + 1, "控除：", 0);
                        InputNumberWithDigit(sheet2, ms_row, MS_COL_FIRST_NOTE + 2, f4m3KojoList[i_num], keisu);
                        this.WriteCellValueSuperscriptEx(sheet2, ms_row, MS_COL_FIRST_NOTE + 3, structureRow.Unit, 0);
                        // The front list is read only here, so whenever the deduction list is
                        // non-empty, the front list must be at least as long. A positive value
                        // adds a bracketed inner front deduction in columns 11 to 15.
                        if (frontTreeKojoList[i_num] > 0) {
                            this.WriteCellValueSuperscriptEx(sheet2, ms_row, MS_COL_FIRST_NOTE + 4, "（", 0);
                            this.WriteCellValueSuperscriptEx(sheet2, ms_row, MS_COL_FIRST_NOTE + 5, "内 前面：", 0);
                            InputNumberWithDigit(sheet2, ms_row, MS_COL_FIRST_NOTE + 6, frontTreeKojoList[i_num], keisu);
                            this.WriteCellValueSuperscriptEx(sheet2, ms_row, MS_COL_FIRST_NOTE + 7, structureRow.Unit, 0);
                            this.WriteCellValueSuperscriptEx(sheet2, ms_row, MS_COL_FIRST_NOTE + 8, "）", 0);
                        }
                    }
                    --ms_row;
                    ++i_num;
                }
                //小計
                InputNumberWithDigit(sheet2, MS_ROW_TOTAL, MS_COL_BLOCK, blockNumbers.Sum(), 1);
                // Subtotals go on row 24 and are summed from the calculator lists, not read back
                // from the cells.
                InputNumberWithDigit(sheet2, MS_ROW_TOTAL, MS_COL_CONTENT, contents.Sum(), 1);
                if (this._appData.ConsidersWaterShield) {
                    // Rows 2 and 3 are the header name and unit rows; the sheet column gets its
                    // header only when a water shield applies, otherwise it is left as the
                    // template has it.
                    this.WriteCellValueSuperscriptEx(sheet2, 2, MS_COL_SHEET, "遮水シート", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, 3, MS_COL_SHEET, "(m^2)", 0);
                    InputNumberWithDigit(sheet2, MS_ROW_TOTAL, MS_COL_SHEET, sheetQuantities.Sum(), 1);
                }
                //補正後中詰材
                if (contentRow != null) {
                    // The corrected content comes from the material table, not from the per-row
                    // lists, and is written only when the table has that row.
                    InputNumberWithDigit(sheet2, MS_ROW_CORRECT_TOTAL, MS_COL_CONTENT, double.Parse(contentRow.Number), 1);
                }

                //構造物詳細
                this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_BLOCK, 2, bugaStandardDic[this._appData.ReferenceBook],0);
                this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_BLOCK, MS_COL_BLOCK, structureRow.Standard, 0);
                //壁面勾配
                if (this._appData.RetainingWall != RetainingWallType.Free) {
                    // Wall-slope note: the label sits in columns 7 and 8, and N1 goes to column 10
                    // with 2 digits, left-aligned so it follows "1:" directly.
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_BLOCK, MS_COL_FIRST_NOTE,"（",0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_BLOCK, MS_COL_FIRST_NOTE + 1,"壁前面勾配  1:",0);
                    InputNumberWithDigit(sheet2,MS_ROW_DETAIL_BLOCK,MS_COL_FIRST_NOTE + 3,this._appData.N1,2);
                    SetHorizontalAlignment(sheet2,MS_ROW_DETAIL_BLOCK,MS_COL_FIRST_NOTE + 3,ExcelHorizontalAlignment.Left);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_BLOCK, MS_COL_FIRST_NOTE + 4, "）", 0);
                }

                //中詰材詳細
                this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_CONTENT, MS_COL_CROSS, "中詰め材", 0);
                this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_CONTENT, MS_COL_BLOCK, "：　1" + structureRow.Unit + "当り", 0);
                //中詰材量
                var contentPerBloc = fc.perContent(this._appData);
                // Only the basket method shows a correction factor: the sign comes from TumeK and
                // its absolute value is written, so TumeK = -0.05 reads as "1-" followed by 0.05,
                // and 0 shows "+".
                if (this._appData.ReferenceBook == ReferencesBookType.Jakago) {
                    var Jakago = this._appData.TankaSetting.Jakago;
                    var signJakago = (Jakago.TumeK >= 0) ? "+" : "-";
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_CONTENT, MS_COL_FIRST_NOTE, "（", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_CONTENT, MS_COL_FIRST_NOTE + 1, "補正係数    1" + signJakago, 0);
                    InputNumberWithDigit(sheet2, MS_ROW_DETAIL_CONTENT, MS_COL_FIRST_NOTE + 3, Math.Abs(Jakago.TumeK), 2);
                    // Row 28, column 10 is the cell holding the factor value written just above.
                    SetHorizontalAlignment(sheet2, 28, 10, ExcelHorizontalAlignment.Left);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_CONTENT, MS_COL_FIRST_NOTE + 4, "）", 0);
                }

                // The content per structure unit from perContent is written with 3 digits and
                // labelled m^3 in the next column.
                InputNumberWithDigit(sheet2, MS_ROW_DETAIL_CONTENT, MS_COL_CONTENT, contentPerBloc, 3);
                this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_CONTENT, MS_COL_CONTENT + 1, "m^3", 0);

                // Shield details require both the shield option and a non-Free wall. getSheetSize
                // must return at least two entries in each list: index 0 for the first tier and 1
                // for the tiers above.
                if (this._appData.ConsidersWaterShield && this._appData.RetainingWall != RetainingWallType.Free) {
                    var headWidthTankaToCalced = new List<double>();
                    var totalSheetTankaToCalced = new List<double>();
                    // 遮水シート
                    fc.getSheetSize(this._appData, this._resData, ref headWidthTankaToCalced, ref totalSheetTankaToCalced);

                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_CROSS, "遮水シート （1段目）", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_BLOCK, "：　1" + structureRow.Unit + "当り", 0);
                    InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_CONTENT, totalSheetTankaToCalced[0], 3);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_CONTENT + 1, "m^2", 0);

                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_CROSS, "　〃　 （2段目以降）", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_BLOCK, "：　1" + structureRow.Unit + "当り", 0);
                    InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_CONTENT, totalSheetTankaToCalced[1], 3);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_CONTENT + 1, "m^2", 0);

                    // Each tier's note shows its own section width from headWidthTankaToCalced and
                    // the shared height H, both with 3 digits, in columns 7 to 15.
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_FIRST_NOTE, "（", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_FIRST_NOTE + 1, "断面幅", 0);
                    InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_FIRST_NOTE + 2, headWidthTankaToCalced[0], 3);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_FIRST_NOTE + 3, "m", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_FIRST_NOTE + 4, "，", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_FIRST_NOTE + 5, "断面高", 0);
                    InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_FIRST_NOTE + 6, this._appData.H, 3);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_FIRST_NOTE + 7, "m", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_FIRST_NOTE + 8, "）", 0);

                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_FIRST_NOTE, "（", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_FIRST_NOTE + 1, "断面幅", 0);
                    InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_FIRST_NOTE + 2, headWidthTankaToCalced[1], 3);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_FIRST_NOTE + 3, "m", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_FIRST_NOTE + 4, "，", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_FIRST_NOTE + 5, "断面高", 0);
                    InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_FIRST_NOTE + 6, this._appData.H, 3);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_FIRST_NOTE + 7, "m", 0);
                    this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_FIRST_NOTE + 8, "）", 0);
                }

                //かご以外は補正後中詰材の行を削除
                if (this._appData.ReferenceBook != ReferencesBookType.Jakago) {
                    // This runs before the blank-row trim on purpose: row 25 sits below the
                    // trimmed area, so its number is still valid now but would point at a shifted
                    // row after the trim.
                    sheet2.DeleteRow(MS_ROW_CORRECT_TOTAL);
                }
                // Deletes row 4 repeatedly until rows 4 to ms_row are gone. With three entries,
                // ms_row ends at 20, kaihi runs from 21 down to 5, 17 deletions happen, and the
                // entry from row 21 moves up to row 4.
                for (int kaihi = ms_row + 1; 4 < kaihi; --kaihi)
                    sheet2.DeleteRow(4);
                //一番最初に表示するシート選択
                excelPackage.Workbook.View.ActiveTab = 0;
                // Save writes the edited package back over the copied file; ActiveTab 0 makes the
                // workbook open on its first sheet.
                excelPackage.Save();
            }
        }
        /***テラメッシュ工法の数量表output***/
        public void xlsxOutputTMY(FileInfo xlsxFile) {
            // Same flow as xlsxOutput, but with four per-row amount lists, three detail rows
            // reused for per-unit amounts and correction factors, and no corrected-total row
            // removed.
            using (ExcelPackage excelPackage = new ExcelPackage(xlsxFile)) {
                //シートの呼び出し
                var sheet1 = excelPackage.Workbook.Worksheets["数量表"];
                var sheet2 = excelPackage.Workbook.Worksheets["材料集計表_TMY"];
                // Deletes the general summary sheet; the TMY sheet takes over that name before
                // saving.
                excelPackage.Workbook.Worksheets.Delete("材料集計表");

                //数量計算表タイトル作成
                this.CellSearchReplaceStringEx(sheet1, "title", "テラメッシュ工法");

                //単位の確認
                var typeofunit = "";
                // Same caption rule as in xlsxOutput: FullSet with DisplayExtention appends the
                // depth length formatted to one decimal place.
                switch (this._appData.QuantityUnit) {
                    case QuantityUnitType.Per10m:
                        typeofunit = "10.0m当り";
                        break;
                    case QuantityUnitType.FullSet:
                        typeofunit = "1式当り";
                        if (this._appData.DisplayExtention)
                            typeofunit += " (" + this._appData.DepthLength.ToString("0.0") + "m当り)";
                        break;
                    default:
                        break;
                }
                //数量表タイトル用文字列挿入
                this.CellSearchReplaceStringEx(sheet1, "set", typeofunit);
                //材料集計表タイトル用文字列挿入
                this.CellSearchReplaceStringEx(sheet2, "set", typeofunit);

                var fc = new FutonKagoCalculator();
                var Pumishi = new List<double>();
                var MotamiMorido = new List<double>();
                var Futifu = new List<double>();
                // calcQuantityTMY fills these four lists by ref, one entry per row, and each one
                // feeds a summary column and a subtotal below.
                var Konmiko = new List<double>();
                
                //FutonKagoCalculatorにてブロック長ごとの詰石、網部盛土、不織布、かご目詰材の数量計算
                fc.calcQuantityTMY(this._appData, ref Pumishi, ref MotamiMorido, ref Futifu, ref Konmiko);
                // The structure row and the three TMY rows are dereferenced below without null
                // checks, so the table must contain all of them.
                var table = fc.GetCadMaterialTable(this._appData, this._resData);
                //構造物
                var structureRow = table.GetRow(MaterialTableType.構造物);
                //TMY詰石
                var TMYPumishi = table.GetRow(MaterialTableType.TMY詰め石);
                //TMY網部盛土
                var TMYMotamiMorido = table.GetRow(MaterialTableType.TMY網部盛土);
                //TMY不織布
                var TMYFutifu = table.GetRow(MaterialTableType.TMY不織布);

                var qsRows = new List<QuantitySheetRow>();
                var msRows = new List<MaterialSheetRow>();
                // Identical to the quantity-row step in xlsxOutput: table order is kept, digit
                // count is 1, and parsing is culture-dependent.
                foreach (var row in table) {
                    qsRows.Add(new QuantitySheetRow(row.TypeName, row.Standard, row.Unit, double.Parse(row.Number), 1, ""));
                }

                /***材料集計表***/
                var blkTypeList = new List<int>();                  //各種類
                var crossSecitionList = new List<double>();         //横断幅
                var f4m3KojoList = new List<double>();              //ｺﾝｸﾘｰﾄ控除
                var frontTreeKojoList = new List<double>();         //前面幅
                // Only the type and cross-section lists are used in this path; the deduction lists
                // are filled but no deduction notes are written.
                fc.getXlsxInfo(this._appData, ref blkTypeList, ref crossSecitionList, ref f4m3KojoList, ref frontTreeKojoList);
                /***数量表への移行***/
                //quantity_sheetから数量表へ
                var qs_row = QS_ROW_FIRST_BLANK;
                foreach (var item in qsRows) {
                    sheet1.Cells[qs_row, QS_COL_NAME].Value = item.Name;
                    sheet1.Cells[qs_row, QS_COL_STANDARD].Value = item.Standard;
                    this.WriteCellValueSuperscriptEx(sheet1, qs_row, QS_COL_UNIT, item.Unit, 0);
                    InputNumberWithDigit(sheet1, qs_row, QS_COL_NUMBER, item.Quantity, item.QuantityDigit);
                    sheet1.Cells[qs_row, QS_COL_NOTE].Value = item.Note;
                    ++qs_row;
                }

                /***材料集計表への移行***/
                var ms_row = MS_ROW_LAST_BLANK;
                // Rows fill upward from row 23 as in xlsxOutput; the row count comes from Pumishi,
                // so the other three amount lists and both info lists must be at least as long.
                var i_num = 0;

                //中身追加
                foreach (var item in Pumishi) {
                    sheet2.Cells[ms_row, 2].Value = blkTypeList[i_num];                         //横断幅
                    InputNumberWithDigit(sheet2, ms_row, 2, crossSecitionList[i_num], 2);       //正面幅
                    InputNumberWithDigit(sheet2, ms_row, 3, Pumishi[i_num], 1);                 //詰石
                    InputNumberWithDigit(sheet2, ms_row, 4, MotamiMorido[i_num], 1);            //網部盛土
                    InputNumberWithDigit(sheet2, ms_row, 5, Futifu[i_num], 1);                  //不織布
                    InputNumberWithDigit(sheet2, ms_row, 6, Konmiko[i_num], 1);                 //かご目詰材
                    --ms_row;
                    ++i_num;
                }
                //小計
                InputNumberWithDigit(sheet2, MS_ROW_TOTAL, 3, Pumishi.Sum(), 1);
                // Subtotals for the four amount lists go on row 24, in columns 3 to 6.
                InputNumberWithDigit(sheet2, MS_ROW_TOTAL, 4, MotamiMorido.Sum(), 1);
                InputNumberWithDigit(sheet2, MS_ROW_TOTAL, 5, Futifu.Sum(), 1);
                InputNumberWithDigit(sheet2, MS_ROW_TOTAL, 6, Konmiko.Sum(), 1);
                //補正後中詰材
                InputNumberWithDigit(sheet2, MS_ROW_CORRECT_TOTAL, 4, double.Parse(TMYPumishi.Number), 1);
                // Corrected amounts are parsed from the material table's TMY rows with
                // double.Parse; row 25 stays in place in this layout.
                InputNumberWithDigit(sheet2, MS_ROW_CORRECT_TOTAL, 5, double.Parse(TMYMotamiMorido.Number), 1);
                InputNumberWithDigit(sheet2, MS_ROW_CORRECT_TOTAL, 6, double.Parse(TMYFutifu.Number), 1);
                //壁面勾配
                InputNumberWithDigit(sheet2, MS_ROW_DETAIL_BLOCK, 10, this._appData.N1, 2);
                //構造物詳細
                this.WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_BLOCK, MS_COL_BLOCK, structureRow.Standard,0);

                //中詰材詳細

                var Content = fc.perContentTMY(this._appData);
                //テラメッシュ工法の場合は小数点第３位まで表記を３つ表示する
                InputNumberWithDigit(sheet2, MS_ROW_DETAIL_CONTENT, MS_COL_CONTENT, Content[0], 3);
                // perContentTMY must return at least three values, one for each of the detail rows
                // 28, 29 and 30.
                InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET1, MS_COL_CONTENT, Content[1], 3);
                InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET2, MS_COL_CONTENT, Content[2], 3);

                // Each detail row gets a factor label in column 8 and an absolute value in column
                // 10: TumeK on row 28, MeshZoneK on row 29 and NonwovenK on row 30. A factor of 0
                // shows "+".
                var Tmy = this._appData.TankaSetting.TMY;
                var signPumishi = (Tmy.GetValue(BugaTMY.EPrmTMY.TumeK) >= 0) ? "+" : "-";
                WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_CONTENT, 8, "補正係数    1" + signPumishi, 0);
                InputNumberWithDigit(sheet2, MS_ROW_DETAIL_CONTENT, 10, Math.Abs(Tmy.GetValue(BugaTMY.EPrmTMY.TumeK)), 2);
                SetHorizontalAlignment(sheet2, MS_ROW_DETAIL_CONTENT, 10, ExcelHorizontalAlignment.Left);
                var signMotamiMorido = (Tmy.GetValue(BugaTMY.EPrmTMY.MeshZoneK) >= 0) ? "+" : "-";
                WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET1, 8, "補正係数    1" + signMotamiMorido, 0);
                InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET1, 10, Math.Abs(Tmy.GetValue(BugaTMY.EPrmTMY.MeshZoneK)), 2);
                // Row 29 is MS_ROW_DETAIL_SHEET1, so this left-aligns the MeshZoneK value written
                // just above.
                SetHorizontalAlignment(sheet2, 29, 10, ExcelHorizontalAlignment.Left);

                var signFutifu = (Tmy.GetValue(BugaTMY.EPrmTMY.NonwovenK) >= 0) ? "+" : "-";
                WriteCellValueSuperscriptEx(sheet2, MS_ROW_DETAIL_SHEET2, 8, "補正係数    1" + signFutifu, 0);
                InputNumberWithDigit(sheet2, MS_ROW_DETAIL_SHEET2, 10, Math.Abs(Tmy.GetValue(BugaTMY.EPrmTMY.NonwovenK)), 2);
                // Row 30 is MS_ROW_DETAIL_SHEET2, so this left-aligns the NonwovenK value written
                // just above.
                SetHorizontalAlignment(sheet2, 30, 10, ExcelHorizontalAlignment.Left);

                // The same blank-row trim as in xlsxOutput. Afterwards the sheet at index 2 is
                // renamed to the general summary name, so both paths produce a sheet with that
                // name.
                for (int kaihi = ms_row + 1; 4 < kaihi; --kaihi)
                    sheet2.DeleteRow(4);
                //材料集計表_TMYから材料集計表に変更
                excelPackage.Workbook.Worksheets[2].Name = "材料集計表";
                //一番最初に表示するシート選択
                excelPackage.Workbook.View.ActiveTab = 0;
                // Writes all edits back over the copied file at the target path.
                excelPackage.Save();
            }
        }
    }
}
