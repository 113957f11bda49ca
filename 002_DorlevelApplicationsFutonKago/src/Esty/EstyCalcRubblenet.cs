/*
 * Builds the cost estimate for ラブルネット work in res.Table: either making and installing in one step,
 * or making and installing as separate steps, optionally followed by removal. Calc can first pick
 * a weight condition from the computed block weight. It then dispatches to CalcMakeSetting or
 * CalcMake and passes the next free 単価表 number to CalcRemoveCost. Every sub-table is priced per 10
 * bags and reduced to a per-bag price by AddRubblenetTankaRow. A backhoe sub-table is attached
 * only when it has positive money.
 */
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;
using System;
using System.Collections.Generic;

namespace Dorlevel.Applications.FutonKago.Esty
{
   public class EstyCalcRubblenet
   {
      private const string NameBackhoe = "バックホウ運転";
      private const string KikakuBackhoe = "排出ガス対策型 クローラ型、山積 0.8m3";
      private const string NameRoughCrane = "ラフテレーンクレーン賃料";
      private const string KikakuRoughCrane = "排出ガス対策型 油圧伸縮ジブ型 25t吊";
      /// <summary>
      /// Set once by the constructor. It supplies the block data for the weight calculation and the
      /// water-shield flag.
      /// </summary>
      private FutonKagoApplicationData _applicationData = null;

      public EstyCalcRubblenet(FutonKagoApplicationData applicationData)
      {
         _applicationData = applicationData;
      }

      /// <summary>
      /// Writes input.RubblenetCondition in place when auto-set is on. Each weight maps to the
      /// nearest whole ton: 2.4 gives Weight2ton, 1.49 gives Weight1ton, and 3.5 or more gives
      /// Weight4ton.
      /// </summary>
      public void Calc(MaterialTable mTable, EstyInput input, TankaSetting setting, ref EstyResult res)
      {
         // 寸法から条件を決める
         if (input.RubblenetAutoSetCondition)
         {
            FutonKagoCalculator cal = new FutonKagoCalculator();
            double weight = cal.GetWeightPerBlock(_applicationData);
            if (weight < 1.5)
            {
               input.RubblenetCondition = EstyRubblenetCondition.Weight1ton;
            }
            else if (weight < 2.5)
            {
               input.RubblenetCondition = EstyRubblenetCondition.Weight2ton;
            }
            else if (weight < 3.5)
            {
               input.RubblenetCondition = EstyRubblenetCondition.Weight3ton;
            }
            else
            {
               input.RubblenetCondition = EstyRubblenetCondition.Weight4ton;
            }
         }

         res.Init();
         res.EstySpec = EstyCalc.GetEstySpec(_applicationData);
         int num = 0;
         // num is the next free 単価表 number. MakeSetting uses 1号 and 2号, so removal starts at 3.
         // Make uses 1号 to 4号, so removal starts at 5.
         if (input.RubblenetProcess == EstyRubblenetProcess.MakeSetting)
         {
            this.CalcMakeSetting(mTable, input.RubblenetCondition, setting, ref res);
            num = 3;
         }
         else
         {
            this.CalcMake(mTable, input.RubblenetCondition, setting, ref res);
            num = 5;
         }
         if (input.CalcRemoveCost)
         {
            // double.Parse throws FormatException if the structure count text is not numeric.
            double v = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
            this.CalcRemoveCost(num, v, setting, ref res);
         }

         // The single grand total is added here after any removal rows, so it covers install and
         // removal together.
         EstyTable estyTable = res.Table;
         EstyRow row10 = new EstyRow("合計", "", "", 1.0, estyTable.Money);
         estyTable.Add(row10);
      }

