/*
 * Explanation of the design velocities Vd (front) and VD (back) of the 流体力・掃流力 screen; the formulas are the
 * library's own (FutonKagoCalculator.LoadsAndOverturning.cs and .SlidingBearingQuantity.cs). Display only.
 */
namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 設計流速について
    /// </summary>
    public class FluidSpeedReferenceForm : ReferenceDialogBase
    {
        public FluidSpeedReferenceForm()
            : base("設計流速について", 440)
        {
            AddText("Vd：前面の設計流速、VD：背面の設計流速（m/s）。");
            AddText("流体力：F = 1/2・ρw・Cd・h・V² で求めます。前面は Vd、背面は VD を使います（h：流れを受ける水深）。");
            AddText("掃流力：中詰め材が流されないための必要粒径 Dm' = V² / { (6 + 5.75・log10( h / (2.5・Dm) ))²・τd・s・g } を求め、中詰め材の粒径 Dm ≧ Dm' を確かめます。");
            AddCloseButton();
        }
    }
}
