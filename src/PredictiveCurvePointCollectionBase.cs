using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace Welririx.AssetManagement.AssetAnalysis {
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PredictiveCurvePointCollectionBase : ComponentCollection, IPredictiveCurvePointCollectionBase
	{
		public PredictiveCurvePointCollectionBase() : base()
		{
			m_sTableName = "PREDICTIVECURVEPOINT";
			KeyColumns.Add(new DBRef(m_sTableName, "PREDICTIVECURVEPOINTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PREDICTIVECURVE"));
			IDColumns.Add(new DBRef(m_sTableName, "XVALUE"));
			this.ParentLinkages.Add(new DBParentLinkage("PREDICTIVECURVE", "PREDICTIVECURVEKEY", "PREDICTIVECURVE"));
			SetDefaultValues();
		}

		public PredictiveCurvePointCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PREDICTIVECURVEPOINT";
			KeyColumns.Add(new DBRef(m_sTableName, "PREDICTIVECURVEPOINTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PREDICTIVECURVE"));
			IDColumns.Add(new DBRef(m_sTableName, "XVALUE"));
			this.ParentLinkages.Add(new DBParentLinkage("PREDICTIVECURVE", "PREDICTIVECURVEKEY", "PREDICTIVECURVE"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetAnalysis.PredictiveCurvePoint";
			}
		}

		private PredictiveCurvePointBase.PredictiveCurvePointBaseData _predictiveCurvePointBaseData = new PredictiveCurvePointBase.PredictiveCurvePointBaseData();

		public virtual int PredictiveCurve
		{
		  get
		  {
			if (CanAutoLoad("PREDICTIVECURVE"))
			{
			  LoadByKey();
			}
			return _predictiveCurvePointBaseData.PREDICTIVECURVE;
		  }
		  set
		  {
			if (CanAutoLoad("PREDICTIVECURVE"))
			{
			  LoadByKey();
			}
			bool notify = false;
			if (_predictiveCurvePointBaseData.PREDICTIVECURVE != value
				) {
			  _predictiveCurvePointBaseData.SetDirty("PREDICTIVECURVE");
			 notify = true;
			 IsValid = false;
			 if (Welririx.Core.Business.Component.IsEmptyValue(value))
			 {
			   PredictiveCurvePointKey = Welririx.Core.Business.NullDefault.IntDefault;
			 }
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
			  _predictiveCurvePointBaseData.SetNull("PREDICTIVECURVE");
			 _predictiveCurvePointBaseData.PREDICTIVECURVE = Welririx.Core.Business.NullDefault.IntDefault;
			}
			else
			{
			  _predictiveCurvePointBaseData.SetNotNull("PREDICTIVECURVE");
			 _predictiveCurvePointBaseData.PREDICTIVECURVE = value;
			}
			if (notify)
			{
			  InternalOnPropertyChanged("PREDICTIVECURVE",_predictiveCurvePointBaseData.PREDICTIVECURVE);
			}
		  }
		}

		public virtual int PredictiveCurvePointKey
		{
		  get
		  {
			return _predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY;
		  }
		  set
		  {
			bool notifyParent = false;
			bool notify = false;
			if (_predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY != value
				) {
			  _predictiveCurvePointBaseData.SetDirty("PREDICTIVECURVEPOINTKEY");
			 notify = true;
			 IsValid = false;
			 IsLoaded = false;
			 notifyParent = true;
			}
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
			  _predictiveCurvePointBaseData.SetNull("PREDICTIVECURVEPOINTKEY");
			 _predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			}
			else
			{
			  _predictiveCurvePointBaseData.SetNotNull("PREDICTIVECURVEPOINTKEY");
			 _predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY = value;
			}
			if (notifyParent)
			{
			  NotifyParent();
			}
			if (notify)
			{
			  InternalOnPropertyChanged("PREDICTIVECURVEPOINTKEY",_predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY);
			}
		  }
		}

		public override string SystemLicense { get { return "Asset Analysis"; } }
		[ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.Undisplayed)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._predictiveCurvePointBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "PREDICTIVECURVE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _predictiveCurvePointBaseData.PREDICTIVECURVE;
					break;
				}
				case "PREDICTIVECURVEPOINTKEY":
				{
					returnValue = _predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY;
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

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return PredictiveCurvePointBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null; return PredictiveCurvePointBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;
			switch (name.ToUpper())
			{
				case "PREDICTIVECURVE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _predictiveCurvePointBaseData.PREDICTIVECURVE)
						{
							_predictiveCurvePointBaseData.SetDirty("PREDICTIVECURVE");
							IsValid = false;
							_predictiveCurvePointBaseData.PREDICTIVECURVE = (int)value;
							InternalOnPropertyChanged("PREDICTIVECURVE",_predictiveCurvePointBaseData.PREDICTIVECURVE);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("PREDICTIVECURVEPOINTKEY", NullDefault.IntDefault);
							}
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_predictiveCurvePointBaseData.SetNull("PREDICTIVECURVE");
						}
						else
						{
							_predictiveCurvePointBaseData.SetNotNull("PREDICTIVECURVE");
						}
					}
					else
					{
						returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					}

					break;
				}
				case "PREDICTIVECURVEPOINTKEY":
				{
					if (value is int)
					{
						if ((int)value != _predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY)
						{
							_predictiveCurvePointBaseData.SetDirty("PREDICTIVECURVEPOINTKEY");
							IsValid = false;
							IsLoaded = false;
							_predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PREDICTIVECURVEPOINTKEY",_predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_predictiveCurvePointBaseData.SetNull("PREDICTIVECURVEPOINTKEY");
						}
						else
						{
							_predictiveCurvePointBaseData.SetNotNull("PREDICTIVECURVEPOINTKEY");
						}
					}
					else
					{
						returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					}

					break;
				}
				default:
				{
					returnValue = base.SetDataValue(name, value);
					break;
				}
			}

			return returnValue;
		}

		public override void SetDefaultValues()
		{
			_predictiveCurvePointBaseData.ADDBY = NullDefault.StringDefault;
			_predictiveCurvePointBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_predictiveCurvePointBaseData.MODBY = NullDefault.StringDefault;
			_predictiveCurvePointBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_predictiveCurvePointBaseData.PREDICTIVECURVE = NullDefault.IntDefault;
			_predictiveCurvePointBaseData.PREDICTIVECURVEPOINTKEY = NullDefault.IntDefault;
			_predictiveCurvePointBaseData.XVALUE = NullDefault.DoubleDefault;
			_predictiveCurvePointBaseData.YVALUE = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
	}
}
