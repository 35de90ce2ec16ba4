using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Resources;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// The base class for <see cref="Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLink"/>.
	/// </summary>
	/// <remarks>
	/// Do NOT modify this class.  Use the extensibility of 
	/// <see cref="Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLink"/> instead.
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class BudgetAnalysisNeedsLinkBase : LinkComponent, IBudgetAnalysisNeedsLinkBase
	{
		/// <summary>
		/// Represents the entity's underlying datastore which can be null if data for the entity has not been loaded
		/// when M:IReadOnlyComponent.IsLoaded is true the data store is non-null.
		/// </summary>
		/// <remarks>
		/// This can be null when IsLoaded is false otherwise it will contain the contextual data for the entity.
		/// </remarks>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Deny)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._budgetAnalysisNeedsLinkBaseData;
			} // get
		} // UnderlyingDataStore


		private BudgetAnalysisNeedsLinkBaseData _budgetAnalysisNeedsLinkBaseData = new BudgetAnalysisNeedsLinkBaseData();

		/// <summary>
		/// The collection of data fields that are surfaced over the business objects API.
		/// </summary>
		/// <remarks>
		/// This API is intended for client use to provide as a flexible alternative to the strongly
		/// typed properties defined in this class.
		/// </remarks>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class BudgetAnalysisNeedsLinkBaseData : ComponentData<BudgetAnalysisNeedsLinkBaseData>
		{
			/// <summary> Used to hold the instance field <see cref="Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkBase.ADDBY"/>
			/// </summary>
			public string ADDBY;

			/// <summary> Used to hold the instance field <see cref="Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkBase.ADDDTTM"/>
			/// </summary>
			public DateTime ADDDTTM;

			/// <summary> Used to hold the instance field <see cref="Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkBase.BUDGETANALYSIS"/>
			/// </summary>
			public int BUDGETANALYSIS;

			/// <summary> Used to hold the instance field <see cref="Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkBase.MODBY"/>
			/// </summary>
			public string MODBY;

			/// <summary> Used to hold the instance field <see cref="Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkBase.MODDTTM"/>
			/// </summary>
			public DateTime MODDTTM;

			/// <summary> Used to hold the instance field <see cref="Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkBase.NEEDSANALYSIS"/>
			/// </summary>
			public int NEEDSANALYSIS;

			/// <summary>
			/// Initializes a new instance of the BudgetAnalysisNeedsLinkBaseData class.
			/// </summary>
			public BudgetAnalysisNeedsLinkBaseData() : base(6)
			{
			} // construction

			///<summary>Returns a mapped int value of the given string value ignoring character casing</summary>
			///<param name="name">This value identifies a column name within this link</param>
			///<return>An integer value that represents a column number</return>
			public override int GetColumnIndex(string name)
			{
				int nValue = -1;
				switch ( name.ToUpper() )
				{
					case "ADDBY" :
						nValue = 0;
						break;
					case "ADDDTTM" :
						nValue = 1;
						break;
					case "BUDGETANALYSIS" :
						nValue = 2;
						break;
					case "MODBY" :
						nValue = 3;
						break;
					case "MODDTTM" :
						nValue = 4;
						break;
					case "NEEDSANALYSIS" :
						nValue = 5;
						break;
				} // switch
				return nValue;
			} // GetColumnIndex

			/// <summary>
			/// Copy data values from one instance to another.
			/// </summary>
			/// <param name="from">Copy from</param>
			/// <param name="to">Copy to</param>
			protected override void Copy(BudgetAnalysisNeedsLinkBaseData from, BudgetAnalysisNeedsLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BUDGETANALYSIS = from.BUDGETANALYSIS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEEDSANALYSIS = from.NEEDSANALYSIS;
			} // Copy
		} // BudgetAnalysisNeedsLinkBaseData
		/// <summary>
		/// Initializes a new instance of the BudgetAnalysisNeedsLinkBase class.
		/// </summary>
		public BudgetAnalysisNeedsLinkBase()
		{
			this.m_sTableName = "BUDGETANALYSISNEEDS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSIS"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSIS"));
            this.ParentLinkages.Add(new DBParentLinkage("BUDGETANALYSIS", "BUDGETANALYSISKEY", "BUDGETANALYSIS"));
			this.SetDefaultValues();
		} // construction
		#region custom serialization
		/// <summary>
		/// Initializes a new instance of the BudgetAnalysisNeedsLinkBase class.
		/// </summary>
		/// <param name="info">Data used to construct the instance copy.</param>
		/// <param name="context">The source and destination of the serialized stream.</param>
		public BudgetAnalysisNeedsLinkBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.m_sTableName = "BUDGETANALYSISNEEDS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSIS"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSIS"));
		    this.ParentLinkages.Add(new DBParentLinkage("BUDGETANALYSIS", "BUDGETANALYSISKEY", "BUDGETANALYSIS"));
			this.SetDefaultValues();
		} // construction
		#endregion

		/// <summary>The budget analysis referenced by this link.</summary>
		public virtual IBudgetAnalysis BudgetAnalysis
		{
			get
			{
				Result oResult = null;
				IComponent oComponent = null;
				if (this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS == NullDefault.IntDefault)
				{
					this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = 1;
					this._budgetAnalysisNeedsLinkBaseData.SetNotNull("BUDGETANALYSIS");
				}
				oResult = base.GetChild("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", "BudgetAnalysis", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewBO)
				{
					((IBudgetAnalysisBase)oComponent).BudgetAnalysisKey = this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS;
				}
				else if (oComponent != null)
				{
					this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = ((IBudgetAnalysisBase)oComponent).BudgetAnalysisKey;
					this.InternalOnPropertyChanged("BUDGETANALYSIS", this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS);
				}
				return (IBudgetAnalysis)oComponent;
			} // get
			set
			{
				bool bNotifyParent = false;
				bool bChanged = false;
				if ((value == null && this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS != NullDefault.IntDefault)
					|| (value != null && this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS != ((IBudgetAnalysisBase)value).BudgetAnalysisKey))
				{
					this._budgetAnalysisNeedsLinkBaseData.SetDirty("BUDGETANALYSIS");
					bChanged = true;
					// in this case you are changing a key therefore invalidate & unloaded it.
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if (value == null || ((IBudgetAnalysisBase)value).BudgetAnalysisKey == 0)
				{
					base.RemoveChild("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", "BudgetAnalysis");
					this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = 1;
				}
				else
				{
					base.SetChild("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", "BudgetAnalysis", (IComponent)value);
					this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = ((IBudgetAnalysisBase)value).BudgetAnalysisKey;
				}
				this._budgetAnalysisNeedsLinkBaseData.SetNotNull("BUDGETANALYSIS");
				if (bNotifyParent)
				{
					this.NotifyParent();
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("BUDGETANALYSIS", this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS);
				}
			} // set
		} // BudgetAnalysis

		/// <summary>The needs analysis referenced by this link.</summary>
		public virtual INeedsAnalysis NeedsAnalysis
		{
			get
			{
				Result oResult = null;
				IComponent oComponent = null;
				if (this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS == NullDefault.IntDefault)
				{
					this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = 1;
					this._budgetAnalysisNeedsLinkBaseData.SetNotNull("NEEDSANALYSIS");
				}
				oResult = base.GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", "NeedsAnalysis", ref oComponent, true);
				if (oResult[0].Code == ResultCode.NewBO)
				{
					((INeedsAnalysisBase)oComponent).NeedsAnalysisKey = this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS;
				}
				else if (oComponent != null)
				{
					this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = ((INeedsAnalysisBase)oComponent).NeedsAnalysisKey;
					this.InternalOnPropertyChanged("NEEDSANALYSIS", this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS);
				}
				return (INeedsAnalysis)oComponent;
			} // get
			set
			{
				bool bNotifyParent = false;
				bool bChanged = false;
				if ((value == null && this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS != NullDefault.IntDefault)
					|| (value != null && this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS != ((INeedsAnalysisBase)value).NeedsAnalysisKey))
				{
					this._budgetAnalysisNeedsLinkBaseData.SetDirty("NEEDSANALYSIS");
					bChanged = true;
					// in this case you are changing a key therefore invalidate & unloaded it.
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if (value == null || ((INeedsAnalysisBase)value).NeedsAnalysisKey == 0)
				{
					base.RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", "NeedsAnalysis");
					this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = 1;
				}
				else
				{
					base.SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", "NeedsAnalysis", (IComponent)value);
					this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = ((INeedsAnalysisBase)value).NeedsAnalysisKey;
				}
				this._budgetAnalysisNeedsLinkBaseData.SetNotNull("NEEDSANALYSIS");
				if (bNotifyParent)
				{
					this.NotifyParent();
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("NEEDSANALYSIS", this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS);
				}
			} // set
		} // NeedsAnalysis

		/// <summary>Provides default data values for all data members</summary>
		public override void SetDefaultValues()
		{
			this._budgetAnalysisNeedsLinkBaseData.ADDBY = NullDefault.StringDefault;
			this._budgetAnalysisNeedsLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = NullDefault.IntDefault;
			this._budgetAnalysisNeedsLinkBaseData.MODBY = NullDefault.StringDefault;
			this._budgetAnalysisNeedsLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = NullDefault.IntDefault;

			// call the base class to set the base class default values
			base.SetDefaultValues();
		} //SetDefaultValues
		
		/// <summary>Checks required data value of every instance variable required.</summary>
		/// <returns>Result.Success if required data fields are present.</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oGeneralResult = Result.Success;
			// check if there where any warnings or failures
			oResult = base.CheckAllRequired();

			return oResult;
            
		} //CheckAllRequired


		/// <summary>
		/// Check object collection which represents the result of checking if every loaded object is valid and exists within the database if marked as IsInDatabase.
		/// </summary>
		/// <returns>a result object indicating the result of all checks.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oOneResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (this.BudgetAnalysis != null)
			{
				oOneResult = this.BudgetAnalysis.CheckInDatabase();

				if (!oOneResult.IsSuccess)
				{
					oResult = oResult.Add(new Result((long)ARResourceMessages.E_INVALIDRECORD,
						ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidRecord", "BudgetAnalysis"))));
					oResult = oResult.Add(oOneResult);
				}
                else if (this.IsDirty("BUDGETANALYSIS") && !this.BudgetAnalysis.IsEffective && this.BudgetAnalysis.IsLoaded)
                {
                    oResult = oResult.Add(new Result((long)ARResourceMessages.E_NOTEFFECTIVE,
                        ResultSeverity.Error, (base.LoadLocalString("Component_ErrorNotEffective", "BudgetAnalysis"))));
                }
				else// call the property to force an initialize
				{
					this.BudgetAnalysis = this.BudgetAnalysis;
				}
			}

			if (this.NeedsAnalysis != null)
			{
				oOneResult = this.NeedsAnalysis.CheckInDatabase();

				if (!oOneResult.IsSuccess)
				{
					oResult = oResult.Add(new Result((long)ARResourceMessages.E_INVALIDRECORD,
						ResultSeverity.Error, (base.LoadLocalString("Component_ErrorInvalidRecord", "NeedsAnalysis"))));
					oResult = oResult.Add(oOneResult);
				}
                else if (this.IsDirty("NEEDSANALYSIS") && !this.NeedsAnalysis.IsEffective && this.NeedsAnalysis.IsLoaded)
                {
                    oResult = oResult.Add(new Result((long)ARResourceMessages.E_NOTEFFECTIVE,
                        ResultSeverity.Error, (base.LoadLocalString("Component_ErrorNotEffective", "NeedsAnalysis"))));
                }
				else// call the property to force an initialize
				{
					this.NeedsAnalysis = this.NeedsAnalysis;
				}
			}

			return oResult;

		} //CheckChildrenInDatabase

		/// <summary> Exposes a Data value by providing its column name as string.</summary>
		/// <param name="name">The column name that identifies the value to retieve.</param>
		/// <returns>Returns the value for the column by name indicated.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = this._budgetAnalysisNeedsLinkBaseData.ADDBY;
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = this._budgetAnalysisNeedsLinkBaseData.ADDDTTM;
					break;
				case "BUDGETANALYSIS" :
					oValue = this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS;
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = this._budgetAnalysisNeedsLinkBaseData.MODBY;
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = this._budgetAnalysisNeedsLinkBaseData.MODDTTM;
					break;
				case "NEEDSANALYSIS" :
					oValue = this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS;
					break;
				default :
					oValue = base.GetDataValue(name);
					break;
			} // switch
			return oValue;

		} // GetDataValue

		/// <summary> Exposes a Data value by providing its column name as string.</summary>
		/// <param name="name">The column name that identifies the value to set.</param>
		/// <param name="value">Object value.</param>
		/// <returns>Returns a Result.Success if successful or indicates the error if unsuccessful.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string) // this is a valid cast operation
					{
						if (((string)value) != this._budgetAnalysisNeedsLinkBaseData.ADDBY)
						{
							this._budgetAnalysisNeedsLinkBaseData.SetDirty("ADDBY");
							this._budgetAnalysisNeedsLinkBaseData.ADDBY = (string)value;
							// if need link is locally cached update on notification issue
							this.InternalOnPropertyChanged("ADDBY", this._budgetAnalysisNeedsLinkBaseData.ADDBY);
						}

						if (IsEmptyValue(value)) // empty strings are null
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						// this is not a valid cast operation resulting in an error
						oResult = new Result((long)ARResourceMessages.E_INVALIDVALUE, 
							ResultSeverity.Error, 
							(LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime) // this is a valid cast operation
					{
						if (((DateTime)value) != this._budgetAnalysisNeedsLinkBaseData.ADDDTTM)
						{
							this._budgetAnalysisNeedsLinkBaseData.SetDirty("ADDDTTM");
							this._budgetAnalysisNeedsLinkBaseData.ADDDTTM = (DateTime)value;
							// if need link is locally cached update on notification issue
							this.InternalOnPropertyChanged("ADDDTTM", this._budgetAnalysisNeedsLinkBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value)) // empty strings are null
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						// this is not a valid cast operation resulting in an error
						oResult = new Result((long)ARResourceMessages.E_INVALIDVALUE, 
							ResultSeverity.Error, 
							(LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))));
					}
					break;
				case "BUDGETANALYSIS" :
					if (value is int) // this is a valid cast operation
					{
						if ((int)value != this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS)
						{
							this._budgetAnalysisNeedsLinkBaseData.SetDirty("BUDGETANALYSIS");
							// in this case you are changing a key therefore invalidate & unloaded it.
							this.IsValid = false;
							this.IsLoaded = false;
							this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = (int)value;
							this.NotifyParent();
							// if need link is locally cached update on notification issue
							this.InternalOnPropertyChanged("BUDGETANALYSIS", this._budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS);
						}

						if (IsEmptyValue(value)) // empty strings are null
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNull("BUDGETANALYSIS");
						}
						else
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNotNull("BUDGETANALYSIS");
						}
					}
					else
					{
						// this is not a valid cast operation resulting in an error
						oResult = new Result((long)ARResourceMessages.E_INVALIDVALUE, 
							ResultSeverity.Error, 
							(LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string) // this is a valid cast operation
					{
						if (((string)value) != this._budgetAnalysisNeedsLinkBaseData.MODBY)
						{
							this._budgetAnalysisNeedsLinkBaseData.SetDirty("MODBY");
							this._budgetAnalysisNeedsLinkBaseData.MODBY = (string)value;
							// if need link is locally cached update on notification issue
							this.InternalOnPropertyChanged("MODBY", this._budgetAnalysisNeedsLinkBaseData.MODBY);
						}

						if (IsEmptyValue(value)) // empty strings are null
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNull("MODBY");
						}
						else
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						// this is not a valid cast operation resulting in an error
						oResult = new Result((long)ARResourceMessages.E_INVALIDVALUE, 
							ResultSeverity.Error, 
							(LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime) // this is a valid cast operation
					{
						if (((DateTime)value) != this._budgetAnalysisNeedsLinkBaseData.MODDTTM)
						{
							this._budgetAnalysisNeedsLinkBaseData.SetDirty("MODDTTM");
							this._budgetAnalysisNeedsLinkBaseData.MODDTTM = (DateTime)value;
							// if need link is locally cached update on notification issue
							this.InternalOnPropertyChanged("MODDTTM", this._budgetAnalysisNeedsLinkBaseData.MODDTTM);
						}

						if (IsEmptyValue(value)) // empty strings are null
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						// this is not a valid cast operation resulting in an error
						oResult = new Result((long)ARResourceMessages.E_INVALIDVALUE, 
							ResultSeverity.Error, 
							(LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))));
					}
					break;
				case "NEEDSANALYSIS" :
					if (value is int) // this is a valid cast operation
					{
						if ((int)value != this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS)
						{
							this._budgetAnalysisNeedsLinkBaseData.SetDirty("NEEDSANALYSIS");
							// in this case you are changing a key therefore invalidate & unloaded it.
							this.IsValid = false;
							this.IsLoaded = false;
							this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = (int)value;
							this.NotifyParent();
							// if need link is locally cached update on notification issue
							this.InternalOnPropertyChanged("NEEDSANALYSIS", this._budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS);
						}

						if (IsEmptyValue(value)) // empty strings are null
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNull("NEEDSANALYSIS");
						}
						else
						{
							this._budgetAnalysisNeedsLinkBaseData.SetNotNull("NEEDSANALYSIS");
						}
					}
					else
					{
						// this is not a valid cast operation resulting in an error
						oResult = new Result((long)ARResourceMessages.E_INVALIDVALUE, 
							ResultSeverity.Error, 
							(LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))));
					}
					break;
				default :
					oResult = base.SetDataValue(name, value);
					break;
			} // switch
			return oResult;

		} // SetDataValue

        /// <summary> Used by business operations to obtain the system license name.</summary> 
        public override string SystemLicense
        {
            get { return "Asset Analysis"; }
        } //SystemLicense

	} // BudgetAnalysisNeedsLinkBase
	
} // Welririx.AssetManagement.AssetAnalysis

