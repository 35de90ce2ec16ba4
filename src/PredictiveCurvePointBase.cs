#region Using Directives
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System;
using System.CodeDom.Compiler;
#endregion

namespace Welririx.AssetManagement.AssetAnalysis
{
	#region Component PredictiveCurvePointBase
	/// <summary>
	/// PredictiveCurvePointBase is the generated base class for every PredictiveCurvePoint <see cref="Component">component</see>
	/// </summary>
	[GeneratedCode("Component Generator - Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PredictiveCurvePointBase : Component, IPredictiveCurvePointBase
	{

		/// <summary>
		/// This is the object whose "property bag" nature is exposed via the UnderlyingDataStore property
		/// </summary>
		[GeneratedCode("Component Generator - Rev 8.4.0.0", "8.4.0.0")]
		public class PredictiveCurvePointBaseData : ComponentData<PredictiveCurvePointBaseData>
		{
			/// <summary>
			/// Inherited from <see cref="Welririx.Core.Business.Component"/>
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// Inherited from <see cref="Welririx.Core.Business.Component"/>
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// Inherited from <see cref="Welririx.Core.Business.Component"/>
			/// </summary>
			public string MODBY;
			/// <summary>
			/// Inherited from <see cref="Welririx.Core.Business.Component"/>
			/// </summary>
			public System.DateTime MODDTTM;
			///<summary>
			/// Property element relating to Welririx.AssetManagement.AssetAnalysis.PredictiveCurvePoint.PredictiveCurve
			/// </summary>
			public int PREDICTIVECURVE;
			///<summary>
			/// Property element relating to Welririx.AssetManagement.AssetAnalysis.PredictiveCurvePoint.PredictiveCurvePointKey
			/// </summary>
			public int PREDICTIVECURVEPOINTKEY;
			///<summary>
			/// Property element relating to Welririx.AssetManagement.AssetAnalysis.PredictiveCurvePoint.XValue
			/// </summary>
			public double XVALUE;
			///<summary>
			/// Property element relating to Welririx.AssetManagement.AssetAnalysis.PredictiveCurvePoint.YValue
			/// </summary>
			public double YVALUE;
			/// <summary>
			/// Default Constructor.
			/// </summary>
			public PredictiveCurvePointBaseData()
				: base(8)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int idx = -1;						
				switch (name.ToUpper())
				{
				
					case "ADDBY":
						idx = 0;
						break;
					
					case "ADDDTTM":
						idx = 1;
						break;
					
					case "MODBY":
						idx = 2;
						break;
					
					case "MODDTTM":
						idx = 3;
						break;
					
					case "PREDICTIVECURVE":
						idx = 4;
						break;
					
					case "PREDICTIVECURVEPOINTKEY":
						idx = 5;
						break;
					
					case "XVALUE":
						idx = 6;
						break;
					
					case "YVALUE":
						idx = 7;
						break;
					
				}
				return idx;
			}	
			
			protected override void Copy(PredictiveCurvePointBaseData from, PredictiveCurvePointBaseData to)
			{		
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PREDICTIVECURVE = from.PREDICTIVECURVE;
				to.PREDICTIVECURVEPOINTKEY = from.PREDICTIVECURVEPOINTKEY;
				to.XVALUE = from.XVALUE;
				to.YVALUE = from.YVALUE;
			}
		}

		/// <summary>
		/// Cached schema definition of this component's table
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Data storage unique to this component
		/// </summary>
		private PredictiveCurvePointBaseData _predictiveCurvePointBaseData = new PredictiveCurvePointBaseData();

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PredictiveCurvePointBase()
		{			
			m_sTableName = "PREDICTIVECURVEPOINT";

			KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "PREDICTIVECURVEPOINTKEY"));
			IDColumns.Add(new Core.Data.DBRef(m_sTableName, "PREDICTIVECURVE"));
			IDColumns.Add(new Core.Data.DBRef(m_sTableName, "XVALUE"));





			ParentLinkages.Add(new Core.Data.DBParentLinkage("PREDICTIVECURVE", "PREDICTIVECURVEKEY", "PREDICTIVECURVE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor that is used with serialized objects.  Should not be used directly.
		/// </summary>
		/// <param name="info">Serialized object information.</param>
		/// <param name="context">Context information about where the serialized data was stored.</param>
		public PredictiveCurvePointBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{			
			m_sTableName = "PREDICTIVECURVEPOINT";

			KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "PREDICTIVECURVEPOINTKEY"));
			IDColumns.Add(new Core.Data.DBRef(m_sTableName, "PREDICTIVECURVE"));
			IDColumns.Add(new Core.Data.DBRef(m_sTableName, "XVALUE"));





			ParentLinkages.Add(new Core.Data.DBParentLinkage("PREDICTIVECURVE", "PREDICTIVECURVEKEY", "PREDICTIVECURVE"));

			SetDefaultValues();
		}
		#region Column Properties

		/// <summary>
		/// Gets/Sets a unique key (<see cref="Int32"/>) that identifies the Predictive Curve. This is a non-displayable field with a maximum size of 9 digits.
		/// Inherited from <see cref="Welririx.AssetManagement.AssetAnalysis.PredictiveCurvePoint"/>
		/// </summary>
		public virtual IPredictiveCurve PredictiveCurve
		{
			get
			{
				if (CanAutoLoad("PREDICTIVECURVE"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oRef = null;

				if (this._predictiveCurvePointBaseData.PREDICTIVECURVE == NullDefault.IntDefault)
				{
					this._predictiveCurvePointBaseData.PREDICTIVECURVE = 1;
					this._predictiveCurvePointBaseData.SetNotNull("PREDICTIVECURVE");
				}

				oResult = GetChild("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve",
					"PredictiveCurve",
					ref oRef,
					true);

				if (oResult[0].Code == ResultCode.NewBO)
				{
					((IPredictiveCurveBase)oRef).PredictiveCurveKey = this._predictiveCurvePointBaseData.PREDICTIVECURVE;
				}

				// Keep the component and its ID in sync
				else if (oRef != null)
				{
					this._predictiveCurvePointBaseData.PREDICTIVECURVE = ((IPredictiveCurveBase)oRef).PredictiveCurveKey;
					base.InternalOnPropertyChanged("PREDICTIVECURVE", this._predictiveCurvePointBaseData.PREDICTIVECURVE);
				}

				return (IPredictiveCurve)oRef;
			}
			set
			{
				if (CanAutoLoad("PREDICTIVECURVE"))
				{
					LoadByKey();
				}

				bool notify = false;

				// Determine if the parents ID is being changed
				if (((value == null) && (this._predictiveCurvePointBaseData.PREDICTIVECURVE != NullDefault.IntDefault))
					|| ((value != null) && (this._predictiveCurvePointBaseData.PREDICTIVECURVE != ((IPredictiveCurveBase)value).PredictiveCurveKey)))
				{
					this._predictiveCurvePointBaseData.SetDirty("PREDICTIVECURVE");
					notify = true;
					IsValid = false;

					// If you are nulling out the parent, we also have to null out the entire key, because
					// two primary keys can't be related
					if (IsEmptyValue(value))
					{
						this.PredictiveCurvePointKey = NullDefault.IntDefault;
					}
				}

				if ((value == null) || (((IPredictiveCurveBase)value).PredictiveCurveKey == 0)) // null or new
				{
					// Store the local _predictiveCurvePointBaseData.PREDICTIVECURVE to indicate this is a new parent not yet in the database.					
					RemoveChild("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", "PredictiveCurve");
					this._predictiveCurvePointBaseData.PREDICTIVECURVE = 1; // this is a key storage, so null checks sort of mean "new component"						
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetAnalysis.PredictiveCurve", "PredictiveCurve", value);

					this._predictiveCurvePointBaseData.PREDICTIVECURVE = ((IPredictiveCurveBase)value).PredictiveCurveKey;
				}

				// Make sure to always flag it as not-null, since parent relationships are required by design.
				this._predictiveCurvePointBaseData.SetNotNull("PREDICTIVECURVE");

				if (notify)
				{
					base.InternalOnPropertyChanged("PREDICTIVECURVE", this._predictiveCurvePointBaseData.PREDICTIVECURVE);
				}
			}
		}

		/// <summary>
		/// Gets/Sets a unique key (<see cref="Int32"/>) that identifies the Predictive Curve Point. This is a non-displayable field with a maximum size of 9 digits.
		/// </summary>
		public virtual int PredictiveCurvePointKey
		{
			get
			{
				return this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY;
			}
			set
			{
				bool notifyParent = false;
				bool notify = false;

				if (this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY != value)
				{
					this._predictiveCurvePointBaseData.SetDirty("PREDICTIVECURVEPOINTKEY");
					notify = true;
					IsValid = false;
					
						IsLoaded = false;
					notifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					this._predictiveCurvePointBaseData.SetNull("PREDICTIVECURVEPOINTKEY");
					this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._predictiveCurvePointBaseData.SetNotNull("PREDICTIVECURVEPOINTKEY");
					this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}

				if (notify)
				{
					base.InternalOnPropertyChanged("PREDICTIVECURVEPOINTKEY", this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY);
				}
			}
		}

		/// <summary>
		/// Gets/Sets a value of type <see cref="Double"/> that specifies the X value of the point. This is a required field with a maximum size of 9 digits.
		/// </summary>
		public virtual double XValue
		{
			get
			{
				if (CanAutoLoad("XVALUE"))
				{
					LoadByKey();
				}

				return this._predictiveCurvePointBaseData.XVALUE;
			}
			set
			{
				if (CanAutoLoad("XVALUE"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (this._predictiveCurvePointBaseData.XVALUE != value)
				{
					this._predictiveCurvePointBaseData.SetDirty("XVALUE");
					notify = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						this.PredictiveCurvePointKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					this._predictiveCurvePointBaseData.SetNull("XVALUE");
					this._predictiveCurvePointBaseData.XVALUE = NullDefault.DoubleDefault;
				}
				else
				{
					this._predictiveCurvePointBaseData.SetNotNull("XVALUE");
					this._predictiveCurvePointBaseData.XVALUE = value;
				}

				if (notify)
				{
					base.InternalOnPropertyChanged("XVALUE", this._predictiveCurvePointBaseData.XVALUE);
				}
			}
		}

		/// <summary>
		/// Gets/Sets a value of type <see cref="Double"/> that specifies the Y value of the point. This is an optional field with a maximum size of 24 digits.
		/// </summary>
		public virtual double YValue
		{
			get
			{
				if (CanAutoLoad("YVALUE"))
				{
					LoadByKey();
				}

				return this._predictiveCurvePointBaseData.YVALUE;
			}
			set
			{
				if (CanAutoLoad("YVALUE"))
				{
					LoadByKey();
				}

				bool notify = false;

				if (this._predictiveCurvePointBaseData.YVALUE != value)
				{
					this._predictiveCurvePointBaseData.SetDirty("YVALUE");
					notify = true;
				}

				if (IsEmptyValue(value))
				{
					this._predictiveCurvePointBaseData.SetNull("YVALUE");
					this._predictiveCurvePointBaseData.YVALUE = NullDefault.DoubleDefault;
				}
				else
				{
					this._predictiveCurvePointBaseData.SetNotNull("YVALUE");
					this._predictiveCurvePointBaseData.YVALUE = value;
				}

				if (notify)
				{
					base.InternalOnPropertyChanged("YVALUE", this._predictiveCurvePointBaseData.YVALUE);
				}
			}
		}

		#endregion

		#region Overridden Protected Methods		
		public override string SystemLicense
		{
			get { return "Asset Analysis"; }
		}
		/// <summary>
		/// This property represents the underlying data values of a component all wrapped into a single object.
		/// It is useful for copying values between components of differing types, doing "stream of conciousness" programming,
		/// and the like.  The object provided actually represents the internal data storage of the component, so use it
		/// carefully.  It is not meant to be simple "value holder", as with the <see cref="ComponentData"/> class. You
		/// can however reference portions of it to retrieve values, or read values directly for classes that implement
		/// <see cref="IComponentData"/> directly. The documentation for BaseComponent classes lists the index of the component
		/// as inherited from this BaseComponent class to access these values.  Once you have the IComponentData portion
		/// of the component, it can be passed around to "set" a components values as well (see the SetDataValue() method in particular).
		/// </summary>
		[ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Client)]		
		public override IComponentData UnderlyingDataStore
		{
			get { return _predictiveCurvePointBaseData; }
		}

		/// <summary>
		/// This method tests to verify that  all required elements are provided for this component, from the standpoint
		/// that ALL components must be provided ALL data, if any is provided.
		/// </summary>
		/// <returns>A non-success locaizable <see cref="Result"/> is returned for each offending instance</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;

			oResult = base.CheckAllRequired();

			if (IsNull("PREDICTIVECURVEPOINTKEY") && 
				(ComponentStatus != ComponentProcessStatus.Validated) &&
				(ComponentStatus != ComponentProcessStatus.Inserted)			)
			{
				oResult = oResult.Add(new Result(8927001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PredictiveCurvePointKey", "PredictiveCurvePoint")));
			}

			return oResult;
		}

		/// <summary>
		/// This method checks to ensure all child components that are currenlty in the loaded and valid state also exist in the database
		/// </summary>
		/// <returns>A non-success locaizable <see cref="Result"/> is returned for each offending instance</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oResultLocal = Result.Success;
			
			oResult = base.CheckChildrenInDatabase();
				
			// Check the Validity
			if (this.PredictiveCurve != null)
			{
				oResultLocal = this.PredictiveCurve.CheckInDatabase();
				
				if (!oResultLocal.IsSuccess)
				{
					oResult = oResult.Add(new Result(8927000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PredictiveCurve")));
					oResult = oResult.Add(oResultLocal);
				}
				else if (IsDirty("PREDICTIVECURVE") && !this.PredictiveCurve.IsEffective && this.PredictiveCurve.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PredictiveCurve")));
				}
				else
				{
					this.PredictiveCurve = this.PredictiveCurve; // Protect against double loading issues
				}
			}
			
			return oResult;
		}
		#endregion

		#region Overridden Public Methods
		/// <summary>
		/// Retrieves a value given a name.
		/// </summary>
		/// <param name="name">Name of a property.</param>
		/// <returns>The data value of the property if a property with the name exists, otherwise null</returns>
		public override object GetDataValue(string name)
		{
			object oRet = null;

			switch (name.ToUpper())
			{
				
				case "ADDBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oRet = this._predictiveCurvePointBaseData.ADDBY;
					break;
				}
				
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oRet = this._predictiveCurvePointBaseData.ADDDTTM;
					break;
				}
				
				case "MODBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oRet = this._predictiveCurvePointBaseData.MODBY;
					break;
				}
				
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oRet = this._predictiveCurvePointBaseData.MODDTTM;
					break;
				}
				
				case "PREDICTIVECURVE":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oRet = this._predictiveCurvePointBaseData.PREDICTIVECURVE;
					break;
				}
				
				case "PREDICTIVECURVEPOINTKEY":
				{
					
					oRet = this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY;
					break;
				}
				
				case "XVALUE":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oRet = this._predictiveCurvePointBaseData.XVALUE;
					break;
				}
				
				case "YVALUE":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oRet = this._predictiveCurvePointBaseData.YVALUE;
					break;
				}
				
				default:
				{
					oRet = base.GetDataValue(name);
					break;
				}
			}
			return oRet;
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// This static method returns information about the FK relationship information for this component.
		/// </summary>
		/// <param name="oFKRelationships">Container to insert relationship data for this component</param>
		/// <returns>A Result object to indicate success or failure of retrieval of this information</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;			
			 	
