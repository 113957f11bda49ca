/*
 * Holds one labour row for a process: staff counts per crew type and daily output, plus the day
 * counts derived from them. The day counts come from one of two sources, chosen by IsInputDays:
 * computed from StaffX × (10 / ConstructPerDay), or user-entered values kept in private fields.
 * SetStaff switches to computed mode and SetDays to input mode. The Days setters store only while
 * IsInputDays is true, so IsInputDays must be set before any day value is assigned. Copy follows
 * the same order.
 */
using System;
using System.Diagnostics;
using Dorlevel.Geometry;

namespace Dorlevel.Applications.FutonKago.Esty
{
    /// <summary>
    /// Being serializable, the private _days fields are saved too, so user-entered days survive a
    /// save and load even while the row is in computed mode.
    /// </summary>
    [Serializable]
    public class BugaCommonRow
    {
        /// <summary>
        /// 番号
        /// </summary>
        public int Process { get; set; }

        /// <summary>
        /// 条件
        /// </summary>
        public int Condition { get; set; }

        /// <summary>
        /// 世話役（人）
        /// </summary>
        public double StaffSewayaku { get; set; }

        /// <summary>
        /// 普通作業員（人）
        /// </summary>
        public double StaffWorkerS { get; set; }

        /// <summary>
        /// 軽作業員（人）
        /// </summary>
        public double StaffWorkerG { get; set; }

        /// <summary>
        /// 日平均施工量（10m２/日）
        /// </summary>
        public double ConstructPerDay { get; set; }

        /// <summary>
        /// 施工量（10m２）
        /// </summary>
        public double DaysConstructTen 
        {
            get
            {
                // Rounded to 3 decimals for display; for example ConstructPerDay 3 gives 10 / 3 =
                // 3.3333… and this returns 3.333.
                return MathUtils.RoundOff(DaysConstructTenNonRound, 3, 1e-08);
            }
        }

        /// <summary>
        /// Unrounded days per unit, kept separate so the Days getters multiply by staff first and
        /// round once at the end.
        /// </summary>
        public double DaysConstructTenNonRound
        {
            get
            {
                var value = 0d;

                // A zero or negative output gives 0 days instead of a division by zero or a
                // negative day count.
                if (ConstructPerDay > 0)
                {
                    // For example ConstructPerDay 4 gives 10 / 4 = 2.5.
                    value = 10 / ConstructPerDay;
                }

                return value;
            }
        }

        /// <summary>
        /// ユーザーが入力した日数を優先して使用するするかどうか
        /// </summary>
        public bool IsInputDays { get; set; }

        /// <summary>
        /// User-entered day counts, read only while IsInputDays is true; in computed mode they are
        /// kept but ignored.
        /// </summary>
        private double _daysSewayaku;
        private double _daysWorkerS;
        private double _daysWorkerG;
        private double _daysBackhoe;

        /// <summary>
        /// 世話役（日）
        /// </summary>
        public double DaysSewayaku
        {
            get
            {
                // Input mode returns the stored value as entered, without rounding.
                if (IsInputDays)
                {
                    return _daysSewayaku;
                }

                // Multiplying before rounding keeps precision: with ConstructPerDay 3 and
                // StaffSewayaku 2, this gives 3.3333… × 2 = 6.6667 → 6.667, whereas rounding first
                // would give 3.333 × 2 = 6.666.
                return MathUtils.RoundOff(DaysConstructTenNonRound * StaffSewayaku, 3, 1e-08);
            }
            set
            {
                // In computed mode the assignment is dropped silently, so a value set before
                // IsInputDays becomes true is lost.
                if (IsInputDays)
                {
                    _daysSewayaku = value;
                }
            }
        }

        /// <summary>
        /// 普通作業員（日）
        /// </summary>
        public double DaysWorkerS
        {
            get
            {
                if (IsInputDays)
                {
                    return _daysWorkerS;
                }

                return MathUtils.RoundOff(DaysConstructTenNonRound * StaffWorkerS, 3, 1e-08);
            }
            set
            {
                if (IsInputDays)
                {
                    _daysWorkerS = value;
                }
            }
        }

