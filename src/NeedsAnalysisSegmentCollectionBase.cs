using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetAnalysis
{
	///<summary>
	/// There is no documentation for this type.
	///</summary>
	[GeneratedCode("Northwind Generator Rev 8.4.0.0", "8.4.0.0")]
	public class NeedsAnalysisSegmentCollectionBase : 
		ComponentCollection,
		INeedsAnalysisSegmentCollectionBase
	{
		private NeedsAnalysisSegmentBase.NeedsAnalysisSegmentBaseData _needsAnalysisSegmentBaseData = new NeedsAnalysisSegmentBase.NeedsAnalysisSegmentBaseData();

		public NeedsAnalysisSegmentCollectionBase()
		{
			m_sTableName = "NEEDSANALYSISSEGMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISSEGMENTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISKEY", "NEEDSANALYSISKEY", "NEEDSANALYSIS"));
			SetDefaultValues();
		}

		public NeedsAnalysisSegmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "NEEDSANALYSISSEGMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISSEGMENTKEY"));
			ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP"));
			ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISKEY", "NEEDSANALYSISKEY", "NEEDSANALYSIS"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment";
			}
		}

		///<summary>
		/// There is no documentation for this member.
		///</summary>
		public virtual int Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _needsAnalysisSegmentBaseData.COMPKEY;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ( _needsAnalysisSegmentBaseData.COMPKEY != value )
				{
					_needsAnalysisSegmentBaseData.SetDirty("COMPKEY");
					bPropertyChanged = true;
				}
				if ( Component.IsEmptyValue(value )) 
				{
					_needsAnalysisSegmentBaseData.SetNull("COMPKEY");

					_needsAnalysisSegmentBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisSegmentBaseData.SetNotNull("COMPKEY");
					
					_needsAnalysisSegmentBaseData.COMPKEY = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged( "COMPKEY", _needsAnalysisSegmentBaseData.COMPKEY);
				}
			}
		}

		///<summary>
		/// There is no documentation for this member.
		///</summary>
		public virtual int NeedsAnalysis
		{
			get
			{
				if (CanAutoLoad("NEEDSANALYSISKEY"))
				{
					LoadByKey();
				}
				return _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY;
			}
			set
			{
				if (CanAutoLoad("NEEDSANALYSISKEY"))
				{
					LoadByKey();
				}
				bool bPropertyChanged = false;
				if ( _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY != value )
				{
					_needsAnalysisSegmentBaseData.SetDirty("NEEDSANALYSISKEY");
					bPropertyChanged = true;
				}
				if ( Component.IsEmptyValue(value )) 
				{
					_needsAnalysisSegmentBaseData.SetNull("NEEDSANALYSISKEY");

					_needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisSegmentBaseData.SetNotNull("NEEDSANALYSISKEY");
					
					_needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = value;
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged( "NEEDSANALYSISKEY", _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY);
				}
			}
		}

		///<summary>
		/// There is no documentation for this member.
		///</summary>
		public virtual int NeedsAnalysisSegmentKey
		{
			get
			{
				return _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY;
			}
			set
			{
				bool bNotify = false;
				bool bPropertyChanged = false;
				if ( _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY != value )
				{
					_needsAnalysisSegmentBaseData.SetDirty("NEEDSANALYSISSEGMENTKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if ( Component.IsEmptyValue(value )) 
				{
					_needsAnalysisSegmentBaseData.SetNull("NEEDSANALYSISSEGMENTKEY");

					_needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisSegmentBaseData.SetNotNull("NEEDSANALYSISSEGMENTKEY");
					
					_needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged( "NEEDSANALYSISSEGMENTKEY", _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Asset Analysis";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{ return _needsAnalysisSegmentBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch(name.ToUpper())
			{
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _needsAnalysisSegmentBaseData.COMPKEY;
					break;
				case "NEEDSANALYSISKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY;
					break;
				case "NEEDSANALYSISSEGMENTKEY":
					oReturnValue = _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}


		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return NeedsAnalysisSegmentBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return NeedsAnalysisSegmentBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _needsAnalysisSegmentBaseData.COMPKEY)
						{
							_needsAnalysisSegmentBaseData.SetDirty("COMPKEY");
							_needsAnalysisSegmentBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _needsAnalysisSegmentBaseData.COMPKEY);	
						}
						if (Component.IsEmptyValue(value))
						{
							_needsAnalysisSegmentBaseData.SetNull("COMPKEY");
						}
						else
						{
							_needsAnalysisSegmentBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "NEEDSANALYSISKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY)
						{
							_needsAnalysisSegmentBaseData.SetDirty("NEEDSANALYSISKEY");
							_needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = (int)value;
							InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY);	
						}
						if (Component.IsEmptyValue(value))
						{
							_needsAnalysisSegmentBaseData.SetNull("NEEDSANALYSISKEY");
						}
						else
						{
							_needsAnalysisSegmentBaseData.SetNotNull("NEEDSANALYSISKEY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "NEEDSANALYSISSEGMENTKEY":
					if (value is int)
					{
						if ((int)value != _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY)
						{
							_needsAnalysisSegmentBaseData.SetDirty("NEEDSANALYSISSEGMENTKEY");
							IsValid = false;
							IsLoaded = false;
							_needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("NEEDSANALYSISSEGMENTKEY", _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY);	
						}
						if (Component.IsEmptyValue(value))
						{
							_needsAnalysisSegmentBaseData.SetNull("NEEDSANALYSISSEGMENTKEY");
						}
						else
						{
							_needsAnalysisSegmentBaseData.SetNotNull("NEEDSANALYSISSEGMENTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}


		public override void SetDefaultValues()
		{
			_needsAnalysisSegmentBaseData.ADDBY = NullDefault.StringDefault;
			_needsAnalysisSegmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisSegmentBaseData.COMPKEY = NullDefault.IntDefault;
			_needsAnalysisSegmentBaseData.DISTFROMFT = NullDefault.DoubleDefault;
			_needsAnalysisSegmentBaseData.DISTFROMM = NullDefault.DoubleDefault;
			_needsAnalysisSegmentBaseData.DISTTOFT = NullDefault.DoubleDefault;
			_needsAnalysisSegmentBaseData.DISTTOM = NullDefault.DoubleDefault;
			_needsAnalysisSegmentBaseData.ERRORLOGMSG = NullDefault.StringDefault;
			_needsAnalysisSegmentBaseData.MODBY = NullDefault.StringDefault;
			_needsAnalysisSegmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = NullDefault.IntDefault;
			_needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY = NullDefault.IntDefault;
			_needsAnalysisSegmentBaseData.PROCESSED = "N";
			base.SetDefaultValues();
		}
	}
}
