using System;
using System.CodeDom.Compiler;
using System.Runtime;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.AssetAnalysis
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class DecisionModelCollectionBase : 
		ComponentCollection, 
		IDecisionModelCollectionBase
		
	{
		DecisionModelBase.DecisionModelBaseData _decisionModelBaseData = new DecisionModelBase.DecisionModelBaseData();

	#region 'Constructors
		public DecisionModelCollectionBase() : 
				base()
		{
			m_sTableName = "DECISIONMODEL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "DECISIONMODELKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();

		}

		public DecisionModelCollectionBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "DECISIONMODEL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "DECISIONMODELKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();

		}

	#endregion

	#region 'Implementations

	#region 'Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetAnalysis.DecisionModel";
			}
		}
		public virtual int DecisionModelKey
		{
			get
			{
				return _decisionModelBaseData.DECISIONMODELKEY;
			}
			set
			{
				bool oldValueIsFromChild = false;
				bool bIsDirty = false;


				if (_decisionModelBaseData.DECISIONMODELKEY != value)
				{
					_decisionModelBaseData.SetDirty("DECISIONMODELKEY");
					bIsDirty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					oldValueIsFromChild = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_decisionModelBaseData.SetNull("DECISIONMODELKEY");
					_decisionModelBaseData.DECISIONMODELKEY = NullDefault.IntDefault;
				}
				else 
				{
					_decisionModelBaseData.SetNotNull("DECISIONMODELKEY");
					_decisionModelBaseData.DECISIONMODELKEY = value;
				}
				if (oldValueIsFromChild)
				{
					NotifyParent();
				}
				if(bIsDirty)
				{
					this.InternalOnPropertyChanged("DECISIONMODELKEY", _decisionModelBaseData.DECISIONMODELKEY);
				}
			}
		}

	#endregion

	#region 'Public Methods
	#endregion
	#region 'Overridden Public Methods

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
			{
				return _decisionModelBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object returnValue = null;
			
			switch(name.ToUpper())
			{
				case "DECISIONMODELKEY":
					returnValue = _decisionModelBaseData.DECISIONMODELKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return DecisionModelBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return DecisionModelBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result rReturn = Result.Success;

			switch(name.ToUpper())
			{
				case "DECISIONMODELKEY":
					if(value is int)
					{
						if ((int)value != _decisionModelBaseData.DECISIONMODELKEY)
						{
							_decisionModelBaseData.SetDirty("DECISIONMODELKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_decisionModelBaseData.DECISIONMODELKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("DECISIONMODELKEY", _decisionModelBaseData.DECISIONMODELKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_decisionModelBaseData.SetNull("DECISIONMODELKEY");
						}
						else
						{
							_decisionModelBaseData.SetNotNull("DECISIONMODELKEY");
						}
					}
					else
						rReturn = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					rReturn = base.SetDataValue(name, value);
					break;
			}
			return rReturn;
		}

		public override void SetDefaultValues()
		{
			_decisionModelBaseData.ADDBY = NullDefault.StringDefault;
			_decisionModelBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_decisionModelBaseData.DECISIONMODELKEY = NullDefault.IntDefault;
			_decisionModelBaseData.DESCRIPTION = NullDefault.StringDefault;
			_decisionModelBaseData.MODBY = NullDefault.StringDefault;
			_decisionModelBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_decisionModelBaseData.NAME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}


	#endregion

	#region 'Internal Methods

	#endregion
	#endregion
	}
}
