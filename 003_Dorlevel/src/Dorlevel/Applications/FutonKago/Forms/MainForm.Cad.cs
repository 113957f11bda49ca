namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：CAD図面の出力
    /// </summary>
    public partial class MainForm
    {
        internal void makeCadFile() => outputNotAvailable();

        internal void makeTenkaiCadFile() => outputNotAvailable();
    }
}
