/*
 * Builds the cost estimate for weather-resistant large sandbags as a tree of EstyTable and EstyRow
 * objects. Calc resets the result and picks one of four builders by process and working radius. It
 * can then add a removal section and always ends with a grand-total row. Each builder puts summary
 * rows on the result table and hangs numbered per-10-bag unit-price tables under the bag rows,
 * with backhoe daily tables nested under backhoe rows. AddDonouTankaRow turns a 10-bag total into
 * the per-bag price that is written back on the parent row.
 */
using System.Collections.Generic;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;

// 推算の標準積算方法のうち、耐候性大型土のう関連
// 積算システムの単価表(耐候性大型土(つちのう)製作・設置10袋当り単価表)の表を再現する

namespace Dorlevel.Applications.FutonKago.Esty
{
    /// <summary>
    /// Keeps the application data it is given; Calc calls res.Init() first, so the same instance
    /// can fill a result more than once.
    /// </summary>
    public class EstyCalcDonou
    {
        /// <summary>
        /// Name and spec text for the backhoe line; KikakuBackhoe is also used as the spec of the
        /// machine-rental line inside every backhoe daily table from GetBackhoeTable.
        /// </summary>
        const string NameBackhoe = "バックホウ運転(クレーン仕様)";
        const string KikakuBackhoe = "バックホウ 標準型・クレーン機能付き\n" +
            "超低騒音型・排出ガス対策型(第3次)\n" +
            "山積 0.8m3(平積 0.6m3) 吊能力 2.9t";

        /// <summary>
        /// Name and spec text for the rough-terrain crane rental line, which is only added on the
        /// paths not chosen for EstyDonouCondition.Under6m.
        /// </summary>
        const string NameRoughCrane = "ラフテレーンクレーン賃料";
        const string KikakuRoughCrane = "油圧伸縮ジブ型\n" +
            "排出ガス対策型(第3次) 25t吊り";

        /// <summary>
        /// Read for the estimate spec, the water-shield switch and the bag dimensions H, B and L
        /// used in the per-bag conversion.
        /// </summary>
        FutonKagoApplicationData _applicationData = null;

        public EstyCalcDonou(FutonKagoApplicationData applicationData)
        {
            _applicationData = applicationData;
        }

        // 費用標準歩掛表の見積りに関わる情報(人工、人員、数量、比率)をセットする
        public void Calc(
            MaterialTable mTable, EstyInput input, TankaSetting setting, ref EstyResult res)
        {
            // Clears the result before any rows are added, so rows from an earlier run are not
            // mixed in.
            res.Init();
            res.EstySpec = EstyCalc.GetEstySpec(_applicationData);

            // tblNo is the number given to the removal table, following the unit tables the chosen
            // builder used: A and B use 1号 and 2号, so 3; C uses 1号 to 4号, so 5; D uses 1号 to 3号,
            // since its setting table has only a crane and no nested backhoe table, so 4.
            int tblNo = 0;
            // MakeSetting builds one combined making-and-setting table; any other process value
            // builds separate making and setting tables.
            if (input.DonouProcess == EstyDonouProcess.MakeSetting)
            {
                // Under6m selects backhoe placement; every other condition value selects the crane
                // builders.
                if (input.DonouCondition == EstyDonouCondition.Under6m)
                {
                    CalcA(mTable, setting, ref res);
                }
                else
                {
                    CalcB(mTable, setting, ref res);
                }
                tblNo = 3;
            }
            else
            {
                if (input.DonouCondition == EstyDonouCondition.Under6m)
                {
                    CalcC(mTable, setting, ref res);
                    tblNo = 5;
                }
                else
                {
                    CalcD(mTable, setting, ref res);
                    tblNo = 4;
                }
            }

            // 撤去費の計算
            {
                // The removal section is added after the construction rows, so its rows and table
                // follow them in the result table.
                if (input.CalcRemoveCost)
                {
                    // The bag count comes from the Number text of the structure row; double.Parse
                    // throws if that text is not a number.
                    double num = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
                    
                    // The removal machine follows the same radius rule as construction: backhoe
                    // for Under6m, crane otherwise.
                    if(input.DonouCondition == EstyDonouCondition.Under6m)
                    {
                        CalcRemoveCostBackhoe(tblNo, num, setting, ref res);
                    }
                    else
                    {
                        CalcRemoveCostClane(tblNo, num, setting, ref res);
                    }
                }
            }

            // 総計の計算
            var totalTable = res.Table;
            // The grand total takes the result table's Money after all sections are added and is
            // appended as the last row.
            var totalRow = new EstyRow("合計", "", "", 1.0, totalTable.Money);
            totalTable.Add(totalRow);
        }

