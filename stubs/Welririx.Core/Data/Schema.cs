// Stand-in for the vendor's application server framework (Welririx.Core): table schemas, keys and relations.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	[Flags]
	public enum TableType
	{
		None = 0, StandardTable = 1, Table = 1, TABLE = 1, UserTable = 2, Master = 4, SYTABLE = 8, GLOBALTABLEINSMARTCLIENT = 16,
		COMPCODE = 32, Code = 32, Relational = 64, LogicalComponent = 128, Transaction = 256, LinkTypeLink = 512, Link = 512,
		Interface = 1024, BusinessComponent = 2048, Detail = 4096, Editable = 8192, Entity = 16384, Object = 32768,
		RecordOperational = 65536, V_TABLE = 131072
	}

	public enum ComponentProcessStatus { None, Add, Validated, Inserted, Update, Delete }

	/// <summary>A column of a table, named by table and column.</summary>
	[Serializable]
	public class DBRef
	{
		public DBRef(string table, string column) { Table = table; Column = column; }
		public string Table { get; set; }
		public string Column { get; set; }
	}

	/// <summary>The column of a child table that holds its parent's key.</summary>
	[Serializable]
	public class DBParentLinkage
	{
		public DBParentLinkage(string childColumn, string parentKeyColumn, string parentTable)
		{
			ChildColumn = childColumn; ParentKeyColumn = parentKeyColumn; ParentTable = parentTable;
		}
		public string ChildColumn { get; set; }
		public string ParentKeyColumn { get; set; }
		public string ParentTable { get; set; }
	}

	public class SchemaTable
	{
		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public string Moniker { get; set; }
		public bool HasNullRec { get; set; }
		public TableType TableType { get; set; }
		public Dictionary<string, SchemaColumn> Columns { get; } = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		public List<string> PrimaryKeyColl { get; } = new List<string>();
		public List<string> UniqueConstraintColl { get; } = new List<string>();
	}

	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		/// <summary>V, C: text; I: integer; F, N: number; T: date and time.</summary>
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		public string RefTable { get; set; }
		public string FKey { get; set; }
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }
	}

	public class CRelation
	{
		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	public class RelationPool : Dictionary<string, CRelation> { }

	public enum OrderByDirection { Ascending, Descending }
}
