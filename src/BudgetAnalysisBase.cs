using System;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement.AssetAnalysis;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// This is the base class that MUST be inherited by the BudgetAnalysis class.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class BudgetAnalysisBase : Component, IBudgetAnalysisBase
	{
		// The schema table object that stores structural information
		// about the BudgetAnalysis table.
		protected static SchemaTable m_SchemaTable;
		
		// Rule for creating object locks.
		private static object m_SchemaTableSync = new object(); 
		/// <summary>
		/// Stores the underlying data.
		/// </summary>
		private BudgetAnalysisBaseData _budgetAnalysisBaseData = new BudgetAnalysisBaseData();
		/// <summary>
		/// The Default Constructor.
		/// </summary>
		public BudgetAnalysisBase() : base()
		{
			m_sTableName = @"BUDGETANALYSIS";
			KeyColumns.Add(new DBRef(m_sTableName, @"BUDGETANALYSISKEY"));
			SetDefaultValues();
		}
		// Serialization and cloning constructors
		public BudgetAnalysisBase(SerializationInfo info, StreamingContext context) : base(info, context) { 
			m_sTableName = @"BUDGETANALYSIS";
			KeyColumns.Add(new DBRef(m_sTableName, @"BUDGETANALYSISKEY"));
			SetDefaultValues();}
//############################################################################
// Field Members
//############################################################################
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class BudgetAnalysisBaseData : ComponentData<BudgetAnalysisBase.BudgetAnalysisBaseData>
		{
			#region - Variables -
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int BEGINYEAR;
			public int BUDGETANALYSISKEY;
			public int BUDGETDEFINITION;
			public string DESCRIPTION;
			public double INFLATIONRATE;
			public string LOGOPTIONS;
			public string MODBY;
			public System.DateTime MODDTTM;
			public System.DateTime RUNDTTM;
			#endregion

			public BudgetAnalysisBaseData() : base(11)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch(name.ToUpper())
				{
					case @"ADDBY":
					{
						return 0;
					}
					case @"ADDDTTM":
					{
						return 1;
					}
					case @"BEGINYEAR":
					{
						return 2;
					}
					case @"BUDGETANALYSISKEY":
					{
						return 3;
					}
					case @"BUDGETDEFINITION":
					{
						return 4;
					}
					case @"DESCRIPTION":
					{
						return 5;
					}
					case @"INFLATIONRATE":
					{
						return 6;
					}
					case @"LOGOPTIONS":
					{
						return 7;
					}
					case @"MODBY":
					{
						return 8;
					}
					case @"MODDTTM":
					{
						return 9;
					}
					case @"RUNDTTM":
					{
						return 10;
					}
					default:
					{
						return -1;
					}
				}


			}

			protected override void Copy(BudgetAnalysisBase.BudgetAnalysisBaseData from, BudgetAnalysisBase.BudgetAnalysisBaseData to) 
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BEGINYEAR = from.BEGINYEAR;
				to.BUDGETANALYSISKEY = from.BUDGETANALYSISKEY;
				to.BUDGETDEFINITION = from.BUDGETDEFINITION;
				to.DESCRIPTION = from.DESCRIPTION;
				to.INFLATIONRATE = from.INFLATIONRATE;
				to.LOGOPTIONS = from.LOGOPTIONS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RUNDTTM = from.RUNDTTM;
			}
		}
		#region IMPLEMENTED PROPERTIES
		#region BudgetAnalysisKey - BUDGETANALYSISKEY
		/// <value>Nullable: False, Size:10</value>
		public virtual int BudgetAnalysisKey
		{
			get 
			{
				return this._budgetAnalysisBaseData.BUDGETANALYSISKEY;
			}
			set 
			{
				bool valueChanged = false;
				bool rootValueChanged = false;
				if (this._budgetAnalysisBaseData.BUDGETANALYSISKEY != value)
				{
					this._budgetAnalysisBaseData.SetDirty("BUDGETANALYSISKEY");
					rootValueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					valueChanged = true;
				}

				if(BudgetAnalysisBase.IsEmptyValue(value))
				{
					this._budgetAnalysisBaseData.SetNull("BUDGETANALYSISKEY");
					this._budgetAnalysisBaseData.BUDGETANALYSISKEY = NullDefault.IntDefault;
				}
				else
				{
					this._budgetAnalysisBaseData.SetNotNull("BUDGETANALYSISKEY");
					this._budgetAnalysisBaseData.BUDGETANALYSISKEY = value;
				}
				
				if(valueChanged)
				{
					// Notify our parent.
					this.NotifyParent();
				}
				
				// Do our Property Changed Event, which means we either call our
				// Own Event Hander for OnPropertyChange, or if it does not exist,
				// call our parents. This goes all the way up the Parent chain.
				if (rootValueChanged)
				{
					InternalOnPropertyChanged("BUDGETANALYSISKEY", this._budgetAnalysisBaseData.BUDGETANALYSISKEY);
				}
			}
		}
		#endregion
		
		#region AssetBudgetDefinition - BUDGETDEFINITION
		/// <value>Nullable: False, Size:10</value>
		public virtual IAssetBudgetDefinition AssetBudgetDefinition
		{
			get
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("BUDGETDEFINITION"))
				{
					this.LoadByKey();
				}
				
				// Holds the Result.
				Result resultAssetBudgetDefinition = null;
				
				// Will be used as a reference to the child component.
				IComponent childAssetBudgetDefinition = null;

				// If the Value is the Default InSet, then just replace it
				// with a new record.
				if(this._budgetAnalysisBaseData.BUDGETDEFINITION == NullDefault.IntDefault)
				{
					this._budgetAnalysisBaseData.BUDGETDEFINITION = 1;
					this._budgetAnalysisBaseData.SetNotNull("BUDGETDEFINITION");
				}

				// Try and get the child component from this object.
				resultAssetBudgetDefinition = GetChild
					(@"Welririx.AssetManagement.AssetAnalysis.AssetBudgetDefinition", 
					@"AssetBudgetDefinition", 
					ref childAssetBudgetDefinition, true);
				//Result check
				if (resultAssetBudgetDefinition[0].Code == ResultCode.NewBO)
				{
					((IAssetBudgetDefinitionBase)childAssetBudgetDefinition).AssetBudgetDefinitionKey=this._budgetAnalysisBaseData.BUDGETDEFINITION; 
				}
				else
				{
					if (childAssetBudgetDefinition != null)
					{
						this._budgetAnalysisBaseData.BUDGETDEFINITION=((IAssetBudgetDefinitionBase)childAssetBudgetDefinition).AssetBudgetDefinitionKey;
						this.InternalOnPropertyChanged("BUDGETDEFINITION", this._budgetAnalysisBaseData.BUDGETDEFINITION);
					}
				}
				
				// Return the Child.
				return (IAssetBudgetDefinition)childAssetBudgetDefinition;
			}
			set 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("BUDGETDEFINITION"))
				{
					this.LoadByKey();
				}

				bool valueChanged = false;
				// Just set our data values.

				// See if we actually changed any values.
				if((value==null && this._budgetAnalysisBaseData.BUDGETDEFINITION != NullDefault.IntDefault) 
				|| (value!=null && this._budgetAnalysisBaseData.BUDGETDEFINITION != ((IAssetBudgetDefinitionBase)value).AssetBudgetDefinitionKey))
				{
					this._budgetAnalysisBaseData.SetDirty("BUDGETDEFINITION");
					valueChanged = true;
				}


				// If we are setting this to null, just remove the child
				// and return.
				if(value == null || ((IAssetBudgetDefinitionBase)value).AssetBudgetDefinitionKey == 0)
				{
					// Remove the Child, and update our keys.
					this.RemoveChild(@"Welririx.AssetManagement.AssetAnalysis.AssetBudgetDefinition",
						@"AssetBudgetDefinition");
					this._budgetAnalysisBaseData.BUDGETDEFINITION = 1;
				}
				else
				{
					this.SetChild(@"Welririx.AssetManagement.AssetAnalysis.AssetBudgetDefinition",
						@"AssetBudgetDefinition", (IComponent)value);
					this._budgetAnalysisBaseData.BUDGETDEFINITION = ((IAssetBudgetDefinitionBase)value).AssetBudgetDefinitionKey;
				}
				this._budgetAnalysisBaseData.SetNotNull("BUDGETDEFINITION");
				
				// Do our Property Changed Event, which means we either call our
				// Own Event Hander for OnPropertyChange, or if it does not exist,
				// call our parents. This goes all the way up the Parent chain.
				if (valueChanged)
				{
					InternalOnPropertyChanged("BUDGETDEFINITION", this._budgetAnalysisBaseData.BUDGETDEFINITION);
				}
			}
		}
		#endregion
		
		#region BudgetAnalysisNeedsLinks
		/// <summary>
		/// The collection of needs links that belong to this budget analysis.
		/// </summary>
		public virtual IBudgetAnalysisNeedsLinkCollection BudgetAnalysisNeedsLinks
		{
			get
			{
				// Will be used as a reference to the child collection.
				IComponent childBudgetAnalysisNeedsLinks = null;

				// Try and get the child collection from this object.
				Result resultBudgetAnalysisNeedsLinks = GetChild
					(@"Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkCollection", 
					@"BudgetAnalysisNeedsLinks", 
					ref childBudgetAnalysisNeedsLinks);
				if (resultBudgetAnalysisNeedsLinks[0].Code == ResultCode.NewBO)
				{
					((IBudgetAnalysisNeedsLinkCollectionBase)childBudgetAnalysisNeedsLinks).BudgetAnalysis = this._budgetAnalysisBaseData.BUDGETANALYSISKEY;
				}

				// Return the Child.
				return (IBudgetAnalysisNeedsLinkCollection)childBudgetAnalysisNeedsLinks;
			}
		}
		#endregion
		
		#region BudgetAnalysisResultLogs
		/// <summary>
		/// The collection of result logs that belong to this budget analysis.
		/// </summary>
		public virtual IBudgetAnalysisResultLogCollection BudgetAnalysisResultLogs
		{
			get
			{
				// Will be used as a reference to the child collection.
				IComponent childBudgetAnalysisResultLogs = null;

				// Try and get the child collection from this object.
				Result resultBudgetAnalysisResultLogs = GetChild
					(@"Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisResultLogCollection", 
					@"BudgetAnalysisResultLogs", 
					ref childBudgetAnalysisResultLogs);
				if (resultBudgetAnalysisResultLogs[0].Code == ResultCode.NewBO)
				{
					((IBudgetAnalysisResultLogCollectionBase)childBudgetAnalysisResultLogs).BudgetAnalysis = this._budgetAnalysisBaseData.BUDGETANALYSISKEY;
				}

				// Return the Child.
				return (IBudgetAnalysisResultLogCollection)childBudgetAnalysisResultLogs;
			}
		}
		#endregion
		
		#region Description - DESCRIPTION
		/// <value>Nullable: False, Size:2000</value>
		public virtual string Description
		{
			get 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("DESCRIPTION"))
				{
					this.LoadByKey();
				}
				return this._budgetAnalysisBaseData.DESCRIPTION;
			}
			set 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("DESCRIPTION"))
				{
					this.LoadByKey();
				}

				bool valueChanged = false;
				// Just set our data values.

				// See if we actually changed any values.
				if(this._budgetAnalysisBaseData.DESCRIPTION != value)
				{
					this._budgetAnalysisBaseData.SetDirty("DESCRIPTION");
					valueChanged = true;
				}


				if(BudgetAnalysisBase.IsEmptyValue(value))
				{
					this._budgetAnalysisBaseData.SetNull("DESCRIPTION");
					this._budgetAnalysisBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					this._budgetAnalysisBaseData.SetNotNull("DESCRIPTION");
					this._budgetAnalysisBaseData.DESCRIPTION = value;
				}
				
				// Do our Property Changed Event, which means we either call our
				// Own Event Hander for OnPropertyChange, or if it does not exist,
				// call our parents. This goes all the way up the Parent chain.
				if (valueChanged)
				{
					InternalOnPropertyChanged("DESCRIPTION", this._budgetAnalysisBaseData.DESCRIPTION);
				}
			}
		}
		#endregion
		
		#region InflationRate - INFLATIONRATE
		/// <value>Precision:53</value>
		public virtual double InflationRate
		{
			get 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("INFLATIONRATE"))
				{
					this.LoadByKey();
				}
				return this._budgetAnalysisBaseData.INFLATIONRATE;
			}
			set 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("INFLATIONRATE"))
				{
					this.LoadByKey();
				}

				bool valueChanged = false;
				// Just set our data values.

				// See if we actually changed any values.
				if(this._budgetAnalysisBaseData.INFLATIONRATE != value)
				{
					this._budgetAnalysisBaseData.SetDirty("INFLATIONRATE");
					valueChanged = true;
				}


				if(BudgetAnalysisBase.IsEmptyValue(value))
				{
					this._budgetAnalysisBaseData.SetNull("INFLATIONRATE");
					this._budgetAnalysisBaseData.INFLATIONRATE = NullDefault.DoubleDefault;
				}
				else
				{
					this._budgetAnalysisBaseData.SetNotNull("INFLATIONRATE");
					this._budgetAnalysisBaseData.INFLATIONRATE = value;
				}
				
				// Do our Property Changed Event, which means we either call our
				// Own Event Hander for OnPropertyChange, or if it does not exist,
				// call our parents. This goes all the way up the Parent chain.
				if (valueChanged)
				{
					InternalOnPropertyChanged("INFLATIONRATE", this._budgetAnalysisBaseData.INFLATIONRATE);
				}
			}
		}
		#endregion
		
		#region BeginningAnalysisYear - BEGINYEAR
		/// <value>Nullable: False, Size:10</value>
		public virtual int BeginningAnalysisYear
		{
			get 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("BEGINYEAR"))
				{
					this.LoadByKey();
				}
				return this._budgetAnalysisBaseData.BEGINYEAR;
			}
			set 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("BEGINYEAR"))
				{
					this.LoadByKey();
				}

				bool valueChanged = false;
				// Just set our data values.

				// See if we actually changed any values.
				if(this._budgetAnalysisBaseData.BEGINYEAR != value)
				{
					this._budgetAnalysisBaseData.SetDirty("BEGINYEAR");
					valueChanged = true;
				}


				if(BudgetAnalysisBase.IsEmptyValue(value))
				{
					this._budgetAnalysisBaseData.SetNull("BEGINYEAR");
					this._budgetAnalysisBaseData.BEGINYEAR = NullDefault.IntDefault;
				}
				else
				{
					this._budgetAnalysisBaseData.SetNotNull("BEGINYEAR");
					this._budgetAnalysisBaseData.BEGINYEAR = value;
				}
				
				// Do our Property Changed Event, which means we either call our
				// Own Event Hander for OnPropertyChange, or if it does not exist,
				// call our parents. This goes all the way up the Parent chain.
				if (valueChanged)
				{
					InternalOnPropertyChanged("BEGINYEAR", this._budgetAnalysisBaseData.BEGINYEAR);
				}
			}
		}
		#endregion
		
		#region LogOptions - LOGOPTIONS
		/// <value>Nullable: False, Size:5</value>
		public virtual string LogOptions
		{
			get 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("LOGOPTIONS"))
				{
					this.LoadByKey();
				}
				return this._budgetAnalysisBaseData.LOGOPTIONS;
			}
			set 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("LOGOPTIONS"))
				{
					this.LoadByKey();
				}

				bool valueChanged = false;
				// Just set our data values.

				// See if we actually changed any values.
				if(this._budgetAnalysisBaseData.LOGOPTIONS != value)
				{
					this._budgetAnalysisBaseData.SetDirty("LOGOPTIONS");
					valueChanged = true;
				}


				if(BudgetAnalysisBase.IsEmptyValue(value))
				{
					this._budgetAnalysisBaseData.SetNull("LOGOPTIONS");
					this._budgetAnalysisBaseData.LOGOPTIONS = NullDefault.StringDefault;
				}
				else
				{
					this._budgetAnalysisBaseData.SetNotNull("LOGOPTIONS");
					this._budgetAnalysisBaseData.LOGOPTIONS = value;
				}
				
				// Do our Property Changed Event, which means we either call our
				// Own Event Hander for OnPropertyChange, or if it does not exist,
				// call our parents. This goes all the way up the Parent chain.
				if (valueChanged)
				{
					InternalOnPropertyChanged("LOGOPTIONS", this._budgetAnalysisBaseData.LOGOPTIONS);
				}
			}
		}
		#endregion
		
		#region RunDateTime - RUNDTTM
		/// <value>Nullable: False, Size:0</value>
		public virtual System.DateTime RunDateTime
		{
			get 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("RUNDTTM"))
				{
					this.LoadByKey();
				}
				return this._budgetAnalysisBaseData.RUNDTTM;
			}
			set 
			{
				// Check to see if we should autoload.
				if(CanAutoLoad("RUNDTTM"))
				{
					this.LoadByKey();
				}

				bool valueChanged = false;
				// Just set our data values.

				// See if we actually changed any values.
				if(this._budgetAnalysisBaseData.RUNDTTM != value)
				{
					this._budgetAnalysisBaseData.SetDirty("RUNDTTM");
					valueChanged = true;
				}


				if(BudgetAnalysisBase.IsEmptyValue(value))
				{
					this._budgetAnalysisBaseData.SetNull("RUNDTTM");
					this._budgetAnalysisBaseData.RUNDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					this._budgetAnalysisBaseData.SetNotNull("RUNDTTM");
					this._budgetAnalysisBaseData.RUNDTTM = value;
				}
				
				// Do our Property Changed Event, which means we either call our
				// Own Event Hander for OnPropertyChange, or if it does not exist,
				// call our parents. This goes all the way up the Parent chain.
				if (valueChanged)
				{
					InternalOnPropertyChanged("RUNDTTM", this._budgetAnalysisBaseData.RUNDTTM);
				}
			}
		}
		#endregion
		#endregion
		#region Inherited Properties
		#region SystemLicense
		/// <summary>
		/// The DSD System License that the main BudgetAnalysis object 
		/// belongs to.
		/// </summary>
		public override string SystemLicense 
		{
			get
			{
				return "Asset Analysis";
			}
		}
		#endregion

		#region UnderlyingDataStore
		/// <summary>
		/// All objects have a UnderlyingDataStore. This is the object that
		/// stores the actual data for the object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.INTERNAL)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._budgetAnalysisBaseData;
			}
		}
		#endregion
		#endregion
		#region IMPLEMENTED METHODS
		/// <summary>
		/// Checks if all required columns are non null
		/// </summary>
		/// <returns>Success if all columns are non-null, error otherwise</returns>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			
			// Allow parent to Check Required Columns.
			result = base.CheckAllRequired();
			
			if(IsNull("BEGINYEAR"))
			{
				result = result.Add(new Result(9116000,ResultSeverity.Error, LoadLocalString("Component_ErrorRequired","BeginningAnalysisYear","BudgetAnalysis")));
			}
			
			if(IsNull("DESCRIPTION"))
			{
				result = result.Add(new Result(9116003,ResultSeverity.Error, LoadLocalString("Component_ErrorRequired","Description","BudgetAnalysis")));
			}
			
			return result;
		}

		/// <summary>
		/// This checks all child properties to ensure proper values
		/// </summary>
		/// <returns>Returns success if all children are valid, error otherwise.</returns>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			
			// Allow our parent to do checks.
			result = base.CheckChildrenInDatabase();
			
			// Check our AssetBudgetDefinition object
			if(AssetBudgetDefinition != null) 
			{
				childResult = ((IComponent)AssetBudgetDefinition).CheckInDatabase();
				
				if(childResult.IsSuccess == false)
				{
				result = result.Add(new Result(9116002,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","AssetBudgetDefinition")));
					result = result.Add(childResult);
				}
				else if(IsDirty("BUDGETDEFINITION") == true
						&& AssetBudgetDefinition.IsEffective == false
						&& AssetBudgetDefinition.IsLoaded == true )
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssetBudgetDefinition")));
				}
				else
				{
					AssetBudgetDefinition= AssetBudgetDefinition;
				}
			}
			
			return result;
		}
		/// <summary>
		/// Gets Data Value for field specified.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override Object GetDataValue(string name)
		{
			object returnValue = null;

			// Check the field name
			switch(name.ToUpper())
			{
				 case "ADDBY": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.ADDBY;
					break;
				 }
				 case "ADDDTTM": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.ADDDTTM;
					break;
				 }
				 case "BEGINYEAR": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.BEGINYEAR;
					break;
				 }
				 case "BUDGETANALYSISKEY": 
				 {
					// No need to LoadFromKey, as this is a key.
					returnValue = this._budgetAnalysisBaseData.BUDGETANALYSISKEY;
					break;
				 }
				 case "BUDGETDEFINITION": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.BUDGETDEFINITION;
					break;
				 }
				 case "DESCRIPTION": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.DESCRIPTION;
					break;
				 }
				 case "INFLATIONRATE": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.INFLATIONRATE;
					break;
				 }
				 case "LOGOPTIONS": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.LOGOPTIONS;
					break;
				 }
				 case "MODBY": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.MODBY;
					break;
				 }
				 case "MODDTTM": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.MODDTTM;
					break;
				 }
				 case "RUNDTTM": 
				 {
					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._budgetAnalysisBaseData.RUNDTTM;
					break;
				 }
				default: 
				 {
				 	returnValue = base.GetDataValue(name);
				 	break;
				 }
			}
			
			return returnValue;
		}
		/// <summary>
		/// Returns the FK relationships for this component
		/// Does NOT load the FK relationships of any objects below it
		/// </summary>
		/// <returns>A result containing a RelationPool</returns>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BUDGETANALYSIS_BGTDEFN1")) 
			{
				Welririx.Core.Data.CRelation newFK0 = new Welririx.Core.Data.CRelation();
				newFK0.Name = @"FK_BUDGETANALYSIS_BGTDEFN";
				newFK0.FromProdFamAndTable = @"AssetManagement.AssetAnalysis.BUDGETANALYSIS";
				newFK0.FromKey = @"BUDGETDEFINITION";
				newFK0.ToProdFamAndTable = @"AssetManagement.AssetAnalysis.ASSETBUDGETDEFN";
				newFK0.ToKey = @"ASSETBUDGETDEFNKEY";
				newFK0.CommonID = @"BudgetAnalyses";
				oFKRelationships.Add(@"FK_BUDGETANALYSIS_BGTDEFN1", newFK0);
			}
			return retResult;
		}
		/// <summary>
		/// Returns the schema table that describes the BudgetAnalysis table.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Ensure thread safety by locking a shared object
			lock(m_SchemaTableSync) 
			{
				if (m_SchemaTable == null) 
				{
					oTable = new SchemaTable();
					oTable.Name = @"BUDGETANALYSIS";
					oTable.Owner = @"AssetManagement_AssetAnalysis";
					oTable.CommonID = @"BudgetAnalysis";
					oTable.ProductFamily = @"AssetManagement.AssetAnalysis";
					oTable.HasNullRec = true;
					oTable.Moniker = @"Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis";
					oTable.TableType = TableType.V_TABLE;

					SchemaColumn nAddByColumn = new SchemaColumn();
					nAddByColumn.Name = @"ADDBY";
					nAddByColumn.CommonID = @"AddedBy";
					nAddByColumn.DataType = @"V";
					nAddByColumn.ParentObject = oTable;
					nAddByColumn.Length = 30;
					nAddByColumn.UseSearchOrder = 0;
					nAddByColumn.ShowSearchOrder = 0;
					nAddByColumn.DefaultValue = @"";
					nAddByColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", nAddByColumn);
					
					SchemaColumn nAddDttmColumn = new SchemaColumn();
					nAddDttmColumn.Name = @"ADDDTTM";
					nAddDttmColumn.CommonID = @"AddedDateTime";
					nAddDttmColumn.DataType = @"T";
					nAddDttmColumn.ParentObject = oTable;
					nAddDttmColumn.Length = 0;
					nAddDttmColumn.UseSearchOrder = 0;
					nAddDttmColumn.ShowSearchOrder = 0;
					nAddDttmColumn.DefaultValue = @"GETDATE()";
					nAddDttmColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", nAddDttmColumn);
					
					SchemaColumn nBudgetDefinitionColumn = new SchemaColumn();
					nBudgetDefinitionColumn.Name = @"BUDGETDEFINITION";
					nBudgetDefinitionColumn.CommonID = @"AssetBudgetDefinition";
					nBudgetDefinitionColumn.DataType = @"I";
					nBudgetDefinitionColumn.ParentObject = oTable;
					nBudgetDefinitionColumn.Length = 0;
					nBudgetDefinitionColumn.UseSearchOrder = 0;
					nBudgetDefinitionColumn.ShowSearchOrder = 0;
					nBudgetDefinitionColumn.DefaultValue = @"1";
					nBudgetDefinitionColumn.HasCheckConstraint = false;
					nBudgetDefinitionColumn.FKey = @"AssetManagement.AssetAnalysis.ASSETBUDGETDEFN";
					nBudgetDefinitionColumn.FKeyAsCommonID = @"AssetManagement.AssetAnalysis.AssetBudgetDefinition";
					nBudgetDefinitionColumn.FKeyColName = @"ASSETBUDGETDEFNKEY";
					oTable.Columns.Add("BUDGETDEFINITION", nBudgetDefinitionColumn);
					
					SchemaColumn nBeginYearColumn = new SchemaColumn();
					nBeginYearColumn.Name = @"BEGINYEAR";
					nBeginYearColumn.CommonID = @"BeginningAnalysisYear";
					nBeginYearColumn.DataType = @"I";
					nBeginYearColumn.ParentObject = oTable;
					nBeginYearColumn.Length = 0;
					nBeginYearColumn.UseSearchOrder = 0;
					nBeginYearColumn.ShowSearchOrder = 0;
					nBeginYearColumn.DefaultValue = @"";
					nBeginYearColumn.HasCheckConstraint = false;
					oTable.Columns.Add("BEGINYEAR", nBeginYearColumn);
					
					SchemaColumn nBudgetAnalysisKeyColumn = new SchemaColumn();
					nBudgetAnalysisKeyColumn.Name = @"BUDGETANALYSISKEY";
					nBudgetAnalysisKeyColumn.CommonID = @"BudgetAnalysisKey";
					nBudgetAnalysisKeyColumn.DataType = @"I";
					nBudgetAnalysisKeyColumn.ParentObject = oTable;
					nBudgetAnalysisKeyColumn.Length = 0;
					nBudgetAnalysisKeyColumn.UseSearchOrder = 0;
					nBudgetAnalysisKeyColumn.ShowSearchOrder = 0;
					nBudgetAnalysisKeyColumn.DefaultValue = @"";
					nBudgetAnalysisKeyColumn.HasCheckConstraint = false;
					nBudgetAnalysisKeyColumn.Key = @"PRIMARY";
					nBudgetAnalysisKeyColumn.RefTable = @"ZEQ_BUDGETANALYSIS";
					oTable.PrimaryKeyColl.Add("BUDGETANALYSISKEY");
					oTable.Columns.Add("BUDGETANALYSISKEY", nBudgetAnalysisKeyColumn);
					
					SchemaColumn nDescriptionColumn = new SchemaColumn();
					nDescriptionColumn.Name = @"DESCRIPTION";
					nDescriptionColumn.CommonID = @"Description";
					nDescriptionColumn.DataType = @"V";
					nDescriptionColumn.ParentObject = oTable;
					nDescriptionColumn.Length = 2000;
					nDescriptionColumn.UseSearchOrder = 0;
					nDescriptionColumn.ShowSearchOrder = 0;
					nDescriptionColumn.DefaultValue = @"";
					nDescriptionColumn.HasCheckConstraint = false;
					oTable.Columns.Add("DESCRIPTION", nDescriptionColumn);
					
					SchemaColumn nInflationRateColumn = new SchemaColumn();
					nInflationRateColumn.Name = @"INFLATIONRATE";
					nInflationRateColumn.CommonID = @"InflationRate";
					nInflationRateColumn.DataType = @"F";
					nInflationRateColumn.ParentObject = oTable;
					nInflationRateColumn.Length = 0;
					nInflationRateColumn.UseSearchOrder = 0;
					nInflationRateColumn.ShowSearchOrder = 0;
					nInflationRateColumn.DefaultValue = @"";
					nInflationRateColumn.HasCheckConstraint = false;
					oTable.Columns.Add("INFLATIONRATE", nInflationRateColumn);
					
					SchemaColumn nModByColumn = new SchemaColumn();
					nModByColumn.Name = @"MODBY";
					nModByColumn.CommonID = @"LastModifiedBy";
					nModByColumn.DataType = @"V";
					nModByColumn.ParentObject = oTable;
					nModByColumn.Length = 30;
					nModByColumn.UseSearchOrder = 0;
					nModByColumn.ShowSearchOrder = 0;
					nModByColumn.DefaultValue = @"";
					nModByColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", nModByColumn);
					
					SchemaColumn nModDttmColumn = new SchemaColumn();
					nModDttmColumn.Name = @"MODDTTM";
					nModDttmColumn.CommonID = @"LastModifiedDateTime";
					nModDttmColumn.DataType = @"T";
					nModDttmColumn.ParentObject = oTable;
					nModDttmColumn.Length = 0;
					nModDttmColumn.UseSearchOrder = 0;
					nModDttmColumn.ShowSearchOrder = 0;
					nModDttmColumn.DefaultValue = @"";
					nModDttmColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", nModDttmColumn);
					
					SchemaColumn nLogOptionsColumn = new SchemaColumn();
					nLogOptionsColumn.Name = @"LOGOPTIONS";
					nLogOptionsColumn.CommonID = @"LogOptions";
					nLogOptionsColumn.DataType = @"V";
					nLogOptionsColumn.ParentObject = oTable;
					nLogOptionsColumn.Length = 5;
					nLogOptionsColumn.UseSearchOrder = 0;
					nLogOptionsColumn.ShowSearchOrder = 0;
					nLogOptionsColumn.DefaultValue = @"ERROR";
					nLogOptionsColumn.HasCheckConstraint = false;
					oTable.Columns.Add("LOGOPTIONS", nLogOptionsColumn);
					
					SchemaColumn nRunDttmColumn = new SchemaColumn();
					nRunDttmColumn.Name = @"RUNDTTM";
					nRunDttmColumn.CommonID = @"RunDateTime";
					nRunDttmColumn.DataType = @"T";
					nRunDttmColumn.ParentObject = oTable;
					nRunDttmColumn.Length = 0;
					nRunDttmColumn.UseSearchOrder = 0;
					nRunDttmColumn.ShowSearchOrder = 0;
					nRunDttmColumn.DefaultValue = @"";
					nRunDttmColumn.HasCheckConstraint = false;
					oTable.Columns.Add("RUNDTTM", nRunDttmColumn);
					m_SchemaTable = oTable;
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
		/// <summary>
		/// Returns the table name for a given FKCommonID for a collection.
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns>The name of the table</returns>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				case @"BudgetAnalysisNeedsLinks":
				{
					return @"AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLink";
				}
				case @"BudgetAnalysisResultLogs":
				{
					return @"AssetManagement.AssetAnalysis.BudgetAnalysisResultLog";
				}
				default:
				{
					return null;
				}
			}
		}
		#region Reflected accessors
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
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
		/// Sets the data value given its string field name.
		/// </summary>
		/// <returns>A Result with pass or fail</returns>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				 case "ADDBY": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is string)
					{
						if((string)value != this._budgetAnalysisBaseData.ADDBY)
						{
							this._budgetAnalysisBaseData.SetDirty("ADDBY");
							this._budgetAnalysisBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._budgetAnalysisBaseData.ADDBY);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("ADDBY");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				 }
				 case "ADDDTTM": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != this._budgetAnalysisBaseData.ADDDTTM)
						{
							this._budgetAnalysisBaseData.SetDirty("ADDDTTM");
							this._budgetAnalysisBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._budgetAnalysisBaseData.ADDDTTM);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				 }
				 case "BEGINYEAR": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is int)
					{
						if((int)value != this._budgetAnalysisBaseData.BEGINYEAR)
						{
							this._budgetAnalysisBaseData.SetDirty("BEGINYEAR");
							this._budgetAnalysisBaseData.BEGINYEAR = (int)value;
							InternalOnPropertyChanged("BEGINYEAR", this._budgetAnalysisBaseData.BEGINYEAR);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("BEGINYEAR");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("BEGINYEAR");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				 }
				 case "BUDGETANALYSISKEY": 
				 {					if(value is int)
					{
						if((int)value != this._budgetAnalysisBaseData.BUDGETANALYSISKEY)
						{
							this._budgetAnalysisBaseData.SetDirty("BUDGETANALYSISKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._budgetAnalysisBaseData.BUDGETANALYSISKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("BUDGETANALYSISKEY", this._budgetAnalysisBaseData.BUDGETANALYSISKEY);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("BUDGETANALYSISKEY");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("BUDGETANALYSISKEY");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				 }
				 case "BUDGETDEFINITION": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is int)
					{
						if((int)value != this._budgetAnalysisBaseData.BUDGETDEFINITION)
						{
							this._budgetAnalysisBaseData.SetDirty("BUDGETDEFINITION");
							this._budgetAnalysisBaseData.BUDGETDEFINITION = (int)value;
							InternalOnPropertyChanged("BUDGETDEFINITION", this._budgetAnalysisBaseData.BUDGETDEFINITION);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("BUDGETDEFINITION");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("BUDGETDEFINITION");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				 }
				 case "DESCRIPTION": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is string)
					{
						if((string)value != this._budgetAnalysisBaseData.DESCRIPTION)
						{
							this._budgetAnalysisBaseData.SetDirty("DESCRIPTION");
							this._budgetAnalysisBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", this._budgetAnalysisBaseData.DESCRIPTION);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("DESCRIPTION");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("DESCRIPTION");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				 }
				 case "INFLATIONRATE": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is double)
					{
						if((double)value != this._budgetAnalysisBaseData.INFLATIONRATE)
						{
							this._budgetAnalysisBaseData.SetDirty("INFLATIONRATE");
							this._budgetAnalysisBaseData.INFLATIONRATE = (double)value;
							InternalOnPropertyChanged("INFLATIONRATE", this._budgetAnalysisBaseData.INFLATIONRATE);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("INFLATIONRATE");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("INFLATIONRATE");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				 }
				 case "LOGOPTIONS": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is string)
					{
						if((string)value != this._budgetAnalysisBaseData.LOGOPTIONS)
						{
							this._budgetAnalysisBaseData.SetDirty("LOGOPTIONS");
							this._budgetAnalysisBaseData.LOGOPTIONS = (string)value;
							InternalOnPropertyChanged("LOGOPTIONS", this._budgetAnalysisBaseData.LOGOPTIONS);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("LOGOPTIONS");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("LOGOPTIONS");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				 }
				 case "MODBY": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is string)
					{
						if((string)value != this._budgetAnalysisBaseData.MODBY)
						{
							this._budgetAnalysisBaseData.SetDirty("MODBY");
							this._budgetAnalysisBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._budgetAnalysisBaseData.MODBY);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("MODBY");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				 }
				 case "MODDTTM": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != this._budgetAnalysisBaseData.MODDTTM)
						{
							this._budgetAnalysisBaseData.SetDirty("MODDTTM");
							this._budgetAnalysisBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._budgetAnalysisBaseData.MODDTTM);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				 }
				 case "RUNDTTM": 
				 {					// Check to see if we should autoload.
					if(CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != this._budgetAnalysisBaseData.RUNDTTM)
						{
							this._budgetAnalysisBaseData.SetDirty("RUNDTTM");
							this._budgetAnalysisBaseData.RUNDTTM = (DateTime)value;
							InternalOnPropertyChanged("RUNDTTM", this._budgetAnalysisBaseData.RUNDTTM);
						}
						if(BudgetAnalysisBase.IsEmptyValue(value))
						{
							this._budgetAnalysisBaseData.SetNull("RUNDTTM");
						}
						else
						{
							this._budgetAnalysisBaseData.SetNotNull("RUNDTTM");
						}
					}
					else
					{
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				 }
				 default: 
				 {				 	result = base.SetDataValue(name, value);
				 	break;
				 }
			}
			
			return result;
		}
		/// <summary>
		/// Sets default values for data fields.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override void SetDefaultValues()
		{
			this._budgetAnalysisBaseData.ADDBY = NullDefault.StringDefault;
			this._budgetAnalysisBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._budgetAnalysisBaseData.BEGINYEAR = NullDefault.IntDefault;
			this._budgetAnalysisBaseData.BUDGETANALYSISKEY = NullDefault.IntDefault;
			this._budgetAnalysisBaseData.BUDGETDEFINITION = NullDefault.IntDefault;
			this._budgetAnalysisBaseData.DESCRIPTION = NullDefault.StringDefault;
			this._budgetAnalysisBaseData.INFLATIONRATE = NullDefault.DoubleDefault;
			this._budgetAnalysisBaseData.LOGOPTIONS = @"ERROR";
			this._budgetAnalysisBaseData.MODBY = NullDefault.StringDefault;
			this._budgetAnalysisBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._budgetAnalysisBaseData.RUNDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion
		#endregion
	}
}
