/*
 * Builds a nested cost estimate for ふとんかご work in res.Table, for installation alone or
 * installation plus removal. Calc can first choose a height condition from the application data's
 * H. Then CalcSetting or CalcSettingRemove adds top-level rows, each pointing to a numbered
 * sub-table (1号 to 4号単価表) of labour, material, backhoe and 諸雑費 rows priced per 10 m. Each
 * sub-table's Money is copied back into its parent row's Tanka, so a child table must be finished
 * before the parent reads it. The per-10 m price is then reduced to one metre and rescaled from
 * the standard 1.2 m-wide section to the actual H×B section.
 */
using Dorlevel.Applications.FutonKago.Data;
using Dorlevel.Geometry;
using System;

namespace Dorlevel.Applications.FutonKago.Esty
{
   public class EstyCalcJakago
   {
      /// <summary>
      /// Name and spec text for the backhoe row. KikakuBackhoe is also the spec of the 機械損料 row in
      /// the hourly backhoe table.
      /// </summary>
      private const string NameBackhoe = "バックホウ運転";
      private const string KikakuBackhoe = "排出ガス対策型・クローラ型\n山積 0.8m3(平積 0.6m3)";
      /// <summary>
      /// Set once by the constructor. It supplies H, B and ConsidersWaterShield to every
      /// calculation in this class.
      /// </summary>
      private FutonKagoApplicationData _applicationData = null;

      public EstyCalcJakago(FutonKagoApplicationData applicationData)
      {
         _applicationData = applicationData;
      }

      /// <summary>
      /// Writes input.JakagoCondition in place when auto-set is on, so later helpers and the caller
      /// see the chosen value. The thresholds round H to the nearest nominal step. H = 0.5 falls in
      /// [0.45, 0.55) and gives Height50cm, 0.44 gives Height40cm, and anything from 0.55 upward
      /// gives Height60cm.
      /// </summary>
      public void Calc(MaterialTable mTable, EstyInput input, TankaSetting setting, ref EstyResult res)
      {
         // 寸法から条件を決める
         if (input.JakagoAutoSetCondition)
         {
            double h = _applicationData.H;
            if (h < 0.45)
            {
               input.JakagoCondition = EstyJakagoCondition.Height40cm;
            }
            else if (h < 0.55)
            {
               input.JakagoCondition = EstyJakagoCondition.Height50cm;
            }
            else
            {
               input.JakagoCondition = EstyJakagoCondition.Height60cm;
            }
         }

         // Init runs before any rows are added, because both branches only append to res.Table.
         res.Init();
         res.EstySpec = EstyCalc.GetEstySpec(_applicationData);
         if (input.CalcRemoveCost)
         {
            this.CalcSettingRemove(mTable, input, setting, ref res);
         }
         else
         {
            this.CalcSetting(mTable, input, setting, ref res);
         }
      }

