/*
 * The list of recently used project files that MainForm shows under the application button and
 * keeps as JSON in recentfiles.dat. The newest file comes first; adding a file that is already
 * listed moves it to the top instead of listing it twice. Nothing drops old entries: a file that
 * no longer exists is taken out by MainForm when it is chosen (Remove).
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.Applications.FutonKago.Forms
{
    /// <summary>
    /// 最近使ったファイルの一覧
    /// </summary>
    [Serializable]
    public class RecentFileInfo
    {
        /// <summary>
        /// 最近使ったファイル（新しい順）
        /// </summary>
        public List<RecentFileItem> Items { get; set; } = new List<RecentFileItem>();

        /// <summary>
        /// ファイルを一覧の先頭に加えます。同じパスのファイルがあれば先頭に移します。
        /// </summary>
        public void Add(RecentFileItem item)
        {
            Remove(item.FilePath);
            Items.Insert(0, item);
        }

        /// <summary>
        /// 指定したパスのファイルを一覧から削除します。
        /// </summary>
        public void Remove(string filePath)
        {
            Items.RemoveAll(x => string.Equals(x.FilePath, filePath, StringComparison.OrdinalIgnoreCase));
        }
    }
}
