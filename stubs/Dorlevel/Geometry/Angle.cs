// Stand-in for the maker's geometry library (Dorlevel.Geometry): an angle kept in radians.
using System;

namespace Dorlevel.Geometry
{
    public enum AngleUnit
    {
        Degree,
        Radian,
    }

    [Serializable]
    public struct Angle
    {
        /// <summary>An angle of <paramref name="value"/> in <paramref name="unit"/>.</summary>
        public Angle(double value, AngleUnit unit)
        {
            Radians = unit == AngleUnit.Degree ? value * Math.PI / 180.0 : value;
        }

        /// <summary>An angle of <paramref name="radians"/> radians.</summary>
        public Angle(double radians) : this(radians, AngleUnit.Radian) { }

        public static Angle FromDegrees(double degrees) => new Angle(degrees, AngleUnit.Degree);

        public double Radians { get; }

        public override string ToString() => $"{Radians * 180.0 / Math.PI}°";
    }
}