      /// <summary>
      /// Prices making and installing as one step. The top rows are the bag row, stone and optional
      /// water shield. Labour, bag material, backhoe, crane and 諸雑費 go into 1号単価表, and the backhoe
      /// row's price comes from 2号単価表 when that table exists.
      /// </summary>
      private void CalcMakeSetting(MaterialTable mTable, EstyRubblenetCondition weight, TankaSetting setting,
         ref EstyResult res)
      {
         BugaRubblenet bugaRubble = setting.Rubblenet;
         BugaRubblenetRow bugaRow = bugaRubble.GetRow(EstyRubblenetProcess.MakeSetting, weight);
         double num1 = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
         double num2 = double.Parse(mTable.GetRow(MaterialTableType.中詰材).Number);
         var estyTable = res.Table;
         estyTable.TableName1 = "ラブルネット標準工事費用";
         estyTable.TableName2 = "";

         double tnk = bugaRubble.GetTanka(BugaRubblenet.ETanka.Nakazume);
         var row1 = new EstyRow("ラブルネット製作・据付", "", "袋", num1, 0.0, "1号単価表");
         estyTable.Add(row1);
         EstyRow row6 = new EstyRow("中詰め石", "50～200mm", "m3", num2, tnk, "", 1);
         estyTable.Add(row6);

         if (this._applicationData.ConsidersWaterShield)
         {
            MaterialTableRow row2 = mTable.GetRow(MaterialTableType.遮水シート);
            EstyRow row3 = new EstyRow(row2.TypeName, row2.Standard, row2.Unit, double.Parse(row2.Number), setting.GetTanka(TankaSetting.ETanka.WaterShield));
            estyTable.Add(row3);
         }

         EstyTable table1 = new EstyTable();
         row1.Add(table1);
         table1.TableName1 = "1号単価表";
         table1.TableName2 = "ラブルネット 製作・据付10袋当り単価表";
         // The daily output is truncated to an int for the note, so 7.5 bags shows as D=7袋.
         table1.TableNote = string.Format("日当り施工量：D={0:D}袋", (int)bugaRow.ConstructPerDay);
         double WorkerRoumu = this.AddWorkerRows(bugaRow, setting, ref table1);
         this.AddMaterials(num2, bugaRubble, bugaRow, ref table1);
         EstyRow row4 = this.AddBackhoeRow(bugaRow, "2号単価表", ref table1);
         this.AddCraneRow(bugaRow, setting, ref table1);
         this.AddZappiRow(bugaRow, WorkerRoumu, ref table1);
         EstyTable table2 = this.GetBackhoeTable(bugaRow, setting);
         // GetBackhoeTable returns null when its total is not positive. In that case the backhoe
         // row keeps Tanka 0 and gets no sub-table.
         if (table2 != null)
         {
            row4.Add(table2);
            table2.TableName1 = "2号単価表";
            row4.Tanka = table2.Money;
         }

         row1.Tanka = table1.MoneyTanka(10.0);

         EstyRow row7 = new EstyRow("計", "", "", 1.0, table1.Money);
         table1.Add(row7);
         if (table2 != null)
         {
            EstyRow row8 = new EstyRow("計", "", "", 1.0, table2.Money);
            table2.Add(row8);
         }

         row1.Tanka = AddRubblenetTankaRow(row7.Money, ref table1);
      }

