/*
 * Explanation of the drag coefficient Cd (流体力・掃流力 screen) with the CdImage picture and a table of Cd by shape.
 * The table values (球 0.47, 立方体 1.05, 円柱 1.2, 平板 2.0) are sample reference values as found in textbooks,
 * not taken from a standard. The formula is the library's own (FutonKagoCalculator.LoadsAndOverturning.cs). Display only.
 */
using Dorlevel.Applications.FutonKago.Forms.Properties;

namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 抗力係数 Cd について
    /// </summary>
    public class CdReferenceForm : ReferenceDialogBase
    {
        public CdReferenceForm()
            : base("抗力係数 Cd について", 400)
        {
            AddPictures(Resources.CdImage);
            AddText("流体力 F = 1/2・ρw・Cd・h・V²（h：流れを受ける水深、V：設計流速、壁延長1m当り）");
            AddTable(new[] { "形状", "Cd" }, new[] { 280, 100 }, new[]
            {
                new[] { "球", "0.47" },
                new[] { "立方体（面が流れに直角）", "1.05" },
                new[] { "円柱（軸が流れに直角）", "1.2" },
                new[] { "平板（流れに直角）", "2.0" },
            });
            AddText("表の値は参考値です。");
            AddCloseButton();
        }
    }
}