        // 表A: バックホウ(作業半径6m以下)、製作・設置工の見積り
        void CalcA(MaterialTable mTable, TankaSetting setting, ref EstyResult res)
        {
            // This row supplies the labour days, backhoe days, daily output and sundry percentages
            // for combined making and setting within 6 m.
            BugaDonou donou = setting.Donou;
            BugaDonouRow row = donou.GetRow(EstyDonouProcess.MakeSetting, EstyDonouCondition.Under6m);
            double num = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
            double dosha = double.Parse(mTable.GetRow(MaterialTableType.中詰材).Number);

            EstyTable dTable = res.Table;
            dTable.TableName1 = "耐候性大型土のう標準工事費用";
            dTable.TableName2 = " (作業半径6m以下：バックホウ設置)";
            {
                // The main bag row starts at price 0; its per-bag price is written at the end from
                // the totalled 1号 table.
                var row1 = new EstyRow(
                    "耐候性大型土のう製作・設置工", "", "袋", num, 0.0, "1号単価表", -1);
                dTable.Add(row1);
                // The fill soil is priced here on the main table at the BugaDonou Dosha unit
                // price, not inside the 10-bag table.
                dTable.Add(new EstyRow("中詰め材", "土砂", "m3", dosha, donou.GetTanka(BugaDonou.ETanka.Dosha), "", 1, 1));
                // The water-shield sheet row is copied from the material table and priced from the
                // settings only when the application asks for it.
                if (_applicationData.ConsidersWaterShield)
                {
                    var waterShieldWRow = mTable.GetRow(MaterialTableType.遮水シート);
                    var waterShieldRow = new EstyRow(
                        waterShieldWRow.TypeName,
                        waterShieldWRow.Standard,
                        waterShieldWRow.Unit,
                        double.Parse(waterShieldWRow.Number),
                        setting.GetTanka(TankaSetting.ETanka.WaterShield));
                    dTable.Add(waterShieldRow);
                }

                // 製作・設置10袋当り単価表
                var tbl10 = new EstyTable();
                // Hanging tbl10 under row1 is what ties the 1号 table to the bag row that
                // references it by name.
                row1.Add(tbl10);
                tbl10.TableName1 = "1号単価表";
                tbl10.TableName2 = "耐候性大型土のう製作・設置10袋当り単価表";
                // The cast to int truncates ConstructPerDay, so a value of 12.7 is shown as D=12.
                tbl10.TableNote = string.Format(
                    "日当り施工量：D={0:D}袋", (int)row.ConstructPerDay);
                // 労務費
                double roumu = AddWorkerRows(row, setting, ref tbl10);
                // 資機材
                AddMaterials(dosha, donou, ref tbl10);
                // バックホウ
                var rowBack = AddBackhoeRow(row, "2号単価表", ref tbl10);
                // The backhoe daily table is built on its own, and its Money is copied to
                // rowBack.Tanka before sundries and the 計 row, so the backhoe cost is in place
                // before tbl10's Money is read.
                var tblBack = GetBackhoeTable(row, setting);
                rowBack.Add(tblBack);
                tblBack.TableName1 = "2号単価表";
                rowBack.Tanka = tblBack.Money;
                // 諸雑費
                AddZappiRow(row, roumu, ref tbl10);
 
                // 小計
                row1.Tanka = tbl10.MoneyTanka(10.0);
                // Each 計 row is built from its table's Money before being appended, so it carries
                // the sum of the rows added before it.
                var totalTbl10 = new EstyRow("計", "", "", 1.0, tbl10.Money);
                tbl10.Add(totalTbl10);
                var totalTblBack = new EstyRow("計", "", "", 1.0, tblBack.Money);
                tblBack.Add(totalTblBack);

                // １袋当り
                row1.Tanka = AddDonouTankaRow(totalTbl10.Money, ref tbl10);
            }
        }
        // 表B: ラフテレーンクレーン(作業半径6m以上20m以下)、製作・設置工の見積り
        void CalcB(MaterialTable mTable, TankaSetting setting, ref EstyResult res)
        {
            // Same flow as CalcA, but it uses the Above6m row and adds a crane rental line after
            // the backhoe.
            BugaDonou donou = setting.Donou;
            BugaDonouRow row = donou.GetRow(EstyDonouProcess.MakeSetting, EstyDonouCondition.Above6m);
            double num = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
            double dosha = double.Parse(mTable.GetRow(MaterialTableType.中詰材).Number);

            EstyTable dTable = res.Table;
            dTable.TableName1 = "耐候性大型土のう標準工事費用";
            // The heading text differs from CalcA only in naming the crane placement beyond 6 m
            // and up to 20 m.
            dTable.TableName2 = "(作業半径6mを超え20m以下：ラフテレーンクレーン設置)";
            {
                var row1 = new EstyRow(
                    "耐候性大型土のう製作・設置工", "", "袋", num, 0.0, "1号単価表", -1);
                dTable.Add(row1);
                dTable.Add(new EstyRow("中詰め材", "土砂", "m3", dosha, donou.GetTanka(BugaDonou.ETanka.Dosha), "", 1, 1));
                if (_applicationData.ConsidersWaterShield)
                {
                    var waterShieldWRow = mTable.GetRow(MaterialTableType.遮水シート);
                    var waterShieldRow = new EstyRow(
                        waterShieldWRow.TypeName,
                        waterShieldWRow.Standard,
                        waterShieldWRow.Unit,
                        double.Parse(waterShieldWRow.Number),
                        setting.GetTanka(TankaSetting.ETanka.WaterShield));
                    dTable.Add(waterShieldRow);
                }

                // 製作・設置10袋当り単価表
                var tbl10 = new EstyTable();
                row1.Add(tbl10);
                tbl10.TableName1 = "1号単価表";
                tbl10.TableName2 = "耐候性大型土のう製作・設置10袋当り単価表";
                tbl10.TableNote = string.Format(
                    "日当り施工量：D={0:D}袋", (int)row.ConstructPerDay);
                // 労務費
                double roumu = AddWorkerRows(row, setting, ref tbl10);
                // 資機材
                AddMaterials(dosha, donou, ref tbl10);
                // バックホウ
                var rowBack = AddBackhoeRow(row, "2号単価表", ref tbl10);
                var tblBack = GetBackhoeTable(row, setting);
                rowBack.Add(tblBack);
                tblBack.TableName1 = "2号単価表";
                // After the backhoe price is set, a crane rental line follows, priced by
                // DaysConstructTen, so this 10-bag table carries both machines.
                rowBack.Tanka = tblBack.Money;
                // ラフテレーンクレーン
                AddCraneRow(row, setting, ref tbl10);
                // 諸雑費
                AddZappiRow(row, roumu, ref tbl10);
                // 小計
                row1.Tanka = tbl10.MoneyTanka(10.0);
                // tbl10 and the backhoe daily table each get their own 計 row, taken after all
                // their priced rows are in.
                var totalTbl10 = new EstyRow("計", "", "", 1.0, tbl10.Money);
                tbl10.Add(totalTbl10);
                var totalTblBack = new EstyRow("計", "", "", 1.0, tblBack.Money);
                tblBack.Add(totalTblBack);

                // １袋当り
                row1.Tanka = AddDonouTankaRow(totalTbl10.Money, ref tbl10);
            }
        }
        // 表C: バックホウ(作業半径6m以下)、製作(1号)・設置(3号)工の見積り
        void CalcC(MaterialTable mTable, TankaSetting setting, ref EstyResult res)
        {
            // No combined row is used here: making (Make) and setting (Setting) each get their own
            // BugaDonouRow, unit table and bag row on the main table.
            BugaDonou donou = setting.Donou;
            double num = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
            double dosha = double.Parse(mTable.GetRow(MaterialTableType.中詰材).Number);

            EstyTable dTable = res.Table;
            dTable.TableName1 = "耐候性大型土のう標準工事費用";
            dTable.TableName2 = "(作業半径6m以下：バックホウ設置)";
            {
                var row1 = new EstyRow("耐候性大型土のう製作工", "", "袋", num, 0.0, "1号単価表", -1);
                dTable.Add(row1);
                dTable.Add(new EstyRow("中詰め材", "土砂", "m3", dosha, donou.GetTanka(BugaDonou.ETanka.Dosha), "", 1, 1));
                if (_applicationData.ConsidersWaterShield)
                {
                    var waterShieldWRow = mTable.GetRow(MaterialTableType.遮水シート);
                    var waterShieldRow = new EstyRow(
                        waterShieldWRow.TypeName,
                        waterShieldWRow.Standard,
                        waterShieldWRow.Unit,
                        double.Parse(waterShieldWRow.Number),
                        setting.GetTanka(TankaSetting.ETanka.WaterShield));
                    dTable.Add(waterShieldRow);
                }
                // The setting bag row uses the same bag count as the making row and points at the
                // 3号 table.
                var row3 = new EstyRow("耐候性大型土のう設置工", "", "袋", num, 0.0, "3号単価表", -1);
                dTable.Add(row3);

                // The making table follows the CalcA layout with labour, bag material, backhoe 2号
                // and sundries.
                var setBRow = donou.GetRow(EstyDonouProcess.Make, EstyDonouCondition.Under6m);
                // 製作10袋当り単価表
                var tbl2 = new EstyTable();
                row1.Add(tbl2);
                tbl2.TableName1 = "1号単価表";
                tbl2.TableName2 = "耐候性大型土のう製作10袋当り単価表";
                tbl2.TableNote = string.Format(
                    "日当り施工量：D={0:D}袋", (int)setBRow.ConstructPerDay);
                // 労務費
                double roumu = AddWorkerRows(setBRow, setting, ref tbl2);
                // 資機材
                AddMaterials(dosha, donou, ref tbl2);
                // バックホウ
                var bkRow = AddBackhoeRow(setBRow, "2号単価表", ref tbl2);
                var bkTbl = GetBackhoeTable(setBRow, setting);
                bkRow.Add(bkTbl);
                // bkRow's price is not set here; it is set later, still before tbl2's Money is
                // read.
                bkTbl.TableName1 = "2号単価表";
                // 諸雑費
                AddZappiRow(setBRow, roumu, ref tbl2);

                // 設置10袋当り単価表
                var setRow = donou.GetRow(EstyDonouProcess.Setting, EstyDonouCondition.Under6m);
                // The setting table has labour, a backhoe (4号) and sundries but no material rows,
                // since the bags are priced in the making table.
                var tbl4 = new EstyTable();
                row3.Add(tbl4);
                tbl4.TableName1 = "3号単価表";
                tbl4.TableName2 = "耐候性大型土のう設置10袋当り単価表";
                tbl4.TableNote = string.Format(
                    "日当り施工量：D={0:D}袋", (int)setRow.ConstructPerDay);
                // 労務費
                roumu = AddWorkerRows(setRow, setting, ref tbl4);
                // バックホウ
                var bkRow2 = AddBackhoeRow(setRow, "4号単価表", ref tbl4);
                var bkTbl2 = GetBackhoeTable(setRow, setting);
                bkRow2.Add(bkTbl2);
                bkTbl2.TableName1 = "4号単価表";
                // The 4号 backhoe price is copied before tbl4's sundries and total are taken.
                bkRow2.Tanka = bkTbl2.Money;
                // 諸雑費
                AddZappiRow(setRow, roumu, ref tbl4);

                // 小計
                row3.Tanka = tbl4.MoneyTanka(10.0);
                // bkRow gets its price from the 2号 table only here, after the 3号 work but before
                // tbl2's Money feeds row1 and the 計 row.
                bkRow.Tanka = bkTbl.Money;
                row1.Tanka = tbl2.MoneyTanka(10.0);
                // Four 計 rows are added, one per table, each from that table's Money before the
                // row is appended.
                var totalTbl2 = new EstyRow("計", "", "", 1.0, tbl2.Money);
                tbl2.Add(totalTbl2);
                var totalBkTbl = new EstyRow("計", "", "", 1.0, bkTbl.Money);
                bkTbl.Add(totalBkTbl);
                var totalTbl4 = new EstyRow("計", "", "", 1.0, tbl4.Money);
                tbl4.Add(totalTbl4);
                var totalBkTbl2 = new EstyRow("計", "", "", 1.0, bkTbl2.Money);
                bkTbl2.Add(totalBkTbl2);

                // １袋当り
                row1.Tanka = AddDonouTankaRow(totalTbl2.Money, ref tbl2);
                // The making and setting rows each get their own per-bag price from their own
                // 10-bag totals.
                row3.Tanka = AddDonouTankaRow(totalTbl4.Money, ref tbl4);
            }
        }
        // 表D: ラフテレーンクレーン(作業半径6m以上20m以下)、製作(1号)・設置(3号)工の見積り
        void CalcD(MaterialTable mTable, TankaSetting setting, ref EstyResult res)
        {
            // Mirrors CalcC for the crane case: making still uses a backhoe (2号), and setting uses
            // only a crane.
            BugaDonou donou = setting.Donou;
            double num = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
            double dosha = double.Parse(mTable.GetRow(MaterialTableType.中詰材).Number);

            EstyTable dTable = res.Table;
            dTable.TableName1 = "耐候性大型土のう標準工事費用";
            dTable.TableName2 = "(作業半径6mを超え20m以下：ラフテレーンクレーン設置)";
            {
                var row1 = new EstyRow("耐候性大型土のう製作工", "", "袋", num, 0.0, "1号単価表", -1);
                dTable.Add(row1);
                dTable.Add(new EstyRow("中詰め材", "土砂", "m3", dosha, donou.GetTanka(BugaDonou.ETanka.Dosha), "", 1, 1));
                if (_applicationData.ConsidersWaterShield)
                {
                    var waterShieldWRow = mTable.GetRow(MaterialTableType.遮水シート);
                    var waterShieldRow = new EstyRow(
                        waterShieldWRow.TypeName,
                        waterShieldWRow.Standard,
                        waterShieldWRow.Unit,
                        double.Parse(waterShieldWRow.Number),
                        setting.GetTanka(TankaSetting.ETanka.WaterShield));
                    dTable.Add(waterShieldRow);
                }
                var row3 = new EstyRow("耐候性大型土のう設置工", "", "袋", num, 0.0, "3号単価表", -1);
                dTable.Add(row3);

                // The Make row for Above6m supplies the making labour and backhoe days beyond 6 m.
                var setBRow = donou.GetRow(EstyDonouProcess.Make, EstyDonouCondition.Above6m);
                // 製作10袋当り単価表
                var tbl2 = new EstyTable();
                row1.Add(tbl2);
                tbl2.TableName1 = "1号単価表";
                tbl2.TableName2 = "耐候性大型土のう製作10袋当り単価表";
                tbl2.TableNote = string.Format(
                    "日当り施工量：D={0:D}袋", (int)setBRow.ConstructPerDay);
                // 労務費
                double roumu = AddWorkerRows(setBRow, setting, ref tbl2);
                // 資機材
                AddMaterials(dosha, donou, ref tbl2);
                // バックホウ
                var bkRow = AddBackhoeRow(setBRow, "2号単価表", ref tbl2);
                var bkTbl = GetBackhoeTable(setBRow, setting);
                bkRow.Add(bkTbl);
                bkTbl.TableName1 = "2号単価表";

                // 諸雑費
                AddZappiRow(setBRow, roumu, ref tbl2);

                // 設置10袋当り単価表
                var setRow = donou.GetRow(EstyDonouProcess.Setting, EstyDonouCondition.Above6m);
                // With only a crane in the setting table there is no nested backhoe table, so 3号
                // is the last number this builder uses.
                var tbl4 = new EstyTable();
                row3.Add(tbl4);
                tbl4.TableName1 = "3号単価表";
                tbl4.TableName2 = "耐候性大型土のう設置10袋当り単価表";
                tbl4.TableNote = string.Format(
                    "日当り施工量：D={0:D}袋", (int)setRow.ConstructPerDay);
                // 労務費
                roumu = AddWorkerRows(setRow, setting, ref tbl4);
                // ラフテレーンクレーン
                AddCraneRow(setRow, setting, ref tbl4);
                // 諸雑費
                AddZappiRow(setRow, roumu, ref tbl4);

                // 小計
                row3.Tanka = tbl4.MoneyTanka(10.0);
                // As in CalcC, the 2号 backhoe price is copied before tbl2's Money is read.
                bkRow.Tanka = bkTbl.Money;
                row1.Tanka = tbl2.MoneyTanka(10.0);
                var totalTbl2 = new EstyRow("計", "", "", 1.0, tbl2.Money);
                tbl2.Add(totalTbl2);
                var totalBkTbl = new EstyRow("計", "", "", 1.0, bkTbl.Money);
                bkTbl.Add(totalBkTbl);
                var totalTbl4 = new EstyRow("計", "", "", 1.0, tbl4.Money);
                tbl4.Add(totalTbl4);

                // １袋当り
                row1.Tanka = AddDonouTankaRow(totalTbl2.Money, ref tbl2);
                row3.Tanka = AddDonouTankaRow(totalTbl4.Money, ref tbl4);
            }
        }