      /// <summary>
      /// Prices making (1号 with backhoe 2号) and installing (3号 with backhoe 4号) as separate rows.
      /// The Make and Setting process rows supply their own figures, and each row's final price is
      /// reduced to a per-bag value.
      /// </summary>
      private void CalcMake(MaterialTable mTable, EstyRubblenetCondition weight, TankaSetting setting,
         ref EstyResult res)
      {
         BugaRubblenet bugaRubble = setting.Rubblenet;
         double num1 = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
         double num2 = double.Parse(mTable.GetRow(MaterialTableType.中詰材).Number);
         var estyTable = res.Table;
         estyTable.TableName1 = "ラブルネット標準工事費用";
         estyTable.TableName2 = "";

         double tnk = bugaRubble.GetTanka(BugaRubblenet.ETanka.Nakazume);
         var row1 = new EstyRow("ラブルネット 製作", "", "袋", num1, 0.0, "1号単価表");
         estyTable.Add(row1);
         EstyRow row6 = new EstyRow("中詰め石", "50～200mm", "m3", num2, tnk, "", 1);
         estyTable.Add(row6);
         if (this._applicationData.ConsidersWaterShield)
         {
            MaterialTableRow tblRow = mTable.GetRow(MaterialTableType.遮水シート);
            EstyRow rowWater = new EstyRow(tblRow.TypeName, tblRow.Standard, tblRow.Unit, double.Parse(tblRow.Number),
               setting.GetTanka(TankaSetting.ETanka.WaterShield));
            estyTable.Add(rowWater);
         }

         var row2 = new EstyRow("ラブルネット 据付", "", "袋", num1, 0.0, "3号単価表");
         estyTable.Add(row2);

         var bugaRow = bugaRubble.GetRow(EstyRubblenetProcess.Make, weight);
         EstyTable table1 = new EstyTable();
         row1.Add(table1);
         table1.TableName1 = "1号単価表";
         table1.TableName2 = "ラブルネット 製作10袋当り単価表";
         table1.TableNote = string.Format("日当り施工量：D={0:D}袋", (int)bugaRow.ConstructPerDay);
         double WorkerRoumu = this.AddWorkerRows(bugaRow, setting, ref table1);
         this.AddMaterials(num2, bugaRubble, bugaRow, ref table1);
         EstyRow row4 = this.AddBackhoeRow(bugaRow, "2号単価表", ref table1);
         this.AddCraneRow(bugaRow, setting, ref table1);
         this.AddZappiRow(bugaRow, WorkerRoumu, ref table1);
         EstyTable table2 = this.GetBackhoeTable(bugaRow, setting);
         if (table2 != null)
         {
            row4.Add(table2);
            table2.TableName1 = "2号単価表";
         }

         // bugaRow is switched to the Setting-process row only after table1 is complete, so the
         // make table keeps the Make figures.
         bugaRow = bugaRubble.GetRow(EstyRubblenetProcess.Setting, weight);
         // The backhoe table is built before table4's rows. Whether it is null decides whether
         // table4 gets a backhoe row at all, and that changes the row order within table4.
         EstyTable table3 = this.GetBackhoeTable(bugaRow, setting);
         EstyTable table4 = new EstyTable();
         row2.Add(table4);
         table4.TableName1 = "3号単価表";
         table4.TableName2 = "ラブルネット 据付10袋当り単価表";
         table4.TableNote = string.Format("日当り施工量：D={0:D}袋", (int)bugaRow.ConstructPerDay);
         WorkerRoumu = this.AddWorkerRows(bugaRow, setting, ref table4);
         if (table3 != null)
         {
            EstyRow row5 = this.AddBackhoeRow(bugaRow, "4号単価表", ref table4);
            row5.Add(table3);
            table3.TableName1 = "4号単価表";
            row5.Tanka = table3.Money;

            EstyRow row9 = new EstyRow("計", "", "", 1.0, table3.Money);
            table3.Add(row9);
         }
         this.AddCraneRow(bugaRow, setting, ref table4);
         this.AddZappiRow(bugaRow, WorkerRoumu, ref table4);
         row2.Tanka = table4.MoneyTanka(10.0);

         if (table2 != null)
         {
            row4.Tanka = table2.Money;
         }

         row1.Tanka = table1.MoneyTanka(10.0);

         EstyRow row7 = new EstyRow("計", "", "", 1.0, table1.Money);
         table1.Add(row7);
         if (table2 != null)
         {
            EstyRow row8 = new EstyRow("計", "", "", 1.0, table2.Money);
            table2.Add(row8);
         }
         EstyRow row94 = new EstyRow("計", "", "", 1.0, table4.Money);
         table4.Add(row94);

         // Both top-level prices end as per-bag values taken from their 計 rows.
         row1.Tanka = AddRubblenetTankaRow(row7.Money, ref table1);

         row2.Tanka = AddRubblenetTankaRow(row94.Money, ref table4);
      }