        /// <summary>
        /// 軽作業員（日）
        /// </summary>
        public double DaysWorkerG
        {
            get
            {
                if (IsInputDays)
                {
                    return _daysWorkerG;
                }

                return MathUtils.RoundOff(DaysConstructTenNonRound * StaffWorkerG, 3, 1e-08);
            }
            set
            {
                if (IsInputDays)
                {
                    _daysWorkerG = value;
                }
            }
        }

        /// <summary>
        /// バックホウ（日）
        /// </summary>
        public double DaysBackhoe
        {
            get
            {
                if (IsInputDays)
                {
                    return _daysBackhoe;
                }

                // In computed mode the backhoe days equal the rounded DaysConstructTen and are not
                // scaled by any staff count.
                return DaysConstructTen;
            }
            set
            {
                if (IsInputDays)
                {
                    _daysBackhoe = value;
                }
            }
        }

        public double ZappiPercent { get; set; }

        public double BackhoeStaffDriverS { get; set; }

        public double BackhoeFuel { get; set; }

        public double BackhoeMachineCosts { get; set; }

        public double BackhoeZappiPercent { get; set; }

        public BugaCommonRow()
        {
            // New rows start in computed mode, so the Days properties derive from staff and output
            // until SetDays is called.
            IsInputDays = false;
        }

        public void SetStaff(
            int process,
            int condition,
            double staffSewayaku,
            double staffWorkerS,
            double staffWorkerG,
            double constructPerDay,
            double zappiPercent = 0,
            double backhoeStaffDriverS = 0,
            double backhoeFuel = 0,
            double backhoeMachineCosts = 0,
            double backhoeZappiPercent = 0)
        {
            // Switches to computed mode; the stored _days fields are left as they were and are
            // returned again if IsInputDays is later set to true.
            IsInputDays = false;
            Process = process;
            Condition = condition;
            StaffSewayaku = staffSewayaku;
            StaffWorkerS = staffWorkerS;
            StaffWorkerG = staffWorkerG;
            ConstructPerDay = constructPerDay;
            ZappiPercent = zappiPercent;

            BackhoeStaffDriverS = backhoeStaffDriverS;
            BackhoeFuel = backhoeFuel;
            BackhoeMachineCosts = backhoeMachineCosts;
            BackhoeZappiPercent = backhoeZappiPercent;
        }

        public void SetDays(
            int process,
            int condition,
            double daysSewayaku,
            double daysWorkerS,
            double daysWorkerG,
            double daysBackhow,
            double zappiPercent = 0,
            double backhoeStaffDriverS = 0,
            double backhoeFuel = 0,
            double backhoeMachineCosts = 0,
            double backhoeZappiPercent = 0)
        {
            // This must come before the Days assignments below; otherwise their setters discard
            // the values.
            IsInputDays = true;
            Process = process;
            Condition = condition;
            DaysSewayaku = daysSewayaku;
            DaysWorkerS = daysWorkerS;
            DaysWorkerG = daysWorkerG;
            DaysBackhoe = daysBackhow;
            ZappiPercent = zappiPercent;

            BackhoeStaffDriverS = backhoeStaffDriverS;
            BackhoeFuel = backhoeFuel;
            BackhoeMachineCosts = backhoeMachineCosts;
            BackhoeZappiPercent = backhoeZappiPercent;
        }

        public void Copy(BugaCommonRow src)
        {
            Process = src.Process;
            Condition = src.Condition;

            // Copied before the Days values so the setters accept them when src is in input mode;
            // in computed mode the Days assignments are no-ops and the getters recompute from the
            // staff and output copied below.
            IsInputDays = src.IsInputDays;

            StaffSewayaku = src.StaffSewayaku;
            StaffWorkerS = src.StaffWorkerS;
            StaffWorkerG = src.StaffWorkerG;
            ConstructPerDay = src.ConstructPerDay;

            // When src is in computed mode these read computed values, which the setters then
            // discard.
            DaysSewayaku = src.DaysSewayaku;
            DaysWorkerS = src.DaysWorkerS;
            DaysBackhoe = src.DaysBackhoe;
            DaysWorkerG = src.DaysWorkerG;
            ZappiPercent = src.ZappiPercent;

            BackhoeStaffDriverS = src.BackhoeStaffDriverS;
            BackhoeFuel = src.BackhoeFuel;
            BackhoeMachineCosts = src.BackhoeMachineCosts;
            BackhoeZappiPercent = src.BackhoeZappiPercent;
        }
    }
}
