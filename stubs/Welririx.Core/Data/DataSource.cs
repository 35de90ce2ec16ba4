// Stand-in for the vendor's application server framework (Welririx.Core): report data access. A schema of tables
// joined along common-ID paths, a data source that reads columns of it into one table, and raw SQL on the store.
using System.Data;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	/// <summary>The tables of a select: a root table and the common-ID paths, through foreign keys, to the tables joined to it.</summary>
	public class CDBSchema
	{
		internal CDBSchema(SchemaTable root) { Root = root; }

		internal SchemaTable Root { get; private set; }
		internal DBOperativeCollection Paths { get; } = new DBOperativeCollection();

		internal DataStore.Query Query() { return new DataStore.Query(Root).Join(Paths, true); }
	}

	/// <summary>Makes schemas from common-ID paths ("CommonID.FKColumn.FKColumn...") of the tables known to the store.</summary>
	public class SchemaLoader
	{
		/// <summary>A new schema rooted at the path's first table, with the tables along the path joined.</summary>
		public Result GenerateSchemaByCommonID(string productFamily, string commonIdPath, ref CDBSchema schema)
		{
			CDBSchema made = null;
			Result r = DataStore.Try(() => made = new CDBSchema(DataStore.Query.Table(productFamily, commonIdPath.Split('.')[0])));
			if (!r.IsSuccess) return r;
			schema = made;
			return AddToSchemaByCommonID(productFamily, commonIdPath, ref schema);
		}

		/// <summary>Joins the tables along the path to the schema; an error when a segment names no table or foreign key.</summary>
		public Result AddToSchemaByCommonID(string productFamily, string commonIdPath, ref CDBSchema schema)
		{
			CDBSchema s = schema;
			IDOperative path = new IDOperativeByCommonID(productFamily, commonIdPath);
			Result r = DataStore.Try(() => s.Query().Join(new[] { path }, true));
			if (r.IsSuccess)
				s.Paths.Add(path);
			return r;
		}
	}

	/// <summary>Reads columns of a schema's joined tables.</summary>
	public class DataSource
	{
		private CDBSchema m_schema;

		/// <summary>The schema read from; there is one store, whatever the provider.</summary>
		public Result Init(CDBSchema schema, object provider)
		{
			m_schema = schema;
			return Result.Success;
		}

		public Result Select_AsSingleTable(DBOperativeCollection columns, DBOperativeCollection conditions, ref DataSetPager ds)
		{
			return Select_AsSingleTable(columns, conditions, null, ref ds);
		}

		/// <summary>
		/// Reads the columns (operatives by common-ID path or TABLE.COLUMN) of the rows that meet the conditions, in the
		/// order of the order-bys, into one table whose columns carry the physical column names. NoDataFound when no row.
		/// </summary>
		public Result Select_AsSingleTable(DBOperativeCollection columns, DBOperativeCollection conditions, DBOperativeCollection orderBys, ref DataSetPager ds)
		{
			DataSetPager read = new DataSetPager();
			Result r = DataStore.Try(() => read.Tables.Add(m_schema.Query().Columns(columns).Where(conditions).OrderBy(orderBys).ReadTable(m_schema.Root.Name)));
			if (!r.IsSuccess) return r;
			ds = read;
			return ds.Tables[0].Rows.Count == 0 ? Result.NoDataFound : Result.Success;
		}
	}

	/// <summary>Raw SQL on the store.</summary>
	public static class DataServices
	{
		/// <summary>
		/// Runs SQL as written (one statement or several, e.g. a site's data file; owners are the attached databases),
		/// with args as @p0, @p1, ... Each statement that returns rows fills a new table of the data set, columns named as
		/// the SQL names them, values as stored.
		/// </summary>
		public static Result ExecSQL(object provider, string sql, object[] args, ref DataSet ds)
		{
			DataSet read = ds ?? new DataSet();
			Result r = DataStore.Try(() =>
			{
				using (SqliteCommand cmd = DataStore.Command(sql, args ?? new object[0]))
				using (SqliteDataReader reader = cmd.ExecuteReader())
					do
					{
						if (reader.FieldCount == 0) continue;
						DataTable table = read.Tables.Add();
						for (int i = 0; i < reader.FieldCount; i++)
							table.Columns.Add(reader.GetName(i), typeof(object));
						while (reader.Read())
						{
							object[] values = new object[reader.FieldCount];
							reader.GetValues(values);
							table.Rows.Add(values);
						}
					}
					while (reader.NextResult());
			});
			ds = read;
			return r;
		}
	}
}

namespace Welririx.Core.Data.Paging
{
	/// <summary>A data set of rows read by a data source; its tables' columns carry the physical column names.</summary>
	public class DataSetPager : DataSet { }
}

namespace Welririx.Core.Data.Mapping
{
	/// <summary>What a load maps: the stand-in maps the properties at once and the associations (children) on first use.</summary>
	public enum MappingScope { PropertyAndAssociation }
}
