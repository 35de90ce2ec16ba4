using System;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.AssetManagement;

#pragma warning disable 1591

namespace Welririx.AssetManagement.AssetAnalysis
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class NeedsAnalysisResultIndexCollectionBase : Welririx.Core.Business.ComponentCollection, INeedsAnalysisResultIndexCollectionBase
	{
		private Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndexBase.NeedsAnalysisResultIndexBaseData _needsAnalysisResultIndexBaseData = new Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndexBase.NeedsAnalysisResultIndexBaseData();

		public NeedsAnalysisResultIndexCollectionBase() : base()
		{
			m_sTableName = "NEEDSANALYSISRESULTINDEX";
			this.KeyColumns.Add( new DBRef(m_sTableName, "NEEDSANALYSISRESULTINDEXKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPNDXKEY", "INSPNDXKEY", "ASSETINSPINDEX"));
			this.ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT", "NEEDSANALYSISRESULTKEY", "NEEDSANALYSISRESULT"));
			SetDefaultValues();
		}

		public NeedsAnalysisResultIndexCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "NEEDSANALYSISRESULTINDEX";
			this.KeyColumns.Add( new DBRef(m_sTableName, "NEEDSANALYSISRESULTINDEXKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPNDXKEY", "INSPNDXKEY", "ASSETINSPINDEX"));
			this.ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT", "NEEDSANALYSISRESULTKEY", "NEEDSANALYSISRESULT"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndex"; } }

		
		public virtual int Index
		{
			get
			{
				if (CanAutoLoad("INSPNDXKEY"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultIndexBaseData.INSPNDXKEY;
			}
			set
			{
				if (CanAutoLoad("INSPNDXKEY"))
				{
					LoadByKey();
				}
				bool propertyValueChanged = false;
				if( _needsAnalysisResultIndexBaseData.INSPNDXKEY != value )
				{
					_needsAnalysisResultIndexBaseData.SetDirty("INSPNDXKEY");
					propertyValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultIndexBaseData.SetNull("INSPNDXKEY");
					_needsAnalysisResultIndexBaseData.INSPNDXKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultIndexBaseData.SetNotNull("INSPNDXKEY");
					_needsAnalysisResultIndexBaseData.INSPNDXKEY = value;
				}
		
				if( propertyValueChanged )
				{
					InternalOnPropertyChanged("INSPNDXKEY", _needsAnalysisResultIndexBaseData.INSPNDXKEY );
				}
			}
		}

		
		public virtual int NeedsAnalysisResult
		{
			get
			{
				if (CanAutoLoad("NEEDSANALYSISRESULT"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT;
			}
			set
			{
				if (CanAutoLoad("NEEDSANALYSISRESULT"))
				{
					LoadByKey();
				}
				bool propertyValueChanged = false;
				if( _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT != value )
				{
					_needsAnalysisResultIndexBaseData.SetDirty("NEEDSANALYSISRESULT");
					propertyValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultIndexBaseData.SetNull("NEEDSANALYSISRESULT");
					_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultIndexBaseData.SetNotNull("NEEDSANALYSISRESULT");
					_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT = value;
				}
		
				if( propertyValueChanged )
				{
					InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT );
				}
			}
		}

		
		public virtual int NeedsAnalysisResultIndexKey
		{
			get
			{
				return _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY;
			}
			set
			{
				bool propertyValueChanged = false;
				bool keyChanged = false;
				if( _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY != value )
				{
					_needsAnalysisResultIndexBaseData.SetDirty("NEEDSANALYSISRESULTINDEXKEY");
					keyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					propertyValueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultIndexBaseData.SetNull("NEEDSANALYSISRESULTINDEXKEY");
					_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultIndexBaseData.SetNotNull("NEEDSANALYSISRESULTINDEXKEY");
					_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY = value;
				}
		
				if( propertyValueChanged )
				{
					NotifyParent();
				}

				if( keyChanged )
				{
					InternalOnPropertyChanged("NEEDSANALYSISRESULTINDEXKEY", _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY );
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
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _needsAnalysisResultIndexBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "INSPNDXKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultIndexBaseData.INSPNDXKEY;
					break;
				case "NEEDSANALYSISRESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT;
					break;
				case "NEEDSANALYSISRESULTINDEXKEY":
					value = _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY;
					break;
				default:
					value = base.GetDataValue (name);
					break;
			}
			return value;
		}


		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return NeedsAnalysisResultIndexBase.GetSchemaTable(out oTable);
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return NeedsAnalysisResultIndexBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "INSPNDXKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if( value is int )
					{
						if( (int)value != _needsAnalysisResultIndexBaseData.INSPNDXKEY )
						{
							_needsAnalysisResultIndexBaseData.SetDirty("INSPNDXKEY");
							_needsAnalysisResultIndexBaseData.INSPNDXKEY = (int)value;
							InternalOnPropertyChanged("INSPNDXKEY", _needsAnalysisResultIndexBaseData.INSPNDXKEY );
						}

						if( IsEmptyValue( value ) )
						{
							_needsAnalysisResultIndexBaseData.SetNull("INSPNDXKEY");
						}
						else
						{
							_needsAnalysisResultIndexBaseData.SetNotNull("INSPNDXKEY");
						}
					}
					else
					{
						oResult = new Result( ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Unknown, LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32", Convert.ToString(value) ) );
					}
					break;
				case "NEEDSANALYSISRESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if( value is int )
					{
						if( (int)value != _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT )
						{
							_needsAnalysisResultIndexBaseData.SetDirty("NEEDSANALYSISRESULT");
							_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT = (int)value;
							InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT );
						}

						if( IsEmptyValue( value ) )
						{
							_needsAnalysisResultIndexBaseData.SetNull("NEEDSANALYSISRESULT");
						}
						else
						{
							_needsAnalysisResultIndexBaseData.SetNotNull("NEEDSANALYSISRESULT");
						}
					}
					else
					{
						oResult = new Result( ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Unknown, LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32", Convert.ToString(value) ) );
					}
					break;
				case "NEEDSANALYSISRESULTINDEXKEY":
					if( value is int )
					{
						if( (int)value != _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY )
						{
							_needsAnalysisResultIndexBaseData.SetDirty("NEEDSANALYSISRESULTINDEXKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("NEEDSANALYSISRESULTINDEXKEY", _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY );
						}

						if( IsEmptyValue( value ) )
						{
							_needsAnalysisResultIndexBaseData.SetNull("NEEDSANALYSISRESULTINDEXKEY");
						}
						else
						{
							_needsAnalysisResultIndexBaseData.SetNotNull("NEEDSANALYSISRESULTINDEXKEY");
						}
					}
					else
					{
						oResult = new Result( ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Unknown, LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32", Convert.ToString(value) ) );
					}
					break;
				default:
					oResult = base.SetDataValue (name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_needsAnalysisResultIndexBaseData.ADDBY = NullDefault.StringDefault;
			_needsAnalysisResultIndexBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisResultIndexBaseData.INPUTDATE = NullDefault.DateTimeDefault;
			_needsAnalysisResultIndexBaseData.INPUTVALUE = NullDefault.DoubleDefault;
			_needsAnalysisResultIndexBaseData.INSPNDXKEY = NullDefault.IntDefault;
			_needsAnalysisResultIndexBaseData.MODBY = NullDefault.StringDefault;
			_needsAnalysisResultIndexBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
			_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY = NullDefault.IntDefault;
			_needsAnalysisResultIndexBaseData.OUTPUTDATE = NullDefault.DateTimeDefault;
			_needsAnalysisResultIndexBaseData.OUTPUTVALUE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}

	}
}
