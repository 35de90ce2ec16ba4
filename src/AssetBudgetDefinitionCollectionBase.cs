using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// Base Implementation for AssetBudgetDefinitionCollection
	/// </summary>

	[GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class AssetBudgetDefinitionCollectionBase : Welririx.Core.Business.ComponentCollection, IAssetBudgetDefinitionCollectionBase
	{
		#region Private Members

		private AssetBudgetDefinitionBase.AssetBudgetDefinitionBaseData _assetBudgetDefinitionBaseData = new AssetBudgetDefinitionBase.AssetBudgetDefinitionBaseData();

		#endregion
    
		#region Constructors

		public AssetBudgetDefinitionCollectionBase(): base()
		{
   			m_sTableName = "ASSETBUDGETDEFN";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSETBUDGETDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));


			SetDefaultValues();
		}
    	
		public AssetBudgetDefinitionCollectionBase(SerializationInfo info, StreamingContext context): base(info,context)
		{
   			m_sTableName = "ASSETBUDGETDEFN";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSETBUDGETDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));


			SetDefaultValues();
		}

		#endregion
		#region ClientName
		/// <summary>
		/// Define AssetBudgetDefinitionCollection child moniker
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.AssetManagement.AssetAnalysis.AssetBudgetDefinition"; }
		}
		#endregion // ClientName

		#region DataTableDataStore properties
		/// <summary>
		/// Property to get and set AssetBudgetDefinitionKey value.
		/// </summary>
		public virtual Int32 AssetBudgetDefinitionKey { 
			get { return _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY; }
			set 
			{
   				bool bNotify = false; 
   				bool bInternalPropChange = false;

				if (_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY != value)
				{
					_assetBudgetDefinitionBaseData.SetDirty("ASSETBUDGETDEFNKEY");
					bInternalPropChange = true;
					IsValid = false;
					IsLoaded = false;
 					bNotify = true;
				}
 

				if (IsEmptyValue(value))
				{
					_assetBudgetDefinitionBaseData.SetNull("ASSETBUDGETDEFNKEY");
					_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY = NullDefault.IntDefault;
				} 
				else
				{
					_assetBudgetDefinitionBaseData.SetNotNull("ASSETBUDGETDEFNKEY");
				    _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY = value;
				}

				if(bNotify)
				{
					NotifyParent();
				}

				if (bInternalPropChange)
				{
					InternalOnPropertyChanged("ASSETBUDGETDEFNKEY",_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Override the SystemLicense with the correct system license
		/// </summary>
		public override string SystemLicense
		{
			get{ return "Asset Analysis";}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.BusinessTier)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _assetBudgetDefinitionBaseData; }
		}

		/// <summary>
		/// Get the value of a field given its name.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ASSETBUDGETDEFNKEY": oValue = _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY; break;
			    default:  oValue = base.GetDataValue(name); break;
			}
			return oValue;
		}

		/// <summary>
		/// Get the schema table for this collection
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetBudgetDefinitionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Get the schema table for this collection
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssetBudgetDefinitionBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set the value of a field given its name.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
                    
   				case "ASSETBUDGETDEFNKEY":
				{
					if (value is Int32)
					{
						if ((Int32)value !=  _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY)
						{
							_assetBudgetDefinitionBaseData.SetDirty("ASSETBUDGETDEFNKEY");
							IsValid = false;
							IsLoaded = false;
							_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSETBUDGETDEFNKEY",_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY);
						}

						if (IsEmptyValue(value))
						{
							_assetBudgetDefinitionBaseData.SetNull("ASSETBUDGETDEFNKEY");
						} 
						else
						{
							_assetBudgetDefinitionBaseData.SetNotNull("ASSETBUDGETDEFNKEY");
						}

					}
					else 
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;
				}
				default: 
				{
					result = base.SetDataValue(name,value);
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Set all the default values for fields in the Underlying DataStore
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetBudgetDefinitionBaseData.ADDBY = NullDefault.StringDefault;
			_assetBudgetDefinitionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY = NullDefault.IntDefault;
			_assetBudgetDefinitionBaseData.BUDGETPERIOD = NullDefault.IntDefault;
			_assetBudgetDefinitionBaseData.DESCRIPTION = NullDefault.StringDefault;
			_assetBudgetDefinitionBaseData.MODBY = NullDefault.StringDefault;
			_assetBudgetDefinitionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetBudgetDefinitionBaseData.NAME = NullDefault.StringDefault;
			_assetBudgetDefinitionBaseData.SPLITACROSSYEARS = "N";

			base.SetDefaultValues();
		}
		#endregion
	}
}
