namespace Dorlevel.Applications.FutonKago.Data
{
    /// <summary>
    /// 保存されているファイルの情報
    /// </summary>
    public class FileInfo
    {
        /// <summary>
        /// 現在のファイルフォーマットのバージョン
        /// </summary>
        public static readonly int CurrentFileVersion = 60000;
    }
}
