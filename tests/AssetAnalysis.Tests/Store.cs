using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

// The stand-in server keeps one store: tests run one at a time, each on a new in-memory store.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AssetAnalysis.Tests
{
	public static class Store
	{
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
