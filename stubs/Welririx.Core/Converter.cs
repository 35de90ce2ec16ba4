// Stand-in for the vendor's application server framework (Welririx.Core): casts of values read from the store; an unset value (null, DBNull) gives the type's default.
using System;
using System.Globalization;

namespace Welririx.Core
{
	public static class Converter
	{
		private static bool IsUnset(object value) { return value == null || value == DBNull.Value || value as string == ""; }

		public static int CastToInt(object value) { return IsUnset(value) ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture); }
		public static double CastToDouble(object value) { return IsUnset(value) ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture); }
		public static string CastToString(object value) { return IsUnset(value) ? "" : Convert.ToString(value, CultureInfo.InvariantCulture); }
	}
}
