using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.AssetAnalysis
{
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetBudgetDefinitionBase : Component, IAssetBudgetDefinitionBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		private AssetBudgetDefinitionBaseData _assetBudgetDefinitionBaseData = new AssetBudgetDefinitionBaseData(); //PRQA S 2214  

		public AssetBudgetDefinitionBase() 
		{
			m_sTableName = "ASSETBUDGETDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETBUDGETDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "NAME"));

			SetDefaultValues();
		} // PRQA S 2340 

		public AssetBudgetDefinitionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "ASSETBUDGETDEFN";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSETBUDGETDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "NAME"));

			SetDefaultValues();
		} // PRQA S 2340 

		#region Underlying data store implementation

		/// <summary>
		/// Wrapper for the base component data
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetBudgetDefinitionBaseData : ComponentData<AssetBudgetDefinitionBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ASSETBUDGETDEFNKEY;
			public int BUDGETPERIOD;
			public string DESCRIPTION;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string NAME;
			public string SPLITACROSSYEARS;

			public AssetBudgetDefinitionBaseData() : base(9)
			{
			}

			// Provide fast access to the columns in the record based on indexes
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY": index = 0; break;
					case "ADDDTTM": index = 1; break;
					case "ASSETBUDGETDEFNKEY": index = 2; break;
					case "BUDGETPERIOD": index = 3; break;
					case "DESCRIPTION": index = 4; break;
					case "MODBY": index = 5; break;
					case "MODDTTM": index = 6; break;
					case "NAME": index = 7; break;
					case "SPLITACROSSYEARS": index = 8; break;
				}
				return index;
			}

			// Intercept base class Copy to allow copying over data in this strongly typed class
			protected override void Copy(AssetBudgetDefinitionBase.AssetBudgetDefinitionBaseData from, AssetBudgetDefinitionBase.AssetBudgetDefinitionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSETBUDGETDEFNKEY = from.ASSETBUDGETDEFNKEY;
				to.BUDGETPERIOD = from.BUDGETPERIOD;
				to.DESCRIPTION = from.DESCRIPTION;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.SPLITACROSSYEARS = from.SPLITACROSSYEARS;
			}
		}
		#endregion

		#region Properties

		public virtual IAssetBudgetCategoryCollection AssetBudgetCategories
		{
			get
			{
				IComponent child = null;
				Result result = GetChild("Welririx.AssetManagement.AssetAnalysis.AssetBudgetCategoryCollection", "AssetBudgetCategories", ref child);

				if(result[0].Code == ResultCode.NewBO)
				{
					((IAssetBudgetCategoryCollection)child).AssetBudgetDefinition = _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY;
				}
				return (IAssetBudgetCategoryCollection)child;
			}
		}

		public virtual int AssetBudgetDefinitionKey
		{
			get
			{
				return _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY;
			}
			set
			{
				bool dataChanged = false;
				bool changedKey = false;

				if(_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY != value)
				{
					_assetBudgetDefinitionBaseData.SetDirty("ASSETBUDGETDEFNKEY");
					changedKey = true;
					IsValid = false;
					IsLoaded = false;
					dataChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_assetBudgetDefinitionBaseData.SetNull("ASSETBUDGETDEFNKEY");
					_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_assetBudgetDefinitionBaseData.SetNotNull("ASSETBUDGETDEFNKEY");
					_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY = value;
				}
				
				if(dataChanged)
				{
					NotifyParent();
				}
				if(changedKey)
				{
					InternalOnPropertyChanged("ASSETBUDGETDEFNKEY", _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY);
				}
			}
		}

		public virtual int BudgetPeriod
		{
			get
			{
				if(CanAutoLoad("BUDGETPERIOD")) LoadByKey();
				return _assetBudgetDefinitionBaseData.BUDGETPERIOD;
			}
			set
			{
				if(CanAutoLoad("BUDGETPERIOD")) LoadByKey();
				bool changed = false;

				if(_assetBudgetDefinitionBaseData.BUDGETPERIOD != value)
				{
					_assetBudgetDefinitionBaseData.SetDirty("BUDGETPERIOD");
					changed = true;
				}

				if(IsEmptyValue(value))
				{
					_assetBudgetDefinitionBaseData.SetNull("BUDGETPERIOD");
					_assetBudgetDefinitionBaseData.BUDGETPERIOD = NullDefault.IntDefault;
				}
				else
				{
					_assetBudgetDefinitionBaseData.SetNotNull("BUDGETPERIOD");
					_assetBudgetDefinitionBaseData.BUDGETPERIOD = value;
				}

				if(changed)
				{
					InternalOnPropertyChanged("BUDGETPERIOD", _assetBudgetDefinitionBaseData.BUDGETPERIOD);
				}
			}
		}

		public virtual string Description
		{
			get
			{
				if(CanAutoLoad("DESCRIPTION")) LoadByKey();
				return _assetBudgetDefinitionBaseData.DESCRIPTION;
			}
			set
			{
				if(CanAutoLoad("DESCRIPTION")) LoadByKey();
				bool changed = false;

				if(_assetBudgetDefinitionBaseData.DESCRIPTION != value)
				{
					_assetBudgetDefinitionBaseData.SetDirty("DESCRIPTION");
					changed = true;
				}

				if(IsEmptyValue(value))
				{
					_assetBudgetDefinitionBaseData.SetNull("DESCRIPTION");
					_assetBudgetDefinitionBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_assetBudgetDefinitionBaseData.SetNotNull("DESCRIPTION");
					_assetBudgetDefinitionBaseData.DESCRIPTION = value;
				}

				if(changed)
				{
					InternalOnPropertyChanged("DESCRIPTION", _assetBudgetDefinitionBaseData.DESCRIPTION);
				}
			}
		}

		public virtual string Name
		{
			get
			{
				if(CanAutoLoad("NAME")) LoadByKey();
				return _assetBudgetDefinitionBaseData.NAME;
			}
			set
			{
				if(CanAutoLoad("NAME")) LoadByKey();
				bool changed = false;

				if(_assetBudgetDefinitionBaseData.NAME != value)
				{
					_assetBudgetDefinitionBaseData.SetDirty("NAME");
					changed = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						AssetBudgetDefinitionKey = NullDefault.IntDefault;
					}
				}

				if(IsEmptyValue(value))
				{
					_assetBudgetDefinitionBaseData.SetNull("NAME");
					_assetBudgetDefinitionBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_assetBudgetDefinitionBaseData.SetNotNull("NAME");
					_assetBudgetDefinitionBaseData.NAME = value;
				}

				if(changed)
				{
					InternalOnPropertyChanged("NAME", _assetBudgetDefinitionBaseData.NAME);
				}
			}
		}

		public virtual bool SplitAcrossYears
		{
			get
			{
				if(CanAutoLoad("SPLITACROSSYEARS")) LoadByKey();
				return _assetBudgetDefinitionBaseData.SPLITACROSSYEARS == "Y"; // PRQA S 3358  
			}
			set
			{
				if(CanAutoLoad("SPLITACROSSYEARS")) LoadByKey();
				bool changed = false;

				if(_assetBudgetDefinitionBaseData.SPLITACROSSYEARS != (value ? "Y" : "N")) // PRQA S 3358  
				{
					_assetBudgetDefinitionBaseData.SetDirty("SPLITACROSSYEARS");
					changed = true;
				}

				if(IsEmptyValue(value))
				{
					_assetBudgetDefinitionBaseData.SetNull("SPLITACROSSYEARS");
					_assetBudgetDefinitionBaseData.SPLITACROSSYEARS = "N";
				}
				else
				{
					_assetBudgetDefinitionBaseData.SetNotNull("SPLITACROSSYEARS");
					_assetBudgetDefinitionBaseData.SPLITACROSSYEARS = value ? "Y" : "N";
				}

				if(changed)
				{
					InternalOnPropertyChanged("SPLITACROSSYEARS", _assetBudgetDefinitionBaseData.SPLITACROSSYEARS);
				}
			}
		}

		/// <summary>
		/// Gets the string representing the licensed system in the database
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "Asset Analysis";
			}
		}

		/// <summary>
		/// Gets the underlying data store for the component
		/// </summary>
		/// <exclude/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetBudgetDefinitionBaseData;
			}
		}

		#endregion
		#region " Business Interface "

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result foreignKeysChecks = Result.Success; // PRQA S 3197,3999  

			result = base.CheckAllRequired();
			if(IsNull("NAME"))
			{
				result = result.Add(new Result(9075000, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorRequired", new string[2]{"Name", "AssetBudgetDefinition"})));
			}

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result foreignKeysChecks = Result.Success; // PRQA S 3197,3999  

			result = base.CheckChildrenInDatabase();

			return result;
		}

		#endregion
		#region Data accessors
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper()) // PRQA S 3142,1503
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					value = _assetBudgetDefinitionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					value = _assetBudgetDefinitionBaseData.ADDDTTM;
					break;
				case "ASSETBUDGETDEFNKEY":
					value = _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY;
					break;
				case "BUDGETPERIOD":
					if(CanAutoLoad(name)) LoadByKey();
					value = _assetBudgetDefinitionBaseData.BUDGETPERIOD;
					break;
				case "DESCRIPTION":
					if(CanAutoLoad(name)) LoadByKey();
					value = _assetBudgetDefinitionBaseData.DESCRIPTION;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					value = _assetBudgetDefinitionBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					value = _assetBudgetDefinitionBaseData.MODDTTM;
					break;
				case "NAME":
					if(CanAutoLoad(name)) LoadByKey();
					value = _assetBudgetDefinitionBaseData.NAME;
					break;
				case "SPLITACROSSYEARS":
					if(CanAutoLoad(name)) LoadByKey();
					value = _assetBudgetDefinitionBaseData.SPLITACROSSYEARS;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						// Fill schema if we don't have one.
						oTable = new SchemaTable();
						oTable.Name = "ASSETBUDGETDEFN";
						oTable.Owner = "AssetManagement_AssetAnalysis";
						oTable.CommonID = "AssetBudgetDefinition";
						oTable.ProductFamily = "AssetManagement.AssetAnalysis";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.AssetBudgetDefinition";
						oTable.TableType = TableType.Master;

