namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// アプリケーションメインフォーム：共通XMLの出力とPowerSSA連携
    /// </summary>
    public partial class MainForm
    {
        internal void exportDorlevelXml() => outputNotAvailable();

        internal void exportDorlevelXmlLink() => outputNotAvailable();
    }
}
