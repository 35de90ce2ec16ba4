// Stand-in for the vendor's application server framework (Welririx.Core): units of measure, each with its factor to one base unit (feet, square feet).
using System;
using System.Collections.Generic;

namespace Welririx.Core.Configuration
{
	public class LinearUnit
	{
		internal LinearUnit(double factor) { ConversionFactor = factor; }
		/// <summary>The unit's length in feet.</summary>
		public double ConversionFactor { get; private set; }
	}

	public class AreaUnit
	{
		internal AreaUnit(double factor) { ConversionFactor = factor; }
		/// <summary>The unit's area in square feet.</summary>
		public double ConversionFactor { get; private set; }
	}

	/// <summary>The units by name (case ignored); a value converts as value × its unit's factor / the target unit's factor.</summary>
	public class UnitsOfMeasureConfig
	{
		private static readonly Dictionary<string, LinearUnit> s_linear = new Dictionary<string, LinearUnit>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Feet", new LinearUnit(1) }, { "Inches", new LinearUnit(1 / 12.0) }, { "Yards", new LinearUnit(3) }, { "Miles", new LinearUnit(5280) },
			{ "Meters", new LinearUnit(1 / 0.3048) }, { "Kilometers", new LinearUnit(1000 / 0.3048) },
		};

		private static readonly Dictionary<string, AreaUnit> s_area = new Dictionary<string, AreaUnit>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Square Feet", new AreaUnit(1) }, { "Square Inches", new AreaUnit(1 / 144.0) }, { "Square Yards", new AreaUnit(9) },
			{ "Square Miles", new AreaUnit(5280.0 * 5280) }, { "Acres", new AreaUnit(43560) },
			{ "Square Meters", new AreaUnit(1 / (0.3048 * 0.3048)) }, { "Hectares", new AreaUnit(10000 / (0.3048 * 0.3048)) },
			{ "Square Kilometers", new AreaUnit(1000000 / (0.3048 * 0.3048)) },
		};

		public LinearUnit GetLinearUnit(string name) { return s_linear[name]; }
		public AreaUnit GetAreaUnit(string name) { return s_area[name]; }
	}
}
