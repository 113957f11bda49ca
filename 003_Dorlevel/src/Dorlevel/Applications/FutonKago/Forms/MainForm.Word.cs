namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：計算書（Word・PDF）の出力
    /// </summary>
    public partial class MainForm
    {
        internal void makeWordDocument() => outputNotAvailable();

        internal void makePdfDocument() => outputNotAvailable();
    }
}
