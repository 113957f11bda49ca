/*
 * Reference for 1袋当りの中詰め材の容量 (材料表設定, 「参考」). Shows the library's own conversion from the
 * weight (FutonKagoCalculator.CalcProgressM3PerKago): V = B × H × L, W = V × γc ÷ 10, 容量 = 0.625 × W.
 * With a box (manual setting) OK writes the converted volume (m³, 3 decimals) into it; without a box
 * (重量から換算) the dialog only shows the calculation.
 */
using System.Globalization;
using ComponentFactory.Krypton.Toolkit;
using Dorlevel.Applications.FutonKago.Calc;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 1袋当りの中詰め材の容量の参考
    /// </summary>
    public class BagMaterialReferenceForm : ReferenceDialogBase
    {
        private readonly KryptonNumericUpDown _volumeBox;
        private readonly double _m3PerKago;

        public BagMaterialReferenceForm(FutonKagoApplicationData data, KryptonNumericUpDown volumeBox)
            : base("1袋当りの中詰め材の容量の参考", 420)
        {
            _volumeBox = volumeBox;

            double blockVolume = 0;
            double weight = 0;
            double m3PerKago = 0;
            new FutonKagoCalculator().CalcProgressM3PerKago(data, ref blockVolume, ref weight, ref m3PerKago);
            _m3PerKago = m3PerKago;

            CultureInfo c = CultureInfo.InvariantCulture;
            AddText("重量から換算する場合の計算");
            AddText(
                "ブロック体積 V = B × H × L = " + data.B.ToString("0.###", c) + " × " + data.H.ToString("0.###", c) + " × " +
                data.L.ToString("0.###", c) + " = " + blockVolume.ToString("0.000", c) + " m³\r\n" +
                "1袋当りの重量 W = V × γc ÷ 10 = " + blockVolume.ToString("0.000", c) + " × " + data.GammaC.ToString("0.0", c) +
                " ÷ 10 = " + weight.ToString("0.000", c) + "\r\n" +
                "1袋当りの中詰め材の容量 = 0.625 × W = " + m3PerKago.ToString("0.000", c) + " m³");

            if (_volumeBox != null)
            {
                AddText("OK を押すと、この容量を入力します。");
                AddOkCancelButtons();
            }
            else
            {
                AddCloseButton();
            }
        }

        protected override bool Accept()
        {
            SetBoxValue(_volumeBox, (decimal)_m3PerKago);
            return true;
        }
    }
}
