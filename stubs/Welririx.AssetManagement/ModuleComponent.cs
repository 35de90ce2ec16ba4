// Stand-in for the other product modules (asset management, roadway, work management): the base of their components.
// A component's values live in one data store, by column; its table comes from its schema.
using System;
using System.Linq;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>The columns of the modules' tables: one data store class serves them all.</summary>
	public class ModuleColumns : ComponentData<ModuleColumns>
	{
		public int COMPKEY, ASSETTYPE, GROUPKEY, GRPITEMKEY, INSPNDXKEY, CURVEFORMULA, HISTKEY, INSPKEY, WORKORDER, WORKORDERNUMBER,
			ACTKEY, AFFNDXKEY, HANDLERKEY, RWCOMPKEY, ASSOCCOMPKEY, RWATTRKEY, RWMRKKEY, RWELMKEY, RWLNKEY, ATTRTYPEKEY, MARKINGKEY, ELEMENTKEY, LANEKEY;
		public double FEETFROM, FEETTO, LOWRANGE, HIGHRANGE, INDEXVALUE, DETERIORATEDVALUE, FLOATVALUE,
			LENGTH, WIDTH, AREASIZE, PIPELENGTH, DECKWIDTH, SURFACEWIDTH, LENGTHINFEET;
		public string ID, DESCRIPTION, INSPNDXID, CURVE, ACTCODE, CODE, CHARVALUE,
			LENGTHUOM, WIDTHUOM, AREASIZEUOM, PIPELENGTHUOM, DECKWIDTHUOM, SURFACEWIDTHUOM;
		public DateTime EXPDATE, INSPDATE, DATEVALUE;

		private static readonly FieldInfo[] s_fields = typeof(ModuleColumns).GetFields(BindingFlags.Public | BindingFlags.Instance);

		public ModuleColumns() : base(s_fields.Length)
		{
			foreach (FieldInfo f in s_fields.Where(f => f.FieldType == typeof(string)))
				f.SetValue(this, NullDefault.StringDefault);
		}

		public override int GetColumnIndex(string name) { return Array.FindIndex(s_fields, f => f.Name == name.ToUpper()); }

		protected override void Copy(ModuleColumns from, ModuleColumns to)
		{
			foreach (FieldInfo f in s_fields)
				f.SetValue(to, f.GetValue(from));
		}
	}

	/// <summary>A component of a module: one row of its table, the first column its key.</summary>
	public abstract class ModuleComponent : Component
	{
		private readonly ModuleColumns m_data = new ModuleColumns();
		private readonly SchemaTable m_schema;

		protected ModuleComponent(SchemaTable schema)
		{
			m_schema = schema;
			m_sTableName = schema.Name;
			KeyColumns.Add(new DBRef(schema.Name, schema.PrimaryKeyColl[0]));
		}

		public override IComponentData UnderlyingDataStore { get { return m_data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_schema;
			return Result.Success;
		}

		/// <summary>A table with its null record; columns as "NAME TYPE CommonID [FAMILY.TABLE.KEY FAMILY.CommonID]", the key first.</summary>
		public static SchemaTable Table(string owner, string family, string name, string commonId, Type type, params string[] columns)
		{
			SchemaTable t = new SchemaTable { Owner = owner, ProductFamily = family, Name = name, CommonID = commonId, Moniker = type.FullName, HasNullRec = true };
			foreach (string[] c in columns.Select(c => c.Split(' ')))
			{
				SchemaColumn column = new SchemaColumn { Name = c[0], DataType = c[1], CommonID = c[2], ParentObject = t };
				if (c.Length > 3)
				{
					column.FKey = c[3].Substring(0, c[3].LastIndexOf('.'));
					column.FKeyColName = c[3].Substring(c[3].LastIndexOf('.') + 1);
					column.FKeyAsCommonID = c[4];
				}
				t.Columns.Add(column.Name, column);
			}
			t.Columns.Values.First().Key = "PRIMARY";
			t.PrimaryKeyColl.Add(t.Columns.Values.First().Name);
			return t;
		}

		protected T Get<T>(string column)
		{
			if (CanAutoLoad(column)) LoadByKey();
			return (T)GetDataValue(column);
		}

		protected void Set(string column, object value)
		{
			if (CanAutoLoad(column)) LoadByKey();
			SetDataValue(column, value);
		}

		/// <summary>Sets the key: the row of the new key is read on next use.</summary>
		protected void SetKey(int value)
		{
			SetDataValue(KeyColumns[0].Column, value);
			IsLoaded = false;
		}

		/// <summary>The component a column refers to (key 1, the null record, when the column is unset).</summary>
		protected T Ref<T>(string moniker, string column) where T : class
		{
			int key = Get<int>(column);
			IComponent child = null;
			if (GetChild(moniker, column, ref child).Code == (long)StandardResultCode.CREATE_CHILD)
				child.SetDataValue(((Component)child).KeyColumns[0].Column, key == 0 ? 1 : key);
			else
				SetDataValue(column, child.GetDataValue(((Component)child).KeyColumns[0].Column));
			return child as T;
		}

		protected void SetRef(string moniker, string column, IComponent value)
		{
			SetChild(moniker, column, value);
			Set(column, value.GetDataValue(((Component)value).KeyColumns[0].Column));
		}

		/// <summary>A child collection: the rows whose column named like this component's key holds it.</summary>
		protected T Children<T>(string moniker, string name) where T : class
		{
			int key = Get<int>(KeyColumns[0].Column);
			IComponent child = null;
			if (GetChild(moniker, name, ref child).Code == (long)StandardResultCode.CREATE_CHILD)
				child.SetDataValue(KeyColumns[0].Column, key);
			return child as T;
		}
	}

	/// <summary>A collection of a module's components: its data store holds the filter.</summary>
	public abstract class ModuleCollection : ComponentCollection, IModuleCollection
	{
		private readonly ModuleColumns m_data = new ModuleColumns();
		private readonly SchemaTable m_schema;

		protected ModuleCollection(SchemaTable schema)
		{
			m_schema = schema;
			m_sTableName = schema.Name;
		}

		public override IComponentData UnderlyingDataStore { get { return m_data; } }

		protected override string ChildMoniker { get { return m_schema.Moniker; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = m_schema;
			return Result.Success;
		}
	}

	/// <summary>A collection the callers load by query operatives.</summary>
	public interface IModuleCollection : IComponentCollection
	{
	}

	/// <summary>A component placed on a stretch of an asset, in feet from its start.</summary>
	public abstract class Stretch : ModuleComponent
	{
		protected Stretch(SchemaTable schema) : base(schema) { }

		public double FeetFromEntity { get { return Get<double>("FEETFROM"); } }
		public double FeetToEntity { get { return Get<double>("FEETTO"); } }
	}
}
