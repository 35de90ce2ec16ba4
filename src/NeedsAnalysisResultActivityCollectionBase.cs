using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// NeedsAnalysisResultActivity is the child of Activity and of NeedsAnalysisResult
	/// </summary>
	/// <remarks>
	/// This class ties an activity to a Needs Analysis result.  It includes target year and need benefits, cost and
	/// cost/benefit when the activity will be applied to the asset resulting from the Needs Analysis
	/// </remarks>
	[GeneratedCode("Component Generator Rev 8.4.0.0","8.4.0.0")]
	public class NeedsAnalysisResultActivityCollectionBase : ComponentCollection, INeedsAnalysisResultActivityCollectionBase
	{
		private NeedsAnalysisResultActivityBase.NeedsAnalysisResultActivityBaseData _needsAnalysisResultActivityBaseData = new NeedsAnalysisResultActivityBase.NeedsAnalysisResultActivityBaseData(); 
		///<summary>
		///  The NeedsAnalysisResultActivityCollectionBase constructor.
		/// </summary>
		/// <remarks>
		///	Initializes this instance of the NeedsAnalysisResultActivityCollectionBase component class.
		/// </remarks>
		public NeedsAnalysisResultActivityCollectionBase() : base()
		{
			m_sTableName = "NEEDSANALYSISRESULTACTIVITY";

			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTACTIVITYKEY"));

			ParentLinkages.Add(new DBParentLinkage("ACTIVITY", "ACTKEY", "ACTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT", "NEEDSANALYSISRESULTKEY", "NEEDSANALYSISRESULT"));

			SetDefaultValues();
		}

#region Constructor
		/// <summary>
		/// Constructor for a NeedsAnalysisResultActivityCollectionBase object that loads the components from a SerializationInfo.
		/// </summary>
		/// <param name="info">SerializationInfo.</param>
		/// <param name="context">StreamingContext.</param>
		/// <remarks>
		/// A constructor for internal use by the .Net Remoting infrastructure, which allows the components to be deserialized
		/// when they are marshalled from the server to the client and vice versa.
		/// </remarks>
		public NeedsAnalysisResultActivityCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "NEEDSANALYSISRESULTACTIVITY";

			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTACTIVITYKEY"));

			ParentLinkages.Add(new DBParentLinkage("ACTIVITY", "ACTKEY", "ACTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT", "NEEDSANALYSISRESULTKEY", "NEEDSANALYSISRESULT"));

			SetDefaultValues();
		}
