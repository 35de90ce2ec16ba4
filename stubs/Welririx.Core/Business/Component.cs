// Stand-in for the vendor's application server framework (Welririx.Core): the business component base.
// Values move only through the generated GetDataValue/SetDataValue; rows live in the SQLite store (DataStore).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public partial interface IComponent : IStateManager, ITransactable, IReadOnlyComponent, INonValidateComponent, IDisposable, IXmlSerializable
	{
		Result Add();
		Result Update();
		Result Delete();
		Result Load();
		Result LoadByKey();
		Result LoadByID();
		Result CheckInDatabase();
		bool IsEffective { get; }
		bool ProcessCollectionsRecursively { get; set; }
		Component Parent { get; }
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
		object GetProperty(string propertyName);
		Result SetProperty(string propertyName, object value);
		IComponentData UnderlyingDataStore { get; }
		Result CopyFrom(IComponent source);
		Result CopyFrom(IComponent source, bool keepKeys);
	}

	[Serializable]
	public abstract partial class Component : IComponent
	{
		protected string m_sTableName;
		private readonly List<DBRef> m_keyColumns = new List<DBRef>();
		private readonly List<DBRef> m_idColumns = new List<DBRef>();
		private readonly List<DBParentLinkage> m_parentLinkages = new List<DBParentLinkage>();
		private readonly Dictionary<string, IComponent> m_children = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
		private bool m_bLoaded;
		internal bool m_bLoadTried;
		internal bool m_bInDatabase;
		internal bool m_bBusy;
		/// <summary>A reference child (made by GetChild) reads its row when first used; other components load when told.</summary>
		private bool m_bAutoLoad;

		protected Component() { }
		protected Component(SerializationInfo info, StreamingContext context) { }

		public List<DBRef> KeyColumns { get { return m_keyColumns; } }
		public List<DBRef> IDColumns { get { return m_idColumns; } }
		public List<DBParentLinkage> ParentLinkages { get { return m_parentLinkages; } }

		public bool IsValid { get; set; }
		public bool IsLoaded
		{
			get { return m_bLoaded; }
			set { m_bLoaded = value; if (!value) { m_bLoadTried = false; m_bInDatabase = false; } }
		}
		public ComponentProcessStatus ComponentStatus { get; protected set; }
		public bool ProcessCollectionsRecursively { get; set; } = true;
		public Component Parent { get; internal set; }
		public UserInfo UserInfo { get { return ServerApplication.CurrentUser; } }

		#region Members the generated code overrides
		public virtual string SystemLicense { get { return ""; } }
		public virtual IComponentData UnderlyingDataStore { get { return null; } }
		public virtual bool IsEffective { get { return true; } }
		public virtual void SetDefaultValues() { }
		protected virtual Result GetTheSchemaTable(out SchemaTable oTable) { oTable = null; return Result.Success; }
		protected virtual Result CheckAllRequired() { return Result.Success; }
		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }

		/// <summary>A data-store column by name, for columns the generated code does not name.</summary>
		public virtual object GetDataValue(string name)
		{
			FieldInfo f = DataField(name);
			return f == null ? null : f.GetValue(UnderlyingDataStore);
		}

		public virtual Result SetDataValue(string name, object value)
		{
			FieldInfo f = DataField(name);
			if (f == null)
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "", Convert.ToString(value)));
			object v = value == null ? NullDefault.For(f.FieldType) : Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture);
			if (!Equals(f.GetValue(UnderlyingDataStore), v))
				UnderlyingDataStore.SetDirty(name);
			f.SetValue(UnderlyingDataStore, v);
			if (IsEmptyValue(v)) UnderlyingDataStore.SetNull(name); else UnderlyingDataStore.SetNotNull(name);
			return Result.Success;
		}

		public virtual Result Add() { return InTransaction("A_" + GetType().Name, AddInternal, 2031); }
		public virtual Result Update() { return InTransaction("U_" + GetType().Name, UpdateInternal, 2032); }
		public virtual Result Delete() { return InTransaction("D_" + GetType().Name, DeleteInternal, 2033); }
		#endregion

		private FieldInfo DataField(string name)
		{
			return UnderlyingDataStore == null ? null : UnderlyingDataStore.GetType().GetField(name.ToUpper(), BindingFlags.Public | BindingFlags.Instance);
		}

		private Result InTransaction(string name, Func<Result> work, long errorCode)
		{
			Result r = BeginTransaction(name);
			if (!r.IsSuccess) return r;
			try
			{
				r = work();
				r += r.IsSuccess ? CommitTransaction(name) : RollBackTransaction(name);
			}
			catch (Exception e)
			{
				r = RollBackTransaction(name) + new Result(errorCode, ResultSeverity.Error, e);
			}
			return r;
		}

		#region State
		public static bool IsEmptyValue(object value)
		{
			if (value == null || value == DBNull.Value) return true;
			if (value is string) return (string)value == NullDefault.StringDefault;
			if (value is int) return (int)value == NullDefault.IntDefault;
			if (value is double) return (double)value == NullDefault.DoubleDefault;
			if (value is decimal) return (decimal)value == NullDefault.DecimalDefault;
			if (value is DateTime) return (DateTime)value == NullDefault.DateTimeDefault;
			return false;
		}

		public bool IsNull(string column) { return UnderlyingDataStore == null || UnderlyingDataStore.IsNull(column); }
		public bool IsDirty(string column) { return UnderlyingDataStore != null && UnderlyingDataStore.IsDirty(column); }
		public bool IsDirty() { return UnderlyingDataStore != null && UnderlyingDataStore.IsDirty(); }

		/// <summary>True when the component has a key but its row has not been read yet.</summary>
		public virtual bool CanAutoLoad(string column)
		{
			return m_bAutoLoad && !m_bBusy && !m_bLoaded && !m_bLoadTried && !m_bInDatabase && HasKey();
		}

		internal bool HasKey() { return m_keyColumns.Count > 0 && m_keyColumns.All(k => !IsNull(k.Column)); }

		protected void NotifyParent() { }
		protected void InternalOnPropertyChanged(string column, object value) { }
		protected void InternalOnPropertyChanging(string column, object value) { }

		public object GetProperty(string propertyName)
		{
			PropertyInfo p = GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			return p != null && p.GetIndexParameters().Length == 0 ? p.GetValue(this) : GetDataValue(propertyName);
		}

		public Result SetProperty(string propertyName, object value)
		{
			PropertyInfo p = GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (p == null || !p.CanWrite) return SetDataValue(propertyName, value);
			p.SetValue(this, value);
			return Result.Success;
		}

		public string LoadLocalString(string key, params object[] args)
		{
			return ServerApplication.Strings.LoadLocalString(key, this, args);
		}

		public Result CopyFrom(IComponent source) { return CopyFrom(source, true); }

		/// <summary>Copies the values of a component of the same type; without its keys, the copy is new and gets its own key when added.</summary>
		public virtual Result CopyFrom(IComponent source, bool keepKeys)
		{
			UnderlyingDataStore.CopyFrom(source.UnderlyingDataStore);
			if (!keepKeys)
				foreach (DBRef k in m_keyColumns)
					SetDataValue(k.Column, NullDefault.For(UnderlyingDataStore.GetColumnType(k.Column) ?? typeof(int)));
			m_bInDatabase = false;
			m_bLoaded = false;
			m_bLoadTried = true;
			return Result.Success;
		}
		#endregion

		#region Children
		public Result GetChild(string moniker, string childName, ref IComponent child)
		{
			return GetChild(moniker, childName, ref child, true);
		}

		/// <summary>Hands out the child of that name; creates it from the moniker when absent (result code 30).</summary>
		public Result GetChild(string moniker, string childName, ref IComponent child, bool create)
		{
			if (m_children.TryGetValue(childName, out child))
				return Result.Success;
			if (!create)
				return Result.NoDataFound;
			child = ServerApplication.NewComponent(moniker, UserInfo);
			if (child == null)
				return new Result(28012, ResultSeverity.Error, "No component " + moniker);
			((Component)child).Parent = this;
			((Component)child).m_bAutoLoad = true;
			m_children[childName] = child;
			return new Result((long)StandardResultCode.CREATE_CHILD, ResultSeverity.Informational, "Child created");
		}

		public void SetChild(string moniker, string childName, IComponent child)
		{
			m_children[childName] = child;
			if (child is ComponentCollection)
				((ComponentCollection)child).Parent = this;
		}

		public void RemoveChild(string moniker, string childName) { m_children.Remove(childName); }

		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) { return Result.Success; }
		#endregion

		#region Store
		internal SchemaTable Schema
		{
			get
			{
				SchemaTable t;
				GetTheSchemaTable(out t);
				return t;
			}
		}

		internal IEnumerable<string> StoredColumns
		{
			get { return Schema.Columns.Keys.Where(c => UnderlyingDataStore.GetColumnType(c) != null); }
		}

		internal object DbValue(string column)
		{
			if (IsNull(column)) return DBNull.Value;
			bool busy = m_bBusy;
			m_bBusy = true;
			try { return DataStore.ToDb(GetDataValue(column)); }
			finally { m_bBusy = busy; }
		}

		/// <summary>Puts a row read from the store into the component.</summary>
		internal void ApplyRow(IDataRecord row)
		{
			m_bBusy = true;
			try
			{
				List<string> keys = m_keyColumns.Select(k => k.Column.ToUpper()).ToList();
				List<int> order = Enumerable.Range(0, row.FieldCount).OrderBy(i => keys.Contains(row.GetName(i).ToUpper()) ? 1 : 0).ToList();
				foreach (int i in order)
				{
					Type type = UnderlyingDataStore.GetColumnType(row.GetName(i));
					if (type != null)
						SetDataValue(row.GetName(i), DataStore.FromDb(row.GetValue(i), type));
				}
				UnderlyingDataStore.ClearDirty();
				m_children.Clear();
				m_bLoaded = true;
				m_bInDatabase = true;
				IsValid = true;
			}
			finally { m_bBusy = false; }
		}

		public virtual Result Load() { return HasKey() ? LoadByKey() : LoadByID(); }

		public Result LoadByKey() { return LoadBy(m_keyColumns); }

		public Result LoadByID() { return m_idColumns.Count == 0 ? LoadByKey() : LoadBy(m_idColumns); }

		private Result LoadBy(List<DBRef> columns)
		{
			m_bLoadTried = true;
			if (columns.Count == 0 || (columns == m_keyColumns ? !HasKey() : columns.All(c => IsNull(c.Column))))
				return Result.NoDataFound;
			var where = columns.Select(c => Tuple.Create(c.Column, DbValue(c.Column))).ToList();
			bool found = false;
			DataStore.Select(Schema, where, 1, row => { ApplyRow(row); found = true; });
			return found ? Result.Success : Result.NoDataFound;
		}

		public Result CheckInDatabase()
		{
			if (m_bInDatabase) return Result.Success;
			Load();
			if (m_bInDatabase) return Result.Success;
			return new Result(2028, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
		}

		/// <summary>Inserts the row (a component already stored is updated instead).</summary>
		protected Result AddInternal()
		{
			if (m_bInDatabase)
				return UpdateInternal();
			ComponentStatus = ComponentProcessStatus.Add;
			SchemaTable schema = Schema;
			m_bBusy = true;
			try
			{
				// an unset integer key, or one that a sequence (RefTable ZEQ_...) gives, is the next key, never one handed out before
				if (m_keyColumns.Count == 1 && UnderlyingDataStore.GetColumnType(m_keyColumns[0].Column) == typeof(int)
					&& (IsNull(m_keyColumns[0].Column) || (schema.Columns[m_keyColumns[0].Column].RefTable ?? "").StartsWith("ZEQ_")))
					SetDataValue(m_keyColumns[0].Column, DataStore.NextKey(schema, m_keyColumns[0].Column));
				Stamp("ADDDTTM", "ADDBY");
				Result r = CheckAllRequired();
				if (r.IsSuccess) r += CheckChildrenInDatabase();
				if (!r.IsSuccess) return r;
				DataStore.Insert(schema, StoredColumns.Select(c => Tuple.Create(c, DbValue(c))).ToList());
				UnderlyingDataStore.ClearDirty();
				m_bLoaded = true;
				m_bInDatabase = true;
				ComponentStatus = ComponentProcessStatus.Inserted;
			}
			finally { m_bBusy = false; }
			return ProcessCollectionsRecursively ? SaveChildCollections() : Result.Success;
		}

		protected Result UpdateInternal()
		{
			ComponentStatus = ComponentProcessStatus.Update;
			m_bBusy = true;
			try
			{
				Stamp("MODDTTM", "MODBY");
				Result r = CheckAllRequired();
				if (r.IsSuccess) r += CheckChildrenInDatabase();
				if (!r.IsSuccess) return r;
				var values = StoredColumns.Where(c => IsDirty(c)).Select(c => Tuple.Create(c, DbValue(c))).ToList();
				var where = m_keyColumns.Select(k => Tuple.Create(k.Column, DbValue(k.Column))).ToList();
				if (DataStore.Update(Schema, values, where) == 0)
					return new Result(2032, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
				UnderlyingDataStore.ClearDirty();
				m_bInDatabase = true;
			}
			finally { m_bBusy = false; }
			return ProcessCollectionsRecursively ? SaveChildCollections() : Result.Success;
		}

		protected Result DeleteInternal()
		{
			ComponentStatus = ComponentProcessStatus.Delete;
			Result r = Result.Success;
			if (ProcessCollectionsRecursively)
			{
				foreach (ComponentCollection c in ChildCollections(true))
					foreach (IComponent item in c.Cast<IComponent>().ToList())
					{
						r += item.Delete();
						if (!r.IsSuccess) return r;
					}
			}
			var where = m_keyColumns.Select(k => Tuple.Create(k.Column, DbValue(k.Column))).ToList();
			DataStore.Delete(Schema, where);
			m_bInDatabase = false;
			m_bLoaded = false;
			m_bLoadTried = true;
			return r;
		}

		private void Stamp(string dateColumn, string userColumn)
		{
			if (UnderlyingDataStore.GetColumnType(dateColumn) == typeof(DateTime) && Schema.Columns.ContainsKey(dateColumn))
				SetDataValue(dateColumn, ServerApplication.GetDateNow());
			if (UnderlyingDataStore.GetColumnType(userColumn) == typeof(string) && Schema.Columns.ContainsKey(userColumn))
				SetDataValue(userColumn, UserInfo.UserName);
		}

		/// <summary>The child collections held; with all, the ones the component's properties hand out too.</summary>
		private List<ComponentCollection> ChildCollections(bool all)
		{
			if (all)
				foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
					if (typeof(IComponentCollection).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0 && p.Name != "Parent")
						p.GetValue(this);
			return m_children.Values.OfType<ComponentCollection>().Where(c => c.Parent == this).ToList();
		}

		/// <summary>Sets the column that links the component to its parent (the parent reference is read anew from it).</summary>
		internal void Link(string column, object parentKey)
		{
			SetDataValue(column, parentKey);
			m_children.Remove(column);
		}

		/// <summary>Saves the child collections' items, each with its parent linkage set from this component's key.</summary>
		private Result SaveChildCollections()
		{
			Result r = Result.Success;
			foreach (ComponentCollection c in ChildCollections(false))
			{
				foreach (DBParentLinkage link in c.ParentLinkages)
					c.SetDataValue(link.ChildColumn, GetDataValue(link.ParentKeyColumn));
				foreach (IComponent item in c.Items.ToList())
				{
					Component ci = (Component)item;
					foreach (DBParentLinkage link in c.ParentLinkages)
						ci.Link(link.ChildColumn, GetDataValue(link.ParentKeyColumn));
					if (!ci.m_bInDatabase)
						r += item.Add();
					else if (item.IsDirty())
						r += item.Update();
					if (!r.IsSuccess) return r;
				}
			}
			return r;
		}
		#endregion

		#region IDisposable, IXmlSerializable
		public void Dispose() { }
		public XmlSchema GetSchema() { return null; }
		public void ReadXml(XmlReader reader) { }
		public void WriteXml(XmlWriter writer) { }
		#endregion

		#region Transactions
		public Result BeginTransaction(string name) { return DataStore.Savepoint("SAVEPOINT", name); }
		public Result CommitTransaction(string name) { return DataStore.Savepoint("RELEASE", name); }
		public Result RollBackTransaction(string name)
		{
			Result r = DataStore.Savepoint("ROLLBACK TO", name);
			return r.IsSuccess ? DataStore.Savepoint("RELEASE", name) : r;
		}
		#endregion
	}

	/// <summary>The user a component works for.</summary>
	public class UserInfo
	{
		public string UserName { get; set; }
		public object UsersDefaultProvider { get; set; }
	}
}
