namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：3Dファイルの出力
    /// </summary>
    public partial class MainForm
    {
        internal void makeGd3DFile() => outputNotAvailable();
    }
}