      /// <summary>
      /// Builds the installation-only estimate. The top table holds the install row, the stone row
      /// and an optional water-shield row. The install row's price comes from 1号単価表, and that
      /// table's backhoe row is priced from 2号単価表.
      /// </summary>
      private void CalcSetting(MaterialTable mTable, EstyInput input, TankaSetting setting,
         ref EstyResult res)
      {
         BugaJakago bugaJakago = setting.Jakago;
         BugaJakagoRow bugaRow = bugaJakago.GetRow(EstyJakagoProcess.Setting, input.JakagoCondition);
         // double.Parse uses the current culture and throws FormatException if the material
         // table's Number text is not numeric.
         double num1 = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
         double num2 = double.Parse(mTable.GetRow(MaterialTableType.中詰材).Number);
         EstyTable estyTable = res.Table;
         estyTable.TableName1 = "ふとんかご標準工事費用(階段式)";
         estyTable.TableName2 = "";
         
         EstyRow row1 = new EstyRow("ふとんかご 設置", "", "m", (double)num1, 0.0, "1号単価表");
         estyTable.Add(row1);
         EstyRow row6 = new EstyRow("詰石", "割ぐり石 150～200mm", "m3", (double)num2, setting.GetTanka(TankaSetting.ETanka.Tume), "", 1);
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
         table1.TableName2 = "ふとんかご10m当り単価表";
         // The returned sum of the three worker rows' Money becomes the labour base that
         // AddZappiRow takes a percentage of.
         double WorkerRoumu = this.AddWorkerRows(bugaRow, setting, ref table1);
         this.AddMaterials(num2, bugaJakago, bugaRow, input.JakagoCalcBousi, ref table1);
         EstyRow row4 = this.AddBackhoeRow(bugaRow, "2号単価表", ref table1);
         this.AddZappiRow(bugaRow, WorkerRoumu, ref table1);
         EstyTable table2 = this.GetBackhoeTable(bugaRow, setting);
         row4.Add(table2);
         table2.TableName1 = "2号単価表";
         row4.Tanka = table2.Money;

         row1.Tanka = table1.MoneyTanka(1.0);

         // row7 captures table1.Money before it is appended, so its own amount is not part of that
         // figure. row8 does the same for table2.
         EstyRow row7 = new EstyRow("計", "", "", 1.0, table1.Money);
         table1.Add(row7);
         EstyRow row8 = new EstyRow("計", "", "", 1.0, table2.Money);
         table2.Add(row8);
         // Table1 is priced per 10 m, so dividing by 10 gives a per-metre price. A 10 m total of
         // 120,000 gives 12,000.
         double v = MathUtils.RoundOff(row7.Money / 10.0);
         string standard = "";
         string usage = "";
         // Each standard volume equals the nominal height times 1.2 m, which matches the B1200 in
         // the usage text: 0.4 × 1.2 = 0.48, 0.5 × 1.2 = 0.6, and 0.6 × 1.2 = 0.72.
         switch (input.JakagoCondition)
         {
            case EstyJakagoCondition.Height40cm:
               usage = "H400×B1200";
               standard = MathUtils.RoundOff(0.48, 3).ToString("0.000");
               break;
            case EstyJakagoCondition.Height50cm:
               usage = "H500×B1200";
               standard = MathUtils.RoundOff(0.6, 3).ToString("0.000");
               break;
            case EstyJakagoCondition.Height60cm:
               usage = "H600×B1200";
               standard = MathUtils.RoundOff(0.72, 3).ToString("0.000");
               break;
         }
         var row9 = new EstyRow($"1m({standard} m3/m)当り", "", "", v, Double.NaN, usage);
         table1.Add(row9);

         // Rescales the per-metre price by the ratio of the actual section to the standard one.
         // With Height50cm, H = 0.5 and B = 1.0, wkHV = 0.5 and w = 12,000 / 0.6 × 0.5 = 10,000.
         // With B = 1.2, w stays equal to v.
         double wkHV = MathUtils.RoundOff(_applicationData.H * _applicationData.B, 3);
         double blockVM1 = this.getBlockVolumePer1M(input);
         double w = MathUtils.RoundOff(v / blockVM1 * wkHV);
         // The conversion row is added only when rescaling actually changes the price. When it
         // doesn't, the standard 1 m row alone shows the result.
         if (1e-08 < Math.Abs(v - w))
         {
            double wkBM1 = MathUtils.RoundOff(_applicationData.H * _applicationData.B, 3);
            string usageNew = "H" + (_applicationData.H * 1000).ToString("0") + "×B" + (_applicationData.B * 1000).ToString("0");
            var rowM = new EstyRow($"1m({wkBM1.ToString("0.000")} m3/m)当り換算単価", "", "", w, Double.NaN, usageNew);
            table1.Add(rowM);
         }
         row1.Tanka = w;
         // The grand total is read only after row1.Tanka holds its final value w, so the total
         // uses the converted price.
         EstyRow row10 = new EstyRow("合計", "", "", 1.0, estyTable.Money);
         estyTable.Add(row10);
      }

      /// <summary>
      /// Returns the same standard volumes as the label switch in the callers. Any other condition
      /// yields NaN, which then flows into the converted price.
      /// </summary>
      private double getBlockVolumePer1M(EstyInput input)
      {
         switch (input.JakagoCondition)
         {
            case EstyJakagoCondition.Height40cm:
               return 0.48;
            case EstyJakagoCondition.Height50cm:
               return 0.6;
            case EstyJakagoCondition.Height60cm:
               return 0.72;
            default:
               return Double.NaN;
         }
      }