// Column ADDBY
						SchemaColumn oSchemaColumn_ADDBY = new SchemaColumn();
						oSchemaColumn_ADDBY.Name = "ADDBY"; 
						oSchemaColumn_ADDBY.CommonID = "AddedBy"; // MINOR (Business,Data,Datawindow) // 
						oSchemaColumn_ADDBY.DataType = "V"; 
						oSchemaColumn_ADDBY.ParentObject = oTable; 
						oSchemaColumn_ADDBY.Length = 30; 
						oSchemaColumn_ADDBY.UseSearchOrder = 0; 
						oSchemaColumn_ADDBY.ShowSearchOrder = 0;
						oSchemaColumn_ADDBY.DefaultValue = "";
						oSchemaColumn_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchemaColumn_ADDBY);
					

// Column ADDDTTM
						SchemaColumn oSchemaColumn_ADDDTTM = new SchemaColumn();
						oSchemaColumn_ADDDTTM.Name = "ADDDTTM"; 
						oSchemaColumn_ADDDTTM.CommonID = "AddedDateTime"; // MINOR (Business,Data,Datawindow) // 
						oSchemaColumn_ADDDTTM.DataType = "T"; 
						oSchemaColumn_ADDDTTM.ParentObject = oTable; 
						oSchemaColumn_ADDDTTM.Length = 0; 
						oSchemaColumn_ADDDTTM.UseSearchOrder = 0; 
						oSchemaColumn_ADDDTTM.ShowSearchOrder = 0;
						oSchemaColumn_ADDDTTM.DefaultValue = "GETDATE()";
						oSchemaColumn_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchemaColumn_ADDDTTM);
					

