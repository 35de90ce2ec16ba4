using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// A generated business object base class 
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class NeedsAnalysisResultCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultCollectionBase
	{
		private NeedsAnalysisResultBase.NeedsAnalysisResultBaseData _needsAnalysisResultBaseData = new NeedsAnalysisResultBase.NeedsAnalysisResultBaseData();
		#region Constructors

		public NeedsAnalysisResultCollectionBase()
		{
			m_sTableName = "NEEDSANALYSISRESULT";

			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTKEY"));

			ParentLinkages.Add(new DBParentLinkage("ACTIVITYKEY", "ACTKEY", "ACTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISSEGMENTKEY", "NEEDSANALYSISSEGMENTKEY", "NEEDSANALYSISSEGMENT"));

			// Creates new instance with default values
			SetDefaultValues();
		}

		public NeedsAnalysisResultCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "NEEDSANALYSISRESULT";

			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTKEY"));

			ParentLinkages.Add(new DBParentLinkage("ACTIVITYKEY", "ACTKEY", "ACTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISSEGMENTKEY", "NEEDSANALYSISSEGMENTKEY", "NEEDSANALYSISSEGMENT"));

			// Creates new instance with default values
			SetDefaultValues();
		}
		#endregion



		#region Business Properties and Methods


		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult";
			}
		} // ChildMoniker 		

		/// <summary>
		///  @generated
		/// </summary>
		public virtual int Activity
		{
			get
			{
				if (CanAutoLoad("ACTIVITYKEY")) 
				{
					LoadByKey();
				}
				return _needsAnalysisResultBaseData.ACTIVITYKEY;
			}
			set
			{
				if (CanAutoLoad("ACTIVITYKEY")) 
				{
					LoadByKey();
				}
				bool isDirty = false;
				if (_needsAnalysisResultBaseData.ACTIVITYKEY != value)
				{
					_needsAnalysisResultBaseData.SetDirty("ACTIVITYKEY");
					isDirty = true;
				}
				if (IsEmptyValue(value))
				{				
					_needsAnalysisResultBaseData.SetNull("ACTIVITYKEY");
					_needsAnalysisResultBaseData.ACTIVITYKEY = NullDefault.IntDefault;
				}
				else
				{				
					_needsAnalysisResultBaseData.SetNotNull("ACTIVITYKEY");
					_needsAnalysisResultBaseData.ACTIVITYKEY = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("ACTIVITYKEY",_needsAnalysisResultBaseData.ACTIVITYKEY);
				}				
			}
		} // ACTIVITYKEY

		/// <summary>
		///  @generated
		/// </summary>
		public virtual int NeedsAnalysisResultKey
		{
			get
			{
				return _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY;
			}
			set
			{
				bool isDirty = false;
				bool hasKeyChanged = false;
				if (_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY != value)
				{
					_needsAnalysisResultBaseData.SetDirty("NEEDSANALYSISRESULTKEY");
					hasKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isDirty = true;
				}
				if (IsEmptyValue(value))
				{				
					_needsAnalysisResultBaseData.SetNull("NEEDSANALYSISRESULTKEY");
					_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY = NullDefault.IntDefault;
				}
				else
				{				
					_needsAnalysisResultBaseData.SetNotNull("NEEDSANALYSISRESULTKEY");
					_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY = value;
				}
				if (isDirty)
				{
					NotifyParent();
				}
				if (hasKeyChanged)
				{
					InternalOnPropertyChanged("NEEDSANALYSISRESULTKEY",_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY);
				}				
			}
		} // NEEDSANALYSISRESULTKEY

		/// <summary>
		///  @generated
		/// </summary>
		public virtual int NeedsAnalysisSegment
		{
			get
			{
				if (CanAutoLoad("NEEDSANALYSISSEGMENTKEY")) 
				{
					LoadByKey();
				}
				return _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY;
			}
			set
			{
				if (CanAutoLoad("NEEDSANALYSISSEGMENTKEY")) 
				{
					LoadByKey();
				}
				bool isDirty = false;
				if (_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY != value)
				{
					_needsAnalysisResultBaseData.SetDirty("NEEDSANALYSISSEGMENTKEY");
					isDirty = true;
				}
				if (IsEmptyValue(value))
				{				
					_needsAnalysisResultBaseData.SetNull("NEEDSANALYSISSEGMENTKEY");
					_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = NullDefault.IntDefault;
				}
				else
				{				
					_needsAnalysisResultBaseData.SetNotNull("NEEDSANALYSISSEGMENTKEY");
					_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = value;
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("NEEDSANALYSISSEGMENTKEY",_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY);
				}				
			}
		} // NEEDSANALYSISSEGMENTKEY

		public override string SystemLicense 
		{ 
			get 
			{
				return "Asset Analysis";
			} 
		} 


		[ClientVisibility(ClientVisibility.VisibilityLevel.InProc)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _needsAnalysisResultBaseData;
			}
		}

		/// <summary>
		/// Gets the data-value represented by the logical name specified.
		/// </summary>
		/// <param name="name">The name of the business object to get the value for.</param>
		/// <returns>
		/// Returns the data-value for a property identified by the given object name.
		/// </returns>
		public override object GetDataValue(string name)
		{
			object rtnValue = null;

			switch(name.ToUpper())
			{
				case "ACTIVITYKEY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					rtnValue = _needsAnalysisResultBaseData.ACTIVITYKEY;
					break;
				case "NEEDSANALYSISRESULTKEY":
					rtnValue = _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY;
					break;
				case "NEEDSANALYSISSEGMENTKEY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					rtnValue = _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY;
					break;

				default:
					rtnValue = base.GetDataValue(name);
					break;
			}
			return rtnValue;
		} // GetDataValue

		/// <summary>
		/// A helper method to provide the schema (data-type) information for a given variant
		/// </summary>
		/// <param name="oTable">The SchemaTable that will contain the schema (data-type) information</param>
		/// <returns>Returns a Result object.</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return NeedsAnalysisResultBase.GetSchemaTable(out oTable);
		} //GetSchemaTable

		/// <summary>
		/// The GetSchemaTable - overridden OOTB
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return NeedsAnalysisResultBase.GetSchemaTable(out oTable);
		} // GetSchemaTable

		/// <summary>
		/// Sets the data.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <returns>
		/// Returns a Result object.
		/// </returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result rtResult = Welririx.Core.Result.Success;

			switch(name.ToUpper())
			{
				case "ACTIVITYKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _needsAnalysisResultBaseData.ACTIVITYKEY)
						{
							_needsAnalysisResultBaseData.SetDirty("ACTIVITYKEY");
							_needsAnalysisResultBaseData.ACTIVITYKEY = (int) value;
							InternalOnPropertyChanged("ACTIVITYKEY",_needsAnalysisResultBaseData.ACTIVITYKEY);
						}					
						if (IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("ACTIVITYKEY");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("ACTIVITYKEY");
						}
					}
					else
					{
						rtResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "NEEDSANALYSISRESULTKEY":
					if (value is int)
					{
						if ((int) value != _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY)
						{
							_needsAnalysisResultBaseData.SetDirty("NEEDSANALYSISRESULTKEY");
							IsValid = false;
							IsLoaded = false;
							_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("NEEDSANALYSISRESULTKEY",_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY);
						}					
						if (IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("NEEDSANALYSISRESULTKEY");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("NEEDSANALYSISRESULTKEY");
						}
					}
					else
					{
						rtResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				case "NEEDSANALYSISSEGMENTKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY)
						{
							_needsAnalysisResultBaseData.SetDirty("NEEDSANALYSISSEGMENTKEY");
							_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = (int) value;
							InternalOnPropertyChanged("NEEDSANALYSISSEGMENTKEY",_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY);
						}					
						if (IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("NEEDSANALYSISSEGMENTKEY");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("NEEDSANALYSISSEGMENTKEY");
						}
					}
					else
					{
						rtResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;

				default:
					rtResult = base.SetDataValue(name, value);
					break;
			}
			return rtResult;
		} //SetData

		/// <summary>
		/// Internal method to reset (set to null) the properties contained in this object.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Initialize Properties.
			_needsAnalysisResultBaseData.ACTIVITYKEY = NullDefault.IntDefault;
			_needsAnalysisResultBaseData.ADDBY = NullDefault.StringDefault;
			_needsAnalysisResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisResultBaseData.BENEFIT = NullDefault.DoubleDefault;
			_needsAnalysisResultBaseData.COST = NullDefault.DoubleDefault;
			_needsAnalysisResultBaseData.COSTBENEFIT = NullDefault.DoubleDefault;
			_needsAnalysisResultBaseData.FAILED = "N";
			_needsAnalysisResultBaseData.MODBY = NullDefault.StringDefault;
			_needsAnalysisResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY = NullDefault.IntDefault;
			_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = NullDefault.IntDefault;
			_needsAnalysisResultBaseData.REASON = NullDefault.StringDefault;
			_needsAnalysisResultBaseData.TARGETYEAR = 0;

			// Call base implementation
			base.SetDefaultValues();
		} // SetDefaultValues
		#endregion
	} // End of class
} // End of namespace
