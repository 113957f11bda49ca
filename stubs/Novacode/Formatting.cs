// Stand-in for the DocX library (namespace Novacode): Border, Formatting and the enums the report passes.
using System.Drawing;

namespace Novacode
{
    /// <summary>A cell border: style, width, spacing (points) and colour.</summary>
    public class Border
    {
        public Border(BorderStyle style, BorderSize size, int space, Color color)
        {
            Style = style;
            Size = size;
            Space = space;
            Color = color;
        }

        internal BorderStyle Style { get; }
        internal BorderSize Size { get; }
        internal int Space { get; }
        internal Color Color { get; }
    }

    /// <summary>Text formatting to match or apply in ReplaceText; the report passes none.</summary>
    public class Formatting
    {
    }

    public enum Alignment { center }

    public enum VerticalAlignment { Center }

    public enum TableCellBorderType { Left, Right }

    public enum BorderStyle { Tcbs_none }

    /// <summary>Border widths in eighths of a point.</summary>
    public enum BorderSize { one = 2 }

    public enum MatchFormattingOptions { SubsetMatch }
}