        /// <summary>
        /// Adds the removal section for backhoe work; the removal table is named from tblNo and its
        /// backhoe table from tblNo+1, so after CalcA they are 3号 and 4号.
        /// </summary>
        void CalcRemoveCostBackhoe(int tblNo, double num, TankaSetting setting, ref EstyResult res)
        {
            BugaDonou donou = setting.Donou;

            EstyTable dTable = res.Table;
            var num1 = tblNo;
            string nameTbl = num1.ToString() + "号単価表";
            EstyRow row1 = new EstyRow(
                "耐候性大型土のう撤去工", "", "袋", num, 0.0, nameTbl, -1);
            dTable.Add(row1);
            // The Remove row for Under6m supplies the daily output, labour and backhoe days for
            // removal.
            var remRow = donou.GetRow(
                EstyDonouProcess.Remove, EstyDonouCondition.Under6m);
            {
                EstyTable tbl = new EstyTable();
                row1.Add(tbl);
                tbl.TableName1 = nameTbl;
                tbl.TableName2 = "耐候性大型土のう撤去10袋当り単価表";
                tbl.TableNote = string.Format(
                    "日当り施工量：D={0:D}袋", (int)remRow.ConstructPerDay);
                // Removal labour is added without ordinary workers (addGeneral false), and the
                // backhoe row references the next table number.
                var num2 = tblNo + 1;
                nameTbl = num2.ToString() + "号単価表";
                // 労務費
                double roumu = AddWorkerRows(remRow, setting, ref tbl, false);
                // バックホウの労務費
                EstyRow rowBack = AddBackhoeRow(remRow, nameTbl, ref tbl);
                EstyTable tblBack = GetBackhoeTable(remRow, setting);
                rowBack.Add(tblBack);
                tblBack.TableName1 = nameTbl;
                // The backhoe price is copied before sundries and the 計 row so that it is in place
                // when tbl's Money is read.
                rowBack.Tanka = tblBack.Money;
                // 諸雑費
                AddZappiRow(remRow, roumu, ref tbl);
                // 小計

                row1.Tanka = tbl.MoneyTanka(10.0);

                // 計 rows for the removal table and its backhoe table are each taken from Money
                // before appending.
                EstyRow totalTbl = new EstyRow("計", "", "", 1.0, tbl.Money);
                tbl.Add(totalTbl);
                EstyRow totalTblBack = new EstyRow("計", "", "", 1.0, tblBack.Money);
                tblBack.Add(totalTblBack);

                // １袋当り
                row1.Tanka = AddDonouTankaRow(totalTbl.Money, ref tbl);
            }
        }
        /// <summary>
        /// Crane removal has no nested table, so it uses only the tblNo number; labour again leaves
        /// out ordinary workers.
        /// </summary>
        void CalcRemoveCostClane(int tblNo, double num, TankaSetting setting, ref EstyResult res)
        {
            BugaDonou donou = setting.Donou;

            EstyTable dTable = res.Table;
            var num1 = tblNo;
            string nameTbl = num1.ToString() + "号単価表";
            EstyRow row1 = new EstyRow(
                "耐候性大型土のう撤去工", "", "袋", num, 0.0, nameTbl, -1);
            dTable.Add(row1);
            var remRow = donou.GetRow(
                EstyDonouProcess.Remove, EstyDonouCondition.Above6m);
            {
                EstyTable tbl = new EstyTable();
                row1.Add(tbl);
                tbl.TableName1 = nameTbl;
                tbl.TableName2 = "耐候性大型土のう撤去10袋当り単価表";
                tbl.TableNote = string.Format(
                    "日当り施工量：D={0:D}袋", (int)remRow.ConstructPerDay);
                double roumu = AddWorkerRows(remRow, setting, ref tbl, false);
                // The crane line takes the place of the backhoe and is priced directly from the
                // settings rather than a sub-table.
                AddCraneRow(remRow, setting, ref tbl);
                AddZappiRow(remRow, roumu, ref tbl);
                // 小計

                row1.Tanka = tbl.MoneyTanka(10.0);

                EstyRow totalTbl = new EstyRow("計", "", "", 1.0, tbl.Money);
                tbl.Add(totalTbl);
                // The per-bag price replaces the 10-bag price set just above on row1.
                row1.Tanka = AddDonouTankaRow(totalTbl.Money, ref tbl);
            }
        }
 