#region GetFKRelationships Method
namespace Welririx.AssetManagement.AssetAnalysis
{
	public abstract partial class BudgetAnalysisNeedsLinkBase
	{
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

		    if (!oFKRelationships.ContainsKey("FK_BUDGETANALYSISNEEDS_BUDGET1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_BUDGETANALYSISNEEDS_BUDGET";
				oFKRelation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.BUDGETANALYSISNEEDS";
				oFKRelation.FromKey = "BUDGETANALYSIS";
				oFKRelation.ToProdFamAndTable = "AssetManagement.AssetAnalysis.BUDGETANALYSIS";
				oFKRelation.ToKey = "BUDGETANALYSISKEY";
				oFKRelation.CommonID = "BudgetAnalysisNeedsLinks";
                oFKRelationships.Add("FK_BUDGETANALYSISNEEDS_BUDGET1", oFKRelation);
			}

		    if (!oFKRelationships.ContainsKey("FK_BUDGETANALYSISNEEDS_NEEDS1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_BUDGETANALYSISNEEDS_NEEDS";
				oFKRelation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.BUDGETANALYSISNEEDS";
				oFKRelation.FromKey = "NEEDSANALYSIS";
				oFKRelation.ToProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
				oFKRelation.ToKey = "NEEDSANALYSISKEY";
				oFKRelation.CommonID = "BudgetAnalysisNeedsLinks";
                oFKRelationships.Add("FK_BUDGETANALYSISNEEDS_NEEDS1", oFKRelation);
			}

			return oResult;
		} // GetFKRelationships
	} // BudgetAnalysisNeedsLinkBase
	
} // Welririx.AssetManagement.AssetAnalysis

#endregion

#region BudgetAnalysisNeedsLinkBase GetSchemaTable Method
namespace Welririx.AssetManagement.AssetAnalysis
{
	public abstract partial class BudgetAnalysisNeedsLinkBase
	{
		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new Object();

