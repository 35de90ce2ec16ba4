using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

// The stand-in server keeps one store: tests run one at a time, each on a new in-memory store.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AssetAnalysis.Tests
{
	public static class Store
	{
		/// <summary>Starts the server on a new in-memory store with the start's site (example/site.sql), then runs the SQL.</summary>
		public static void StartSite(string sql = null)
		{
			// formulas are looked up among the loaded assemblies: load the site's
			RuntimeHelpers.RunClassConstructor(typeof(Welririx.AssetAnalysis.Example.SiteFormulas).TypeHandle);
			// site.sql is read from the test output directory, so it must be copied there. It runs
			// before the given SQL, so that SQL can build on what the site creates.
			Start(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "site.sql")));
			// Only success is asserted; any data set the call returns is discarded.
			DataSet ds = null;
			if (sql != null)
				Assert.True(DataServices.ExecSQL(null, sql, null, ref ds).IsSuccess);
		}

		/// <summary>Starts the server on a new in-memory store and runs the SQL on it, as the host loads a site.</summary>
		public static void Start(string sql = null)
		{
			ServerApplication.Start(":memory:");
			DataSet ds = null;
			if (sql != null)
				Assert.True(DataServices.ExecSQL(null, sql, null, ref ds).IsSuccess);
		}
	}
}