        /// <summary>
        /// Divides a 10-bag total by 10 and rounds to a whole amount for a 1 m3 bag, then converts
        /// it by the bag volume H×B×L rounded to 3 decimals. For example, a total of 123450 gives
        /// 12345; with H=1.0, B=1.0 and L=1.2, the volume is 1.200 and the converted price is
        /// 14814, so an extra row "１袋(1.200m3)当り換算単価" with summary H1000×B1000×L1200 is added.
        /// </summary>
        double AddDonouTankaRow(double moneyTen, ref EstyTable tbl)
        {
            double money1 = MathUtils.RoundOff(moneyTen / 10.0, 0);
            // This row puts the price in the quantity column and NaN in the unit price.
            tbl.Add(new EstyRow("１袋(1.000m3)当り", "", "", money1, double.NaN,
                "H1000×B1000×L1000"));
            // LBH値が0.001m3(1リットル)単位以下になると、
            // 丸め処理がうまくいかないことがあるので、丸めのnum値を定義しなおす
            double num3 = MathUtils.RoundOff(_applicationData.H * _applicationData.B * _applicationData.L, 3);
            // 小数点第一位で四捨五入する
            double money2 = MathUtils.RoundOff(money1 * num3, 0);
            // The conversion row is added only when the converted price differs, so a 1.000 m3 bag
            // shows one per-bag row.
            if (!MathUtils.IsEqual(money1, money2))
            {
                string name = string.Format(
                    "１袋({0:0.000}m3)当り換算単価", num3);
                string summary = string.Format(
                    "H{0:0}×B{1:0}×L{2:0}",
                    _applicationData.H * 1000,
                    _applicationData.B * 1000,
                    _applicationData.L * 1000);
                tbl.Add(new EstyRow(name, "", "", money2, double.NaN, summary));
            }
            // The converted price is returned either way, and callers store it as the main bag
            // row's Tanka.
            return money2;
        }