// Column ASSETBUDGETDEFNKEY
						SchemaColumn oSchemaColumn_ASSETBUDGETDEFNKEY = new SchemaColumn();
						oSchemaColumn_ASSETBUDGETDEFNKEY.Name = "ASSETBUDGETDEFNKEY"; 
						oSchemaColumn_ASSETBUDGETDEFNKEY.CommonID = "AssetBudgetDefinitionKey"; // MINOR (Business,Data,Datawindow) // 
						oSchemaColumn_ASSETBUDGETDEFNKEY.DataType = "I"; 
						oSchemaColumn_ASSETBUDGETDEFNKEY.ParentObject = oTable; 
						oSchemaColumn_ASSETBUDGETDEFNKEY.Length = 0; 
						oSchemaColumn_ASSETBUDGETDEFNKEY.UseSearchOrder = 0; 
						oSchemaColumn_ASSETBUDGETDEFNKEY.ShowSearchOrder = 0;
						oSchemaColumn_ASSETBUDGETDEFNKEY.DefaultValue = "";
						oSchemaColumn_ASSETBUDGETDEFNKEY.HasCheckConstraint = false;
						oSchemaColumn_ASSETBUDGETDEFNKEY.Key="PRIMARY"; 						oSchemaColumn_ASSETBUDGETDEFNKEY.RefTable = "ZEQ_ASSETBUDGETDEFN";
						oTable.PrimaryKeyColl.Add("ASSETBUDGETDEFNKEY");
						oTable.Columns.Add("ASSETBUDGETDEFNKEY", oSchemaColumn_ASSETBUDGETDEFNKEY);
					

