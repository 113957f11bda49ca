/*
 * Explanation beside 各段列数 of the structure screen; the rules are those of KagoLayoutForm
 * (calculationGravityRowN, adjustSpread). Display only.
 */
namespace Dorlevel.Applications.FutonKago.Forms.ReferenceForms
{
    /// <summary>
    /// 各段列数について
    /// </summary>
    public class BlockRowReferenceForm : ReferenceDialogBase
    {
        public BlockRowReferenceForm()
            : base("各段列数について", 420)
        {
            AddText("各段列数は、各段に並べるブロックの個数を下の段から順に入力します。");
            AddText("・重力式：段数と天端個数から決まります（下の段ほど1個ずつ多くなります）。\r\n・もたれ式：各段の列数は、すぐ下の段と同じか1個少ない値にします。外れた値は自動で直されます。\r\n「簡易設定」では、段数と列数を指定して、すべての段が同じ列数の配置を作れます。");
            AddCloseButton();
        }
    }
}
