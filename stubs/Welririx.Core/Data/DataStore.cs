// Stand-in for the vendor's application server framework (Welririx.Core): the store, SQLite on one connection.
// Each table owner named by the schemas is an attached database of that name.
using System;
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
		private static SqliteConnection s_connection;
		private static string s_dataSource;
		private static readonly Dictionary<string, SchemaTable> s_tables = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);

		internal static SqliteConnection Connection
		{
			get
			{
				if (s_connection == null)
					throw new InvalidOperationException("The server is not started: call ServerApplication.Start.");
				return s_connection;
			}
		}

		internal static void Open(string dataSource)
		{
			if (s_connection != null)
				s_connection.Dispose();
			s_tables.Clear();
			s_dataSource = dataSource;
			s_connection = new SqliteConnection("Data Source=" + dataSource);
			s_connection.Open();
			Execute("CREATE TABLE IF NOT EXISTS main.\"KEYSEQUENCE\" (\"TABLENAME\" TEXT PRIMARY KEY, \"LASTKEY\" INTEGER)");
		}

		internal static string Owner(SchemaTable t) { return t.Owner ?? t.ProductFamily.Replace('.', '_'); }
		internal static string Name(SchemaTable t) { return "\"" + Owner(t) + "\".\"" + t.Name + "\""; }

		/// <summary>Creates the table of a schema, in its owner's database, with its null record (key 1, or " " for a code).</summary>
		internal static void Create(SchemaTable t)
		{
			string full = Owner(t) + "." + t.Name;
			if (s_tables.ContainsKey(full)) return;
			bool attached = false;
			using (var cmd = Command("PRAGMA database_list"))
			using (var r = cmd.ExecuteReader())
				while (r.Read())
					attached |= string.Equals(r.GetString(1), Owner(t), StringComparison.OrdinalIgnoreCase);
			if (!attached)
			{
				string file = s_dataSource == ":memory:" ? ":memory:" : s_dataSource + "." + Owner(t);
				Execute("ATTACH DATABASE @p0 AS \"" + Owner(t) + "\"", file);
			}
			var columns = t.Columns.Values.Select(c => "\"" + c.Name + "\" " + SqlType(c.DataType)).ToList();
			if (t.PrimaryKeyColl.Count > 0)
				columns.Add("PRIMARY KEY (" + string.Join(", ", t.PrimaryKeyColl.Select(k => "\"" + KeyColumn(t, k) + "\"")) + ")");
			Execute("CREATE TABLE IF NOT EXISTS " + Name(t) + " (" + string.Join(", ", columns) + ")");
			s_tables[full] = t;
			if (t.HasNullRec && t.PrimaryKeyColl.Count == 1)
			{
				string key = KeyColumn(t, t.PrimaryKeyColl[0]);
				Execute("INSERT OR IGNORE INTO " + Name(t) + " (\"" + key + "\") VALUES (@p0)", NullKey(t));
			}
		}

		private static string KeyColumn(SchemaTable t, string key)
		{
			return t.Columns.Values.Where(c => string.Equals(c.Name, key, StringComparison.OrdinalIgnoreCase) || c.CommonID == key).Select(c => c.Name).FirstOrDefault() ?? key;
		}

		internal static object NullKey(SchemaTable t)
		{
			SchemaColumn c = t.Columns[KeyColumn(t, t.PrimaryKeyColl[0])];
			return c.DataType == "I" ? (object)1 : " ";
		}

		private static string SqlType(string dataType)
		{
			switch (dataType)
			{
				case "I": return "INTEGER";
				case "F": case "N": return "REAL";
				default: return "TEXT";
			}
		}

		internal static SqliteCommand Command(string sql, params object[] args)
		{
			SqliteCommand cmd = Connection.CreateCommand();
			cmd.CommandText = sql;
			for (int i = 0; i < args.Length; i++)
				cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
			return cmd;
		}

		internal static int Execute(string sql, params object[] args)
		{
			using (SqliteCommand cmd = Command(sql, args))
				return cmd.ExecuteNonQuery();
		}

		internal static object ToDb(object value)
		{
			if (value == null) return DBNull.Value;
			if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
			if (value is bool) return (bool)value ? 1 : 0;
			if (value is decimal) return (double)(decimal)value;
			if (value is char) return value.ToString();
			if (value is Enum) return Convert.ToInt32(value);
			return value;
		}

		internal static object FromDb(object value, Type type)
		{
			if (value == null || value == DBNull.Value) return NullDefault.For(type);
			if (type == typeof(DateTime)) return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			if (type == typeof(char)) return Convert.ToString(value, CultureInfo.InvariantCulture)[0];
			if (type == typeof(bool)) return Convert.ToInt64(value) != 0;
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		private static string Where(List<Tuple<string, object>> where, List<object> args)
		{
			if (where == null || where.Count == 0) return "";
			return " WHERE " + string.Join(" AND ", where.Select(w => { args.Add(w.Item2); return "\"" + w.Item1 + "\" IS @p" + (args.Count - 1); }));
		}

		internal static void Select(SchemaTable t, List<Tuple<string, object>> where, int max, Action<IDataRecord> read)
		{
			Create(t);
			var args = new List<object>();
			string sql = "SELECT * FROM " + Name(t) + Where(where, args);
			int count = 0;
			using (SqliteCommand cmd = Command(sql, args.ToArray()))
			using (SqliteDataReader r = cmd.ExecuteReader())
				while (r.Read() && (max <= 0 || count++ < max))
					read(r);
		}

		/// <summary>The next key: past the table's highest and past every key handed out before (KEYSEQUENCE), as a sequence gives it.</summary>
		internal static int NextKey(SchemaTable t, string keyColumn)
		{
			Create(t);
			int key;
			using (SqliteCommand cmd = Command("SELECT MAX(COALESCE(MAX(\"" + keyColumn + "\"), 1), COALESCE((SELECT \"LASTKEY\" FROM main.\"KEYSEQUENCE\" WHERE \"TABLENAME\" = @p0), 1)) + 1 FROM " + Name(t), Name(t)))
				key = Convert.ToInt32(cmd.ExecuteScalar());
			Execute("INSERT OR REPLACE INTO main.\"KEYSEQUENCE\" VALUES (@p0, @p1)", Name(t), key);
			return key;
		}

		internal static void Insert(SchemaTable t, List<Tuple<string, object>> values)
		{
			Create(t);
			Execute("INSERT INTO " + Name(t) + " (" + string.Join(", ", values.Select(v => "\"" + v.Item1 + "\"")) + ") VALUES ("
				+ string.Join(", ", values.Select((v, i) => "@p" + i)) + ")", values.Select(v => v.Item2).ToArray());
		}

		internal static int Update(SchemaTable t, List<Tuple<string, object>> values, List<Tuple<string, object>> where)
		{
			Create(t);
			var args = values.Select(v => v.Item2).ToList();
			string set = values.Count == 0 ? "\"" + where[0].Item1 + "\" = \"" + where[0].Item1 + "\"" : string.Join(", ", values.Select((v, i) => "\"" + v.Item1 + "\" = @p" + i));
			return Execute("UPDATE " + Name(t) + " SET " + set + Where(where, args), args.ToArray());
		}

		internal static int Delete(SchemaTable t, List<Tuple<string, object>> where)
		{
			Create(t);
			var args = new List<object>();
			return Execute("DELETE FROM " + Name(t) + Where(where, args), args.ToArray());
		}

		/// <summary>Named transactions nest as SQLite savepoints.</summary>
		internal static Result Savepoint(string verb, string name)
		{
			try
			{
				Execute(verb + " \"" + name + "\"");
				return Result.Success;
			}
			catch (SqliteException e)
			{
				return new Result(2034, ResultSeverity.Error, e);
			}
		}
	}
}