// Column BUDGETPERIOD
						SchemaColumn oSchemaColumn_BUDGETPERIOD = new SchemaColumn();
						oSchemaColumn_BUDGETPERIOD.Name = "BUDGETPERIOD"; 
						oSchemaColumn_BUDGETPERIOD.CommonID = "BudgetPeriod"; // MINOR (Business,Data,Datawindow) // 
						oSchemaColumn_BUDGETPERIOD.DataType = "I"; 
						oSchemaColumn_BUDGETPERIOD.ParentObject = oTable; 
						oSchemaColumn_BUDGETPERIOD.Length = 0; 
						oSchemaColumn_BUDGETPERIOD.UseSearchOrder = 0; 
						oSchemaColumn_BUDGETPERIOD.ShowSearchOrder = 3;
						oSchemaColumn_BUDGETPERIOD.DefaultValue = "";
						oSchemaColumn_BUDGETPERIOD.HasCheckConstraint = false;
						oTable.Columns.Add("BUDGETPERIOD", oSchemaColumn_BUDGETPERIOD);
					

// Column DESCRIPTION
						SchemaColumn oSchemaColumn_DESCRIPTION = new SchemaColumn();
						oSchemaColumn_DESCRIPTION.Name = "DESCRIPTION"; 
						oSchemaColumn_DESCRIPTION.CommonID = "Description"; // MINOR (Business,Data,Datawindow) // 
						oSchemaColumn_DESCRIPTION.DataType = "V"; 
						oSchemaColumn_DESCRIPTION.ParentObject = oTable; 
						oSchemaColumn_DESCRIPTION.Length = 2000; 
						oSchemaColumn_DESCRIPTION.UseSearchOrder = 2; 
						oSchemaColumn_DESCRIPTION.ShowSearchOrder = 2;
						oSchemaColumn_DESCRIPTION.DefaultValue = "";
						oSchemaColumn_DESCRIPTION.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", oSchemaColumn_DESCRIPTION);
					