      /// <summary>
      /// Appends a removal row whose sub-table is numbered tblNo, with its backhoe table numbered
      /// tblNo + 1. The number tblNo + 1 is used only when the backhoe table exists. The quantity
      /// is the structure count.
      /// </summary>
      private void CalcRemoveCost(int tblNo, double num, TankaSetting setting, ref EstyResult res)
      {
         BugaRubblenet bugaRubble = setting.Rubblenet;
         var estyTable = res.Table;
         string spec = tblNo.ToString() + "号単価表";
         EstyRow row1 = new EstyRow("ラブルネット 撤去", "(撤去・積込)", "袋", num, 0, spec);
         estyTable.Add(row1);

         var bugaRow = bugaRubble.GetRow(EstyRubblenetProcess.Remove, EstyRubblenetCondition.RemoveLoad);
         var table3 = this.GetBackhoeTable(bugaRow, setting);
         EstyTable table4 = new EstyTable();
         row1.Add(table4);
         table4.TableName1 = spec;
         table4.TableName2 = "ラブルネット 撤去・積込10袋当り単価表";
         table4.TableNote = string.Format("日当り施工量：D={0:D}袋", (int)bugaRow.ConstructPerDay);
         double WorkerRoumu = this.AddWorkerRows(bugaRow, setting, ref table4);
         if (table3 != null)
         {
            spec = (tblNo + 1).ToString() + "号単価表";
            EstyRow row5 = this.AddBackhoeRow(bugaRow, spec, ref table4);
            row5.Add(table3);
            table3.TableName1 = spec;
            row5.Tanka = table3.Money;

            EstyRow row9 = new EstyRow("計", "", "", 1.0, table3.Money);
            table3.Add(row9);
         }
         this.AddCraneRow(bugaRow, setting, ref table4);
         this.AddZappiRow(bugaRow, WorkerRoumu, ref table4);
         row1.Tanka = table4.MoneyTanka(10.0);

         EstyRow row94 = new EstyRow("計", "", "", 1.0, table4.Money);
         table4.Add(row94);

         row1.Tanka = AddRubblenetTankaRow(row94.Money, ref table4);
      }

      /// <summary>
      /// Divides a 10-bag amount by 10 and rounds it: 85,000 gives 8,500. The value is shown in the
      /// row's quantity column with Tanka NaN and is returned so the caller can set the parent
      /// row's price.
      /// </summary>
      private double AddRubblenetTankaRow(double moneyTen, ref EstyTable tbl)
      {
         double tnk = MathUtils.RoundOff(moneyTen / 10.0);
         EstyRow row = new EstyRow("1袋当り", "", "", tnk, Double.NaN);
         tbl.Add(row);
         return tnk;
      }

      /// <summary>
      /// Labels each worker row with its crew size over the daily output. With the "0.#" format, 1
      /// gives "1×10/D" and 2.5 gives "2.5×10/D". The returned sum of the rows' Money is the 諸雑費
      /// base.
      /// </summary>
      private double AddWorkerRows(BugaRubblenetRow bugaRow, TankaSetting setting, ref EstyTable tbl)
      {
         double wkRoumu = 0.0;
         string format = "{0:0.#}×10/D";
         string usage = string.Format(format, bugaRow.StaffSewayaku);
         EstyRow row = new EstyRow("世話役", "", "人", bugaRow.DaysSewayaku, setting.GetTanka(TankaSetting.ETanka.Sewayaku), usage);
         wkRoumu += row.Money;
         tbl.Add(row);
         usage = string.Format(format, bugaRow.StaffWorkerS);
         row = new EstyRow("特殊作業員", "", "人", bugaRow.DaysWorkerS, setting.GetTanka(TankaSetting.ETanka.WorkerSpecial), usage);
         wkRoumu += row.Money;
         tbl.Add(row);
         usage = string.Format(format, bugaRow.StaffWorkerG);
         row = new EstyRow("普通作業員", "", "人", bugaRow.DaysWorkerG, setting.GetTanka(TankaSetting.ETanka.WorkerGeneral), usage);
         wkRoumu += row.Money;
         tbl.Add(row);
         return wkRoumu;
      }

