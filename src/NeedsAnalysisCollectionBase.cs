using System;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// NeedsAnalysisCollectionBase contains the base implementation of the NeedsAnalysisCollection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class NeedsAnalysisCollectionBase : ComponentCollection, INeedsAnalysisCollectionBase
	{
		// data
		NeedsAnalysisBase.NeedsAnalysisBaseData _needsAnalysisBaseData = new NeedsAnalysisBase.NeedsAnalysisBaseData();

		#region Constructors
		/// <summary>
		/// Constructs a new Component
		/// </summary>
		public NeedsAnalysisCollectionBase()
		{
			this.m_sTableName = "NEEDSANALYSIS";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "NEEDSANALYSISKEY"));
			SetDefaultValues();
		}

		#region Serialization

		/// <summary>
		/// Constructor required for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public NeedsAnalysisCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "NEEDSANALYSIS";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "NEEDSANALYSISKEY"));
			SetDefaultValues();
		}

		#endregion

		#endregion

		#region Child moniker
		/// <summary>
		/// This is specific to the child component
		/// It identifies what kind of component to construct on AddNew.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis";
			}
		}

		#endregion

		#region Public Properties

		#region NeedsAnalysisKey

		///<summary>
		/// This property defines the NEEDSANALYSISKEY column on the NEEDSANALYSIS table.
		/// The NEEDSANALYSIS table has no description.
		/// </summary>
		/// <remarks>The property can have a default specified for it.</remarks>
		public virtual System.Int32 NeedsAnalysisKey
		{
			get
			{
				return _needsAnalysisBaseData.NEEDSANALYSISKEY;
			}
			set
			{
				bool setDirtyFlag = false;
				bool fireOnPropertyChanged = false;
				if (_needsAnalysisBaseData.NEEDSANALYSISKEY != value)
				{
					_needsAnalysisBaseData.SetDirty("NEEDSANALYSISKEY");
					fireOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					setDirtyFlag = true;
				}
				if (IsEmptyValue(value))
				{
					_needsAnalysisBaseData.SetNull("NEEDSANALYSISKEY");
					_needsAnalysisBaseData.NEEDSANALYSISKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisBaseData.SetNotNull("NEEDSANALYSISKEY");
					_needsAnalysisBaseData.NEEDSANALYSISKEY = value;
				}
				if (setDirtyFlag)
				{
					NotifyParent();
				}
				if (fireOnPropertyChanged)
				{
					InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisBaseData.NEEDSANALYSISKEY);
				}
			}
		}

		#endregion

		#region PrimaryModel

		///<summary>
		/// This property defines the PRIMARYMODEL column on the NEEDSANALYSIS table.
		/// The NEEDSANALYSIS table has no description.
		/// </summary>
		/// <remarks>The property can have a default specified for it.</remarks>
		public virtual System.Int32 PrimaryModel
		{
			get
			{
				if (CanAutoLoad("PRIMARYMODEL"))
				{
					LoadByKey();
				}
				return _needsAnalysisBaseData.PRIMARYMODEL;
			}
			set
			{
				if (CanAutoLoad("PRIMARYMODEL"))
				{
					LoadByKey();
				}
				bool setDirtyFlag = false;
				if (_needsAnalysisBaseData.PRIMARYMODEL != value)
				{
					_needsAnalysisBaseData.SetDirty("PRIMARYMODEL");
					setDirtyFlag = true;
				}
				if (IsEmptyValue(value))
				{
					_needsAnalysisBaseData.SetNull("PRIMARYMODEL");
					_needsAnalysisBaseData.PRIMARYMODEL = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisBaseData.SetNotNull("PRIMARYMODEL");
					_needsAnalysisBaseData.PRIMARYMODEL = value;
				}
				if (setDirtyFlag)
				{
					InternalOnPropertyChanged("PRIMARYMODEL", _needsAnalysisBaseData.PRIMARYMODEL);
				}
			}
		}

		#endregion

		#region SecondaryModel

		///<summary>
		/// This property defines the SECONDARYMODEL column on the NEEDSANALYSIS table.
		/// The NEEDSANALYSIS table has no description.
		/// </summary>
		/// <remarks>The property can have a default specified for it.</remarks>
		public virtual System.Int32 SecondaryModel
		{
			get
			{
				if (CanAutoLoad("SECONDARYMODEL"))
				{
					LoadByKey();
				}
				return _needsAnalysisBaseData.SECONDARYMODEL;
			}
			set
			{
				if (CanAutoLoad("SECONDARYMODEL"))
				{
					LoadByKey();
				}
				bool setDirtyFlag = false;
				if (_needsAnalysisBaseData.SECONDARYMODEL != value)
				{
					_needsAnalysisBaseData.SetDirty("SECONDARYMODEL");
					setDirtyFlag = true;
				}
				if (IsEmptyValue(value))
				{
					_needsAnalysisBaseData.SetNull("SECONDARYMODEL");
					_needsAnalysisBaseData.SECONDARYMODEL = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisBaseData.SetNotNull("SECONDARYMODEL");
					_needsAnalysisBaseData.SECONDARYMODEL = value;
				}
				if (setDirtyFlag)
				{
					InternalOnPropertyChanged("SECONDARYMODEL", _needsAnalysisBaseData.SECONDARYMODEL);
				}
			}
		}

		#endregion

		#endregion

		#region Overrides

		/// <summary>
		/// The System License token that this component is restricted to.
		/// </summary>
		override public string SystemLicense
		{
			get
			{
				return "Asset Analysis";
			}
		}

		/// <summary>
		/// Gets the underlying componentdata for this component.  This provides access to the raw property values of the component.
		/// For Internal and System Use only..  Do not use unless directed by Welririx support.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _needsAnalysisBaseData;
			}
		}

		/// <summary>
		/// GetDataValue based on string
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object propValue = null;
			
			switch (name.ToUpper())
			{
				case "NEEDSANALYSISKEY":
					propValue = _needsAnalysisBaseData.NEEDSANALYSISKEY;
					break;
				case "PRIMARYMODEL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					propValue = _needsAnalysisBaseData.PRIMARYMODEL;
					break;
				case "SECONDARYMODEL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					propValue = _needsAnalysisBaseData.SECONDARYMODEL;
					break;
				default:
					propValue = base.GetDataValue(name);
					break;
			}
			return propValue;
		}

		/// <summary>
		/// GetSchemaTable.
		/// </summary>
		/// <param name="oTable"></param>
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			return ( NeedsAnalysisBase.GetSchemaTable(out oTable) ); 
		}

		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable"></param>
		override protected Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ( NeedsAnalysisBase.GetSchemaTable(out oTable) );

		}

		/// <summary>
		/// SetDataValue based on string
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result rReturn = Result.Success;
			
			switch (name.ToUpper())
			{
				case "NEEDSANALYSISKEY":
				{
					if (value is System.Int32)
					{
						if ((int) value != _needsAnalysisBaseData.NEEDSANALYSISKEY )
						{
							_needsAnalysisBaseData.SetDirty("NEEDSANALYSISKEY");
							IsValid = false;
							IsLoaded = false;
							_needsAnalysisBaseData.NEEDSANALYSISKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisBaseData.NEEDSANALYSISKEY);
						}
						if (IsEmptyValue(value))
						{
							_needsAnalysisBaseData.SetNull("NEEDSANALYSISKEY");
						}
						else
						{
							_needsAnalysisBaseData.SetNotNull("NEEDSANALYSISKEY");
						}
					}
					else
					{
						rReturn = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PRIMARYMODEL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _needsAnalysisBaseData.PRIMARYMODEL )
						{
							_needsAnalysisBaseData.SetDirty("PRIMARYMODEL");
							_needsAnalysisBaseData.PRIMARYMODEL = (int) value;
							InternalOnPropertyChanged("PRIMARYMODEL", _needsAnalysisBaseData.PRIMARYMODEL);
						}
						if (IsEmptyValue(value))
						{
							_needsAnalysisBaseData.SetNull("PRIMARYMODEL");
						}
						else
						{
							_needsAnalysisBaseData.SetNotNull("PRIMARYMODEL");
						}
					}
					else
					{
						rReturn = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "SECONDARYMODEL":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int) value != _needsAnalysisBaseData.SECONDARYMODEL )
						{
							_needsAnalysisBaseData.SetDirty("SECONDARYMODEL");
							_needsAnalysisBaseData.SECONDARYMODEL = (int) value;
							InternalOnPropertyChanged("SECONDARYMODEL", _needsAnalysisBaseData.SECONDARYMODEL);
						}
						if (IsEmptyValue(value))
						{
							_needsAnalysisBaseData.SetNull("SECONDARYMODEL");
						}
						else
						{
							_needsAnalysisBaseData.SetNotNull("SECONDARYMODEL");
						}
					}
					else
					{
						rReturn = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
					rReturn = base.SetDataValue(name, value);
					break;
			}
			return rReturn;
		}
	
		/// <summary>
		/// SetDefaultValues for the component and its properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			_needsAnalysisBaseData.ADDBY = NullDefault.StringDefault;
			_needsAnalysisBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisBaseData.DESCRIPTION = NullDefault.StringDefault;
			_needsAnalysisBaseData.LOGALLACT = "N";
			_needsAnalysisBaseData.LOGERRORS = "N";
			_needsAnalysisBaseData.LOGINDEXES = "N";
			_needsAnalysisBaseData.LOGNOACT = "N";
			_needsAnalysisBaseData.LOGPATHS = "N";
			_needsAnalysisBaseData.MAXSEGFT = NullDefault.DoubleDefault;
			_needsAnalysisBaseData.MAXSEGM = NullDefault.DoubleDefault;
			_needsAnalysisBaseData.MODBY = NullDefault.StringDefault;
			_needsAnalysisBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisBaseData.NEEDSANALYSISKEY = NullDefault.IntDefault;
			_needsAnalysisBaseData.PERIOD = NullDefault.IntDefault;
			_needsAnalysisBaseData.PRIMARYMODEL = NullDefault.IntDefault;
			_needsAnalysisBaseData.RUNDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisBaseData.SECONDARYMODEL = NullDefault.IntDefault;
			base.SetDefaultValues();

		}

		#endregion Overrides

	}
}