			if (!oFKRelationships.ContainsKey("FK_PREDICTIVECURVEPOINT_CURVE1")) 
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PREDICTIVECURVEPOINT_CURVE";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.PREDICTIVECURVEPOINT";
  				oRelation.FromKey = "PREDICTIVECURVE";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetAnalysis.PREDICTIVECURVE";
				oRelation.ToKey = "PREDICTIVECURVEKEY";
				oRelation.CommonID = "PredictiveCurvePoints";
				oFKRelationships.Add("FK_PREDICTIVECURVEPOINT_CURVE1", oRelation);
			}
			return oResult;
		}
		
		/// <summary>
 		/// This method loads the schema definition in an easy to use object.  This object does not maintain an internal state.
 		/// The schema definition is taken directly from the database.
		/// </summary>
		/// <param name="oTable">Out parameter for the information about the table for this component</param>
		/// <returns>A Result that can be used to determine if the method succeeded</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaColumn oColumn;
				
						oTable = new SchemaTable();
						oTable.Name = "PREDICTIVECURVEPOINT";
						oTable.Owner = "AssetManagement_AssetAnalysis";
						oTable.CommonID = "PredictiveCurvePoint";
						oTable.ProductFamily = "AssetManagement.AssetAnalysis";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.PredictiveCurvePoint";
						oTable.TableType = TableType.LogicalComponent;
				
						// ADDBY
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
				
						// ADDDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						// Length
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
				
						// MODBY
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
				
						// MODDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						// Length
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
				
						// PREDICTIVECURVE
						oColumn = new SchemaColumn();
						oColumn.Name = "PREDICTIVECURVE";
						oColumn.CommonID = "PredictiveCurve";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.AssetAnalysis.PREDICTIVECURVE";
						oColumn.FKeyAsCommonID = "AssetManagement.AssetAnalysis.PredictiveCurve";
						oColumn.FKeyColName = "PREDICTIVECURVEKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("PredictiveCurve");
						oTable.Columns.Add("PREDICTIVECURVE", oColumn);
				
						// PREDICTIVECURVEPOINTKEY
						oColumn = new SchemaColumn();
						oColumn.Name = "PREDICTIVECURVEPOINTKEY";
						oColumn.CommonID = "PredictiveCurvePointKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_PREDICTIVECURVEPOINT";
						oTable.PrimaryKeyColl.Add("PREDICTIVECURVEPOINTKEY");
						oTable.Columns.Add("PREDICTIVECURVEPOINTKEY", oColumn);
				
						// XVALUE
						oColumn = new SchemaColumn();
						oColumn.Name = "XVALUE";
						oColumn.CommonID = "XValue";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("XValue");
						oTable.Columns.Add("XVALUE", oColumn);
				
						// YVALUE
						oColumn = new SchemaColumn();
						oColumn.Name = "YVALUE";
						oColumn.CommonID = "YValue";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("YVALUE", oColumn);
				
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		/// <summary>
		/// This static method returns the name of the collection given a FK common id.
		/// </summary>
		/// <param name="sFKCommonID">FK CommonID</param>
		/// <returns>The table name</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:		return null;
			}
		}
		#endregion

		#region Overridden Methods
		/// <summary>
		/// This method loads the schema definition in an easy to use object.  This object does not maintain an internal state.
		/// The schema definition is taken directly from the database (no calculations performed)
		/// </summary>
		/// <returns>A Result that can be used to determine if the method succeeded</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Retrieves a value given an index.
		/// </summary>
		/// <param name="name">Name of a property.</param>
		/// <param name="value">New DataValue</param>
		/// <returns>A Result information about the success or failure of the method.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
						
			switch (name.ToUpper())
			{
				
				case "ADDBY":
				{
					if(CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._predictiveCurvePointBaseData.ADDBY)
						{
							// Set this element and all child elements to "Dirty" to force a save
							this._predictiveCurvePointBaseData.SetDirty("ADDBY");
							this._predictiveCurvePointBaseData.ADDBY = (string)value;
							base.InternalOnPropertyChanged("ADDBY", this._predictiveCurvePointBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							this._predictiveCurvePointBaseData.SetNull("ADDBY");
						}
						else
						{
							this._predictiveCurvePointBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SystemInternalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				
				case "ADDDTTM":
				{
					if(CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._predictiveCurvePointBaseData.ADDDTTM)
						{
							// Set this element and all child elements to "Dirty" to force a save
							this._predictiveCurvePointBaseData.SetDirty("ADDDTTM");
							this._predictiveCurvePointBaseData.ADDDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("ADDDTTM", this._predictiveCurvePointBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							this._predictiveCurvePointBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._predictiveCurvePointBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SystemInternalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				
				case "MODBY":
				{
					if(CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._predictiveCurvePointBaseData.MODBY)
						{
							// Set this element and all child elements to "Dirty" to force a save
							this._predictiveCurvePointBaseData.SetDirty("MODBY");
							this._predictiveCurvePointBaseData.MODBY = (string)value;
							base.InternalOnPropertyChanged("MODBY", this._predictiveCurvePointBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							this._predictiveCurvePointBaseData.SetNull("MODBY");
						}
						else
						{
							this._predictiveCurvePointBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SystemInternalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				
				case "MODDTTM":
				{
					if(CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._predictiveCurvePointBaseData.MODDTTM)
						{
							// Set this element and all child elements to "Dirty" to force a save
							this._predictiveCurvePointBaseData.SetDirty("MODDTTM");
							this._predictiveCurvePointBaseData.MODDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("MODDTTM", this._predictiveCurvePointBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							this._predictiveCurvePointBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._predictiveCurvePointBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SystemInternalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				
				case "PREDICTIVECURVE":
				{
					if(CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					if (value is int)
					{
						if ((int)value != this._predictiveCurvePointBaseData.PREDICTIVECURVE)
						{
							// Set this element and all child elements to "Dirty" to force a save
							this._predictiveCurvePointBaseData.SetDirty("PREDICTIVECURVE");
							IsValid = false;
							this._predictiveCurvePointBaseData.PREDICTIVECURVE = (int)value;
							base.InternalOnPropertyChanged("PREDICTIVECURVE", this._predictiveCurvePointBaseData.PREDICTIVECURVE);
							if (IsEmptyValue(value))
							{
								// If you are nulling out the parent, we also have to null out the entire key, because
								// two primary keys can't be related
								SetDataValue("PREDICTIVECURVEPOINTKEY", NullDefault.IntDefault);
							}					
						}
						if (IsEmptyValue(value))
						{
							this._predictiveCurvePointBaseData.SetNull("PREDICTIVECURVE");
						}
						else
						{
							this._predictiveCurvePointBaseData.SetNotNull("PREDICTIVECURVE");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SystemInternalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				
				case "PREDICTIVECURVEPOINTKEY":
				{
					
					if (value is int)
					{
						if ((int)value != this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY)
						{
							
							// Set this element and all child elements to "Dirty" to force a save
							this._predictiveCurvePointBaseData.SetDirty("PREDICTIVECURVEPOINTKEY");
							IsValid = false;
								IsLoaded = false;
							this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY = (int)value;
							this.NotifyParent();
							base.InternalOnPropertyChanged("PREDICTIVECURVEPOINTKEY", this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY);
						}

						if (IsEmptyValue(value))
						{
							this._predictiveCurvePointBaseData.SetNull("PREDICTIVECURVEPOINTKEY");
						}
						else
						{
							this._predictiveCurvePointBaseData.SetNotNull("PREDICTIVECURVEPOINTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SystemInternalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				
				case "XVALUE":
				{
					if(CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					if (value is double)
					{
						if ((double)value != this._predictiveCurvePointBaseData.XVALUE)
						{
							// Set this element and all child elements to "Dirty" to force a save
							this._predictiveCurvePointBaseData.SetDirty("XVALUE");
							IsValid = false;
							this._predictiveCurvePointBaseData.XVALUE = (double)value;
							base.InternalOnPropertyChanged("XVALUE", this._predictiveCurvePointBaseData.XVALUE);
							if (IsEmptyValue(value))
							{
								SetDataValue("PREDICTIVECURVEPOINTKEY", NullDefault.IntDefault);
							}					
						}
						if (IsEmptyValue(value))
						{
							this._predictiveCurvePointBaseData.SetNull("XVALUE");
						}
						else
						{
							this._predictiveCurvePointBaseData.SetNotNull("XVALUE");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SystemInternalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				}
				
				case "YVALUE":
				{
					if(CanAutoLoad(name)) 
					{ 
						LoadByKey();
					}
					
					if (value is double)
					{
						if ((double)value != this._predictiveCurvePointBaseData.YVALUE)
						{
							// Set this element and all child elements to "Dirty" to force a save
							this._predictiveCurvePointBaseData.SetDirty("YVALUE");
							this._predictiveCurvePointBaseData.YVALUE = (double)value;
							base.InternalOnPropertyChanged("YVALUE", this._predictiveCurvePointBaseData.YVALUE);
						}

						if (IsEmptyValue(value))
						{
							this._predictiveCurvePointBaseData.SetNull("YVALUE");
						}
						else
						{
							this._predictiveCurvePointBaseData.SetNotNull("YVALUE");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.SystemInternalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				}
				
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// This method sets the column values of this component to their default values at construction time.
		/// <para>This method uses <see cref="NullDefault">NullDefault</see> routines to determine the null values
		/// for each data type for columns whose default value is NULL.</para>
		/// </summary>
		public override void SetDefaultValues()
		{
			this._predictiveCurvePointBaseData.ADDBY = NullDefault.StringDefault;
			this._predictiveCurvePointBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._predictiveCurvePointBaseData.MODBY = NullDefault.StringDefault;
			this._predictiveCurvePointBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._predictiveCurvePointBaseData.PREDICTIVECURVE = NullDefault.IntDefault;
			this._predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY = NullDefault.IntDefault;
			this._predictiveCurvePointBaseData.XVALUE = NullDefault.DoubleDefault;
			this._predictiveCurvePointBaseData.YVALUE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		#endregion
		private static object m_SchemaTableSync = new object();
	}
	#endregion
	
}
