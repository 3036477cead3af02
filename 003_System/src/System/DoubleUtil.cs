/*
 * Compares doubles within fixed absolute tolerances; the Point, Vector, Size and Rect overloads
 * compare each component through the scalar AreClose.
 */
using System;
using System.Windows;

namespace System
{
	public static class DoubleUtil
	{
		internal const double DBL_EPSILON = 2.2204460492503131E-16;
		internal const float FLT_MIN = 1.1754944E-38f;

		public static bool IsOne(double value)
		{
			// The tolerance is ten epsilons, about 2.2E-15, so 1.0 + 1E-15 counts as one.
			return Math.Abs(value - 1.0) < 10.0 * DBL_EPSILON;
		}

		public static bool IsZero(double value)
		{
			return Math.Abs(value) < 10.0 * DBL_EPSILON;
		}

		public static bool LessThan(double left, double right)
		{
			// The values must differ by more than epsilon, so LessThan(0.0, 1E-17) is false.
			return left < right && !AreClose(left, right);
		}

		public static bool GreaterThan(double left, double right)
		{
			return left > right && !AreClose(left, right);
		}

		public static bool AreClose(double dp1, double d2)
		{
			// Two NaNs count as close, while a single NaN fails both comparisons below and gives
			// false.
			if (double.IsNaN(dp1) && double.IsNaN(d2))
				return true;
			else
				return (dp1 - DBL_EPSILON <= d2) && (dp1 + DBL_EPSILON >= d2);
		}

		public static bool AreClose(Point p1, Point p2)
		{
			return AreClose(p1.X, p2.X) && AreClose(p1.Y, p2.Y);
		}

		public static bool AreClose(Vector v1, Vector v2)
		{
			return AreClose(v1.X, v2.X) && AreClose(v1.Y, v2.Y);
		}

		public static bool AreClose(Size s1, Size s2)
		{
			return AreClose(s1.Width, s2.Width) && AreClose(s1.Height, s2.Height);
		}
		
		public static bool AreClose(Rect r1, Rect r2)
		{
			return (AreClose(r1.X, r2.X) && AreClose(r1.Y, r2.Y) && AreClose(r1.Width, r2.Width) && AreClose(r1.Height, r2.Height));
		}
	}
}