// Column MODBY
						SchemaColumn oSchemaColumn_MODBY = new SchemaColumn();
						oSchemaColumn_MODBY.Name = "MODBY"; 
						oSchemaColumn_MODBY.CommonID = "LastModifiedBy"; // MINOR (Business,Data,Datawindow) // 
						oSchemaColumn_MODBY.DataType = "V"; 
						oSchemaColumn_MODBY.ParentObject = oTable; 
						oSchemaColumn_MODBY.Length = 30; 
						oSchemaColumn_MODBY.UseSearchOrder = 0; 
						oSchemaColumn_MODBY.ShowSearchOrder = 0;
						oSchemaColumn_MODBY.DefaultValue = "";
						oSchemaColumn_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchemaColumn_MODBY);
					

// Column MODDTTM
						SchemaColumn oSchemaColumn_MODDTTM = new SchemaColumn();
						oSchemaColumn_MODDTTM.Name = "MODDTTM"; 
						oSchemaColumn_MODDTTM.CommonID = "LastModifiedDateTime"; // MINOR (Business,Data,Datawindow) // 
						oSchemaColumn_MODDTTM.DataType = "T"; 
						oSchemaColumn_MODDTTM.ParentObject = oTable; 
						oSchemaColumn_MODDTTM.Length = 0; 
						oSchemaColumn_MODDTTM.UseSearchOrder = 0; 
						oSchemaColumn_MODDTTM.ShowSearchOrder = 0;
						oSchemaColumn_MODDTTM.DefaultValue = "";
						oSchemaColumn_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchemaColumn_MODDTTM);
					

// Column NAME
						SchemaColumn oSchemaColumn_NAME = new SchemaColumn();
						oSchemaColumn_NAME.Name = "NAME"; 
						oSchemaColumn_NAME.CommonID = "Name"; // MINOR (Business,Data,Datawindow) // 
						oSchemaColumn_NAME.DataType = "V"; 
						oSchemaColumn_NAME.ParentObject = oTable; 
						oSchemaColumn_NAME.Length = 20; 
						oSchemaColumn_NAME.UseSearchOrder = 1; 
						oSchemaColumn_NAME.ShowSearchOrder = 1;
						oSchemaColumn_NAME.DefaultValue = "";
						oSchemaColumn_NAME.HasCheckConstraint = false;
						oSchemaColumn_NAME.Key="UNIQUE";
						oTable.UniqueConstraintColl.Add("Name");					
						oTable.Columns.Add("NAME", oSchemaColumn_NAME);
					

