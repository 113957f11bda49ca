/*
 * Reference for the design horizontal seismic coefficient kh (基準書 screen, 「参考」 beside kh).
 * kh = cz × kh0. The region factors cz (A 1.0, B 0.85, C 0.7) and the base values kh0 by ground type
 * (I 0.12, II 0.15, III 0.18) are sample reference values as found in textbooks, not taken from a standard.
 * OK writes the chosen kh (dimensionless, 2 decimals) into the box given to InitializeForm.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Forms.Properties;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 設計水平震度 kh の参考
    /// </summary>
    public class KhReferenceForm : ReferenceDialogBase
    {
        private static readonly string[] Regions = { "A", "B", "C" };
        private static readonly decimal[] RegionFactors = { 1.0m, 0.85m, 0.7m };
        private static readonly string[] Grounds = { "I種", "II種", "III種" };
        private static readonly decimal[] BaseValues = { 0.12m, 0.15m, 0.18m };

        private KryptonNumericUpDown _khBox;

        public KhReferenceForm()
            : base("設計水平震度 kh の参考", 400)
        {
            AddPictures(Resources.KhReference);
            AddText("地域区分と地盤種別から設計水平震度 kh を選びます。kh = cz × kh0（cz：地域別補正係数、kh0：地盤種別ごとの標準値）。表の値は参考値です。");

            var rows = new List<string[]>();
            for (int r = 0; r < Regions.Length; r++)
            {
                for (int g = 0; g < Grounds.Length; g++)
                {
                    decimal kh = Math.Round(RegionFactors[r] * BaseValues[g], 2, MidpointRounding.AwayFromZero);
                    rows.Add(new[]
                    {
                        Regions[r] + "（cz = " + RegionFactors[r].ToString("0.00", CultureInfo.InvariantCulture) + "）",
                        Grounds[g] + "（kh0 = " + BaseValues[g].ToString("0.00", CultureInfo.InvariantCulture) + "）",
                        kh.ToString("0.00", CultureInfo.InvariantCulture),
                    });
                }
            }
            AddTable(new[] { "地域区分", "地盤種別", "kh" }, new[] { 150, 150, 80 }, rows.ToArray());
            AddOkCancelButtons();
        }

        /// <summary>
        /// 選んだ kh を入れる入力欄を渡す
        /// </summary>
        public void InitializeForm(KryptonNumericUpDown khBox)
        {
            _khBox = khBox;
        }

        protected override bool Accept()
        {
            int row = SelectedRow;
            if (row < 0)
            {
                return false;
            }
            decimal kh = Math.Round(RegionFactors[row / Grounds.Length] * BaseValues[row % Grounds.Length], 2, MidpointRounding.AwayFromZero);
            SetBoxValue(_khBox, kh);
            return true;
        }
    }
}
