/*
 * Reference for the unit weight of the back soil γs (背面土 screen, 「参考」 beside γs).
 * The soil rows (礫質土 20, 砂質土 19, 粘性土 18 kN/m³) are sample reference values as found in textbooks,
 * not taken from a standard. OK writes the chosen γs (kN/m³, 1 decimal) into the box given to SetData.
 */
using ComponentFactory.Krypton.Toolkit;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 背面土の単位体積重量 γs の参考
    /// </summary>
    public class GammaSReferenceForm : ReferenceDialogBase
    {
        private static readonly string[][] Rows =
        {
            new[] { "礫質土", "20.0" },
            new[] { "砂質土", "19.0" },
            new[] { "粘性土", "18.0" },
        };

        private KryptonNumericUpDown _gammaBox;

        public GammaSReferenceForm()
            : base("背面土の単位体積重量 γs の参考", 360)
        {
            AddText("土質から単位体積重量を選びます。表の値は参考値です。土質試験の結果があるときはその値を使ってください。");
            AddTable(new[] { "土質", "γs (kN/m³)" }, new[] { 200, 140 }, Rows);
            AddOkCancelButtons();
        }

        /// <summary>
        /// 選んだ γs を入れる入力欄を渡す
        /// </summary>
        public void SetData(KryptonNumericUpDown gammaBox)
        {
            _gammaBox = gammaBox;
        }

        protected override bool Accept()
        {
            if (SelectedRow < 0)
            {
                return false;
            }
            SetBoxValue(_gammaBox, ParseCell(Rows[SelectedRow][1]));
            return true;
        }
    }
}
