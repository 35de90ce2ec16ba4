// Stand-in for the vendor's application server framework (Welririx.Core): queries by operatives.
using System;
using System.Data;

namespace Welririx.Core.Data
{
	internal static partial class DataStore
	{
		/// <summary>
		/// Reads the rows of a table (with all its columns) that meet the conditions, ordered by the order-bys,
		/// at most max rows (0: all). Operatives name columns of this table or, through foreign keys, of others.
		/// </summary>
		internal static void Select(SchemaTable t, DBOperativeCollection conditions, DBOperativeCollection orderBys, int max, Action<IDataRecord> read)
		{
			throw new NotImplementedException();
		}
	}
}
