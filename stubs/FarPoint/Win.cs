// Stands in for the FarPoint Spread grid: the FarPoint.Win types it shares with other controls
// (cell borders, background pictures and scroll and style enums).
using System.Drawing;

namespace FarPoint.Win
{
    public enum HorizontalScrollMode { RowLock, Pixel, Never }
    public enum VerticalScrollMode { ShowAlways, AsNeeded, Pixel }
    public enum VisualStyles { Off }
    public enum RenderStyle { Normal }
    public enum HorizontalAlignment { General, Left, Center, Right }
    public enum VerticalAlignment { General, Top, Center }
    public enum ComplexBorderSideStyle { None, Thin, DoubleLine }

    /// <summary>A border drawn on a cell's rectangle.</summary>
    public abstract class Border
    {
        internal abstract void Paint(Graphics g, Rectangle r);

        internal static void Line(Graphics g, Color color, int width, Point a, Point b)
        {
            if (color.IsEmpty || color.A == 0 || width <= 0) return;
            using (var pen = new Pen(color, width)) g.DrawLine(pen, a, b);
        }
    }

    /// <summary>One side of a <see cref="ComplexBorder"/>.</summary>
    public class ComplexBorderSide
    {
        private readonly ComplexBorderSideStyle style;

        public ComplexBorderSide(ComplexBorderSideStyle style) { this.style = style; }

        // Draws the side from a to b; a double line adds a second line offset inwards by (dx, dy).
        internal void Paint(Graphics g, Point a, Point b, int dx, int dy)
        {
            if (style == ComplexBorderSideStyle.None) return;
            Border.Line(g, Color.Black, 1, a, b);
            if (style == ComplexBorderSideStyle.DoubleLine)
                Border.Line(g, Color.Black, 1, new Point(a.X + 2 * dx, a.Y + 2 * dy), new Point(b.X + 2 * dx, b.Y + 2 * dy));
        }
    }

    /// <summary>A border with its own style on each side.</summary>
    public class ComplexBorder : Border
    {
        private readonly ComplexBorderSide left, top, right, bottom;

        public ComplexBorder(ComplexBorderSide all) : this(all, all, all, all, null, false, false) { }

        public ComplexBorder(ComplexBorderSide left, ComplexBorderSide top, ComplexBorderSide right, ComplexBorderSide bottom,
            ComplexBorderSide diagonal, bool diagonalUp, bool diagonalDown)
        {
            this.left = left; this.top = top; this.right = right; this.bottom = bottom;
        }

        internal override void Paint(Graphics g, Rectangle r)
        {
            int x2 = r.Right - 1, y2 = r.Bottom - 1;
            left?.Paint(g, new Point(r.X, r.Y), new Point(r.X, y2), 1, 0);
            top?.Paint(g, new Point(r.X, r.Y), new Point(x2, r.Y), 0, 1);
            right?.Paint(g, new Point(x2, r.Y), new Point(x2, y2), -1, 0);
            bottom?.Paint(g, new Point(r.X, y2), new Point(x2, y2), 0, -1);
        }
    }

    /// <summary>A solid line of one colour and thickness on the chosen sides.</summary>
    public class LineBorder : Border
    {
        public LineBorder(Color color, int thickness) : this(color, thickness, true, true, true, true) { }

        public LineBorder(Color color, int thickness, bool left, bool top, bool right, bool bottom)
        {
            Color = color; Thickness = thickness; Left = left; Top = top; Right = right; Bottom = bottom;
        }

        internal readonly Color Color;
        internal readonly int Thickness;
        private readonly bool Left, Top, Right, Bottom;

        internal override void Paint(Graphics g, Rectangle r)
        {
            int h = Thickness / 2, x1 = r.X + h, y1 = r.Y + h, x2 = r.Right - 1 - (Thickness - 1 - h), y2 = r.Bottom - 1 - (Thickness - 1 - h);
            if (Left) Line(g, Color, Thickness, new Point(x1, r.Y), new Point(x1, r.Bottom));
            if (Top) Line(g, Color, Thickness, new Point(r.X, y1), new Point(r.Right, y1));
            if (Right) Line(g, Color, Thickness, new Point(x2, r.Y), new Point(x2, r.Bottom));
            if (Bottom) Line(g, Color, Thickness, new Point(r.X, y2), new Point(r.Right, y2));
        }
    }

    /// <summary>A cell type's background picture (the program gives none; the grid draws none).</summary>
    public class Picture
    {
        public Picture(Image image, RenderStyle style, Color backgroundColor, int margin,
            HorizontalAlignment alignHorz, VerticalAlignment alignVert) { }
    }
}