// Column SPLITACROSSYEARS
						SchemaColumn oSchemaColumn_SPLITACROSSYEARS = new SchemaColumn();
						oSchemaColumn_SPLITACROSSYEARS.Name = "SPLITACROSSYEARS"; 
						oSchemaColumn_SPLITACROSSYEARS.CommonID = "SplitAcrossYears"; // MINOR (Business,Data,Datawindow) // 
						oSchemaColumn_SPLITACROSSYEARS.DataType = "V"; 
						oSchemaColumn_SPLITACROSSYEARS.ParentObject = oTable; 
						oSchemaColumn_SPLITACROSSYEARS.Length = 1; 
						oSchemaColumn_SPLITACROSSYEARS.UseSearchOrder = 0; 
						oSchemaColumn_SPLITACROSSYEARS.ShowSearchOrder = 0;
						oSchemaColumn_SPLITACROSSYEARS.DefaultValue = "N";
						oSchemaColumn_SPLITACROSSYEARS.HasCheckConstraint = true;
						oTable.Columns.Add("SPLITACROSSYEARS", oSchemaColumn_SPLITACROSSYEARS);
					m_SchemaTable = oTable; // MINOR (Business,Data) // 
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Get table name of child collection
		/// </summary>
		/// <return>Null if child collection doesn't exist</return>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("AssetBudgetCategories") == 0)
			{
				return "AssetManagement.AssetAnalysis.AssetBudgetCategory";
			}
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper()) // PRQA S 3142,1503
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _assetBudgetDefinitionBaseData.ADDBY)
						{
							_assetBudgetDefinitionBaseData.SetDirty("ADDBY");
							_assetBudgetDefinitionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _assetBudgetDefinitionBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_assetBudgetDefinitionBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetBudgetDefinitionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _assetBudgetDefinitionBaseData.ADDDTTM)
						{
							_assetBudgetDefinitionBaseData.SetDirty("ADDDTTM");
							_assetBudgetDefinitionBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _assetBudgetDefinitionBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_assetBudgetDefinitionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetBudgetDefinitionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ASSETBUDGETDEFNKEY":
					if(value is int)
					{
						if((int)value != _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY)
						{
							_assetBudgetDefinitionBaseData.SetDirty("ASSETBUDGETDEFNKEY");
							IsValid = false;
							IsLoaded = false;
							_assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSETBUDGETDEFNKEY", _assetBudgetDefinitionBaseData.ASSETBUDGETDEFNKEY);
						}
						if(IsEmptyValue(value))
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
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "BUDGETPERIOD":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is int)
					{
						if((int)value != _assetBudgetDefinitionBaseData.BUDGETPERIOD)
						{
							_assetBudgetDefinitionBaseData.SetDirty("BUDGETPERIOD");
							_assetBudgetDefinitionBaseData.BUDGETPERIOD = (int)value;
							InternalOnPropertyChanged("BUDGETPERIOD", _assetBudgetDefinitionBaseData.BUDGETPERIOD);
						}
						if(IsEmptyValue(value))
						{
							_assetBudgetDefinitionBaseData.SetNull("BUDGETPERIOD");
						}
						else
						{
							_assetBudgetDefinitionBaseData.SetNotNull("BUDGETPERIOD");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPTION":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _assetBudgetDefinitionBaseData.DESCRIPTION)
						{
							_assetBudgetDefinitionBaseData.SetDirty("DESCRIPTION");
							_assetBudgetDefinitionBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", _assetBudgetDefinitionBaseData.DESCRIPTION);
						}
						if(IsEmptyValue(value))
						{
							_assetBudgetDefinitionBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_assetBudgetDefinitionBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _assetBudgetDefinitionBaseData.MODBY)
						{
							_assetBudgetDefinitionBaseData.SetDirty("MODBY");
							_assetBudgetDefinitionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _assetBudgetDefinitionBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_assetBudgetDefinitionBaseData.SetNull("MODBY");
						}
						else
						{
							_assetBudgetDefinitionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _assetBudgetDefinitionBaseData.MODDTTM)
						{
							_assetBudgetDefinitionBaseData.SetDirty("MODDTTM");
							_assetBudgetDefinitionBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _assetBudgetDefinitionBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_assetBudgetDefinitionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetBudgetDefinitionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "NAME":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _assetBudgetDefinitionBaseData.NAME)
						{
							_assetBudgetDefinitionBaseData.SetDirty("NAME");
							IsValid = false;
							_assetBudgetDefinitionBaseData.NAME = (string)value;
							InternalOnPropertyChanged("NAME", _assetBudgetDefinitionBaseData.NAME);
							if(IsEmptyValue(value))
							{
								SetDataValue("ASSETBUDGETDEFNKEY", NullDefault.IntDefault);

							}
						}
						if(IsEmptyValue(value))
						{
							_assetBudgetDefinitionBaseData.SetNull("NAME");
						}
						else
						{
							_assetBudgetDefinitionBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "SPLITACROSSYEARS":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _assetBudgetDefinitionBaseData.SPLITACROSSYEARS)
						{
							_assetBudgetDefinitionBaseData.SetDirty("SPLITACROSSYEARS");
							_assetBudgetDefinitionBaseData.SPLITACROSSYEARS = (string)value;
							InternalOnPropertyChanged("SPLITACROSSYEARS", _assetBudgetDefinitionBaseData.SPLITACROSSYEARS);
						}
						if(IsEmptyValue(value))
						{
							_assetBudgetDefinitionBaseData.SetNull("SPLITACROSSYEARS");
						}
						else
						{
							_assetBudgetDefinitionBaseData.SetNotNull("SPLITACROSSYEARS");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SevereError, base.LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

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
