// Stand-in for the maker's docx helpers (Dorlevel.Print.DocXUtils): ReplacementTable, DocumentTable, DocumentRow and ChapterInfo, the data the report hands to DocXHelper.
using System.Collections.Generic;

namespace Dorlevel.Print.DocXUtils
{
    /// <summary>Values for the placeholders <c>#key#</c> of a template, and tables for its table tags <c>#TBL_…#</c>, in the order added.</summary>
    public class ReplacementTable
    {
        internal readonly List<KeyValuePair<string, object>> Items = new List<KeyValuePair<string, object>>();

        public void Add(string key, string value) => Items.Add(new KeyValuePair<string, object>(key, value ?? ""));

        public void Add(string key, DocumentTable table) => Items.Add(new KeyValuePair<string, object>(key, table));
    }

    /// <summary>
    /// Rows for a template table. The table's row at index <c>templateRow</c> holds <c>#colN#</c> placeholders;
    /// it is repeated once per row added and then removed. The rows above it stay as the header.
    /// </summary>
    public class DocumentTable
    {
        internal readonly int TemplateRow;
        internal readonly List<DocumentRow> Rows = new List<DocumentRow>();

        public DocumentTable(int templateRow)
        {
            TemplateRow = templateRow;
        }

        public void AddRow(DocumentRow row) => Rows.Add(row);

        /// <summary>Adds a row given as pairs <c>{ "colN", value }</c>.</summary>
        public void AddRow(object[] columns) => Rows.Add(new DocumentRow(columns));
    }

    /// <summary>
    /// One table row: the text for each column placeholder. A value is a string, or a pair
    /// <c>{ "colN", string }</c> naming the placeholder that string goes into.
    /// </summary>
    public class DocumentRow
    {
        internal readonly List<KeyValuePair<string, string>> Columns = new List<KeyValuePair<string, string>>();

        public DocumentRow()
        {
        }

        public DocumentRow(object[] columns)
        {
            foreach (object[] pair in columns)
            {
                if (pair[1] is object[] inner)
                {
                    AddColumn((string)inner[0], (string)inner[1]);
                }
                else
                {
                    AddColumn((string)pair[0], (string)pair[1]);
                }
            }
        }

        public void AddColumn(string key, string value) => Columns.Add(new KeyValuePair<string, string>(key, value ?? ""));
    }

    /// <summary>A numbered chapter of the report and the figures and tables numbered in it so far.</summary>
    public class ChapterInfo
    {
        internal ChapterInfo(int number)
        {
            Number = number;
        }

        internal int Number { get; }
        internal int Figures { get; set; }
        internal int Tables { get; set; }
    }
}
