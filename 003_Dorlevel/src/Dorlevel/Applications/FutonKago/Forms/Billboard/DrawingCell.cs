/*
 * Holds one table cell's text and two indexes into the table's Fonts and Brushes lists; both
 * indexes default to 0, so they pick each list's first entry.
 */
namespace Dorlevel.Applications.FutonKago.Forms.Billboard
{
    public class DrawingCell
    {
        public DrawingCell() { }

        public DrawingCell(string text)
        {
            this.Text = text;
        }

        public DrawingCell(string text, int fontIdex, int fontBrushIndex)
        {
            this.Text = text;
            this.FontIndex = fontIdex;
            this.FontBrushIndex = fontBrushIndex;
        }

        public string Text { get; set; }

        public int FontIndex { get; set; }

        public int FontBrushIndex { get; set; }
    }
}