      /// <summary>
      /// Builds the same installation tables as CalcSetting, plus a removal row priced from 3号単価表,
      /// whose backhoe row is priced from 4号単価表. The removal figures come from the installation row
      /// scaled by GetBugaRemove.
      /// </summary>
      private void CalcSettingRemove(MaterialTable mTable, EstyInput input, TankaSetting setting,
         ref EstyResult res)
      {
         BugaJakago bugaJakago = setting.Jakago;
         double num1 = double.Parse(mTable.GetRow(MaterialTableType.構造物).Number);
         double num2 = double.Parse(mTable.GetRow(MaterialTableType.中詰材).Number);
         var estyTable = res.Table;
         estyTable.TableName1 = "ふとんかご標準工事費用(階段式)";
         estyTable.TableName2 = "";

         var row1 = new EstyRow("ふとんかご 設置", "", "m", (double)num1, 0.0, "1号単価表");
         estyTable.Add(row1);
         var row6 = new EstyRow("詰石", "割ぐり石 150～200mm", "m3", (double)num2, setting.GetTanka(TankaSetting.ETanka.Tume), "", 1);
         estyTable.Add(row6);
         if (this._applicationData.ConsidersWaterShield)
         {
            var tblRow = mTable.GetRow(MaterialTableType.遮水シート);
            var row2 = new EstyRow(tblRow.TypeName, tblRow.Standard, tblRow.Unit, double.Parse(tblRow.Number), setting.GetTanka(TankaSetting.ETanka.WaterShield));
            estyTable.Add(row2);
         }

         var rowRemove = new EstyRow("ふとんかご 撤去", "", "m", (double)num1, 0.0, "3号単価表");
         estyTable.Add(rowRemove);
         var bugaRow = bugaJakago.GetRow(EstyJakagoProcess.Setting, input.JakagoCondition);
         EstyTable table1 = new EstyTable();
         row1.Add(table1);
         table1.TableName1 = "1号単価表";
         table1.TableName2 = "ふとんかご10m当り単価表";
         double WorkerRoumu = this.AddWorkerRows(bugaRow, setting, ref table1);
         this.AddMaterials(num2, bugaJakago, bugaRow, input.JakagoCalcBousi, ref table1);
         EstyRow row4 = this.AddBackhoeRow(bugaRow, "2号単価表", ref table1);
         this.AddZappiRow(bugaRow, WorkerRoumu, ref table1);
         EstyTable table2 = this.GetBackhoeTable(bugaRow, setting);
         row4.Add(table2);
         table2.TableName1 = "2号単価表";

         // bugaRow is rebound to the scaled copy only after table1 and table2 are built, so the
         // installation tables keep the unscaled days.
         bugaRow = this.GetBugaRemove(bugaJakago, bugaRow);
         EstyTable table3 = new EstyTable();
         rowRemove.Add(table3);
         table3.TableName1 = "3号単価表";
         table3.TableName2 = "ふとんかご10m当り単価表";
         // The removal table has no material row; it holds only workers, backhoe and 諸雑費.
         WorkerRoumu = this.AddWorkerRows(bugaRow, setting, ref table3);
         EstyRow row5 = this.AddBackhoeRow(bugaRow, "4号単価表", ref table3);
         this.AddZappiRow(bugaRow, WorkerRoumu, ref table3);
         // GetBackhoeTable reads only per-hour fields, which GetBugaRemove leaves unscaled. Only
         // the backhoe hours in table3 shrink, not the hourly price.
         EstyTable table4 = this.GetBackhoeTable(bugaRow, setting);
         row5.Add(table4);
         table4.TableName1 = "4号単価表";
         row5.Tanka = table4.Money;

         rowRemove.Tanka = table3.MoneyTanka(1.0);
         row4.Tanka = table2.Money;

         row1.Tanka = table1.MoneyTanka(1.0);

         EstyRow row7 = new EstyRow("計", "", "", 1.0, table1.Money);
         table1.Add(row7);
         EstyRow row8 = new EstyRow("計", "", "", 1.0, table2.Money);
         table2.Add(row8);
         EstyRow row93 = new EstyRow("計", "", "", 1.0, table3.Money);
         table3.Add(row93);
         EstyRow row94 = new EstyRow("計", "", "", 1.0, table4.Money);
         table4.Add(row94);

         string standard = "";
         string usage = "";
         switch (input.JakagoCondition)
         {
            case EstyJakagoCondition.Height40cm:
               usage = "H400×B1200";
               standard = MathUtils.RoundOff(0.48, 3).ToString("0.000");
               break;
            case EstyJakagoCondition.Height50cm:
               usage = "H500×B1200";
               standard = MathUtils.RoundOff(0.6, 3).ToString("0.000");
               break;
            case EstyJakagoCondition.Height60cm:
               usage = "H600×B1200";
               standard = MathUtils.RoundOff(0.72, 3).ToString("0.000");
               break;
         }

         // The install price (from table1) and the removal price (from table3) are each divided by
         // 10 to give per-metre values, then rescaled separately below.
         double v1all = MathUtils.RoundOff(row7.Money / 10.0);
         double wkHV = MathUtils.RoundOff(_applicationData.H * _applicationData.B, 3);
         string usageNew = "H" + (_applicationData.H * 1000).ToString("0") + "×B" + (_applicationData.B * 1000).ToString("0");

         var row9a = new EstyRow($"1m({standard} m3/m)当り", "", "", v1all, Double.NaN, usage);
         table1.Add(row9a);

         double v1pre = MathUtils.RoundOff(row93.Money / 10.0);
         var row9b = new EstyRow($"1m({standard} m3/m)当り", "", "", v1pre, Double.NaN, usage);
         table3.Add(row9b);

         double blockVM1 = this.getBlockVolumePer1M(input);
         // Uses the same section rescaling as CalcSetting. Each conversion row is added only to
         // the table whose price actually changed.
         double v2all = MathUtils.RoundOff(v1all / blockVM1 * wkHV);
         if (1e-08 < Math.Abs(v1all - v2all))
         {
            var row2all = new EstyRow($"1m({wkHV.ToString("0.000")} m3/m)当り換算単価", "", "", v2all, Double.NaN, usageNew);
            table1.Add(row2all);
         }

         double v2pre = MathUtils.RoundOff(v1pre / blockVM1 * wkHV);
         if (1e-08 < Math.Abs(v1pre - v2pre))
         {
            var row2pre = new EstyRow($"1m({wkHV.ToString("0.000")} m3/m)当り換算単価", "", "", v2pre, Double.NaN, usageNew);
            table3.Add(row2pre);
         }
         // Both top-level prices end as the rescaled per-metre values, replacing the MoneyTanka
         // results set earlier.
         row1.Tanka = v2all;
         rowRemove.Tanka = v2pre;

         EstyRow row10 = new EstyRow("合計", "", "", 1.0, estyTable.Money);
         estyTable.Add(row10);

     }

