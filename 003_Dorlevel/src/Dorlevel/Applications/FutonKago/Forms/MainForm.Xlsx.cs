namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：数量表（xlsx）の出力
    /// </summary>
    public partial class MainForm
    {
        internal void exportQuantityXlsx() => outputNotAvailable();
    }
}
