// Stand-in for the maker's geometry library (Dorlevel.Geometry): the rounding every figure of the results goes through.
using System;

namespace Dorlevel.Geometry
{
    /// <summary>
    /// Rounding as design reports do it: half away from zero (四捨五入), on the decimal value of the double,
    /// so that 2.0449999999999999 (the double nearest 2.045) rounds to 2.045 and not to 2.044.
    /// Digits default to 3: the figures are carried in metres and kN to 0.001 ("0.000" in the report).
    /// eps (callers pass 1e-8) is a nudge away from zero before rounding, for sums that land just under a half.
    /// Ceiling/Floor go to a multiple of a step (0.001, 0.1, 1, 0.5): safety factors and stresses are floored
    /// or raised to the step as the callers choose. NaN and infinities pass through unchanged.
    /// </summary>
    public static class MathUtils
    {
        private static bool outOfDecimal(double v) => double.IsNaN(v) || double.IsInfinity(v) || Math.Abs(v) > 7.9e27;

        public static double RoundOff(this double value, int digits = 3, double eps = 0)
        {
            if (outOfDecimal(value)) return value;
            decimal d = (decimal)value + (decimal)(Math.Sign(value) * eps);
            return (double)Math.Round(d, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>Cut toward zero to <paramref name="digits"/> decimals.</summary>
        public static double RoundDown(double value, int digits)
        {
            if (outOfDecimal(value)) return value;
            decimal scale = Pow10(digits);
            return (double)(decimal.Truncate((decimal)value * scale) / scale);
        }

        /// <summary>The smallest multiple of <paramref name="step"/> not below the value.</summary>
        public static double Ceiling(double value, double step)
        {
            if (outOfDecimal(value)) return value;
            decimal s = (decimal)step;
            return (double)(decimal.Ceiling((decimal)value / s) * s);
        }

        /// <summary>The largest multiple of <paramref name="step"/> not above the value.</summary>
        public static double Floor(double value, double step)
        {
            if (outOfDecimal(value)) return value;
            decimal s = (decimal)step;
            return (double)(decimal.Floor((decimal)value / s) * s);
        }

        public static bool IsEqual(double a, double b) => Math.Abs(a - b) < 1e-8;

        public static double ToDegrees(this double radians) => radians * 180.0 / Math.PI;

        public static double ToRadians(this double degrees) => degrees * Math.PI / 180.0;

        private static decimal Pow10(int digits)
        {
            decimal p = 1;
            for (int i = 0; i < digits; i++) p *= 10;
            return p;
        }
    }
}