      /// <summary>
      /// Scales the four day counts by RemovePerSetting percent on a new row and leaves bugaRow's
      /// own fields unchanged. A value of 50 turns 0.8 worker days into 0.4. Condition, 諸雑費 percent
      /// and backhoe per-hour figures are not scaled.
      /// </summary>
      private BugaJakagoRow GetBugaRemove(BugaJakago jakago, BugaJakagoRow bugaRow)
      {
         var remRow = new BugaJakagoRow();
         remRow.Copy(bugaRow);
         double perRem = jakago.GetValue(EPrmJakago.RemovePerSetting) / 100.0;
         remRow.DaysSewayaku = MathUtils.RoundOff(remRow.DaysSewayaku * perRem, 3);
         remRow.DaysWorkerS = MathUtils.RoundOff(remRow.DaysWorkerS * perRem, 3);
         remRow.DaysWorkerG = MathUtils.RoundOff(remRow.DaysWorkerG * perRem, 3);
         remRow.DaysBackhoe = MathUtils.RoundOff(remRow.DaysBackhoe * perRem, 3);
         return remRow;
      }

      /// <summary>
      /// Adds three worker rows and returns the sum of their Money. This labour total is the base
      /// for the 諸雑費 percentage, so any worker row added here also raises that amount.
      /// </summary>
      private double AddWorkerRows(BugaJakagoRow bugaRow, TankaSetting setting, ref EstyTable tbl)
      {
         double wkRoumu = 0.0;
         EstyRow row = new EstyRow("世話役", "", "人", bugaRow.DaysSewayaku, setting.GetTanka(TankaSetting.ETanka.Sewayaku));
         wkRoumu += row.Money;
         tbl.Add(row);
         row = new EstyRow("特殊作業員", "", "人", bugaRow.DaysWorkerS, setting.GetTanka(TankaSetting.ETanka.WorkerSpecial));
         wkRoumu += row.Money;
         tbl.Add(row);
         row = new EstyRow("普通作業員", "", "人", bugaRow.DaysWorkerG, setting.GetTanka(TankaSetting.ETanka.WorkerGeneral));
         wkRoumu += row.Money;
         tbl.Add(row);
         return wkRoumu;
      }

