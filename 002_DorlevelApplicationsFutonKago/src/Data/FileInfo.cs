/*
 * Names the file format version numbers: CurrentFileVersion is the one in use and equals
 * FileVersion60000, while FileVersionConstant names each listed format value.
 */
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

        /// <summary>
        /// これまでのファイルフォーマットのバージョン
        /// </summary>
        public static class FileVersionConstant
        {
            /// <summary>
            /// Values rise in declaration order, so for example 40100 falls between 40000 and
            /// 40200.
            /// </summary>
            public const int FileVersion30000 = 30000;
            public const int FileVersion40000 = 40000;
            public const int FileVersion40100 = 40100;
            public const int FileVersion40200 = 40200;
            public const int FileVersion50000 = 50000;
            public const int FileVersion60000 = 60000;
        }
    }
}