        // 労務費の追加、労務費計の返却
        double AddWorkerRows(BugaDonouRow bugaRow, TankaSetting setting, ref EstyTable tbl, bool addGeneral = true)
        {
            // Adds one row per trade, with the quantity taken from the BugaDonouRow days and the
            // price from the settings, and returns the sum of their Money for the sundries rate.
            double roumu = 0.0;
            // 世話役  人・日  
            var formatSummary = "{0:0.#}×10/D";
            // The summary shows the crew size as a formula, for example a StaffSewayaku of 1.5
            // gives "1.5×10/D" and 2 gives "2×10/D".
            var summary = string.Format(formatSummary, bugaRow.StaffSewayaku);
            var row = new EstyRow("世話役", "", "人", bugaRow.DaysSewayaku, setting.GetTanka(TankaSetting.ETanka.Sewayaku), summary);
            roumu += row.Money;
            tbl.Add(row);
            // 特殊作業員
            summary = string.Format(formatSummary, bugaRow.StaffWorkerS);
            row = new EstyRow("特殊作業員", "", "人", bugaRow.DaysWorkerS, setting.GetTanka(TankaSetting.ETanka.WorkerSpecial), summary);
            roumu += row.Money;
            tbl.Add(row);
            // 普通作業員
            if (addGeneral)
            {
                // Removal passes false, so neither the ordinary-worker row nor its cost is
                // included there.
                summary = string.Format(formatSummary, bugaRow.StaffWorkerG);
                row = new EstyRow("普通作業員", "", "人", bugaRow.DaysWorkerG, setting.GetTanka(TankaSetting.ETanka.WorkerGeneral), summary);
                roumu += row.Money;
                tbl.Add(row);
            }

            return roumu;
        }

