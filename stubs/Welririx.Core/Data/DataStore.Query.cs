// Stand-in for the vendor's application server framework (Welririx.Core): queries by operatives, each column
// named by TABLE.COLUMN or by a common-ID path, resolved through the schemas of all tables known to the store into SQL joins.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	internal static partial class DataStore
	{
		/// <summary>The result code of a query that failed: an unknown table, column or path, or an SQL error.</summary>
		internal const long QueryError = 2035;

		/// <summary>
		/// Reads the rows of a table (with all its columns) that meet the conditions, ordered by the order-bys,
		/// at most max rows (0: all), without its null record. Operatives name columns of this table or, through foreign keys, of others.
		/// </summary>
		internal static void Select(SchemaTable t, DBOperativeCollection conditions, DBOperativeCollection orderBys, int max, Action<IDataRecord> read)
		{
			new Query(t).Where(conditions).OrderBy(orderBys).Read(true, max, read);
		}

		/// <summary>Runs work on the store; a query that fails comes back as an error result.</summary>
		internal static Result Try(Action work)
		{
			try
			{
				work();
				return Result.Success;
			}
			catch (Exception e) when (e is SqliteException || e is ArgumentException)
			{
				return new Result(QueryError, ResultSeverity.Error, e);
			}
		}

		/// <summary>
		/// A SELECT from a root table (alias t0). Each foreign key an operative's path follows is a LEFT JOIN, made once
		/// per column followed. A path that starts at another table is reached from the root through the foreign keys
		/// (either way) by the shortest chain.
		/// </summary>
		internal class Query
		{
			private readonly SchemaTable m_root;
			private readonly Dictionary<string, string> m_aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			private readonly List<string> m_joins = new List<string>();
			private readonly List<string> m_where = new List<string>();
			private readonly List<string> m_orderBy = new List<string>();
			private readonly List<Tuple<string, string, string>> m_columns = new List<Tuple<string, string, string>>();
			private readonly List<object> m_args = new List<object>();

			internal Query(SchemaTable root)
			{
				m_root = root;
				Create(root);
				if (root.HasNullRec && root.PrimaryKeyColl.Count == 1)
					m_where.Add(Column("t0", KeyColumn(root, root.PrimaryKeyColl[0])) + " IS NOT " + Arg(NullKey(root)));
			}

			private static bool Eq(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }
			private static string Column(string alias, string column) { return alias + ".\"" + column + "\""; }

			private string Arg(object value)
			{
				m_args.Add(ToDb(value));
				return "@p" + (m_args.Count - 1);
			}

			/// <summary>The item whose name (or common ID) is id, else the one whose common ID (or name) is.</summary>
			private static T Find<T>(IEnumerable<T> items, string id, bool byName, Func<T, string> name, Func<T, string> commonId, string what) where T : class
			{
				T found = items.FirstOrDefault(x => Eq(byName ? name(x) : commonId(x), id)) ?? items.FirstOrDefault(x => Eq(byName ? commonId(x) : name(x), id));
				if (found == null)
					throw new ArgumentException("No " + what + id + " is known to the store.");
				return found;
			}

			/// <summary>A table of a product family, by its common ID.</summary>
			internal static SchemaTable Table(string productFamily, string commonId)
			{
				return Find(s_tables.Values.Where(t => Eq(t.ProductFamily, productFamily)), commonId, false, t => t.Name, t => t.CommonID, "table " + productFamily + ".");
			}

			/// <summary>Whether a column is a foreign key into a table ("Family.TABLE" or "Family.CommonID").</summary>
			private static bool Points(SchemaColumn c, SchemaTable t)
			{
				return Eq(c.FKey, t.ProductFamily + "." + t.Name) || Eq(c.FKeyAsCommonID, t.ProductFamily + "." + t.CommonID);
			}

			private static string TargetColumn(SchemaColumn c, SchemaTable target)
			{
				return string.IsNullOrEmpty(c.FKeyColName) ? KeyColumn(target, target.PrimaryKeyColl[0]) : c.FKeyColName;
			}

			/// <summary>The alias of the table reached from an alias's column, joined on the first use.</summary>
			private string Join(string alias, string column, SchemaTable target, string targetColumn)
			{
				string key = alias + "." + column + ">" + Name(target) + "." + targetColumn;
				string joined;
				if (!m_aliases.TryGetValue(key, out joined))
				{
					joined = "t" + (m_aliases.Count + 1);
					m_aliases[key] = joined;
					m_joins.Add(" LEFT JOIN " + Name(target) + " AS " + joined + " ON " + Column(joined, targetColumn) + " = " + Column(alias, column));
				}
				return joined;
			}

			/// <summary>The alias of the table a path starts at: the root, or a table reached from it through foreign keys.</summary>
			private string Start(SchemaTable table)
			{
				var steps = new Dictionary<string, Tuple<SchemaTable, string, string>>(StringComparer.OrdinalIgnoreCase) { { Name(m_root), null } };
				var queue = new Queue<SchemaTable>(new[] { m_root });
				while (queue.Count > 0 && !steps.ContainsKey(Name(table)))
				{
					SchemaTable from = queue.Dequeue();
					foreach (SchemaTable to in s_tables.Values.Where(t => !steps.ContainsKey(Name(t))))
					{
						SchemaColumn c = from.Columns.Values.FirstOrDefault(x => Points(x, to));
						SchemaColumn back = c == null ? to.Columns.Values.FirstOrDefault(x => Points(x, from)) : null;
						if (c == null && back == null) continue;
						steps[Name(to)] = c != null ? Tuple.Create(from, c.Name, TargetColumn(c, to)) : Tuple.Create(from, TargetColumn(back, from), back.Name);
						queue.Enqueue(to);
					}
				}
				if (!steps.ContainsKey(Name(table)))
					throw new ArgumentException("No foreign key leads from " + Name(m_root) + " to " + Name(table) + ".");
				return Alias(table, steps);
			}

			private string Alias(SchemaTable table, Dictionary<string, Tuple<SchemaTable, string, string>> steps)
			{
				Tuple<SchemaTable, string, string> step = steps[Name(table)];
				return step == null ? "t0" : Join(Alias(step.Item1, steps), step.Item2, table, step.Item3);
			}

			/// <summary>
			/// Resolves an operative: "TABLE.COLUMN", or a common-ID path whose first segment is a table's common ID in the
			/// family and each further one a column's common ID of the current table; a column that is not the last leads
			/// through its foreign key into the next table. With toTable, the last column leads into its table too.
			/// Returns the alias, the table and the column (null: the whole table).
			/// </summary>
			private Tuple<string, SchemaTable, SchemaColumn> Resolve(IDOperative op, bool toTable)
			{
				bool byName = !(op is IDOperativeByCommonID);
				string[] path = op.Column.Split('.');
				SchemaTable table = Find(s_tables.Values.Where(t => Eq(t.ProductFamily, op.ProductFamily)), path[0], byName, t => t.Name, t => t.CommonID, "table " + op.ProductFamily + ".");
				string alias = Start(table);
				SchemaColumn column = null;
				for (int i = 1; i < path.Length; i++)
				{
					column = Find(table.Columns.Values, path[i], byName, c => c.Name, c => c.CommonID, "column " + table.Name + ".");
					if (i == path.Length - 1 && !toTable) break;
					SchemaTable target = s_tables.Values.FirstOrDefault(t => Points(column, t));
					if (target == null)
						throw new ArgumentException("The column " + table.Name + "." + column.Name + " of '" + op.Column + "' is not a foreign key into a known table.");
					alias = Join(alias, column.Name, target, TargetColumn(column, target));
					table = target;
					column = null;
				}
				return Tuple.Create(alias, table, column);
			}

			/// <summary>The column's expression; a whole table stands for its key.</summary>
			private string Expression(IDOperative op) { return Expression(Resolve(op, false)); }

			private static string Expression(Tuple<string, SchemaTable, SchemaColumn> r)
			{
				return Column(r.Item1, r.Item3 != null ? r.Item3.Name : KeyColumn(r.Item2, r.Item2.PrimaryKeyColl[0]));
			}

			/// <summary>Joins the tables the paths lead to (toTable), or that the paths' columns stand in.</summary>
			internal Query Join(IEnumerable<IDOperative> paths, bool toTable)
			{
				foreach (IDOperative op in paths ?? Enumerable.Empty<IDOperative>())
					Resolve(op, toTable);
				return this;
			}

			/// <summary>The columns read, each named by its physical column name (made unique); a whole table gives all its columns.</summary>
			internal Query Columns(DBOperativeCollection columns)
			{
				foreach (IDOperative op in columns ?? new DBOperativeCollection())
				{
					Tuple<string, SchemaTable, SchemaColumn> r = Resolve(op, false);
					foreach (SchemaColumn c in r.Item3 != null ? new[] { r.Item3 } : r.Item2.Columns.Values.ToArray())
					{
						string name = c.Name;
						for (int i = 1; m_columns.Any(x => Eq(x.Item1, name)); i++)
							name = c.Name + i;
						m_columns.Add(Tuple.Create(name, Column(r.Item1, c.Name) + " AS \"" + name + "\"", c.DataType));
					}
				}
				return this;
			}

			internal Query Where(DBOperativeCollection conditions)
			{
				foreach (IDOperative op in conditions ?? new DBOperativeCollection())
				{
					Tuple<string, SchemaTable, SchemaColumn> r = Resolve(op, false);
					string c = Expression(r);
					object value = op.Value;
					// a date given as text (DateTime.ToString()) is compared as a date, as the database does
					if (r.Item3 != null && ClrType(r.Item3.DataType) == typeof(DateTime) && value is string && (string)value != "")
					{
						c = "strftime('%Y-%m-%d %H:%M:%f', " + c + ")";
						value = DateTime.Parse((string)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
					}
					m_where.Add(Condition(c, op.Comparison, value));
				}
				return this;
			}

			private static string Escape(object value)
			{
				return Convert.ToString(value, CultureInfo.InvariantCulture).Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
			}

			/// <summary>
			/// A condition. Equal to an unset value (NullDefault) also matches NULL, as unset columns are stored NULL;
			/// StartsWith/Like: the text starts with the value; LikeAtEnd: it ends with it; AsterixCompare: the column is one of a list of values.
			/// </summary>
			private string Condition(string c, ComparisonOperator comparison, object value)
			{
				switch (comparison)
				{
					case ComparisonOperator.NotEqual: return c + " <> " + Arg(value);
					case ComparisonOperator.GreaterThan: return c + " > " + Arg(value);
					case ComparisonOperator.LessThan: return c + " < " + Arg(value);
					case ComparisonOperator.EqualOrGreaterThan: return c + " >= " + Arg(value);
					case ComparisonOperator.EqualOrLessThan: return c + " <= " + Arg(value);
					case ComparisonOperator.StartsWith: return c + " LIKE " + Arg(Escape(value) + "%") + " ESCAPE '\\'";
					case ComparisonOperator.LikeAtEnd: return c + " LIKE " + Arg("%" + Escape(value)) + " ESCAPE '\\'";
					case ComparisonOperator.AsterixCompare: return c + " IN (" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Arg)) + ")";
					default: return Component.IsEmptyValue(value) ? "(" + c + " IS NULL OR " + c + " = " + Arg(value) + ")" : c + " = " + Arg(value);
				}
			}

			internal Query OrderBy(DBOperativeCollection orderBys)
			{
				foreach (IDOperative op in orderBys ?? new DBOperativeCollection())
					m_orderBy.Add(Expression(op) + (op.Direction == OrderByDirection.Descending ? " DESC" : ""));
				return this;
			}

			/// <summary>Runs the query: the columns chosen, else all the root's columns (distinct: each root row once).</summary>
			internal void Read(bool distinct, int max, Action<IDataRecord> read)
			{
				string sql = "SELECT " + (distinct ? "DISTINCT " : "")
					+ (m_columns.Count == 0 ? "t0.*" : string.Join(", ", m_columns.Select(c => c.Item2)))
					+ " FROM " + Name(m_root) + " AS t0" + string.Concat(m_joins)
					+ (m_where.Count > 0 ? " WHERE " + string.Join(" AND ", m_where) : "")
					+ (m_orderBy.Count > 0 ? " ORDER BY " + string.Join(", ", m_orderBy) : "")
					+ (max > 0 ? " LIMIT " + max : "");
				using (SqliteCommand cmd = Command(sql, m_args.ToArray()))
				using (SqliteDataReader r = cmd.ExecuteReader())
					while (r.Read())
						read(r);
			}

			/// <summary>Reads the chosen columns into a table, typed by their schema's DataType.</summary>
			internal DataTable ReadTable(string name)
			{
				DataTable table = new DataTable(name);
				foreach (Tuple<string, string, string> c in m_columns)
					table.Columns.Add(c.Item1, ClrType(c.Item3));
				Read(false, 0, r => table.Rows.Add(Enumerable.Range(0, r.FieldCount)
					.Select(i => r.IsDBNull(i) ? DBNull.Value : FromDb(r.GetValue(i), table.Columns[i].DataType)).ToArray()));
				return table;
			}

			private static Type ClrType(string dataType)
			{
				switch (dataType)
				{
					case "I": return typeof(int);
					case "F": case "N": return typeof(double);
					case "T": return typeof(DateTime);
					default: return typeof(string);
				}
			}
		}
	}
}
