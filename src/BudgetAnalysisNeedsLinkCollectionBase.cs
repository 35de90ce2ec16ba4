namespace Welririx.AssetManagement.AssetAnalysis
{
	using System;
	using Welririx.Core.Data;
	using Welririx.Core;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;

	/// <summary>
	/// Business object that represents a collection of Asset Analysis Budget Needs Link.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class BudgetAnalysisNeedsLinkCollectionBase: Welririx.Core.Business.LinkComponentCollection, IBudgetAnalysisNeedsLinkCollectionBase
	{		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public BudgetAnalysisNeedsLinkCollectionBase() : base()
		{
			m_sTableName = "BUDGETANALYSISNEEDS";
			KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSIS"));
			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSIS"));
			ParentLinkages.Add(new DBParentLinkage("BUDGETANALYSIS", "BUDGETANALYSISKEY", "BUDGETANALYSIS")); 
			SetDefaultValues();
		} // End of Default Constructor	

		/// <summary>
		/// For the binary serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public BudgetAnalysisNeedsLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{			
			m_sTableName = "BUDGETANALYSISNEEDS";
			KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSIS"));
			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSIS"));
			ParentLinkages.Add(new DBParentLinkage("BUDGETANALYSIS", "BUDGETANALYSISKEY", "BUDGETANALYSIS")); 
			SetDefaultValues();
		} // End of Binary Constructor	

		#region Business Properties and Methods

		/// <summary>
		/// The component's moniker
		/// </summary>
		/// <value>The child moniker for this LinkComponentCollection</value>
		protected override string ChildMoniker
		{
			get 
			{
				return "Welririx.AssetManagement.AssetAnalysis" + "." + "BudgetAnalysisNeedsLink";
			}
		}
		private BudgetAnalysisNeedsLinkBase.BudgetAnalysisNeedsLinkBaseData _budgetAnalysisNeedsLinkBaseData = new BudgetAnalysisNeedsLinkBase.BudgetAnalysisNeedsLinkBaseData();

		/// <summary>
		/// The Budget Analysis
		/// </summary>
		public virtual int BudgetAnalysis
		{
			get
			{
				return _budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS;
			}
			
			set
			{
				bool notifyParent = false;	
				bool OnPropertyChanged = false;
 
				if ((_budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS != value) )
				{
					_budgetAnalysisNeedsLinkBaseData.SetDirty("BUDGETANALYSIS");
                    OnPropertyChanged = true;
					// The data has changed so we call invalid.
					IsValid = false;
					// We need to reload.
					IsLoaded = false;
					notifyParent = true;
				}


				if (IsEmptyValue(value) == true) 
				{
					_budgetAnalysisNeedsLinkBaseData.SetNull("BUDGETANALYSIS");
					_budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = NullDefault.IntDefault;
				} 
				else 
				{
					_budgetAnalysisNeedsLinkBaseData.SetNotNull("BUDGETANALYSIS");
					_budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = value;
				}

				if (notifyParent)
				{
					// Notify our Parent.
					NotifyParent();
				}

				// Fire the On Properyy changed
				if (OnPropertyChanged)
					InternalOnPropertyChanged("BUDGETANALYSIS", _budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS);
			}
		} // End of Budget Analysis

		/// <summary>
		/// The Needs Analysis
		/// </summary>
		public virtual int NeedsAnalysis
		{
			get
			{
				return _budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS;
			}
			
			set
			{
				bool notifyParent = false;	
				bool OnPropertyChanged = false;
 
				if ((_budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS != value) )
				{
					_budgetAnalysisNeedsLinkBaseData.SetDirty("NEEDSANALYSIS");
                    OnPropertyChanged = true;
					// The data has changed so we call invalid.
					IsValid = false;
					// We need to reload.
					IsLoaded = false;
					notifyParent = true;
				}


				if (IsEmptyValue(value) == true) 
				{
					_budgetAnalysisNeedsLinkBaseData.SetNull("NEEDSANALYSIS");
					_budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = NullDefault.IntDefault;
				} 
				else 
				{
					_budgetAnalysisNeedsLinkBaseData.SetNotNull("NEEDSANALYSIS");
					_budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = value;
				}

				if (notifyParent)
				{
					// Notify our Parent.
					NotifyParent();
				}

				// Fire the On Properyy changed
				if (OnPropertyChanged)
					InternalOnPropertyChanged("NEEDSANALYSIS", _budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS);
			}
		} // End of Needs Analysis

		/// <summary>
		/// This method will return the desired system license for this component.
		/// </summary>
		/// <returns>The system license for this component.</returns>
		public override string SystemLicense
		{
			get 
			{
				return "Asset Analysis";
			}
		}

		/// <summary>
		/// The underlying data store.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _budgetAnalysisNeedsLinkBaseData;
			}
		} // End of UnderlyingDataStore		

		/// <summary>
		/// This method will return the requested data value.
		/// </summary>
		/// <param name="name">The field name to use.</param>
		/// <returns>The desired data if successful.</returns>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch(name.ToUpper())
			{
				case "BUDGETANALYSIS":
					retVal = _budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS; 
					break;

				case "NEEDSANALYSIS":
					retVal = _budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS; 
					break;
			
				default:
					retVal = base.GetDataValue(name);
					break;
			}
		 
			return retVal;
		} // End of GetDataValue

		#region Schema Functions
		/// <summary>
		/// This method will return the expected schema.
		/// </summary>
		/// <param name="oTable">The expected schema as a schema table</param>
		/// <returns>Result.Success</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return BudgetAnalysisNeedsLinkBase.GetSchemaTable(out oTable);			
		} 

		/// <summary>
		/// This method will return the expected schema.
		/// </summary>
		/// <param name="oTable">The expected schema as a schema table</param>
		/// <returns>Result.Success</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return BudgetAnalysisNeedsLinkBase.GetSchemaTable(out oTable);
		} // End of GetSchemaTable
		#endregion Schema Functions

		/// <summary>
		/// This method will update a data value in the underlying datastore.
		/// </summary>
		/// <param name="name">The name of the field to update.</param>
		/// <param name="value">The value to update.</param>
		/// <returns>Result.Success if successful otherwise an error result.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result eRes = Result.Success;
			switch(name.ToUpper())
			{
				case "BUDGETANALYSIS":
				{
					if (value is System.Int32)
					{
						if (_budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS != (int) value) 
						{
							_budgetAnalysisNeedsLinkBaseData.SetDirty("BUDGETANALYSIS");
							// The data has changed so we call invalid.
							IsValid = false;
							// We need to reload.
							IsLoaded = false;
						
							_budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = (int) value;
					
							// Notify our Parent.
							NotifyParent();

							// Fire the on property event
							InternalOnPropertyChanged("BUDGETANALYSIS", _budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS);
						}

						if (IsEmptyValue(value) == true) 
						{
							_budgetAnalysisNeedsLinkBaseData.SetNull("BUDGETANALYSIS");
						} 
						else 
						{
							_budgetAnalysisNeedsLinkBaseData.SetNotNull("BUDGETANALYSIS");
						}
					} 
					else 
					{
						System.Globalization.NumberFormatInfo fi = null;
						if (value is System.Double)
						{
							fi = new System.Globalization.NumberFormatInfo();
							fi.NumberDecimalSeparator = ".";
						}
						eRes = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value, fi)));
					} 
					break;
				}
				case "NEEDSANALYSIS":
				{
					if (value is System.Int32)
					{
						if (_budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS != (int) value) 
						{
							_budgetAnalysisNeedsLinkBaseData.SetDirty("NEEDSANALYSIS");
							// The data has changed so we call invalid.
							IsValid = false;
							// We need to reload.
							IsLoaded = false;
						
							_budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = (int) value;
					
							// Notify our Parent.
							NotifyParent();

							// Fire the on property event
							InternalOnPropertyChanged("NEEDSANALYSIS", _budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS);
						}

						if (IsEmptyValue(value) == true) 
						{
							_budgetAnalysisNeedsLinkBaseData.SetNull("NEEDSANALYSIS");
						} 
						else 
						{
							_budgetAnalysisNeedsLinkBaseData.SetNotNull("NEEDSANALYSIS");
						}
					} 
					else 
					{
						System.Globalization.NumberFormatInfo fi = null;
						if (value is System.Double)
						{
							fi = new System.Globalization.NumberFormatInfo();
							fi.NumberDecimalSeparator = ".";
						}
						eRes = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value, fi)));
					} 
					break;
				}
			
				default:
				{
					eRes = base.SetDataValue(name, value);
					break;
				}
			}

			return eRes;
		} // End of SetDataValue
		#endregion Business Properties and Methods

		#region Data Access

		/// <summary>
		/// This method will set the default values for a component
		/// </summary>
		public override void SetDefaultValues()
		{
			_budgetAnalysisNeedsLinkBaseData.ADDBY = NullDefault.StringDefault;
			_budgetAnalysisNeedsLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_budgetAnalysisNeedsLinkBaseData.BUDGETANALYSIS = NullDefault.IntDefault;
			_budgetAnalysisNeedsLinkBaseData.MODBY = NullDefault.StringDefault;
			_budgetAnalysisNeedsLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_budgetAnalysisNeedsLinkBaseData.NEEDSANALYSIS = NullDefault.IntDefault;

			// Lets make sure our parent does too.
			base.SetDefaultValues();
		} // End of SetDefaultValues
		#endregion Data Access
	} // End of class
} // End of namespace
