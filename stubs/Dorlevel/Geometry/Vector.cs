// Stand-in for the maker's geometry library (Dorlevel.Geometry): a 2D point / vector.
using System;

namespace Dorlevel.Geometry
{
    /// <summary>A mutable 2D vector, saved in project files.</summary>
    [Serializable]
    public struct Vector : IEquatable<Vector>
    {
        private double _x;
        private double _y;

        public Vector(double x, double y) { _x = x; _y = y; }

        public Vector(Vector v) : this(v._x, v._y) { }

        public double X { get => _x; set => _x = value; }
        public double Y { get => _y; set => _y = value; }

        /// <summary>No point: what a failed intersection returns (both coordinates NaN).</summary>
        public static Vector Empty => new Vector(double.NaN, double.NaN);
        public static Vector MinValue => new Vector(double.MinValue, double.MinValue);
        public static Vector MaxValue => new Vector(double.MaxValue, double.MaxValue);

        public bool IsEmpty => double.IsNaN(_x) || double.IsNaN(_y);

        public double Magnitude => Math.Sqrt(_x * _x + _y * _y);

        /// <summary>The direction from the X axis, in radians (-π to π).</summary>
        public double Angle => Math.Atan2(_y, _x);

        public void Set(double x, double y) { _x = x; _y = y; }

        public void Offset(double dx, double dy) { _x += dx; _y += dy; }

        public static double Distance(Vector a, Vector b) => (a - b).Magnitude;
        public static Vector Middle(Vector a, Vector b) => new Vector((a._x + b._x) / 2, (a._y + b._y) / 2);
        public static Vector Max(Vector a, Vector b) => new Vector(Math.Max(a._x, b._x), Math.Max(a._y, b._y));
        public static Vector Min(Vector a, Vector b) => new Vector(Math.Min(a._x, b._x), Math.Min(a._y, b._y));

        public static Vector Normalize(Vector v)
        {
            double m = v.Magnitude;
            return m == 0 ? v : v / m;
        }

        /// <summary>The vector of length <paramref name="r"/> at <paramref name="radian"/> from the X axis.</summary>
        public static Vector PolarTo(double r, double radian) => new Vector(r * Math.Cos(radian), r * Math.Sin(radian));

        public static Vector operator +(Vector a, Vector b) => new Vector(a._x + b._x, a._y + b._y);
        public static Vector operator -(Vector a, Vector b) => new Vector(a._x - b._x, a._y - b._y);
        public static Vector operator -(Vector a) => new Vector(-a._x, -a._y);
        public static Vector operator *(Vector a, double d) => new Vector(a._x * d, a._y * d);
        public static Vector operator *(double d, Vector a) => a * d;
        public static Vector operator /(Vector a, double d) => new Vector(a._x / d, a._y / d);
        public static bool operator ==(Vector a, Vector b) => a.Equals(b);
        public static bool operator !=(Vector a, Vector b) => !a.Equals(b);

        public bool Equals(Vector other) => _x == other._x && _y == other._y;
        public override bool Equals(object obj) => obj is Vector v && Equals(v);
        public override int GetHashCode() => _x.GetHashCode() * 397 ^ _y.GetHashCode();
        public override string ToString() => $"({_x}, {_y})";
    }
}
