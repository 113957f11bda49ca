// Stand-in for the maker's drawing library (Dorlevel.Drawing.Entities): a surcharge load, a row of arrows under a line.
using System;
using System.Drawing;
using Dorlevel.Geometry;

namespace Dorlevel.Drawing.Entities
{
    /// <summary>
    /// A distributed load on the stretch start–end: a line <c>height</c> above it (world Y up) drawn with the line
    /// pen, arrows from that line down to the stretch drawn with the arrow pen from their foot (its start cap is
    /// the head), and the text centred above the line.
    /// </summary>
    public class EnSurchargeLoad : Entity
    {
        private const float TextGap = 2;
        private readonly Vector _start, _end;
        private readonly string _text;
        private readonly double _height;
        private readonly int _arrowCount;
        private readonly SharedObject<Pen> _linePen, _arrowPen;
        private readonly SharedObject<Font> _font;
        private readonly SharedObject<Brush> _brush;

        private EnSurchargeLoad(Vector start, Vector end, string text, double height, int arrowCount,
            SharedObject<Pen> linePen, SharedObject<Pen> arrowPen, SharedObject<Font> font, SharedObject<Brush> brush)
        {
            _start = start;
            _end = end;
            _text = text;
            _height = height;
            _arrowCount = arrowCount;
            _linePen = linePen;
            _arrowPen = arrowPen;
            _font = font;
            _brush = brush;
        }

        public Vector Start => _start;
        public Vector End => _end;
        public string Text => _text;
        public double Height => _height;
        public int ArrowCount => _arrowCount;
        public SharedObject<Pen> LinePen => _linePen;
        public SharedObject<Pen> ArrowPen => _arrowPen;
        public SharedObject<Font> Font => _font;

        /// <summary>Whether an arrow closes the load at its end (the right end); the start always has one.</summary>
        public bool CloseRightArrow { get; set; } = true;

        /// <summary>
        /// A load with arrows at both ends and evenly between them, at most <paramref name="interval"/> apart
        /// (world units) and at most <paramref name="maxArrows"/> of them.
        /// </summary>
        public static EnSurchargeLoad CreateInEvenIntervlalsMode2(Vector start, Vector end, string text, double height,
            double interval, int maxArrows, SharedObject<Pen> linePen, SharedObject<Pen> arrowPen, SharedObject<Font> font,
            SharedObject<Brush> brush)
        {
            double length = (end - start).Magnitude;
            int spaces = interval > 0 && length > 0 ? (int)Math.Ceiling(length / interval - 1e-9) : 1;
            spaces = Math.Max(1, Math.Min(spaces, Math.Max(1, maxArrows - 1)));
            return new EnSurchargeLoad(start, end, text, height, spaces + 1, linePen, arrowPen, font, brush);
        }

        internal override void Draw(RenderContext rc)
        {
            var up = new Vector(0, _height);
            PointF topStart = rc.ToScreen(_start + up), topEnd = rc.ToScreen(_end + up);
            if (!RenderContext.IsFinite(topStart) || !RenderContext.IsFinite(topEnd)) return;
            if (_linePen?.Value != null) rc.Graphics.DrawLine(_linePen.Value, topStart, topEnd);
            if (_arrowPen?.Value != null)
            {
                int last = CloseRightArrow ? _arrowCount - 1 : _arrowCount - 2;
                for (int i = 0; i <= last; i++)
                {
                    Vector foot = _start + (_end - _start) * ((double)i / (_arrowCount - 1));
                    PointF f = rc.ToScreen(foot), t = rc.ToScreen(foot + up);
                    if (f != t) rc.Graphics.DrawLine(_arrowPen.Value, f, t);
                }
            }
            PointF top = RenderContext.Mul(RenderContext.Add(topStart, topEnd), 0.5);
            rc.DrawText(_text, _font?.Value, _brush?.Value, new PointF(top.X, top.Y - TextGap), 0,
                StringAlignment.Center, StringAlignment.Near);
        }
    }
}
