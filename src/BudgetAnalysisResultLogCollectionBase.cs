using System;
using System.CodeDom.Compiler;

//=================================================================================
// Locally Declared / Aliased Namespaces
//=================================================================================
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>Represents the 'Behaviour' implemenation of the 'BudgetAnalysisResultLogCollection' collection.</summary>
	[GeneratedCode("Example Tools - Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class BudgetAnalysisResultLogCollectionBase : ComponentCollection, IBudgetAnalysisResultLogCollectionBase
	{
		#region Private Data

		private BudgetAnalysisResultLogBase.BudgetAnalysisResultLogBaseData _budgetAnalysisResultLogBaseData = new BudgetAnalysisResultLogBase.BudgetAnalysisResultLogBaseData();

		#endregion

		#region Constructors/Finalizers

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetAnalysisResultLogCollectionBase"/> class.
		/// </summary>
		public BudgetAnalysisResultLogCollectionBase() : base()
		{
			m_sTableName = "BUDGETANALYSISRESULTLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSISRESULTLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("BUDGETANALYSISKEY", "BUDGETANALYSISKEY", "BUDGETANALYSIS"));
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetAnalysisResultLogCollectionBase"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public BudgetAnalysisResultLogCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "BUDGETANALYSISRESULTLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSISRESULTLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("BUDGETANALYSISKEY", "BUDGETANALYSISKEY", "BUDGETANALYSIS"));
			SetDefaultValues();
		}

		#endregion

		#region Public and Internal Methods

		/// <summary>
		/// Gets the type name of the items in this collection - used by the XMLPersist
		/// interface to determine how to persist generic components
		/// </summary>
		/// <returns>System.String.</returns>
		/// <history>
		/// $History: $
		/// </history>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisResultLog";
			}
		}

		/// <summary>
		/// Gets or sets the value of the BUDGETANALYSISKEY property.
		/// </summary>
		/// <history>
		/// $History: $
		/// </history>
		public virtual int BudgetAnalysis
		{
			get
			{
				if ( CanAutoLoad("BUDGETANALYSISKEY") )
					LoadByKey();
				return _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY;
			}
			set
			{
				if ( CanAutoLoad("BUDGETANALYSISKEY") )
					LoadByKey();
				bool bChanged = false;
				if ( _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY != value )
				{
					_budgetAnalysisResultLogBaseData.SetDirty("BUDGETANALYSISKEY");
					bChanged = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
					_budgetAnalysisResultLogBaseData.SetNull("BUDGETANALYSISKEY");
					_budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetAnalysisResultLogBaseData.SetNotNull("BUDGETANALYSISKEY");
					_budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY);
			}
		}

		/// <summary>
		/// Gets or sets the value of the BUDGETANALYSISRESULTLOGKEY property.
		/// </summary>
		/// <history>
		/// $History: $
		/// </history>
		public virtual int BudgetAnalysisResultLogKey
		{
			get
			{
				return _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bChanged = false;
				if ( _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY != value )
				{
					_budgetAnalysisResultLogBaseData.SetDirty("BUDGETANALYSISRESULTLOGKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
					_budgetAnalysisResultLogBaseData.SetNull("BUDGETANALYSISRESULTLOGKEY");
					_budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_budgetAnalysisResultLogBaseData.SetNotNull("BUDGETANALYSISRESULTLOGKEY");
					_budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY = value;
				}
				if ( bNotifyParent )
					NotifyParent();
				if ( bChanged )
					InternalOnPropertyChanged("BUDGETANALYSISRESULTLOGKEY", _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY);
			}
		}

		/// <summary>
		/// Gets or sets the value of the NEEDSANALYSISRESULT property.
		/// </summary>
		/// <history>
		/// $History: $
		/// </history>
		public virtual int NeedsAnalysisResult
		{
			get
			{
				if ( CanAutoLoad("NEEDSANALYSISRESULT") )
					LoadByKey();
				return _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT;
			}
			set
			{
				if ( CanAutoLoad("NEEDSANALYSISRESULT") )
					LoadByKey();
				bool bChanged = false;
				if ( _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT != value )
				{
					_budgetAnalysisResultLogBaseData.SetDirty("NEEDSANALYSISRESULT");
					bChanged = true;
				}
				if ( Component.IsEmptyValue(value) )
				{
					_budgetAnalysisResultLogBaseData.SetNull("NEEDSANALYSISRESULT");
					_budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
				}
				else
				{
					_budgetAnalysisResultLogBaseData.SetNotNull("NEEDSANALYSISRESULT");
					_budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = value;
				}
				if ( bChanged )
					InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT);
			}
		}
		/// <summary>Gets the value of the underlying license consumed by this collection.</summary>
		/// <history>
		/// $History: $
		/// </history>
		public override string SystemLicense
		{
			get
			{
				return "Asset Analysis";
			}
		}

        /// <summary>
		/// Gets access to the underlying data component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.RemoteAdapterInternal)]
		public override IComponentData UnderlyingDataStore
		{
			get {
				return _budgetAnalysisResultLogBaseData; 
			}
		}

		/// <summary>
		/// Gets data values in the object using string based metadata definition.
		/// </summary>
		/// <history>
		/// $History: $
		/// </history>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch( name.ToUpper() )
			{
				case "BUDGETANALYSISKEY":
					if ( CanAutoLoad(name) )
						LoadByKey();
					oValue = _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY;
					break;
				case "BUDGETANALYSISRESULTLOGKEY":
					oValue = _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY;
					break;
				case "NEEDSANALYSISRESULT":
					if ( CanAutoLoad(name) )
						LoadByKey();
					oValue = _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Gets the DBConnection's schema table.
		/// </summary>
		/// <param name="oTable">o table.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BudgetAnalysisResultLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table for this component collection.
		/// </summary>
		/// <param name="oTable">The table.</param>
		/// <returns>Result.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets data values in the object using string based metadata definition.
		/// </summary>
		/// <history>
		/// $History: $
		/// </history>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch( name.ToUpper() )
			{
				case "BUDGETANALYSISKEY":
					if ( CanAutoLoad(name) )
						LoadByKey();
					if ( value is int )
					{
						if ( (int)value != _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY )
						{
							_budgetAnalysisResultLogBaseData.SetDirty("BUDGETANALYSISKEY");
							_budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = (int)value;
							InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_budgetAnalysisResultLogBaseData.SetNull("BUDGETANALYSISKEY");
						else
							_budgetAnalysisResultLogBaseData.SetNotNull("BUDGETANALYSISKEY");
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "BUDGETANALYSISRESULTLOGKEY":
					if ( value is int )
					{
						if ( (int)value != _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY )
						{
							_budgetAnalysisResultLogBaseData.SetDirty("BUDGETANALYSISRESULTLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("BUDGETANALYSISRESULTLOGKEY", _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY);
						}
						if ( Component.IsEmptyValue(value) )
							_budgetAnalysisResultLogBaseData.SetNull("BUDGETANALYSISRESULTLOGKEY");
						else
							_budgetAnalysisResultLogBaseData.SetNotNull("BUDGETANALYSISRESULTLOGKEY");
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "NEEDSANALYSISRESULT":
					if ( CanAutoLoad(name) )
						LoadByKey();
					if ( value is int )
					{
						if ( (int)value != _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT )
						{
							_budgetAnalysisResultLogBaseData.SetDirty("NEEDSANALYSISRESULT");
							_budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = (int)value;
							InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT);
						}
						if ( Component.IsEmptyValue(value) )
							_budgetAnalysisResultLogBaseData.SetNull("NEEDSANALYSISRESULT");
						else
							_budgetAnalysisResultLogBaseData.SetNotNull("NEEDSANALYSISRESULT");
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>Sets all DBCollection Values to their null defaults.</summary>
		/// <history>
		/// $History: $
		/// </history>
		public override void SetDefaultValues()
		{
			_budgetAnalysisResultLogBaseData.ADDBY = NullDefault.StringDefault;
			_budgetAnalysisResultLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = NullDefault.IntDefault;
			_budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY = NullDefault.IntDefault;
			_budgetAnalysisResultLogBaseData.BUDGETYEAR = NullDefault.IntDefault;
			_budgetAnalysisResultLogBaseData.COST = NullDefault.DecimalDefault;
			_budgetAnalysisResultLogBaseData.LOGINFORMATION = NullDefault.StringDefault;
			_budgetAnalysisResultLogBaseData.MODBY = NullDefault.StringDefault;
			_budgetAnalysisResultLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
