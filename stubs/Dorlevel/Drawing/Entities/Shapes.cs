// Stand-in for the maker's drawing library (Dorlevel.Drawing.Entities): lines, polygons, ellipses and markers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dorlevel.Geometry;

namespace Dorlevel.Drawing.Entities
{
    /// <summary>A straight line from p1 to P2 (pen widths and caps are in screen pixels).</summary>
    public class EnLine : Entity
    {
        private readonly Vector _p1;
        private readonly SharedObject<Pen> _pen;

        public EnLine(Vector p1, Vector p2, SharedObject<Pen> pen)
        {
            _p1 = p1;
            P2 = p2;
            _pen = pen;
        }

        public Vector P1 => _p1;

        public Vector P2 { get; }

        public SharedObject<Pen> Pen => _pen;

        internal override void Draw(RenderContext rc)
        {
            PointF a = rc.ToScreen(_p1), b = rc.ToScreen(P2);
            if (_pen?.Value != null && RenderContext.IsFinite(a) && RenderContext.IsFinite(b) && a != b)
                rc.Graphics.DrawLine(_pen.Value, a, b);
        }
    }

    /// <summary>
    /// A filled polygon. The fill closes the shape; the outline follows the points as given, so callers close
    /// it by repeating the first point (and use a transparent brush for a plain polyline).
    /// </summary>
    public class EnPolygon : Entity
    {
        private readonly List<Vector> _points;
        private readonly SharedObject<Pen> _pen;
        private readonly SharedObject<Brush> _brush;

        public EnPolygon(List<Vector> points, SharedObject<Pen> pen, SharedObject<Brush> brush)
        {
            _points = points ?? new List<Vector>();
            _pen = pen;
            _brush = brush;
        }

        public IReadOnlyList<Vector> Points => _points;

        public SharedObject<Pen> Pen => _pen;

        public SharedObject<Brush> Brush => _brush;

        internal override void Draw(RenderContext rc)
        {
            PointF[] pts = _points.Select(rc.ToScreen).Where(RenderContext.IsFinite).ToArray();
            if (pts.Length > 2 && _brush?.Value != null) rc.Graphics.FillPolygon(_brush.Value, pts);
            if (pts.Length > 1 && _pen?.Value != null) rc.Graphics.DrawLines(_pen.Value, pts);
        }
    }

    /// <summary>An open line through Points.</summary>
    public class EnPolyline : Entity
    {
        public List<Vector> Points { get; } = new List<Vector>();

        public SharedObject<Pen> Pen { get; set; }

        internal override void Draw(RenderContext rc)
        {
            PointF[] pts = Points.Select(rc.ToScreen).Where(RenderContext.IsFinite).ToArray();
            if (pts.Length > 1 && Pen?.Value != null) rc.Graphics.DrawLines(Pen.Value, pts);
        }
    }

    /// <summary>An ellipse of the given width and height (world units) about its centre, turned by the angle (counter-clockwise).</summary>
    public class EnEllipse : Entity
    {
        private const int Segments = 48;
        private readonly Vector _center;
        private readonly SizeD _size;
        private readonly Angle _angle;
        private readonly SharedObject<Pen> _pen;
        private readonly SharedObject<Brush> _brush;

        public EnEllipse(Vector center, SizeD size, Angle angle, SharedObject<Pen> pen, SharedObject<Brush> brush)
        {
            _center = center;
            _size = size;
            _angle = angle;
            _pen = pen;
            _brush = brush;
        }

        internal override void Draw(RenderContext rc)
        {
            // Points around the ellipse go through the transform, so any scale or flip of the views applies.
            double a = _size.Width / 2, b = _size.Height / 2, cos = Math.Cos(_angle.Radians), sin = Math.Sin(_angle.Radians);
            var pts = new PointF[Segments];
            for (int i = 0; i < Segments; i++)
            {
                double t = 2 * Math.PI * i / Segments, x = a * Math.Cos(t), y = b * Math.Sin(t);
                pts[i] = rc.ToScreen(_center.X + x * cos - y * sin, _center.Y + x * sin + y * cos);
            }
            if (!pts.All(RenderContext.IsFinite)) return;
            if (_brush?.Value != null) rc.Graphics.FillPolygon(_brush.Value, pts);
            if (_pen?.Value != null) rc.Graphics.DrawPolygon(_pen.Value, pts);
        }
    }

    /// <summary>A circle of a fixed diameter in screen pixels at a world point.</summary>
    public class EnMarkerCircle : Entity
    {
        private readonly Vector _location;
        private readonly int _size;
        private readonly SharedObject<Pen> _pen;
        private readonly SharedObject<Brush> _brush;

        public EnMarkerCircle(Vector location, int size, SharedObject<Pen> pen, SharedObject<Brush> brush)
        {
            _location = location;
            _size = size;
            _pen = pen;
            _brush = brush;
        }

        public Vector Location => _location;

        /// <summary>The diameter in screen pixels.</summary>
        public int Size => _size;

        public SharedObject<Pen> Pen => _pen;

        public SharedObject<Brush> Brush => _brush;

        internal override void Draw(RenderContext rc)
        {
            PointF c = rc.ToScreen(_location);
            if (!RenderContext.IsFinite(c) || _size <= 0) return;
            var r = new RectangleF(c.X - _size / 2f, c.Y - _size / 2f, _size, _size);
            if (_brush?.Value != null) rc.Graphics.FillEllipse(_brush.Value, r);
            if (_pen?.Value != null) rc.Graphics.DrawEllipse(_pen.Value, r);
        }
    }
}
