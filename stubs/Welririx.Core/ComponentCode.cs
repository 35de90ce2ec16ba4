// Stand-in for the vendor's application server framework (Welririx.Core): code-table components (code, description, effective dates).
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	[Serializable]
	public class ComponentCode : Component
	{
		public interface IComponentCodeData : IComponentData
		{
			DateTime ADDDTTM { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string ADDBY { get; set; }
			string MODBY { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
		}

		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
		{
			public string ADDBY;
			public string CODE;
			public string DESCRIPT;
			public string MODBY;
			public DateTime ADDDTTM;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public DateTime MODDTTM;

			protected ComponentCodeData(int columnCount) : base(columnCount) { }
		}

		protected IComponentCodeData _componentCodeData;
		private string m_sCodeColumn = "CODE";

		public ComponentCode() { }
		public ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected void Init(string table, string commonId, string codeColumn, string descColumn, string effDateColumn, string expDateColumn)
		{
			m_sTableName = table;
			m_sCodeColumn = codeColumn;
			KeyColumns.Add(new DBRef(table, codeColumn));
		}

		/// <summary>A code table's row needs its code.</summary>
		protected override Result CheckAllRequired()
		{
			Result r = base.CheckAllRequired();
			if (IsNull(m_sCodeColumn))
				r = r.Add(new Result(2030, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", GetType().Name)));
			return r;
		}

		public virtual string Code
		{
			get { return _componentCodeData.CODE; }
			set { SetDataValue(m_sCodeColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual string Description
		{
			get { if (CanAutoLoad("DESCRIPT")) LoadByKey(); return _componentCodeData.DESCRIPT; }
			set { SetDataValue("DESCRIPT", value ?? NullDefault.StringDefault); }
		}

		public virtual DateTime EffectiveDate
		{
			get { if (CanAutoLoad("EFFDATE")) LoadByKey(); return _componentCodeData.EFFDATE; }
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get { if (CanAutoLoad("EXPDATE")) LoadByKey(); return _componentCodeData.EXPDATE; }
			set { SetDataValue("EXPDATE", value); }
		}
	}

	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection() { }
		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
