/*
 * Holds a file name and a file path as one serializable pair; both properties stay settable after
 * construction.
 */
using System;

namespace Dorlevel.Applications.FutonKago.Forms
{
    [Serializable]
    public class RecentFileItem
    {
        public RecentFileItem(string fileName, string filePath)
        {
            FileName = fileName;
            FilePath = filePath;
        }

        public string FilePath { get; set; }

        public string FileName { get; set; }
    }
}
