/*
 * Reference for the internal friction angle of the back soil φs (背面土 screen, 「参考」 beside φs).
 * The soil rows (礫質土 35°, 砂質土 30°, 粘性土 25°) are sample reference values as found in textbooks,
 * not taken from a standard. OK writes the chosen φ (degrees, 1 decimal) into the box given to SetData.
 * The constructor flag only picks the caption: true = 背面土の φs, false = a plain φ.
 */
using ComponentFactory.Krypton.Toolkit;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 内部摩擦角 φ の参考
    /// </summary>
    public class PhiReferenceForm : ReferenceDialogBase
    {
        private static readonly string[][] Rows =
        {
            new[] { "礫質土", "35" },
            new[] { "砂質土", "30" },
            new[] { "粘性土", "25" },
        };

        private KryptonNumericUpDown _phiBox;

        /// <param name="backSoil">true：背面土の内部摩擦角 φs として表示する</param>
        public PhiReferenceForm(bool backSoil)
            : base(backSoil ? "背面土の内部摩擦角 φs の参考" : "内部摩擦角 φ の参考", 360)
        {
            AddText("土質から内部摩擦角を選びます。表の値は参考値です。土質試験の結果があるときはその値を使ってください。");
            AddTable(new[] { "土質", backSoil ? "φs (°)" : "φ (°)" }, new[] { 200, 140 }, Rows);
            AddOkCancelButtons();
        }

        /// <summary>
        /// 選んだ φ を入れる入力欄を渡す
        /// </summary>
        public void SetData(KryptonNumericUpDown phiBox)
        {
            _phiBox = phiBox;
        }

        protected override bool Accept()
        {
            if (SelectedRow < 0)
            {
                return false;
            }
            SetBoxValue(_phiBox, ParseCell(Rows[SelectedRow][1]));
            return true;
        }
    }
}
