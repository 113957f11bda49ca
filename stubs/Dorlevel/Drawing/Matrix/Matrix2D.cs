// Stand-in for the maker's drawing library (Dorlevel.Drawing.Matrix): a 2D affine matrix and its read-only view.
using System;
using System.Drawing;
using Dorlevel.Geometry;

namespace Dorlevel.Drawing.Matrix
{
    /// <summary>A matrix that can be read but not changed: the renderer's world-to-screen matrix.</summary>
    public interface IFixedMatrix2D
    {
        /// <summary>A length in world units as a length after the transform (the mean scale of the matrix).</summary>
        double TransformWidth(double width);

        /// <summary>The point (x, y) transformed, as a <see cref="Vector"/> or a <see cref="PointF"/>.</summary>
        T TransformPoint<T>(double x, double y);

        T TransformPoint<T>(Vector point);
    }

    /// <summary>
    /// x' = M11·x + M21·y + OffsetX, y' = M12·x + M22·y + OffsetY.
    /// Translate and Scale act first on the point (as System.Drawing's Matrix in its default order):
    /// after Translate(a) then Scale(s), a point p goes to M·(a + s·p).
    /// </summary>
    public class Matrix2D : IFixedMatrix2D
    {
        private double _m11 = 1, _m12, _m21, _m22 = 1;

        public Matrix2D() { }

        public Matrix2D(Matrix2D other) { CopyFrom(other); }

        public double OffsetX { get; set; }
        public double OffsetY { get; set; }

        public void Translate(double x, double y)
        {
            OffsetX += _m11 * x + _m21 * y;
            OffsetY += _m12 * x + _m22 * y;
        }

        public void Scale(double x, double y)
        {
            _m11 *= x;
            _m12 *= x;
            _m21 *= y;
            _m22 *= y;
        }

        /// <summary>Makes this the inverse transform. A singular matrix throws.</summary>
        public void Invert()
        {
            double det = _m11 * _m22 - _m12 * _m21;
            if (det == 0 || double.IsNaN(det)) throw new InvalidOperationException("The matrix cannot be inverted.");
            double m11 = _m22 / det, m12 = -_m12 / det, m21 = -_m21 / det, m22 = _m11 / det;
            double dx = -(m11 * OffsetX + m21 * OffsetY), dy = -(m12 * OffsetX + m22 * OffsetY);
            _m11 = m11; _m12 = m12; _m21 = m21; _m22 = m22;
            OffsetX = dx; OffsetY = dy;
        }

        public double TransformWidth(double width) => width * Math.Sqrt(Math.Abs(_m11 * _m22 - _m12 * _m21));

        public T TransformPoint<T>(double x, double y)
        {
            double tx = _m11 * x + _m21 * y + OffsetX, ty = _m12 * x + _m22 * y + OffsetY;
            if (typeof(T) == typeof(Vector)) return (T)(object)new Vector(tx, ty);
            if (typeof(T) == typeof(PointF)) return (T)(object)new PointF((float)tx, (float)ty);
            throw new NotSupportedException($"TransformPoint does not make a {typeof(T).Name}.");
        }

        public T TransformPoint<T>(Vector point) => TransformPoint<T>(point.X, point.Y);

        internal void CopyFrom(Matrix2D other)
        {
            _m11 = other._m11; _m12 = other._m12; _m21 = other._m21; _m22 = other._m22;
            OffsetX = other.OffsetX; OffsetY = other.OffsetY;
        }
    }
}
