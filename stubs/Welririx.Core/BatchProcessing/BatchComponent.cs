// Stand-in for the vendor's application server framework (Welririx.Core): the common part of the batch manager's
// components (tasks, schedules, time schedules, task logs), their data stores and their schemas.
using System;
using System.Reflection;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>A batch component's data store: its public fields are the table's columns, in order.</summary>
	[Serializable]
	public abstract class BatchData<T> : ComponentData<T> where T : BatchData<T>
	{
		private static readonly FieldInfo[] s_fields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance);

		protected BatchData() : base(s_fields.Length) { }

		public override int GetColumnIndex(string name) { return Array.FindIndex(s_fields, f => f.Name == name.ToUpper()); }

		protected override void Copy(T from, T to)
		{
			foreach (FieldInfo f in s_fields)
				f.SetValue(to, f.GetValue(from));
		}
	}

	/// <summary>A batch component: its table and key come from its schema; values load lazily by key.</summary>
	[Serializable]
	public abstract class BatchComponent<TData> : Component where TData : BatchData<TData>, new()
	{
		private readonly TData m_data = new TData();

		protected BatchComponent()
		{
			SchemaTable t;
			GetTheSchemaTable(out t);
			m_sTableName = t.Name;
			KeyColumns.Add(new DBRef(t.Name, t.PrimaryKeyColl[0]));
		}

		public override IComponentData UnderlyingDataStore { get { return m_data; } }

		protected object Get(string column)
		{
			if (CanAutoLoad(column)) LoadByKey();
			return GetDataValue(column);
		}

		/// <summary>The child of that name; a new one gets its column from this component's column.</summary>
		protected T Child<T>(string moniker, string name, string childColumn, string column) where T : class
		{
			IComponent c = null;
			if (GetChild(moniker, name, ref c).Code == (long)StandardResultCode.CREATE_CHILD)
				c.SetDataValue(childColumn, Get(column));
			return c as T;
		}
	}

	/// <summary>Builds the schemas of the batch tables (owner Core_BatchProcessing, family Core.BatchProcessing).</summary>
	internal static class BatchSchema
	{
		private const string Family = "Core.BatchProcessing";

		internal static SchemaTable Table(string name, string commonId, Type type, string keyColumn)
		{
			SchemaTable t = new SchemaTable { Name = name, Owner = "Core_BatchProcessing", CommonID = commonId, ProductFamily = Family, Moniker = type.FullName, TableType = TableType.Table };
			t.PrimaryKeyColl.Add(keyColumn);
			return t.Column(keyColumn, commonId + "Key", "I");
		}

		internal static SchemaTable Column(this SchemaTable t, string name, string commonId, string dataType)
		{
			t.Columns.Add(name, new SchemaColumn { Name = name, CommonID = commonId, DataType = dataType, ParentObject = t });
			return t;
		}

		/// <summary>A column that holds the key of another batch table; its common ID is the other table's.</summary>
		internal static SchemaTable Reference(this SchemaTable t, string name, string table, string commonId)
		{
			t.Column(name, commonId, "I");
			SchemaColumn c = t.Columns[name];
			c.FKey = Family + "." + table;
			c.FKeyAsCommonID = Family + "." + commonId;
			c.FKeyColName = name;
			return t;
		}
	}
}