		/// <summary>
		/// Provides the schema of the link table, building it once and caching it.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (null == m_SchemaTable)
			{
				lock (m_SchemaTableSync)
				{
					if (null == m_SchemaTable) // thread sync could have missed the previous check.
					{
						oTable = new SchemaTable();
						oTable.Name = "BUDGETANALYSISNEEDS";
						oTable.Owner = "AssetManagement_AssetAnalysis";
						oTable.CommonID = "BudgetAnalysisNeedsLink";
						oTable.ProductFamily = "AssetManagement.AssetAnalysis";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLink";
						oTable.TableType = (TableType.Link | TableType.RecordOperational);

						SchemaColumn oCol;

						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "BUDGETANALYSIS";
						oCol.CommonID = "BudgetAnalysis";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.AssetAnalysis.BUDGETANALYSIS";
						oCol.FKeyAsCommonID = "AssetManagement.AssetAnalysis.BudgetAnalysis";
						oCol.FKeyColName = "BUDGETANALYSISKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("BUDGETANALYSIS");
						oTable.Columns.Add("BUDGETANALYSIS", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "NEEDSANALYSIS";
						oCol.CommonID = "NeedsAnalysis";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
						oCol.FKeyAsCommonID = "AssetManagement.AssetAnalysis.NeedsAnalysis";
						oCol.FKeyColName = "NEEDSANALYSISKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("NEEDSANALYSIS");
						oTable.Columns.Add("NEEDSANALYSIS", oCol);

						m_SchemaTable = oTable;
					}
				}
			} // if
			oTable = m_SchemaTable;
			return oResult;

		} // GetSchemaTable


		/// <summary>
		/// Maps the common id of a child collection to its table name.
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns>Always null, as this link has no child collections.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sReturnValue = null;
			return sReturnValue;
		} // GetTableNameOfChildCollection

		/// <summary>
		/// Provides the schema of the link as well as its parent classes
		/// </summary>
		/// <param name="oTable">Returns the schema table.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
            if(oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
			return oResult;
		} // GetTheSchemaTable

	} // BudgetAnalysisNeedsLinkBase
	
} // Welririx.AssetManagement.AssetAnalysis

#endregion
