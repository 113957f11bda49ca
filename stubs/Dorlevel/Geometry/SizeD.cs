// Stand-in for the maker's geometry library (Dorlevel.Geometry): a width and a height in world units.
using System;

namespace Dorlevel.Geometry
{
    [Serializable]
    public struct SizeD
    {
        public SizeD(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }

        public static SizeD Empty => new SizeD(0, 0);

        public override string ToString() => $"{{Width={Width}, Height={Height}}}";
    }
}