        /// <summary>
        /// Adds one bag-material row with the quantity donou.DonouNum at the Donou unit price.
        /// </summary>
        void AddMaterials(
            double dosha, BugaDonou donou, ref EstyTable tbl)
        {
            tbl.Add(new EstyRow(
                "耐候性大型土のう",
                "φ1100×1100(2t用、長期仮設)",
                "袋",
                donou.DonouNum,
                donou.GetTanka(BugaDonou.ETanka.Donou),
                "", 0, 1));
        }

        // バックホウ運転の歩掛のRowを追加して返す
        EstyRow AddBackhoeRow(BugaDonouRow bugaRow, string summary, ref EstyTable tbl)
        {
            // The row is added with price 0, and the caller must set Tanka from the backhoe daily
            // table's Money before the table is totalled.
            EstyRow row = new EstyRow(
                NameBackhoe,
                KikakuBackhoe,
                "日", bugaRow.DaysBackhoe, 0.0, summary, -1, 3);
            tbl.Add(row);

            return row;
        }

        EstyRow AddCraneRow(BugaDonouRow bugaRow, TankaSetting setting, ref EstyTable tbl)
        {
            // The quantity is DaysConstructTen times the crane rental price; no sub-table is
            // attached.
            EstyRow row = new EstyRow(
                NameRoughCrane,
                KikakuRoughCrane,
                "日", bugaRow.DaysConstructTen, setting.GetTanka(TankaSetting.ETanka.RoughTerrainCraneRental), "", -1, 2);
            tbl.Add(row);

            return row;
        }

