/*
 * Builds the itemised cost estimate for a TMY wall into the caller's EstyResult: a top table of
 * material, fill, fabric, assembly and embankment rows, several of which own nested unit-price
 * tables (1号 to 7号) whose totals become that row's unit price. Quantities come from the
 * MaterialTable and from FutonKagoCalculator.calcQuantityTMY, and unit prices and rates per unit
 * come from TankaSetting and its TMY part. Each nested table is filled in a fixed order: input
 * rows, then a 諸雑費 row charged as a percentage of a running list of selected row amounts, then a 計
 * row holding the table's Money taken just before it is added. The parent row's Tanka is assigned
 * only after its nested table is complete, and the top table's 合計 is added last so it sees every
 * priced row.
 */
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Applications.FutonKago.Esty
{
    public class EstyCalcTMY
    {
        #region 各施工名称の名前と規格

        /// <summary>
        /// Names and spec strings for rows used in more than one table; the per-day backhoe spec is
        /// used in the 2号 and 3号 tables, the per-hour one in the 5号 and 6号 tables.
        /// </summary>
        private const string NameBackhoe = "バックホウ運転";
        private const string KikakuBackhoeDay = "排出ガス対策型 クローラ型、山積 0.8m3";
        private const string KikakuBackhoeHour = "排出ガス対策型・クローラ型\n山積 0.8m3(平積 0.6m3)";

        /// <summary>
        /// Crane rental name and spec used by the 4号 scaffolding table.
        /// </summary>
        private const string NameRoughCrane = "ラフテレーンクレーン賃料";
        private const string KikakuRoughCrane = "油圧伸縮ジブ型\n排出ガス対策型(第3次) 25t吊り";

        #endregion 各施工名称の名前と規格

        /// <summary>
        /// Wall data held for the whole object: it supplies B for choosing the mesh price and is
        /// passed to the quantity calculator and to EstyCalc.GetEstySpec.
        /// </summary>
        private FutonKagoApplicationData _applicationData;

        #region ctor

        /// <summary>
        /// Only stores the data; nothing is computed until Calc is called.
        /// </summary>
        public EstyCalcTMY(FutonKagoApplicationData applicationData)
        {
            _applicationData = applicationData;


        }

        #endregion ctor

        /// <summary>
        /// res is reset with Init before anything is written, so calling Calc again on the same
        /// result rebuilds the estimate instead of appending to it.
        /// </summary>
        public void Calc(MaterialTable mTable, EstyInput input, TankaSetting setting, ref EstyResult res)
        {
            res.Init();
            res.EstySpec = EstyCalc.GetEstySpec(_applicationData);
            CalcSetting(mTable, input, setting, ref res);
        }


        /// <summary>
        /// Writes directly into res.Table; every row is appended in display order, so moving an Add
        /// changes both the printed order and what a later Money total includes.
        /// </summary>
        private void CalcSetting(MaterialTable mTable, EstyInput input, TankaSetting setting, ref EstyResult res)
        {
            var calceibun = new FutonKagoCalculator();
            var cpinKg = new List<double>();
            var cpinNo = new List<double>();
            var cpinPcs = new List<double>();
            var cpinFukuro = new List<double>();
            // Of the four lists filled here, this method reads only the sum of cpinFukuro, which
            // becomes the wall m2 quantity of the assembly row.
            calceibun.calcQuantityTMY(_applicationData, ref cpinKg, ref cpinNo, ref cpinPcs, ref cpinFukuro);

            var fukuroSum = cpinFukuro.Sum();

            var tmy = setting.TMY;
            var row = mTable.GetRow(MaterialTableType.構造物);
            // Number is a string; double.Parse uses the current culture and throws if a row's
            // Number is empty or not numeric, which stops the whole estimate.
            double materialNumber = double.Parse(row.Number);
            double tsumeisiNumber = double.Parse(mTable.GetRow(MaterialTableType.TMY詰め石).Number);
            double amimorisaNumber = double.Parse(mTable.GetRow(MaterialTableType.TMY網部盛土).Number);
            double fufuNumber = double.Parse(mTable.GetRow(MaterialTableType.TMY不織布).Number);

            EstyTable tbl = null;

            tbl = res.Table;

            tbl.TableName1 = "テラメッシュ標準工事費用";
            tbl.TableName2 = "";

            //-------------------------------
            var zairyo = new EstyRow("テラメッシュ材料セット", mTable.GetRow(MaterialTableType.構造物).Standard, "セット", materialNumber, 0, "1号単価表", -1, 1);
            // The material row starts with unit price 0 and gets its Tanka from the nested 1号
            // table once the table's rows are in place.
            tbl.Add(zairyo);

            var ichiTable = new EstyTable();
            zairyo.Add(ichiTable);

            ichiTable.TableName1 = "1号単価表";
            ichiTable.TableName2 = "テラメッシュ1セット当り単価表";

            // --2024/02/18 業者見積りに合わせて修正
            double value = 0;
            string kikaku = "W2.0×H0.84×b0.8×B";
            // The bounds are inclusive and checked in ascending order, so B = 1.5 takes the B1500
            // price and B = 1.8 takes B2000 with spec "W2.0×H0.84×b0.8×B2.0"; any B above 2.5
            // falls to the B3000 price.
            if (_applicationData.B <= 1.5)
            {
                value = tmy.GetTanka(BugaTMY.ETanka.TMY_B1500);
                kikaku += "1.5";
            }
            else if (_applicationData.B <= 2)
            {
                value = tmy.GetTanka(BugaTMY.ETanka.TMY_B2000);
                kikaku += "2.0";
            }
            else if (_applicationData.B <= 2.5)
            {
                value = tmy.GetTanka(BugaTMY.ETanka.TMY_B2500);
                kikaku += "2.5";
            }
            else
            {
                value = tmy.GetTanka(BugaTMY.ETanka.TMY_B3000);
                kikaku += "3.0";
            }
            ichiTable.Add(new EstyRow("テラメッシュ", kikaku, "基", 1, value, "", 0, 1));

            // --2024/02/18 ここまで

            ichiTable.Add(new EstyRow("Cリング", "", "発", tmy.GetBugakari(BugaTMY.TMYBugaTable.t1_1_1Cリング), tmy.GetTanka(BugaTMY.ETanka.CRing), "", 1, 1));
            // Quantities here come from the TMY rate table and prices from the TMY price list,
            // both priced per single mesh set.
            ichiTable.Add(new EstyRow("レーシングワイヤー", "", "m", tmy.GetBugakari(BugaTMY.TMYBugaTable.t1_1_2レーシングワイヤー), tmy.GetTanka(BugaTMY.ETanka.LacingWire), "", 1, 1));
            ichiTable.Add(new EstyRow("固定ピン", "", "本", tmy.GetBugakari(BugaTMY.TMYBugaTable.t1_1_3固定ピン), tmy.GetTanka(BugaTMY.ETanka.FixingPin), "", 1, 1));

            // Read before the 計 row is appended, so the set price is taken from the mesh and
            // accessory rows alone.
            zairyo.Tanka = ichiTable.MoneyTanka(1);

            //---------------------------1号ここまで
            ichiTable.Add(new EstyRow("計", "", "", 1, ichiTable.Money, "", -1, 1));

            // Fill stone is priced from the general TankaSetting, while embankment and fabric use
            // the TMY price list.
            tbl.Add(new EstyRow("詰石", mTable.GetRow(MaterialTableType.TMY詰め石).Standard, "m3", tsumeisiNumber, setting.GetTanka(TankaSetting.ETanka.Tume), "", 3, 1));
            tbl.Add(new EstyRow("網部盛土", mTable.GetRow(MaterialTableType.TMY網部盛土).Standard, "m3", amimorisaNumber, tmy.GetTanka(BugaTMY.ETanka.MeshZone), "", 3, 1));
            tbl.Add(new EstyRow("不織布", mTable.GetRow(MaterialTableType.TMY不織布).Standard, "m2", fufuNumber, tmy.GetTanka(BugaTMY.ETanka.Nonwoven), "", 3, 1));

            //------------------------------------------

            var t2row = new EstyRow("テラメッシュ組立工", "", "壁m2", fukuroSum, 0, "2号単価表", 3, 1);
            // The assembly row's quantity is the summed wall area; its unit price is set after the
            // 2号 table is finished.
            tbl.Add(t2row);

            var nigouTable = new EstyTable();
            t2row.Add(nigouTable);

            nigouTable.TableName1 = "2号単価表";
            nigouTable.TableName2 = "テラメッシュ組立工10壁m2当り単価表";

            List<double> t2zaiTotal = new List<double>();

            nigouTable.Add(new EstyRow("世話役", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_1_1世話役), setting.GetTanka(TankaSetting.ETanka.Sewayaku), "", 1, 1));
            // t2zaiTotal gathers only the three labour rows, which are the basis of the 2号 諸雑費;
            // the backhoe, compressor and scaffold rows added later are not part of it.
            t2zaiTotal.Add(nigouTable.GetLast().Money);

            nigouTable.Add(new EstyRow("特殊作業員", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_1_2特殊作業員), setting.GetTanka(TankaSetting.ETanka.WorkerSpecial), "", 1, 1));
            t2zaiTotal.Add(nigouTable.GetLast().Money);

            nigouTable.Add(new EstyRow("普通作業員", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_1_3普通作業員), setting.GetTanka(TankaSetting.ETanka.WorkerGeneral), "", 1, 1));
            t2zaiTotal.Add(nigouTable.GetLast().Money);

            //-----------------------

            // 10/7 単価取得方式修正
            var t2row1 = new EstyRow(NameBackhoe, KikakuBackhoeDay, "日", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_1_4バックホウ運転), 0, "3号単価表", 2, 1);
            // Added with unit price 0; its Tanka becomes the 3号 table's 計 total, so that total
            // must be computed before the 2号 table is summed.
            nigouTable.Add(t2row1);

            var sangouTable = new EstyTable();
            t2row1.Add(sangouTable);

            sangouTable.TableName1 = "3号単価表";
            sangouTable.TableName2 = "バックホウ運転1日当り単価表";

            //-----------------
            List<double> sangouzaiTotal = new List<double>();

            sangouTable.Add(new EstyRow("特殊運転手", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_2_1特殊運転手), setting.GetTanka(TankaSetting.ETanka.DriverSpecial), "", 1, 1));
            // Only the driver's amount goes into sangouzaiTotal, so fuel and machine loss do not
            // raise the 3号 諸雑費.
            sangouzaiTotal.Add(sangouTable.GetLast().Money);
            sangouTable.Add(new EstyRow("燃料費", "軽油", "リットル", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_2_2燃料費), setting.GetTanka(TankaSetting.ETanka.Fuel), "", 1, 1));
            sangouTable.Add(new EstyRow("機械損料", KikakuBackhoeDay, "日", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_2_3機械損料), setting.GetTanka(TankaSetting.ETanka.MachineLossPerDay), "", 2, 1));

            var sangou_shozappi = tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_2_4諸雑費);
            // For example, a driver amount of 30,000 at 3% gives 900.0, which is then passed to
            // MathUtils.RoundOff with 0 digits.
            var souzappi = MathUtils.RoundOff(sangouzaiTotal.Sum() * sangou_shozappi / 100.0, 0);
                sangouTable.Add(new EstyRow("諸雑費", "労務費の" + sangou_shozappi.ToString("0.#") + "%", "式", 1, souzappi, "", 0, 1));

            //--------------

            var sangouMoneyTotal = sangouTable.Money;
            // The total is captured first so the 計 row itself does not feed into the figure it
            // shows.
            sangouTable.Add(new EstyRow("計", "", "", 1, sangouMoneyTotal, "", -1, 1));

            // 10/7 行に単価を入れる
            t2row1.Tanka = sangouMoneyTotal;

            //------------------------2号のつづき
            nigouTable.Add(new EstyRow("電動コンプレッサー賃料", "吐出量0.75m3/min", "日", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_1_5電動コンプレッサー賃料), tmy.GetTanka(BugaTMY.ETanka.ElectricCompressor), "", 2, 1));


            var ashibaRow = new EstyRow("単管傾斜足場", "安全ネットあり（壁高≧2.0m）", "掛m2", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_1_6単管傾斜足場), 0, "4号単価表", 1, 1);
            // Scaffold row price comes from the 4号 table, which is priced per 100 掛m2 and divided
            // down afterwards.
            nigouTable.Add(ashibaRow);


            var yongouTable = new EstyTable();
            ashibaRow.Add(yongouTable);

            yongouTable.TableName1 = "4号単価表";
            yongouTable.TableName2 = "単管傾斜足場100掛m2当り単価表";

            List<double> yongouzaiTotal = new List<double>();


            yongouTable.Add(new EstyRow("世話役", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_3_1世話役), setting.GetTanka(TankaSetting.ETanka.Sewayaku), "", 1, 1));
            yongouzaiTotal.Add(yongouTable.GetLast().Money);

            // Rigger wage is read from TMY.tobiValue rather than TankaSetting, unlike the other
            // labour rows.
            yongouTable.Add(new EstyRow("とび工", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_3_2とび工), setting.TMY.tobiValue, "", 1, 1));
            yongouzaiTotal.Add(yongouTable.GetLast().Money);
            yongouTable.Add(new EstyRow("普通作業員", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_3_3普通作業員), setting.GetTanka(TankaSetting.ETanka.WorkerGeneral), "", 1, 1));
            yongouzaiTotal.Add(yongouTable.GetLast().Money);

            yongouTable.Add(new EstyRow(NameRoughCrane, KikakuRoughCrane, "日", tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_3_4ラフテレーンクレーン賃料), setting.GetTanka(TankaSetting.ETanka.RoughTerrainCraneRental), "", 2, 2));
            // Crane rental is added to yongouzaiTotal as well, which is why this 諸雑費 text names
            // both labour and machine rental.
            yongouzaiTotal.Add(yongouTable.GetLast().Money);

                    
            //--------------

            double yongou_shozappi = tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_3_5諸雑費);
            // Example: labour and crane amounts summing to 400,000 at 2% give 8,000 before
            // RoundOff.
            double yongouzappi_1 = MathUtils.RoundOff((yongouzaiTotal.Sum() * yongou_shozappi / 100.0), 0);
            yongouTable.Add(new EstyRow("諸雑費", "労務費および機械賃料の" + yongou_shozappi.ToString("0.#") + "%", "式", 1, yongouzappi_1, "", 0, 1));

            var yongouMoneyTotal = yongouTable.Money;
            yongouTable.Add(new EstyRow("計", "", "", 1, yongouMoneyTotal, "", -1, 1));

            //---------単管傾斜足場の単価
            var yongouTankaKake = MathUtils.RoundOff(yongouMoneyTotal / 100.0, 0);
            // This row puts the per-unit figure in the quantity column and NaN as its unit price,
            // so it is shown as a value rather than priced as a line.
            yongouTable.Add(new EstyRow("1掛m当り", "", "", yongouTankaKake, double.NaN, "", -1, 1));

            // 10/7 行に単価を入れる
            ashibaRow.Tanka = yongouTankaKake;

             //------------------２号続き
            double ni_shozappi = tmy.GetBugakari(BugaTMY.TMYBugaTable.t2_1_7諸雑費);
            // Computed after the nested 3号 and 4号 tables are built, but from t2zaiTotal, which
            // still holds just the three labour amounts.
            double nizappi_1 = MathUtils.RoundOff(t2zaiTotal.Sum() * ni_shozappi / 100.0, 0);
            nigouTable.Add(new EstyRow("諸雑費", "労務費の" + ni_shozappi.ToString("0.#") + "%", "式", 1, nizappi_1, "", 0, 1));




            var nigouMoneyTotal = nigouTable.Money;
            nigouTable.Add(new EstyRow("計", "", "", 1, nigouMoneyTotal, "", -1, 1));

            // The 2号 table is priced per 10 wall m2, so a total of 250,000 gives 25,000 per wall
            // m2 after RoundOff.
            var nigouTankaKake = MathUtils.RoundOff(nigouMoneyTotal / 10.0, 0);
            nigouTable.Add(new EstyRow("1壁m2当り", "", "", nigouTankaKake, double.NaN, "", -1, 1));

            // Quantity (summed wall area) times this per-m2 price gives the assembly row's amount
            // in the top table.
            t2row.Tanka = nigouTankaKake;

            //---------------------2号ここまで

            //---------------------3号
            var t3row = new EstyRow("網部盛土工", "", "m3", amimorisaNumber, 0, "5号単価表", 3, 1);
            // Embankment work reuses the embankment volume as its quantity; its unit price comes
            // from the 5号 table per 100 m3.
            tbl.Add(t3row);

            var goTable = new EstyTable();
            t3row.Add(goTable);

            goTable.TableName1 = "5号単価表";
            goTable.TableName2 = "網部盛土工100m3当り単価表";


            List<double> t3zaiTotal = new List<double>();



            goTable.Add(new EstyRow("普通作業員", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_1_1普通作業員), setting.GetTanka(TankaSetting.ETanka.WorkerGeneral), "", 1, 1));
            t3zaiTotal.Add(goTable.GetLast().Money);


            // 10/7 単価取得方式修正
            var t3row1 = new EstyRow(NameBackhoe, KikakuBackhoeHour, "h", tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_1_2バックホウ運転), 0, "6号単価表", 1, 2);


            goTable.Add(t3row1);

            var rokuTable = new EstyTable();
            t3row1.Add(rokuTable);

            rokuTable.TableName1 = "6号単価表";

            rokuTable.TableName2 = "バックホウ運転1時間当り単価表";

            //-----------------
            List<double> rokuzaiTotal = new List<double>();

            rokuTable.Add(new EstyRow("特殊運転手", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_2_1特殊運転手), setting.GetTanka(TankaSetting.ETanka.DriverSpecial), "", 3, 1));
            // As in the 3号 table, only the driver's amount is the 諸雑費 basis; fuel and machine loss
            // are excluded.
            rokuzaiTotal.Add(rokuTable.GetLast().Money);
            rokuTable.Add(new EstyRow("燃料費", "軽油", "リットル", tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_2_2燃料費), setting.GetTanka(TankaSetting.ETanka.Fuel), "", 1, 1));

            rokuTable.Add(new EstyRow("機械損料", KikakuBackhoeHour, "h", tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_2_3機械損料), setting.GetTanka(TankaSetting.ETanka.MachineLossPerHour), "", 2, 2));

            double ro_shozappi = tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_2_4諸雑費);
            double rozappi_1 = MathUtils.RoundOff(rokuzaiTotal.Sum() * ro_shozappi / 100.0, 0);
            rokuTable.Add(new EstyRow("諸雑費", "労務費の" + ro_shozappi.ToString("0.#") + "%", "式", 1, rozappi_1, "", 0, 1));
            //--------------

            var rokuMoneyTotal = rokuTable.Money;
            rokuTable.Add(new EstyRow("計", "", "", 1, rokuMoneyTotal, "", -1, 1));

            // 10/7 行に単価を入れる
            t3row1.Tanka = rokuMoneyTotal;



            ///////////////////////////////////////////

            var t3row2 = new EstyRow("振動ローラ運転", "ハンドガイド式 0.8～1.1t", "日", tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_1_3振動ローラ運転), 0, "7号単価表", 2, 1);
            // Vibratory roller row priced per day from the 7号 table.
            goTable.Add(t3row2);

            var nanaTable = new EstyTable();
            t3row2.Add(nanaTable);

            nanaTable.TableName1 = "7号単価表";

            nanaTable.TableName2 = "振動ローラ運転1日当り単価表";

            //-----------------
            List<double> nanazaiTotal = new List<double>();

            nanaTable.Add(new EstyRow("特殊作業員", "", "人", tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_3_1特殊作業員), setting.GetTanka(TankaSetting.ETanka.WorkerSpecial), "", 1, 1));
            nanazaiTotal.Add(nanaTable.GetLast().Money);

            nanaTable.Add(new EstyRow("燃料費", "軽油", "リットル", tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_3_2燃料費), setting.GetTanka(TankaSetting.ETanka.Fuel), "", 1, 1));

            // Machine rental price comes from the TMY price list, while fuel and labour prices
            // come from TankaSetting.
            nanaTable.Add(new EstyRow("機械賃料", "ハンドガイド式 0.8～1.1t", "供用日", tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_3_3機械賃料), setting.TMY.GetTanka(BugaTMY.ETanka.MachineRental), "", 2, 1));

            double na_shozappi = tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_3_4諸雑費);
            // Only the special worker's amount is in nanazaiTotal, so rental and fuel add nothing
            // to this 諸雑費.
            double nazappi_1 = MathUtils.RoundOff(nanazaiTotal.Sum() * na_shozappi / 100.0, 0);
            nanaTable.Add(new EstyRow("諸雑費", "労務費の" + na_shozappi.ToString("0.#") + "%", "式", 1, nazappi_1, "", 0, 1));

            //--------------

            var nanaMoneyTotal = nanaTable.Money;
            nanaTable.Add(new EstyRow("計", "", "", 1, nanaMoneyTotal, "", -1, 1));

            // 10/7 単価取得方式修正
            t3row2.Tanka = nanaMoneyTotal;

            ///////////////////////////////////////////

            double san_shozappi = tmy.GetBugakari(BugaTMY.TMYBugaTable.t3_1_4諸雑費);
            // The 5号 諸雑費 is based only on the general-worker row; the backhoe and roller rows
            // priced from nested tables are not in t3zaiTotal.
            double sanzappi_1 = MathUtils.RoundOff(t3zaiTotal.Sum() * san_shozappi / 100.0, 0);
                goTable.Add(new EstyRow("諸雑費", "労務費の" + san_shozappi.ToString("0.#") + "%", "式", 1, sanzappi_1, "", 0, 1));

            var goMoneyTotal = goTable.Money;
            goTable.Add(new EstyRow("計", "", "", 1, goMoneyTotal, "", -1, 1));

            // 5号 is priced per 100 m3, so a total of 180,000 gives 1,800 per m3 after RoundOff.
            var goTankaM3 = MathUtils.RoundOff(goMoneyTotal / 100.0, 0);
            goTable.Add(new EstyRow("1m3当り", "", "", goTankaM3, double.NaN, "", -1, 1));

            t3row.Tanka = goTankaM3;

            // Added last, after every top-level row has its final Tanka, so the grand total
            // reflects the unit prices filled in from the nested tables.
            tbl.Add(new EstyRow("合計", "", "", 1, tbl.Money, "", -1, 1));
        }

        /// <summary>
        /// 雑費行を追加する
        /// </summary>
        /// <param name="bugaRow">マスターデータの行</param>
        /// <param name="roumu">雑費の対象となる労務費の合計</param>
        /// <param name="tbl">対象のテーブル</param>
        private void AddZappiRow(BugaJakagoRow bugaRow, double roumu, ref EstyTable tbl)
        {
            // The spec text stays empty unless ZappiPercent is positive, but the row is added in
            // every case.
            string kikaku = "";
            if (bugaRow.ZappiPercent > 0)
            {
                kikaku = "労務費の" + bugaRow.ZappiPercent.ToString("0.#") + "%";
            }

            // Example: labour of 80,000 at a ZappiPercent of 2 gives 1,600; a percent of 0 gives
            // an amount of 0.
            double trouhiKingaku = MathUtils.RoundOff(roumu * bugaRow.ZappiPercent / 100.0, 0);
            tbl.Add(new EstyRow("諸雑費", kikaku, "式", 1, trouhiKingaku, "", 0, 1));
        }
    }
}
