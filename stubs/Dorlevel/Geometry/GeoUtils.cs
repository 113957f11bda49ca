// Stand-in for the maker's geometry library (Dorlevel.Geometry): areas and intersections.
using System;

namespace Dorlevel.Geometry
{
    public static class GeoUtils
    {
        private const double Tolerance = 1e-12;

        /// <summary>The area of a closed polygon by Green's theorem (the shoelace sum), always positive.</summary>
        public static double GetArea(Vector[] points)
        {
            double sum = 0;
            for (int i = 0; i < points.Length; i++)
            {
                Vector a = points[i], b = points[(i + 1) % points.Length];
                sum += a.X * b.Y - b.X * a.Y;
            }
            return Math.Abs(sum) / 2.0;
        }

        /// <summary>
        /// Where the infinite line through a and b meets the one through c and d; the callers test
        /// the range themselves. Parallel or degenerate lines give <see cref="Vector.Empty"/>.
        /// </summary>
        public static Vector GetIntersection(Vector a, Vector b, Vector c, Vector d)
        {
            Vector r = b - a, s = d - c;
            double den = cross(r, s);
            if (Math.Abs(den) < Tolerance) return Vector.Empty;
            double t = cross(c - a, s) / den;
            return a + r * t;
        }

        /// <summary>
        /// Whether the segment a–b meets the segment c–d (ends included); the meeting point goes to p.
        /// Parallel segments give false.
        /// </summary>
        public static bool GetIntersection(Vector a, Vector b, Vector c, Vector d, ref Vector p)
        {
            Vector r = b - a, s = d - c;
            double den = cross(r, s);
            if (Math.Abs(den) < Tolerance) return false;
            double t = cross(c - a, s) / den;
            double u = cross(c - a, r) / den;
            const double e = 1e-9;
            if (t < -e || t > 1 + e || u < -e || u > 1 + e) return false;
            p = a + r * t;
            return true;
        }

        /// <summary>Whether the segments a–b and c–d meet.</summary>
        public static bool IsIntersect(Vector a, Vector b, Vector c, Vector d)
        {
            Vector p = default(Vector);
            return GetIntersection(a, b, c, d, ref p);
        }

        private static double cross(Vector a, Vector b) => a.X * b.Y - a.Y * b.X;
    }
}