      /// <summary>
      /// Chooses the bag price by weight condition. The final else covers Weight4ton and any other
      /// value. The quantity always comes from rubble.FukuroNum.
      /// </summary>
      private void AddMaterials(double nakazume, BugaRubblenet rubble, BugaRubblenetRow bugaRow, ref EstyTable tbl)
      {
         double tnk = 0.0;
         string format = "{0:D}t用";
         string usage = "";
         EstyRubblenetCondition con = (EstyRubblenetCondition)bugaRow.Condition;
         if (con == EstyRubblenetCondition.Weight1ton)
         {
            tnk = rubble.GetTanka(BugaRubblenet.ETanka.FukuroZai1t);
            usage = string.Format(format, 1);
         }
         else if (con == EstyRubblenetCondition.Weight2ton)
         {
            tnk = rubble.GetTanka(BugaRubblenet.ETanka.FukuroZai2t);
            usage = string.Format(format, 2);
         }
         else if (con == EstyRubblenetCondition.Weight3ton)
         {
            tnk = rubble.GetTanka(BugaRubblenet.ETanka.FukuroZai3t);
            usage = string.Format(format, 3);
         }
         else
         {
            tnk = rubble.GetTanka(BugaRubblenet.ETanka.FukuroZai4t);
            usage = string.Format(format, 4);
         }
         EstyRow row2 = new EstyRow("袋材", usage, "袋", rubble.FukuroNum, tnk, "", 0);
         tbl.Add(row2);
      }

      /// <summary>
      /// Returns null and adds nothing when DaysConstructTen is not positive. Callers attach a
      /// backhoe sub-table only when one was built.
      /// </summary>
      private EstyRow AddBackhoeRow(BugaRubblenetRow bugaRow, string summary, ref EstyTable tbl)
      {
         EstyRow row = null;
         if (bugaRow.DaysConstructTen > 0.0)
         {
            row = new EstyRow(NameBackhoe, KikakuBackhoe, "日", bugaRow.DaysBackhoe, 0.0, summary);
            tbl.Add(row);
         }
         return row;
      }

      /// <summary>
      /// The crane row is always added. It uses DaysConstructTen as the rental days, so it
      /// contributes nothing when that count is zero.
      /// </summary>
      private EstyRow AddCraneRow(BugaRubblenetRow bugaRow, TankaSetting setting, ref EstyTable tbl)
      {
         EstyRow row = new EstyRow(NameRoughCrane, KikakuRoughCrane, "日", bugaRow.DaysConstructTen, setting.GetTanka(TankaSetting.ETanka.RoughTerrainCraneRental));
         tbl.Add(row);
         return row;
      }

      private void AddZappiRow(BugaRubblenetRow bugaRow, double roumu, ref EstyTable tbl)
      {
         string summary = "";
         if (bugaRow.ZappiPercent > 0.0)
         {
            summary = "労務費の" + (bugaRow.ZappiPercent).ToString("0.#") + "%";
         }
         double tmp = MathUtils.RoundOff(roumu * bugaRow.ZappiPercent / 100.0, 0);
         EstyRow row = new EstyRow("諸雑費", summary, "式", 1.0, tmp, "", 0);
         tbl.Add(row);
      }

      /// <summary>
      /// Prices one backhoe day from the driver, fuel and machine-loss rows. 諸雑費 is computed on the
      /// driver's labour only and carries no summary text.
      /// </summary>
      private EstyTable GetBackhoeTable(BugaRubblenetRow bugaRow, TankaSetting setting)
      {
         EstyTable tbl = new EstyTable();
         tbl.TableName2 = "バックホウ運転1日当り単価表";
         double roumu = 0.0;
         EstyRow row = new EstyRow("特殊運転手", "", "人", bugaRow.BackhoeStaffDriverS, setting.GetTanka(TankaSetting.ETanka.DriverSpecial), "", 1);
         roumu += row.Money;
         tbl.Add(row);
         row = new EstyRow("燃料費", "軽油", "リットル", bugaRow.BackhoeFuel, setting.GetTanka(TankaSetting.ETanka.Fuel), "", 1);
         tbl.Add(row);
         row = new EstyRow("機械損料", KikakuBackhoe, "日", bugaRow.BackhoeMachineCosts, setting.GetTanka(TankaSetting.ETanka.MachineLossPerDay));
         tbl.Add(row);
         double tmp = MathUtils.RoundOff(roumu * bugaRow.BackhoeZappiPercent / 100.0, 0);
         row = new EstyRow("諸雑費", "", "式", 1.0, tmp, "", 0);
         tbl.Add(row);
         // Written as !(Money > 0) so a zero, negative or NaN total all return null. The caller
         // then treats the table as having no backhoe.
         if (!(tbl.Money > 0.0))
         {
            return null;
         }
         return tbl;
      }

   }
}
