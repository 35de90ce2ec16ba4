// Stand-in for the vendor's application server framework (Welririx.Core): the server's schema loader and units of measure.
using Welririx.Core.Configuration;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		public static UnitsOfMeasureConfig UnitsOfMeasureConfig { get; } = new UnitsOfMeasureConfig();

		/// <summary>A schema loader on the store; there is one store, whatever the provider.</summary>
		public static SchemaLoader GetSchemaLoader(object provider) { return new SchemaLoader(); }
	}
}