      /// <summary>
      /// Picks the ふとんかご price from bugaRow.Condition. The default branch covers Height60cm and any
      /// other value. The height is inserted with {0:D}, so 40 gives "φ4.0(#8)-13×40×120". The
      /// quantity always comes from jakago.Futonkago.
      /// </summary>
      private void AddMaterials(double tumeishiQ, BugaJakago jakago, BugaJakagoRow bugaRow, bool calcBousi, ref EstyTable tbl)
      {
         double tnk = 0.0;
         string format = "φ4.0(#8)-13×{0:D}×120";
         string usage = "";
         EstyJakagoCondition condition = (EstyJakagoCondition)bugaRow.Condition;
         switch (condition)
         {
            case EstyJakagoCondition.Height40cm:
               tnk = jakago.GetTanka(BugaJakago.ETanka.FutonkagoH40);
               usage = string.Format(format, 40);
               break;
            case EstyJakagoCondition.Height50cm:
               tnk = jakago.GetTanka(BugaJakago.ETanka.FutonkagoH50);
               usage = string.Format(format, 50);
               break;
            default:
               tnk = jakago.GetTanka(BugaJakago.ETanka.FutonkagoH60);
               usage = string.Format(format, 60);
               break;
         }
         EstyRow row1 = new EstyRow("ふとんかご", usage, "m", jakago.Futonkago, tnk, "ふとんかごはパネル式とする");
         tbl.Add(row1);
      }

      /// <summary>
      /// The row is created with Tanka 0. The caller sets it afterwards from the matching backhoe
      /// table's Money.
      /// </summary>
      private EstyRow AddBackhoeRow(BugaJakagoRow bugaRow, string summary, ref EstyTable tbl)
      {
         EstyRow row = new EstyRow(NameBackhoe, KikakuBackhoe, "h", bugaRow.DaysBackhoe, 0.0, summary, -1, 2);
         tbl.Add(row);
         return row;
      }

      /// <summary>
      /// The amount is labour × percent / 100, rounded to 0 digits: 50,000 at 5 % gives 2,500. The
      /// summary text appears only when the percent is positive.
      /// </summary>
      private void AddZappiRow(BugaJakagoRow bugaRow, double roumu, ref EstyTable tbl)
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
      /// Prices one backhoe hour. Only the driver row counts as labour for the 諸雑費 percentage; fuel
      /// and machine loss do not.
      /// </summary>
      private EstyTable GetBackhoeTable(BugaJakagoRow bugaRow, TankaSetting setting)
      {
         var tbl = new EstyTable();
         tbl.TableName2 = "バックホウ運転1時間当り単価表";
         double roumu = 0.0;
         EstyRow row = new EstyRow("特殊運転手", "", "人", bugaRow.BackhoeStaffDriverS, setting.GetTanka(TankaSetting.ETanka.DriverSpecial), "", 3);
         roumu += row.Money;
         tbl.Add(row);
         row = new EstyRow("燃料費", "軽油", "リットル", bugaRow.BackhoeFuel, setting.GetTanka(TankaSetting.ETanka.Fuel), "", 1);
         tbl.Add(row);
         row = new EstyRow("機械損料", KikakuBackhoe, "h", bugaRow.BackhoeMachineCosts, setting.GetTanka(TankaSetting.ETanka.MachineLossPerHour), "", -1, 2);
         tbl.Add(row);
         double tmp = MathUtils.RoundOff(roumu * bugaRow.BackhoeZappiPercent / 100.0, 0);
         string summary = "";
         // Unlike AddZappiRow, the summary depends on the computed amount, not the percent. A
         // small labour figure that rounds to 0 leaves it blank even when a percent is set.
         if (tmp > 0.0)
         {
            summary = "労務費の" + bugaRow.BackhoeZappiPercent.ToString("F1") + "%";
         }
         row = new EstyRow("諸雑費", summary, "式", 1.0, tmp, "", 0);
         tbl.Add(row);
         return tbl;
      }
   }
}
