// Stand-in for the maker's drawing library (Dorlevel.Drawing.Entities): an angle shown as an arc with its text.
using System;
using System.Drawing;
using Dorlevel.Geometry;

namespace Dorlevel.Drawing.Entities
{
    /// <summary>
    /// The angle at a centre between the rays to two points, drawn as an arc of the given radius (world units)
    /// over the smaller of the two sides, and its text in the font's family at fontSize pixels.
    /// TextPosition: 0 = at the middle of the arc, 1 = at its first ray, 2 = at its second ray; the text
    /// stands DistanceOfText pixels outside the arc. TextRotationAngle is the angle from the arc's direction to
    /// the text's baseline: 0 = along the arc, 90 = along the radius, reading outwards. TextAlignment and
    /// TextLineAlignment place it on that baseline as <see cref="EnFixedFontSizeText"/> does.
    /// </summary>
    public class EnAngleMeasure : Entity
    {
        private readonly Vector _center, _p1, _p2;
        private readonly double _radius, _fontSize;
        private readonly string _text;
        private readonly SharedObject<Font> _font;
        private readonly SharedObject<Pen> _pen;
        private readonly SharedObject<Brush> _brush;

        public EnAngleMeasure(Vector center, Vector p1, Vector p2, double radius, string text, double fontSize,
            SharedObject<Font> font, SharedObject<Pen> pen, SharedObject<Brush> brush)
        {
            _center = center;
            _p1 = p1;
            _p2 = p2;
            _radius = radius;
            _text = text;
            _fontSize = fontSize;
            _font = font;
            _pen = pen;
            _brush = brush;
        }

        public Vector Center => _center;
        public Vector P1 => _p1;
        public Vector P2 => _p2;
        public double Radius => _radius;
        public string Text => _text;
        public double FontSize => _fontSize;
        public SharedObject<Pen> Pen => _pen;

        public int TextPosition { get; set; }
        public double DistanceOfText { get; set; }
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Near;
        public Angle TextRotationAngle { get; set; }

        internal override void Draw(RenderContext rc)
        {
            PointF c = rc.ToScreen(_center);
            PointF d1 = RenderContext.Sub(rc.ToScreen(_p1), c), d2 = RenderContext.Sub(rc.ToScreen(_p2), c);
            double r = RenderContext.Length(RenderContext.Sub(rc.ToScreen(_center + new Vector(_radius, 0)), c));
            if (!RenderContext.IsFinite(c) || r < 0.5 || RenderContext.Length(d1) < 1e-6 || RenderContext.Length(d2) < 1e-6) return;

            double start = RenderContext.Degrees(d1), sweep = RenderContext.Degrees(d2) - start;
            while (sweep > 180) sweep -= 360;
            while (sweep <= -180) sweep += 360;
            if (_pen?.Value != null && Math.Abs(sweep) > 1e-6)
                rc.Graphics.DrawArc(_pen.Value, (float)(c.X - r), (float)(c.Y - r), (float)(2 * r), (float)(2 * r), (float)start, (float)sweep);

            if (string.IsNullOrEmpty(_text) || _font?.Value == null || _fontSize <= 0) return;
            double at = TextPosition == 1 ? start : TextPosition == 2 ? start + sweep : start + sweep / 2;
            double rad = at * Math.PI / 180;
            var radial = new PointF((float)Math.Cos(rad), (float)Math.Sin(rad));
            PointF anchor = RenderContext.Add(c, RenderContext.Mul(radial, r + DistanceOfText));

            // Along the arc (the way it sweeps), turned by TextRotationAngle towards the outside.
            double tangent = at + (sweep >= 0 ? 90 : -90);
            double baseline = tangent + (sweep >= 0 ? -1 : 1) * TextRotationAngle.Radians * 180 / Math.PI;
            StringAlignment align = TextAlignment, line = TextLineAlignment;
            double b = ((baseline % 360) + 360) % 360;
            if (b > 90 && b <= 270)
            {
                // Keep the text upright: turn it half round and mirror its alignment so it stays on the same side.
                baseline += 180;
                align = mirror(align);
                line = mirror(line);
            }
            using (var font = new Font(_font.Value.FontFamily, (float)_fontSize, _font.Value.Style, GraphicsUnit.Pixel))
                rc.DrawText(_text, font, _brush?.Value, anchor, baseline, align, line);
        }

        private static StringAlignment mirror(StringAlignment a) =>
            a == StringAlignment.Near ? StringAlignment.Far : a == StringAlignment.Far ? StringAlignment.Near : a;
    }
}
