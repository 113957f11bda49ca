/*
 * Reference for the slope of the surcharge fill 1:N2 (背面土 screen, 「参考」 beside 上載のり勾配).
 * The slopes (1:1.5, 1:1.8, 1:2.0) are sample reference values as found in textbooks, not taken from a
 * standard. OK writes the chosen N2 (the horizontal part of 1:N2, 2 decimals) into the box given to SetData.
 */
using ComponentFactory.Krypton.Toolkit;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 上載のり勾配 1:N2 の参考
    /// </summary>
    public class N2referenceForm : ReferenceDialogBase
    {
        private static readonly string[][] Rows =
        {
            new[] { "盛土（礫質土・砂質土）", "1.50" },
            new[] { "盛土（粘性土）", "1.80" },
            new[] { "緩い盛土のり面", "2.00" },
        };

        private KryptonNumericUpDown _n2Box;

        public N2referenceForm()
            : base("上載のり勾配 1:N2 の参考", 360)
        {
            AddText("壁の背後にある上載盛土ののり面勾配 1:N2 を選びます。表の値は参考値です。");
            AddTable(new[] { "のり面", "N2" }, new[] { 220, 120 }, Rows);
            AddOkCancelButtons();
        }

        /// <summary>
        /// 選んだ N2 を入れる入力欄を渡す
        /// </summary>
        public void SetData(KryptonNumericUpDown n2Box)
        {
            _n2Box = n2Box;
        }

        protected override bool Accept()
        {
            if (SelectedRow < 0)
            {
                return false;
            }
            SetBoxValue(_n2Box, ParseCell(Rows[SelectedRow][1]));
            return true;
        }
    }
}
