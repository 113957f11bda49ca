// Stand-in for the maker's drawing library (Dorlevel.Drawing): the entity base and the drawing context.
using System;
using System.Drawing;
using Dorlevel.Drawing.Matrix;
using Dorlevel.Geometry;

namespace Dorlevel.Drawing
{
    /// <summary>Something a layer or a partial view holds and draws.</summary>
    public abstract class Entity
    {
        internal abstract void Draw(RenderContext rc);
    }

    /// <summary>
    /// Where entities draw: the Graphics, the transform from their coordinates to screen pixels (Y up in
    /// world, down on screen) and the paper-to-screen scale (pixels per paper unit, paper = the coordinates
    /// of the renderer's PaperView before any partial view's matrix).
    /// </summary>
    internal sealed class RenderContext
    {
        private readonly Matrix2D _transform;

        public RenderContext(Graphics graphics, Matrix2D transform, double paperScale)
        {
            Graphics = graphics;
            _transform = transform;
            PaperScale = paperScale;
        }

        public Graphics Graphics { get; }

        public double PaperScale { get; }

        public PointF ToScreen(Vector p) => _transform.TransformPoint<PointF>(p);

        public PointF ToScreen(double x, double y) => _transform.TransformPoint<PointF>(x, y);

        /// <summary>The context for the children of a partial view: p goes to Offset + Scale·p first.</summary>
        public RenderContext Through(Entities.ViewMatrix m)
        {
            var t = new Matrix2D(_transform);
            t.Translate(m.Offset.X, m.Offset.Y);
            t.Scale(m.Scale.X, m.Scale.Y);
            return new RenderContext(Graphics, t, PaperScale);
        }

        /// <summary>
        /// Draws text at a screen point, turned by <paramref name="angle"/> degrees clockwise on screen.
        /// <paramref name="alignment"/> places the text along its baseline (Near: starts at the point).
        /// <paramref name="lineAlignment"/> places it across (Near: the text stands above the point,
        /// Far: it hangs below, Center: centred on it). A text wider than <paramref name="maxWidth"/> (if
        /// above 0) is drawn with a smaller font so that it fits.
        /// </summary>
        public void DrawText(string text, Font font, Brush brush, PointF at, double angle,
            StringAlignment alignment, StringAlignment lineAlignment, double maxWidth = 0)
        {
            if (string.IsNullOrEmpty(text) || font == null || brush == null || !IsFinite(at)) return;
            var g = Graphics;
            using (var format = StringFormat.GenericTypographic)
            {
                SizeF size = g.MeasureString(text, font, PointF.Empty, format);
                Font shrunk = null;
                if (maxWidth > 0 && size.Width > maxWidth)
                {
                    shrunk = new Font(font.FontFamily, (float)Math.Max(1, font.Size * maxWidth / size.Width), font.Style, font.Unit);
                    size = g.MeasureString(text, shrunk, PointF.Empty, format);
                }
                float x = alignment == StringAlignment.Near ? 0 : alignment == StringAlignment.Center ? -size.Width / 2 : -size.Width;
                float y = lineAlignment == StringAlignment.Near ? -size.Height : lineAlignment == StringAlignment.Center ? -size.Height / 2 : 0;
                var state = g.Save();
                g.TranslateTransform(at.X, at.Y);
                if (angle != 0) g.RotateTransform((float)angle);
                g.DrawString(text, shrunk ?? font, brush, x, y, format);
                g.Restore(state);
                shrunk?.Dispose();
            }
        }

        public static bool IsFinite(PointF p) => !float.IsNaN(p.X) && !float.IsNaN(p.Y) && !float.IsInfinity(p.X) && !float.IsInfinity(p.Y);

        public static PointF Add(PointF a, PointF b) => new PointF(a.X + b.X, a.Y + b.Y);
        public static PointF Sub(PointF a, PointF b) => new PointF(a.X - b.X, a.Y - b.Y);
        public static PointF Mul(PointF a, double k) => new PointF((float)(a.X * k), (float)(a.Y * k));
        public static double Length(PointF a) => Math.Sqrt(a.X * a.X + a.Y * a.Y);

        /// <summary>The unit vector of a, or (0, 0) for a zero vector.</summary>
        public static PointF Unit(PointF a)
        {
            double l = Length(a);
            return l < 1e-9 ? PointF.Empty : Mul(a, 1 / l);
        }

        /// <summary>The screen angle of a direction in degrees, clockwise from +x (as Graphics turns).</summary>
        public static double Degrees(PointF a) => Math.Atan2(a.Y, a.X) * 180.0 / Math.PI;
    }
}
