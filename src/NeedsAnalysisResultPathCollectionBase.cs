using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// Collection of NeedsAnalysisResultPath objects backed by the NEEDSANALYSISRESULTPATH table.
	/// </summary>
	[GeneratedCode("Northwind Tools - Northwind Municipal Suite Rev 8.4.0.0","8.4.0.0")]
	public class NeedsAnalysisResultPathCollectionBase : ComponentCollection,INeedsAnalysisResultPathCollectionBase
	{
		#region Constructors
		/// <summary>
		/// Instantiates a new <see cref="NeedsAnalysisResultPathCollectionBase" />. </summary>
		public NeedsAnalysisResultPathCollectionBase()
		{
			m_sTableName = "NEEDSANALYSISRESULTPATH";
			this.KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTPATHKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("DECISIONNODE","DECISIONMODELNODEKEY","DECISIONMODELNODE"));
			this.ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT","NEEDSANALYSISRESULTKEY","NEEDSANALYSISRESULT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Instantiates a new <see cref="NeedsAnalysisResultPathCollectionBase" /> with the specified <paramref name="info" />
		/// and <paramref name="context" />. </summary>
		/// <param name="info">A serialization object that represents the object and provides the logic for serializing and 
		/// deserializing the data.</param>
		/// <param name="context">A structure that represents the source and destination of the stream being serialized and 
		/// deserialized.</param>
		public NeedsAnalysisResultPathCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "NEEDSANALYSISRESULTPATH";
			this.KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTPATHKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("DECISIONNODE","DECISIONMODELNODEKEY","DECISIONMODELNODE"));
			this.ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT","NEEDSANALYSISRESULTKEY","NEEDSANALYSISRESULT"));
			SetDefaultValues();
		}
		#endregion

		#region Fields

		#region _needsAnalysisResultPathBaseData
		private NeedsAnalysisResultPathBase.NeedsAnalysisResultPathBaseData _needsAnalysisResultPathBaseData = new NeedsAnalysisResultPathBase.NeedsAnalysisResultPathBaseData();
		#endregion

		#endregion

		#region Properties

		#region ChildMoniker
		/// <summary>
		/// <para>Returns the full moniker of the child class.</para>
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultPath";
			}
		}
		#endregion

		#region DecisionNode
		/// <summary>
		/// <para>Corresponds to</para>
		/// <para>NEEDSANALYSISRESULTPATH.DECISIONNODE</para>
		/// </summary>
		public virtual Int32 DecisionNode
		{
			get
			{
				if (CanAutoLoad("DECISIONNODE"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultPathBaseData.DECISIONNODE;
			}
			set
			{
				if (CanAutoLoad("DECISIONNODE"))
				{
					LoadByKey();
				}
				bool bNotify = false;
				if (_needsAnalysisResultPathBaseData.DECISIONNODE != value)
				{
					_needsAnalysisResultPathBaseData.SetDirty("DECISIONNODE");
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_needsAnalysisResultPathBaseData.SetNull("DECISIONNODE");
					_needsAnalysisResultPathBaseData.DECISIONNODE = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultPathBaseData.SetNotNull("DECISIONNODE");
					_needsAnalysisResultPathBaseData.DECISIONNODE = value;
				}
				if (bNotify)
				{
					this.InternalOnPropertyChanged("DECISIONNODE",_needsAnalysisResultPathBaseData.DECISIONNODE);
				}
			}
		}
		#endregion

		#region NeedsAnalysisResult
		/// <summary>
		/// <para>Corresponds to</para>
		/// <para>NEEDSANALYSISRESULTPATH.NEEDSANALYSISRESULT</para>
		/// </summary>
		public virtual Int32 NeedsAnalysisResult
		{
			get
			{
				if (CanAutoLoad("NEEDSANALYSISRESULT"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT;
			}
			set
			{
				if (CanAutoLoad("NEEDSANALYSISRESULT"))
				{
					LoadByKey();
				}
				bool bNotify = false;
				if (_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT != value)
				{
					_needsAnalysisResultPathBaseData.SetDirty("NEEDSANALYSISRESULT");
					bNotify = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_needsAnalysisResultPathBaseData.SetNull("NEEDSANALYSISRESULT");
					_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultPathBaseData.SetNotNull("NEEDSANALYSISRESULT");
					_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = value;
				}
				if (bNotify)
				{
					this.InternalOnPropertyChanged("NEEDSANALYSISRESULT",_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT);
				}
			}
		}
		#endregion

		#region NeedsAnalysisResultPathKey
		/// <summary>
		/// <para>Primary Key</para>
		/// <para>Corresponds to</para>
		/// <para>NEEDSANALYSISRESULTPATH.NEEDSANALYSISRESULTPATHKEY</para>
		/// </summary>
		public virtual Int32 NeedsAnalysisResultPathKey
		{
			get
			{
				return _needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bNotify = false;
				if (_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY != value)
				{
					_needsAnalysisResultPathBaseData.SetDirty("NEEDSANALYSISRESULTPATHKEY");
					bNotify = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_needsAnalysisResultPathBaseData.SetNull("NEEDSANALYSISRESULTPATHKEY");
					_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultPathBaseData.SetNotNull("NEEDSANALYSISRESULTPATHKEY");
					_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY = value;
				}
				if (bNotifyParent)
				{
					this.NotifyParent();
				}
				if (bNotify)
				{
					this.InternalOnPropertyChanged("NEEDSANALYSISRESULTPATHKEY",_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY);
				}
			}
		}
		#endregion

		#region SystemLicense
		/// <summary>
		/// Returns the system license required to perform operations on this object.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Asset Analysis";
			}
		}
		#endregion

		#region UnderlyingDataStore
		/// <summary>
		/// Returns the data store that holds all of the contents of this object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Shared)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _needsAnalysisResultPathBaseData;
			}
		}
		#endregion

		#endregion

		#region Methods

		#region GetDataValue
		/// <summary>
		///  Retrieves the value of an <see cref="IComponent"/> by specifying the Property name.
		/// </summary>
		/// <param name="name">A string representing the property name.</param>
		/// <returns>An object representing the value of the specified property.</returns>
		public override object
		GetDataValue(string name)
		{
			object oReturnValue = null;
			switch (name.ToUpper())
			{
				case "DECISIONNODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _needsAnalysisResultPathBaseData.DECISIONNODE;
					break;
				case "NEEDSANALYSISRESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = _needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT;
					break;
				case "NEEDSANALYSISRESULTPATHKEY":
					oReturnValue = _needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}
		#endregion

		#region GetSchemaTable
		/// <summary>
		///  Configures the properties of this table for use by the application framework. 
		/// </summary>
		/// <param name="oTable">An empty schema object that is configured to meet the needs of the data in the object.</param>
		/// <returns>A Result object that indicates whether the function succeeded or failed, and provides details about 
		/// any failures if applicable.</returns>
		public static Result
        GetSchemaTable(out SchemaTable oTable)
		{
			return NeedsAnalysisResultPathBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return NeedsAnalysisResultPathBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue
		/// <summary>
		/// Sets the value of the data store based on a certain property name.
		/// </summary>
		/// <param name="name">A string representing the property name.</param>
		/// <param name="value">An object representing the value that is to be set.</param>
		public override Result
        SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "DECISIONNODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _needsAnalysisResultPathBaseData.DECISIONNODE)
						{
							_needsAnalysisResultPathBaseData.SetDirty("DECISIONNODE");
						_needsAnalysisResultPathBaseData.DECISIONNODE = (Int32)value;
						this.InternalOnPropertyChanged("DECISIONNODE",_needsAnalysisResultPathBaseData.DECISIONNODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_needsAnalysisResultPathBaseData.SetNull("DECISIONNODE");
						}
						else
						{
							_needsAnalysisResultPathBaseData.SetNotNull("DECISIONNODE");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "Int32", Convert.ToString(value)}));
					}
					break;
				case "NEEDSANALYSISRESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT)
						{
							_needsAnalysisResultPathBaseData.SetDirty("NEEDSANALYSISRESULT");
						_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = (Int32)value;
						this.InternalOnPropertyChanged("NEEDSANALYSISRESULT",_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT);
						}
						if (Component.IsEmptyValue(value))
						{
							_needsAnalysisResultPathBaseData.SetNull("NEEDSANALYSISRESULT");
						}
						else
						{
							_needsAnalysisResultPathBaseData.SetNotNull("NEEDSANALYSISRESULT");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "Int32", Convert.ToString(value)}));
					}
					break;
				case "NEEDSANALYSISRESULTPATHKEY":
					if (value is Int32)
					{
						if ((Int32)value != _needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY)
						{
							_needsAnalysisResultPathBaseData.SetDirty("NEEDSANALYSISRESULTPATHKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY = (Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("NEEDSANALYSISRESULTPATHKEY",_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_needsAnalysisResultPathBaseData.SetNull("NEEDSANALYSISRESULTPATHKEY");
						}
						else
						{
							_needsAnalysisResultPathBaseData.SetNotNull("NEEDSANALYSISRESULTPATHKEY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#endregion

        /// <summary>
        /// Sets all properties to their default value.
        /// </summary>
		public override void SetDefaultValues()
		{
			_needsAnalysisResultPathBaseData.ADDBY = NullDefault.StringDefault;
			_needsAnalysisResultPathBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisResultPathBaseData.DECISIONNODE = NullDefault.IntDefault;
			_needsAnalysisResultPathBaseData.MODBY = NullDefault.StringDefault;
			_needsAnalysisResultPathBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
			_needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY = NullDefault.IntDefault;
			_needsAnalysisResultPathBaseData.NODEORDER = NullDefault.IntDefault;
			_needsAnalysisResultPathBaseData.TESTRESULT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
        #endregion
	}
}