#endregion

		/// <summary>
		/// The moniker for the child component class NeedsAnalysisResultActivity
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultActivity";
			}
		}

		/// <summary>
		/// Provides read/write access to ACTIVITY field.
		/// </summary>
		/// <value>
		/// Required - Type: int - ACTKEY of activity in the ACTIVITY table to which this result has been applied.
		/// </value>
		public virtual int Activity
		{
			get
			{
				if (CanAutoLoad("ACTIVITY"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultActivityBaseData.ACTIVITY;
			}
			set
			{
				if (CanAutoLoad("ACTIVITY"))
				{
					LoadByKey();
				}

				bool bDirty = false;

				if (_needsAnalysisResultActivityBaseData.ACTIVITY != value)
				{
					_needsAnalysisResultActivityBaseData.SetDirty("ACTIVITY");
					bDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_needsAnalysisResultActivityBaseData.SetNull("ACTIVITY");
					_needsAnalysisResultActivityBaseData.ACTIVITY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultActivityBaseData.SetNotNull("ACTIVITY");
					_needsAnalysisResultActivityBaseData.ACTIVITY = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("ACTIVITY", _needsAnalysisResultActivityBaseData.ACTIVITY);
			}
		}

		/// <summary>
		/// Provides read/write access to NEEDSANALYSISRESULT field.
		/// </summary>
		/// <value>
		/// Required - Type: int - NEEDSANALYSISRESULTKEY of NEEDSANALYSISRESULT record in the NEEDSANALYSISRESULT table to which this activity has been applied.
		/// </value>
		public virtual int NeedsAnalysisResult
		{
			get
			{
				if (CanAutoLoad("NEEDSANALYSISRESULT"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT;
			}
			set
			{
				if (CanAutoLoad("NEEDSANALYSISRESULT"))
				{
					LoadByKey();
				}

				bool bDirty = false;

				if (_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT != value)
				{
					_needsAnalysisResultActivityBaseData.SetDirty("NEEDSANALYSISRESULT");
					bDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_needsAnalysisResultActivityBaseData.SetNull("NEEDSANALYSISRESULT");
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultActivityBaseData.SetNotNull("NEEDSANALYSISRESULT");
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT);
			}
		}

		/// <summary>
		/// Provides read/write access to NEEDSANALYSISRESULTACTIVITYKEY field.
		/// </summary>
		/// <value>
		/// Required - Type: int - NEEDSANALYSISRESULTACTIVITY record id.
		/// </value>
		public virtual int NeedsAnalysisResultActivityKey
		{
			get
			{
				return _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY;
			}
			set
			{
				bool bDirty = false;
				bool bInternalOnPropertyChanged = false;

				if (_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY != value)
				{
					_needsAnalysisResultActivityBaseData.SetDirty("NEEDSANALYSISRESULTACTIVITYKEY");
					bInternalOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bDirty = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_needsAnalysisResultActivityBaseData.SetNull("NEEDSANALYSISRESULTACTIVITYKEY");
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultActivityBaseData.SetNotNull("NEEDSANALYSISRESULTACTIVITYKEY");
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY = value;
				}

				if (bDirty)
					NotifyParent();

				if (bInternalOnPropertyChanged)
					InternalOnPropertyChanged("NEEDSANALYSISRESULTACTIVITYKEY", _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY);
			}
		}
		/// <summary>
		/// Provides read-only access to the SystemLicense specified in the database
		/// </summary>
		/// <value>
		/// Type: string - The string value of the SystemLicense.
		/// </value>
		public override string SystemLicense
		{
			get
			{
				return "Asset Analysis";
			}
		}
		
		/// <summary>
		/// The inner data store. Use this property to serialize the data store of this component.
		/// </summary>
		///	<value>
		///	<para>
		///	<b>Clients Serialization:</b> <font color="#008000">Transferrable</font>.
		///	</para>
		/// </value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Transferrable)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _needsAnalysisResultActivityBaseData;
			}
		}
		
		/// <summary>
		/// Returns a field or custom field of this component by name.
		/// </summary>
		/// <param name="name">The name of the field to retrieve.</param>
		/// <returns>The value of the field or custom field as an object.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ACTIVITY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}					oValue = _needsAnalysisResultActivityBaseData.ACTIVITY;
					break;
				}
				case "NEEDSANALYSISRESULT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}					oValue = _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT;
					break;
				}
				case "NEEDSANALYSISRESULTACTIVITYKEY":
				{
					oValue = _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY;
					break;
				}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}

			return oValue;
		}
		
		///<summary>
		///  GetSchemaTable method.
		/// </summary>
		/// <remarks>
		///	Returns a SchemaTable describing the NEEDSANALYSISRESULTACTIVITY schema table.
		/// </remarks>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return NeedsAnalysisResultActivityBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return NeedsAnalysisResultActivityBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Sets a field or custom field of this component by name.
		/// </summary>
		/// <param name="name">The name of the field to retrieve.</param>
		/// <param name="value">The new value of the field.</param>
		/// <returns>Result of whether the operation was successful or not.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ACTIVITY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _needsAnalysisResultActivityBaseData.ACTIVITY)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("ACTIVITY");
							_needsAnalysisResultActivityBaseData.ACTIVITY = (int)value;
							InternalOnPropertyChanged("ACTIVITY", _needsAnalysisResultActivityBaseData.ACTIVITY);
						}
						if(Component.IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("ACTIVITY");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("ACTIVITY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "NEEDSANALYSISRESULT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("NEEDSANALYSISRESULT");
							_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = (int)value;
							InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT);
						}
						if(Component.IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("NEEDSANALYSISRESULT");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("NEEDSANALYSISRESULT");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "NEEDSANALYSISRESULTACTIVITYKEY":
				{
					if (value is int)
					{
						if ((int)value != _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY)
						{
							IsValid = false;
							IsLoaded = false;
							_needsAnalysisResultActivityBaseData.SetDirty("NEEDSANALYSISRESULTACTIVITYKEY");
							_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("NEEDSANALYSISRESULTACTIVITYKEY", _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("NEEDSANALYSISRESULTACTIVITYKEY");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("NEEDSANALYSISRESULTACTIVITYKEY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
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
		/// Sets the components fields to default values.
		/// </summary>
		public override void SetDefaultValues()
		{
				//Default all the fields.
				_needsAnalysisResultActivityBaseData.ACTIVITY = NullDefault.IntDefault;
				_needsAnalysisResultActivityBaseData.ADDBY = NullDefault.StringDefault;
				_needsAnalysisResultActivityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_needsAnalysisResultActivityBaseData.BENEFIT = NullDefault.DoubleDefault;
				_needsAnalysisResultActivityBaseData.COST = NullDefault.DoubleDefault;
				_needsAnalysisResultActivityBaseData.COSTBENEFIT = NullDefault.DoubleDefault;
				_needsAnalysisResultActivityBaseData.MODBY = NullDefault.StringDefault;
				_needsAnalysisResultActivityBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
				_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY = NullDefault.IntDefault;
				_needsAnalysisResultActivityBaseData.SELECTED = "N";
				_needsAnalysisResultActivityBaseData.TARGETYEAR = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
