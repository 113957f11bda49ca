/*
 * Reference for the filling (中詰め材) and its unit weight γc. Called from the structure screen (γc box,
 * GetGamma registers the box) and from the material table (GetNakazume reads the chosen filling's name).
 * The rows depend on the book: soil fillings for 耐候性大型土のう, stone fillings for the others.
 * Sample reference values, not taken from a standard: soils 礫質土 20, 砂質土 19, 粘性土 18 kN/m³;
 * stones γc = 26.0 kN/m³ × (1 − 空隙率) with the void ratios shown.
 * OK writes γc (kN/m³, 1 decimal) into the registered box, if any, and keeps the filling's name for GetNakazume.
 * The flag only picks the caption: gamma = 単位体積重量 γc, nakazume = 中詰め材の規格.
 */
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 中詰め材・単位体積重量 γc の参考
    /// </summary>
    public class GammaCReferenceForm : ReferenceDialogBase
    {
        private static readonly string[][] SoilRows =
        {
            new[] { "現地発生土（礫質土）", "", "20.0" },
            new[] { "現地発生土（砂質土）", "", "19.0" },
            new[] { "現地発生土（粘性土）", "", "18.0" },
        };

        private static readonly string[][] StoneRows =
        {
            new[] { "割栗石", "空隙率 40%", "15.6" },
            new[] { "栗石", "空隙率 35%", "16.9" },
            new[] { "玉石", "空隙率 30%", "18.2" },
        };

        private string[][] _rows;
        private KryptonNumericUpDown _gammaBox;
        private string _nakazume;

        public GammaCReferenceForm()
            : base("中詰め材の参考", 400)
        {
        }

        /// <summary>
        /// 選んだ γc を入れる入力欄を渡す
        /// </summary>
        public void GetGamma(KryptonNumericUpDown gammaBox)
        {
            _gammaBox = gammaBox;
        }

        /// <summary>
        /// 基準書から表の行を決めて画面を作る
        /// </summary>
        public void SetData(ReferencesBookType book, enumSubstitutionFlag flag)
        {
            _rows = book == ReferencesBookType.Donou ? SoilRows : StoneRows;
            this.Text = flag == enumSubstitutionFlag.nakazume ? "中詰め材の規格の参考" : "単位体積重量 γc の参考";
            AddText("中詰め材を選びます。表の値は参考値です。石の γc は石の単位体積重量 26.0 kN/m³ と空隙率から求めた値です。");
            AddTable(new[] { "中詰め材", "条件", "γc (kN/m³)" }, new[] { 180, 100, 100 }, _rows);
            AddOkCancelButtons();
        }

        /// <summary>
        /// OK で選ばれた中詰め材の名前（選ばれていなければ null）
        /// </summary>
        public string GetNakazume()
        {
            return _nakazume;
        }

        protected override bool Accept()
        {
            if (SelectedRow < 0)
            {
                return false;
            }
            SetBoxValue(_gammaBox, ParseCell(_rows[SelectedRow][2]));
            _nakazume = _rows[SelectedRow][0];
            return true;
        }
    }
}