        void AddZappiRow(BugaDonouRow bugaRow, double roumu, ref EstyTable tbl)
        {
            string summary = "";
            // The percentage appears in the summary only when it is above zero; with 0 the row is
            // still added at amount 0.
            if (bugaRow.ZappiPercent > 0.0)
            {
                summary = "労務費の" + bugaRow.ZappiPercent.ToString("0.#") + "%";
            }
            // The sundries amount is labour times percent over 100, rounded to a whole amount:
            // 50000 at 3% gives 1500.
            double zappi = MathUtils.RoundOff(roumu * bugaRow.ZappiPercent / 100.0, 0);
            tbl.Add(new EstyRow("諸雑費", summary, "式", 1.0, zappi, "", 0, 1));
        }

        /// <summary>
        /// Builds the backhoe daily table from a driver, fuel, machine rental and sundries;
        /// TableName1 is left empty for the caller to set.
        /// </summary>
        EstyTable GetBackhoeTable(BugaDonouRow bugaRow, TankaSetting setting)
        {
            EstyTable tbl = new EstyTable();
            tbl.TableName2 = "バックホウ運転1日当り単価表";
            double roumu = 0.0;
            // Only the driver row counts as labour, so the sundries rate applies to the driver
            // cost alone.
            var row = new EstyRow(
                "特殊運転手", "", "人",
                bugaRow.BackhoeStaffDriverS,
                setting.GetTanka(TankaSetting.ETanka.DriverSpecial), "", 1, 1);
            roumu += row.Money;
            tbl.Add(row);
            tbl.Add(new EstyRow(
                "燃料費", "軽油", "リットル", bugaRow.BackhoeFuel, setting.GetTanka(TankaSetting.ETanka.Fuel), "", 1, 1));
            // The rental price comes from the BugaDonou settings, while driver and fuel prices
            // come from TankaSetting.
            tbl.Add(new EstyRow(
                "機械賃料",
                KikakuBackhoe,
                "日", bugaRow.BackhoeMachineCosts, setting.Donou.GetTanka(BugaDonou.ETanka.MachineRental), "", -1, 3));

            // 諸雑費の計算
            double zappi = MathUtils.RoundOff(roumu * bugaRow.BackhoeZappiPercent / 100.0, 0);
            string summary = "";
            // Here the summary depends on the rounded amount being above zero, not the percentage,
            // and "F1" shows 5 as "5.0%".
            if(zappi > 0.0)
            {
                summary = "労務費の" + bugaRow.BackhoeZappiPercent.ToString("F1") + "%";
            }
            tbl.Add(new EstyRow(
                "諸雑費", summary, "式", 1.0, zappi, "", 0, 1));

            // The table returned has no 計 row; callers add it after copying its Money to the
            // backhoe row.
            return tbl;
        }
    }
}
