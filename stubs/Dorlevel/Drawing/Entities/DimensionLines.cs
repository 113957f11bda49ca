// Stand-in for the maker's drawing library (Dorlevel.Drawing.Entities): horizontal and vertical dimension lines.
using System.Drawing;
using Dorlevel.Geometry;

namespace Dorlevel.Drawing.Entities
{
    /// <summary>
    /// A dimension line between two measured points: the line itself at a given position, drawn with the line pen
    /// (its caps give the arrow heads), an extension (assist) line from each point to it, drawn with the assist pen,
    /// and the text along it. DistanceOfAssistLine (gap between a point and its extension line) and ExtensionLength
    /// (how far the extension line runs past the dimension line) are in paper units; DistanceOfTextOnScreen is the
    /// gap in pixels between the line and the text. TextLineAlignment: Near = text above the line (left of a
    /// vertical one, which reads upwards), Far = below (right of it), Center = on it. With AutoFontSize (the
    /// default) a text longer than the line is drawn smaller to fit.
    /// </summary>
    public abstract class EnDimensionLine : Entity
    {
        private readonly Vector _p1, _p2;
        private readonly string _text;
        private readonly SharedObject<Font> _font;
        private readonly SharedObject<Brush> _brush;
        private readonly SharedObject<Pen> _linePen, _assistPen;

        protected EnDimensionLine(Vector p1, Vector p2, double linePosition, string text, SharedObject<Font> font,
            SharedObject<Brush> brush, SharedObject<Pen> linePen, SharedObject<Pen> assistPen)
        {
            _p1 = p1;
            _p2 = p2;
            LinePosition = linePosition;
            _text = text;
            _font = font;
            _brush = brush;
            _linePen = linePen;
            _assistPen = assistPen;
        }

        /// <summary>The Y of a horizontal dimension line, the X of a vertical one.</summary>
        public double LinePosition { get; }

        public Vector P1 => _p1;
        public Vector P2 => _p2;
        public string Text => _text;
        public SharedObject<Font> Font => _font;
        public SharedObject<Pen> LinePen => _linePen;
        public SharedObject<Pen> AssistPen => _assistPen;

        public double DistanceOfAssistLine { get; set; }
        public double ExtensionLength { get; set; }
        public double DistanceOfTextOnScreen { get; set; } = 2;
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Near;
        public bool AutoFontSize { get; set; } = true;

        /// <summary>Where the dimension line meets the extension line of a measured point.</summary>
        protected abstract Vector Foot(Vector p);

        internal override void Draw(RenderContext rc)
        {
            PointF a = rc.ToScreen(Foot(_p1)), b = rc.ToScreen(Foot(_p2));
            if (!RenderContext.IsFinite(a) || !RenderContext.IsFinite(b)) return;
            drawAssistLine(rc, rc.ToScreen(_p1), a);
            drawAssistLine(rc, rc.ToScreen(_p2), b);
            if (_linePen?.Value != null && a != b) rc.Graphics.DrawLine(_linePen.Value, a, b);

            // The text reads left to right, or upwards on a vertical line; "up" is the side left of that direction.
            PointF u = RenderContext.Unit(RenderContext.Sub(b, a));
            if (u.X < -1e-6 || (u.X < 1e-6 && u.Y > 0)) u = new PointF(-u.X, -u.Y);
            if (u == PointF.Empty) u = new PointF(1, 0);
            var up = new PointF(u.Y, -u.X);
            PointF mid = RenderContext.Mul(RenderContext.Add(a, b), 0.5);
            double d = TextLineAlignment == StringAlignment.Near ? DistanceOfTextOnScreen
                : TextLineAlignment == StringAlignment.Far ? -DistanceOfTextOnScreen : 0;
            PointF at = RenderContext.Add(mid, RenderContext.Mul(up, d));
            rc.DrawText(_text, _font?.Value, _brush?.Value, at, RenderContext.Degrees(u), StringAlignment.Center,
                TextLineAlignment, AutoFontSize ? RenderContext.Length(RenderContext.Sub(b, a)) : 0);
        }

        private void drawAssistLine(RenderContext rc, PointF from, PointF foot)
        {
            if (_assistPen?.Value == null || !RenderContext.IsFinite(from)) return;
            PointF dir = RenderContext.Unit(RenderContext.Sub(foot, from));
            if (dir == PointF.Empty) return;
            PointF start = RenderContext.Add(from, RenderContext.Mul(dir, DistanceOfAssistLine * rc.PaperScale));
            PointF end = RenderContext.Add(foot, RenderContext.Mul(dir, ExtensionLength * rc.PaperScale));
            rc.Graphics.DrawLine(_assistPen.Value, start, end);
        }
    }

    /// <summary>Measures the X distance between two points on a horizontal line at Y = y.</summary>
    public class EnHorizontalDimensionLine : EnDimensionLine
    {
        public EnHorizontalDimensionLine(Vector p1, Vector p2, double y, string text, SharedObject<Font> font,
            SharedObject<Brush> brush, SharedObject<Pen> linePen, SharedObject<Pen> assistPen)
            : base(p1, p2, y, text, font, brush, linePen, assistPen) { }

        protected override Vector Foot(Vector p) => new Vector(p.X, LinePosition);
    }

    /// <summary>Measures the Y distance between two points on a vertical line at X = x.</summary>
    public class EnVerticalDimensionLine : EnDimensionLine
    {
        public EnVerticalDimensionLine(Vector p1, Vector p2, double x, string text, SharedObject<Font> font,
            SharedObject<Brush> brush, SharedObject<Pen> linePen, SharedObject<Pen> assistPen)
            : base(p1, p2, x, text, font, brush, linePen, assistPen) { }

        protected override Vector Foot(Vector p) => new Vector(LinePosition, p.Y);
    }
}
