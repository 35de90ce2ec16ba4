using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Core=Welririx.Core;
using AssetManagement=Welririx.AssetManagement;
namespace Welririx.AssetManagement.AssetAnalysis
{
	#region Component AssetBudgetCategoryBase

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssetBudgetCategoryBase : Welririx.Core.Business.Component, IAssetBudgetCategoryBase, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		public AssetBudgetCategoryBase() : base()
		{
			this.m_sTableName = "ASSETBUDGETCATEGORY";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSETBUDGETCATEGORYKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSETBUDGETDEFNKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "BUDGETYEAR"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "NAME"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ASSETBUDGETDEFNKEY", "ASSETBUDGETDEFNKEY", "ASSETBUDGETDEFN"));
			SetDefaultValues();
		}
		
		public AssetBudgetCategoryBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "ASSETBUDGETCATEGORY";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSETBUDGETCATEGORYKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSETBUDGETDEFNKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "BUDGETYEAR"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "NAME"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ASSETBUDGETDEFNKEY", "ASSETBUDGETDEFNKEY", "ASSETBUDGETDEFN"));
			SetDefaultValues();
		}
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		#region Local Data Store

		private AssetBudgetCategoryBaseData _assetBudgetCategoryBaseData = new AssetBudgetCategoryBaseData();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AssetBudgetCategoryBaseData : ComponentData<AssetBudgetCategoryBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSETBUDGETCATEGORYKEY;
			public int ASSETBUDGETDEFNKEY;
			public decimal BUDGETAMOUNT;
			public int BUDGETYEAR;
			public int CATEGORYORDER;
			public string DESCRIPTION;
			public int FUNDINGFORMULA;
			public string MODBY;
			public DateTime MODDTTM;
			public string NAME;

			public AssetBudgetCategoryBaseData() : base(12)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int retval = -1;
				switch(name.ToUpper())
				{
				case "ADDBY":
					retval = 0;
					break;
				case "ADDDTTM":
					retval = 1;
					break;
				case "ASSETBUDGETCATEGORYKEY":
					retval = 2;
					break;
				case "ASSETBUDGETDEFNKEY":
					retval = 3;
					break;
				case "BUDGETAMOUNT":
					retval = 4;
					break;
				case "BUDGETYEAR":
					retval = 5;
					break;
				case "CATEGORYORDER":
					retval = 6;
					break;
				case "DESCRIPTION":
					retval = 7;
					break;
				case "FUNDINGFORMULA":
					retval = 8;
					break;
				case "MODBY":
					retval = 9;
					break;
				case "MODDTTM":
					retval = 10;
					break;
				case "NAME":
					retval = 11;
					break;
				default:
					break;
				}

				return retval;
			}

			protected override void Copy(AssetBudgetCategoryBase.AssetBudgetCategoryBaseData from, AssetBudgetCategoryBase.AssetBudgetCategoryBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSETBUDGETCATEGORYKEY = from.ASSETBUDGETCATEGORYKEY;
				to.ASSETBUDGETDEFNKEY = from.ASSETBUDGETDEFNKEY;
				to.BUDGETAMOUNT = from.BUDGETAMOUNT;
				to.BUDGETYEAR = from.BUDGETYEAR;
				to.CATEGORYORDER = from.CATEGORYORDER;
				to.DESCRIPTION = from.DESCRIPTION;
				to.FUNDINGFORMULA = from.FUNDINGFORMULA;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
			}
		}
		#endregion Local Data Store
		#region Public Properties

		public virtual int AssetBudgetCategoryKey
		{
			get
			{

				// Loading an existing component with the next key will cause a database lookup
				// so we must try to avoid loading unnecessarily

				return _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY;
			}
			set
			{
				bool valueChanged = false;
				bool oldValuePublished = false;

				if (_assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY != value)
				{
					_assetBudgetCategoryBaseData.SetDirty("ASSETBUDGETCATEGORYKEY");
					this.InternalOnPropertyChanging("ASSETBUDGETCATEGORYKEY", _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY);
					oldValuePublished = true;
					IsValid = false;
					IsLoaded = false;
					valueChanged = true;
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetBudgetCategoryBaseData.SetNull("ASSETBUDGETCATEGORYKEY");
					_assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY = NullDefault.IntDefault;
				
				}
				else
				{
					_assetBudgetCategoryBaseData.SetNotNull("ASSETBUDGETCATEGORYKEY");
					_assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY = value;
				}
                
				if(valueChanged)
				{
					NotifyParent();
				}
                
				if(oldValuePublished)
				{
					this.InternalOnPropertyChanged("ASSETBUDGETCATEGORYKEY", _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY);
				}
			}
		}
		/// <summary>
		///  Gets or sets the AssetBudgetDefinition component
		/// </summary>
		/// <remarks>
		/// This may be set to a new instance or a reference to exisiting instance of AssetBudgetDefinition.
		/// </remarks>
		/// 
		public virtual IAssetBudgetDefinition AssetBudgetDefinition
		{
			get
			{
				if(this.CanAutoLoad("ASSETBUDGETDEFNKEY"))
				{
					LoadByKey();
				}


				Result result = null;
				Welririx.Core.Business.IComponent oTheChild = null;

				//  If the foreign key is null, use the default Foreign key from the schema

				if(_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY == NullDefault.IntDefault)
				{
					_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = 1;
					_assetBudgetCategoryBaseData.SetNotNull("ASSETBUDGETDEFNKEY");
				}

				result = GetChild("Welririx.AssetManagement.AssetAnalysis.AssetBudgetDefinition", "AssetBudgetDefinition", ref oTheChild, true);

				if((result[0].Code == ResultCode.NewBO))
				{			
					((IAssetBudgetDefinitionBase)((IAssetBudgetDefinition)oTheChild)).AssetBudgetDefinitionKey = _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY;
				}
				else 
				{
					if(oTheChild != null)
					{
						_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = ((IAssetBudgetDefinitionBase)((IAssetBudgetDefinition)oTheChild)).AssetBudgetDefinitionKey;
						this.InternalOnPropertyChanged("ASSETBUDGETDEFNKEY", _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY);
					}
				}

				return (IAssetBudgetDefinition)oTheChild;
			}
			set 
			{
				if(this.CanAutoLoad("ASSETBUDGETDEFNKEY"))
				{
					LoadByKey();
				}


				bool valueChanged = false;
				if(((value == null) && (_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY != NullDefault.IntDefault)) || ((value != null) && (_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY != ((IAssetBudgetDefinitionBase)value).AssetBudgetDefinitionKey)))
				{
					_assetBudgetCategoryBaseData.SetDirty("ASSETBUDGETDEFNKEY");
					valueChanged = true;
                    IsValid = false;

					if(Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						AssetBudgetCategoryKey = NullDefault.IntDefault;
					}
                
				}

				if((value == null) || (((IAssetBudgetDefinitionBase)value).AssetBudgetDefinitionKey == 0))
				{
					RemoveChild("Welririx.AssetManagement.AssetAnalysis.AssetBudgetDefinition", "AssetBudgetDefinition");
					_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.AssetAnalysis.AssetBudgetDefinition", "AssetBudgetDefinition", (Welririx.Core.Business.IComponent)(IAssetBudgetDefinition)value);
					_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = ((IAssetBudgetDefinitionBase)(IAssetBudgetDefinition)(IAssetBudgetDefinition)value).AssetBudgetDefinitionKey;
				}
				_assetBudgetCategoryBaseData.SetNotNull("ASSETBUDGETDEFNKEY");
                
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("ASSETBUDGETDEFNKEY", _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY);
				}
			}
		}


		public virtual decimal BudgetAmount
		{
			get
			{
				if(this.CanAutoLoad("BUDGETAMOUNT"))
				{
					LoadByKey();
				}

                

				return _assetBudgetCategoryBaseData.BUDGETAMOUNT;
			}
			set
			{

				if(this.CanAutoLoad("BUDGETAMOUNT"))
				{
					LoadByKey();
				}

				
				bool valueChanged = false;

				if(_assetBudgetCategoryBaseData.BUDGETAMOUNT != value)
				{
					_assetBudgetCategoryBaseData.SetDirty("BUDGETAMOUNT");
					valueChanged = true;
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetBudgetCategoryBaseData.SetNull("BUDGETAMOUNT");
					_assetBudgetCategoryBaseData.BUDGETAMOUNT = NullDefault.DecimalDefault;
				
				}
				else
				{
					_assetBudgetCategoryBaseData.SetNotNull("BUDGETAMOUNT");
					_assetBudgetCategoryBaseData.BUDGETAMOUNT = System.Math.Round(value, 4);
				}
                
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("BUDGETAMOUNT", _assetBudgetCategoryBaseData.BUDGETAMOUNT);
				}
			}
		}


		public virtual int BudgetYear
		{
			get
			{
				if(this.CanAutoLoad("BUDGETYEAR"))
				{
					LoadByKey();
				}

                

				return _assetBudgetCategoryBaseData.BUDGETYEAR;
			}
			set
			{

				if(this.CanAutoLoad("BUDGETYEAR"))
				{
					LoadByKey();
				}

				
				bool valueChanged = false;

				if(_assetBudgetCategoryBaseData.BUDGETYEAR != value)
				{
					_assetBudgetCategoryBaseData.SetDirty("BUDGETYEAR");
					valueChanged = true;
                    IsValid = false;

					if(Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						AssetBudgetCategoryKey = NullDefault.IntDefault;
					}
                
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetBudgetCategoryBaseData.SetNull("BUDGETYEAR");
					_assetBudgetCategoryBaseData.BUDGETYEAR = NullDefault.IntDefault;
				
				}
				else
				{
					_assetBudgetCategoryBaseData.SetNotNull("BUDGETYEAR");
					_assetBudgetCategoryBaseData.BUDGETYEAR = value;
				}
                
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("BUDGETYEAR", _assetBudgetCategoryBaseData.BUDGETYEAR);
				}
			}
		}


		public virtual int CategoryOrder
		{
			get
			{
				if(this.CanAutoLoad("CATEGORYORDER"))
				{
					LoadByKey();
				}

                

				return _assetBudgetCategoryBaseData.CATEGORYORDER;
			}
			set
			{

				if(this.CanAutoLoad("CATEGORYORDER"))
				{
					LoadByKey();
				}

				
				bool valueChanged = false;

				if(_assetBudgetCategoryBaseData.CATEGORYORDER != value)
				{
					_assetBudgetCategoryBaseData.SetDirty("CATEGORYORDER");
					valueChanged = true;
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetBudgetCategoryBaseData.SetNull("CATEGORYORDER");
					_assetBudgetCategoryBaseData.CATEGORYORDER = NullDefault.IntDefault;
				
				}
				else
				{
					_assetBudgetCategoryBaseData.SetNotNull("CATEGORYORDER");
					_assetBudgetCategoryBaseData.CATEGORYORDER = value;
				}
                
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("CATEGORYORDER", _assetBudgetCategoryBaseData.CATEGORYORDER);
				}
			}
		}


		public virtual string Description
		{
			get
			{
				if(this.CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}

                

				return _assetBudgetCategoryBaseData.DESCRIPTION;
			}
			set
			{

				if(this.CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}

				
				bool valueChanged = false;

				if(_assetBudgetCategoryBaseData.DESCRIPTION != value)
				{
					_assetBudgetCategoryBaseData.SetDirty("DESCRIPTION");
					valueChanged = true;
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetBudgetCategoryBaseData.SetNull("DESCRIPTION");
					_assetBudgetCategoryBaseData.DESCRIPTION = NullDefault.StringDefault;
				
				}
				else
				{
					_assetBudgetCategoryBaseData.SetNotNull("DESCRIPTION");
					_assetBudgetCategoryBaseData.DESCRIPTION = value;
				}
                
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("DESCRIPTION", _assetBudgetCategoryBaseData.DESCRIPTION);
				}
			}
		}
		/// <summary>
		///  Gets or sets the EventHandler component
		/// </summary>
		/// <remarks>
		/// This may be set to a new instance or a reference to exisiting instance of EventHandler.
		/// </remarks>
		/// 
		public virtual IEventHandler FundingFormula
		{
			get
			{
				if(this.CanAutoLoad("FUNDINGFORMULA"))
				{
					LoadByKey();
				}


				Result result = null;
				Welririx.Core.Business.IComponent oTheChild = null;

				//  If the foreign key is null, use the default Foreign key from the schema

				if(_assetBudgetCategoryBaseData.FUNDINGFORMULA == NullDefault.IntDefault)
				{
					_assetBudgetCategoryBaseData.FUNDINGFORMULA = 1;
					_assetBudgetCategoryBaseData.SetNotNull("FUNDINGFORMULA");
				}

				result = GetChild("Welririx.Core.EventHandler", "FundingFormula", ref oTheChild, true);

				if((result[0].Code == ResultCode.NewBO))
				{			
					((IEventHandlerBase)((IEventHandler)oTheChild)).HandlerKey = _assetBudgetCategoryBaseData.FUNDINGFORMULA;
				}
				else 
				{
					if(oTheChild != null)
					{
						_assetBudgetCategoryBaseData.FUNDINGFORMULA = ((IEventHandlerBase)((IEventHandler)oTheChild)).HandlerKey;
						this.InternalOnPropertyChanged("FUNDINGFORMULA", _assetBudgetCategoryBaseData.FUNDINGFORMULA);
					}
				}

				return (IEventHandler)oTheChild;
			}
			set 
			{
				if(this.CanAutoLoad("FUNDINGFORMULA"))
				{
					LoadByKey();
				}


				bool valueChanged = false;
				if(((value == null) && (_assetBudgetCategoryBaseData.FUNDINGFORMULA != NullDefault.IntDefault)) || ((value != null) && (_assetBudgetCategoryBaseData.FUNDINGFORMULA != ((IEventHandlerBase)value).HandlerKey)))
				{
					_assetBudgetCategoryBaseData.SetDirty("FUNDINGFORMULA");
					valueChanged = true;
				}

				if((value == null) || (((IEventHandlerBase)value).HandlerKey == 0))
				{
					RemoveChild("Welririx.Core.EventHandler", "FundingFormula");
					_assetBudgetCategoryBaseData.FUNDINGFORMULA = 1;
				}
				else 
				{
					SetChild("Welririx.Core.EventHandler", "FundingFormula", (Welririx.Core.Business.IComponent)value);
					_assetBudgetCategoryBaseData.FUNDINGFORMULA = ((IEventHandlerBase)(IEventHandler)value).HandlerKey;
				}
				_assetBudgetCategoryBaseData.SetNotNull("FUNDINGFORMULA");
                
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("FUNDINGFORMULA", _assetBudgetCategoryBaseData.FUNDINGFORMULA);
				}
			}
		}


		public virtual string Name
		{
			get
			{
				if(this.CanAutoLoad("NAME"))
				{
					LoadByKey();
				}

                

				return _assetBudgetCategoryBaseData.NAME;
			}
			set
			{

				if(this.CanAutoLoad("NAME"))
				{
					LoadByKey();
				}

				
				bool valueChanged = false;

				if(_assetBudgetCategoryBaseData.NAME != value)
				{
					_assetBudgetCategoryBaseData.SetDirty("NAME");
					valueChanged = true;
                    IsValid = false;

					if(Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						AssetBudgetCategoryKey = NullDefault.IntDefault;
					}
                
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_assetBudgetCategoryBaseData.SetNull("NAME");
					_assetBudgetCategoryBaseData.NAME = NullDefault.StringDefault;
				
				}
				else
				{
					_assetBudgetCategoryBaseData.SetNotNull("NAME");
					_assetBudgetCategoryBaseData.NAME = value;
				}
                
				if(valueChanged)
				{
					this.InternalOnPropertyChanged("NAME", _assetBudgetCategoryBaseData.NAME);
				}
			}
		}


		#endregion Public Properties
		#region Component Overrides

		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleFull)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _assetBudgetCategoryBaseData;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Analysis";
			}
		}

		#endregion Component Overrides
		#region Component abstract overrides

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result iResult = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("BUDGETYEAR"))
			{
				result = result.Add(new Result(9077002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "BudgetYear", "AssetBudgetCategory")));
			}

			if (IsNull("NAME"))
			{
				result = result.Add(new Result(9077004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Name", "AssetBudgetCategory")));
			}


			return result;
		}


		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result iResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (this.AssetBudgetDefinition != null)
			{
				iResult = this.AssetBudgetDefinition.CheckInDatabase();
				if (!iResult.IsSuccess)
				{
					result = result.Add(new Result(9077001, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssetBudgetDefinition")));
					result = result.Add(iResult);
				}
				else if(IsDirty("ASSETBUDGETDEFNKEY") && !this.AssetBudgetDefinition.IsEffective && this.AssetBudgetDefinition.IsLoaded)
				{
					result = result.Add(new Result(2029, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetBudgetDefinition")));
				}
				else
				{
					// Properly parent the object
					this.AssetBudgetDefinition = this.AssetBudgetDefinition; 
				}
			}


			if (FundingFormula != null)
			{
				iResult = FundingFormula.CheckInDatabase();
				if (!iResult.IsSuccess)
				{
					result = result.Add(new Result(9077003, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FundingFormula")));
					result = result.Add(iResult);
				}
				else if(IsDirty("FUNDINGFORMULA") && !FundingFormula.IsEffective && FundingFormula.IsLoaded)
				{
					result = result.Add(new Result(2029, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FundingFormula")));
				}
				else
				{
					// Properly parent the object
					FundingFormula = FundingFormula; 
				}
			}


			return result;
		}


		/// <summary>
		/// Returns the value in the given field or child.
		/// </summary>
		/// <param name="name">Name of the requested field or child.</param>
		/// <returns>The value in the given field or child.</returns>
		public override object GetDataValue(string name)
		{
			object result = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.ADDBY;
					break;
				}

				case "ADDDTTM":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.ADDDTTM;
					break;
				}

				case "ASSETBUDGETCATEGORYKEY":
				{
                    // Loading an existing component with the next key will cause a database lookup
                    // so we must try to avoid loading unnecessarily

					result = _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY;
					break;
				}

				case "ASSETBUDGETDEFNKEY":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY;
					break;
				}

				case "BUDGETAMOUNT":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.BUDGETAMOUNT;
					break;
				}

				case "BUDGETYEAR":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.BUDGETYEAR;
					break;
				}

				case "CATEGORYORDER":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.CATEGORYORDER;
					break;
				}

				case "DESCRIPTION":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.DESCRIPTION;
					break;
				}

				case "FUNDINGFORMULA":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.FUNDINGFORMULA;
					break;
				}

				case "MODBY":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.MODBY;
					break;
				}

				case "MODDTTM":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.MODDTTM;
					break;
				}

				case "NAME":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _assetBudgetCategoryBaseData.NAME;
					break;
				}

				default:
				{
					result = base.GetDataValue(name);
					break;
				}
			}

			return result;
		}
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			
			if(!oFKRelationships.ContainsKey("FK_ASSETBUDGETCATEGORY_DEFNKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSETBUDGETCATEGORY_DEFNKEY";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.ASSETBUDGETCATEGORY";
				oRelation.FromKey = "ASSETBUDGETDEFNKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetAnalysis.ASSETBUDGETDEFN";
				oRelation.ToKey = "ASSETBUDGETDEFNKEY";
				oRelation.CommonID = "AssetBudgetCategories";
				oFKRelationships.Add("FK_ASSETBUDGETCATEGORY_DEFNKEY1", oRelation);
			}

			if(!oFKRelationships.ContainsKey("FK_ASSETBUDGETCATEGORY_FORMULA1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ASSETBUDGETCATEGORY_FORMULA";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.ASSETBUDGETCATEGORY";
				oRelation.FromKey = "FUNDINGFORMULA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "AssetBudgetCategories";
				oFKRelationships.Add("FK_ASSETBUDGETCATEGORY_FORMULA1", oRelation);
			}

			return result;
		}
		private static object m_SchemaTableSync = new Object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null) 							//we lock down the creation of m_SchemaTable only
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null) 					//this check must be here for thread safety
					{
						SchemaColumn oColumn;

						oTable = new SchemaTable();
						oTable.Name = "ASSETBUDGETCATEGORY";
						oTable.Owner = "AssetManagement_AssetAnalysis";
						oTable.CommonID = "AssetBudgetCategory";
						oTable.ProductFamily = "AssetManagement.AssetAnalysis";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.AssetBudgetCategory";
						oTable.TableType = TableType.UserTable;

						oColumn             = new SchemaColumn();
						oColumn.Name        = "ADDBY";
						oColumn.CommonID    = "AddedBy";
						oColumn.DataType    = "V";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "ADDDTTM";
						oColumn.CommonID    = "AddedDateTime";
						oColumn.DataType    = "T";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "ASSETBUDGETCATEGORYKEY";
						oColumn.CommonID    = "AssetBudgetCategoryKey";
						oColumn.DataType    = "I";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key         = "PRIMARY";
						oColumn.RefTable    = "ZEQ_ASSETBUDGETCATEGORY";
						oTable.PrimaryKeyColl.Add("ASSETBUDGETCATEGORYKEY");
						oTable.Columns.Add("ASSETBUDGETCATEGORYKEY", oColumn);

                        oColumn             = new SchemaColumn();
                        oColumn.Name        = "ASSETBUDGETDEFNKEY";
                        oColumn.CommonID    = "AssetBudgetDefinition";
                        oColumn.DataType    = "I";
                        oColumn.ParentObject= oTable;
                        oColumn.Length      = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey        = "AssetManagement.AssetAnalysis.ASSETBUDGETDEFN";
                        oColumn.FKeyAsCommonID = "AssetManagement.AssetAnalysis.AssetBudgetDefinition";
                        oColumn.FKeyColName = "ASSETBUDGETDEFNKEY";
						oColumn.Key         = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssetBudgetDefinition");
						oTable.Columns.Add("ASSETBUDGETDEFNKEY", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "BUDGETAMOUNT";
						oColumn.CommonID    = "BudgetAmount";
						oColumn.DataType    = "C";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 4;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("BUDGETAMOUNT", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "BUDGETYEAR";
						oColumn.CommonID    = "BudgetYear";
						oColumn.DataType    = "I";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 3;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key         = "UNIQUE";
						oTable.UniqueConstraintColl.Add("BudgetYear");
						oTable.Columns.Add("BUDGETYEAR", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "CATEGORYORDER";
						oColumn.CommonID    = "CategoryOrder";
						oColumn.DataType    = "I";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("CATEGORYORDER", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "DESCRIPTION";
						oColumn.CommonID    = "Description";
						oColumn.DataType    = "V";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 2000;
						oColumn.UseSearchOrder = 2;
						oColumn.ShowSearchOrder = 2;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "FUNDINGFORMULA";
						oColumn.CommonID    = "FundingFormula";
						oColumn.DataType    = "I";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey        = "Core.EVENTHANDLER";
						oColumn.FKeyAsCommonID = "Core.EventHandler";
						oColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("FUNDINGFORMULA", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "MODBY";
						oColumn.CommonID    = "LastModifiedBy";
						oColumn.DataType    = "V";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "MODDTTM";
						oColumn.CommonID    = "LastModifiedDateTime";
						oColumn.DataType    = "T";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						oColumn             = new SchemaColumn();
						oColumn.Name        = "NAME";
						oColumn.CommonID    = "Name";
						oColumn.DataType    = "V";
						oColumn.ParentObject= oTable;
						oColumn.Length      = 20;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key         = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Name");
						oTable.Columns.Add("NAME", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{


			return  null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}
		/// <summary>
		/// Sets the data value in the given field or child.
		/// </summary>
		/// <param name="name">Name of the field or child to be set.</param>
		/// <param name="value">New value for the field or child.</param>
		/// <returns>The result of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _assetBudgetCategoryBaseData.ADDBY)
						{
							_assetBudgetCategoryBaseData.SetDirty("ADDBY");
							_assetBudgetCategoryBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _assetBudgetCategoryBaseData.ADDBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("ADDBY");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				}

				case "ADDDTTM":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _assetBudgetCategoryBaseData.ADDDTTM)
						{
							_assetBudgetCategoryBaseData.SetDirty("ADDDTTM");
							_assetBudgetCategoryBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _assetBudgetCategoryBaseData.ADDDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;
				}

				case "ASSETBUDGETCATEGORYKEY":
				{
					if(value is int)
					{
						if((int)value != _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY)
						{
							_assetBudgetCategoryBaseData.SetDirty("ASSETBUDGETCATEGORYKEY");
							IsValid = false;
							IsLoaded = false;
							_assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("ASSETBUDGETCATEGORYKEY", _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("ASSETBUDGETCATEGORYKEY");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("ASSETBUDGETCATEGORYKEY");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;
				}

				case "ASSETBUDGETDEFNKEY":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY)
						{
							_assetBudgetCategoryBaseData.SetDirty("ASSETBUDGETDEFNKEY");
							IsValid = false;
							_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = (int)value;
							this.InternalOnPropertyChanged("ASSETBUDGETDEFNKEY", _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY);
                            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSETBUDGETCATEGORYKEY", NullDefault.IntDefault);
                            }
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("ASSETBUDGETDEFNKEY");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("ASSETBUDGETDEFNKEY");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;
				}

				case "BUDGETAMOUNT":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is decimal)
					{
						if((decimal)value != _assetBudgetCategoryBaseData.BUDGETAMOUNT)
						{
							_assetBudgetCategoryBaseData.SetDirty("BUDGETAMOUNT");
							_assetBudgetCategoryBaseData.BUDGETAMOUNT = System.Math.Round((decimal)value, 4);
							this.InternalOnPropertyChanged("BUDGETAMOUNT", _assetBudgetCategoryBaseData.BUDGETAMOUNT);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("BUDGETAMOUNT");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("BUDGETAMOUNT");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}

					break;
				}

				case "BUDGETYEAR":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _assetBudgetCategoryBaseData.BUDGETYEAR)
						{
							_assetBudgetCategoryBaseData.SetDirty("BUDGETYEAR");
							IsValid = false;
							_assetBudgetCategoryBaseData.BUDGETYEAR = (int)value;
							this.InternalOnPropertyChanged("BUDGETYEAR", _assetBudgetCategoryBaseData.BUDGETYEAR);
                            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSETBUDGETCATEGORYKEY", NullDefault.IntDefault);
                            }
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("BUDGETYEAR");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("BUDGETYEAR");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;
				}

				case "CATEGORYORDER":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _assetBudgetCategoryBaseData.CATEGORYORDER)
						{
							_assetBudgetCategoryBaseData.SetDirty("CATEGORYORDER");
							_assetBudgetCategoryBaseData.CATEGORYORDER = (int)value;
							this.InternalOnPropertyChanged("CATEGORYORDER", _assetBudgetCategoryBaseData.CATEGORYORDER);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("CATEGORYORDER");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("CATEGORYORDER");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;
				}

				case "DESCRIPTION":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _assetBudgetCategoryBaseData.DESCRIPTION)
						{
							_assetBudgetCategoryBaseData.SetDirty("DESCRIPTION");
							_assetBudgetCategoryBaseData.DESCRIPTION = (string)value;
							this.InternalOnPropertyChanged("DESCRIPTION", _assetBudgetCategoryBaseData.DESCRIPTION);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				}

				case "FUNDINGFORMULA":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _assetBudgetCategoryBaseData.FUNDINGFORMULA)
						{
							_assetBudgetCategoryBaseData.SetDirty("FUNDINGFORMULA");
							_assetBudgetCategoryBaseData.FUNDINGFORMULA = (int)value;
							this.InternalOnPropertyChanged("FUNDINGFORMULA", _assetBudgetCategoryBaseData.FUNDINGFORMULA);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("FUNDINGFORMULA");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("FUNDINGFORMULA");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;
				}

				case "MODBY":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _assetBudgetCategoryBaseData.MODBY)
						{
							_assetBudgetCategoryBaseData.SetDirty("MODBY");
							_assetBudgetCategoryBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _assetBudgetCategoryBaseData.MODBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("MODBY");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				}

				case "MODDTTM":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _assetBudgetCategoryBaseData.MODDTTM)
						{
							_assetBudgetCategoryBaseData.SetDirty("MODDTTM");
							_assetBudgetCategoryBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _assetBudgetCategoryBaseData.MODDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("MODDTTM");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;
				}

				case "NAME":
				{
					if(this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _assetBudgetCategoryBaseData.NAME)
						{
							_assetBudgetCategoryBaseData.SetDirty("NAME");
							IsValid = false;
							_assetBudgetCategoryBaseData.NAME = (string)value;
							this.InternalOnPropertyChanged("NAME", _assetBudgetCategoryBaseData.NAME);
                            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSETBUDGETCATEGORYKEY", NullDefault.IntDefault);
                            }
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_assetBudgetCategoryBaseData.SetNull("NAME");
						}
						else
						{
							_assetBudgetCategoryBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ContactEngineering, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				}

				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Sets all the fields to the default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_assetBudgetCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_assetBudgetCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY = NullDefault.IntDefault;
			_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = NullDefault.IntDefault;
			_assetBudgetCategoryBaseData.BUDGETAMOUNT = NullDefault.DecimalDefault;
			_assetBudgetCategoryBaseData.BUDGETYEAR = NullDefault.IntDefault;
			_assetBudgetCategoryBaseData.CATEGORYORDER = NullDefault.IntDefault;
			_assetBudgetCategoryBaseData.DESCRIPTION = NullDefault.StringDefault;
			_assetBudgetCategoryBaseData.FUNDINGFORMULA = NullDefault.IntDefault;
			_assetBudgetCategoryBaseData.MODBY = NullDefault.StringDefault;
			_assetBudgetCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_assetBudgetCategoryBaseData.NAME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion Component abstract overrides

	}
	#endregion Component AssetBudgetCategoryBase
}
