using System;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.AssetManagement.AssetAnalysis
{
	#region Interface

	/// <summary>
	/// Auto-Generated Business Base class that represents the collection
	/// of NeedsAnalysisFeats.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0",
	 "8.4.0.0")]
	public  class NeedsAnalysisFeatCollectionBase : ComponentCollection, INeedsAnalysisFeatCollectionBase
	{

		#region Fields

		NeedsAnalysisFeatBase.NeedsAnalysisFeatBaseData _needsAnalysisFeatBaseData = new NeedsAnalysisFeatBase.NeedsAnalysisFeatBaseData();

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Constructs a new instance of the NeedsAnalysisFeatCollection component with
		/// default values.
		/// </summary>
		public NeedsAnalysisFeatCollectionBase() : base()
		{
			m_sTableName = @"NEEDSANALYSISFEAT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISFEATKEY"));
			this.ParentLinkages.Add(new DBParentLinkage(@"NEEDSANALYSIS", @"NEEDSANALYSISKEY", @"NEEDSANALYSIS"));
			SetDefaultValues();
		}
		#endregion Constructors

		#region Serialization

		public NeedsAnalysisFeatCollectionBase (SerializationInfo info, StreamingContext context) 
			: base(info, context) 
		{
			m_sTableName = @"NEEDSANALYSISFEAT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISFEATKEY"));
			this.ParentLinkages.Add(new DBParentLinkage(@"NEEDSANALYSIS", @"NEEDSANALYSISKEY", @"NEEDSANALYSIS"));
			SetDefaultValues();
		}
		#endregion Serialization

		#region Properties

		/// <summary>
		///
		/// string representing the child moniker
		/// </summary>
		protected override  string ChildMoniker  
		{ 
			get 
			{ 
				return "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisFeat"; 
			} 
		} 

		/// <summary>
		///
		/// Data mapped to NEEDSANALYSIS.NEEDSANALYSIS.
		/// </summary>
		public virtual int NeedsAnalysis
		{
			get 
			{
				if (CanAutoLoad("NEEDSANALYSIS"))
					LoadByKey();
				return _needsAnalysisFeatBaseData.NEEDSANALYSIS;
			}
			set 
			{
				if (CanAutoLoad("NEEDSANALYSIS"))
					LoadByKey();
				bool bChanged = false;
				if (_needsAnalysisFeatBaseData.NEEDSANALYSIS != value) 
				{
					_needsAnalysisFeatBaseData.SetDirty("NEEDSANALYSIS");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_needsAnalysisFeatBaseData.SetNull("NEEDSANALYSIS");
					_needsAnalysisFeatBaseData.NEEDSANALYSIS = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisFeatBaseData.SetNotNull("NEEDSANALYSIS");
					_needsAnalysisFeatBaseData.NEEDSANALYSIS = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("NEEDSANALYSIS", _needsAnalysisFeatBaseData.NEEDSANALYSIS);
			} 
		} 

		/// <summary>
		///
		/// Data mapped to NEEDSANALYSISFEAT.NEEDSANALYSISFEATKEY.
		/// </summary>
		public virtual int NeedsAnalysisFeatKey
		{
			get 
			{
				return _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY;
			}
			set 
			{
				bool bChanged = false;
				bool bKeyChanged = false;
				if (_needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY != value) 
				{
					_needsAnalysisFeatBaseData.SetDirty("NEEDSANALYSISFEATKEY");
					bKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_needsAnalysisFeatBaseData.SetNull("NEEDSANALYSISFEATKEY");
					_needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisFeatBaseData.SetNotNull("NEEDSANALYSISFEATKEY");
					_needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY = value;
				}
				if (bChanged)
					NotifyParent();
				if (bKeyChanged)
					InternalOnPropertyChanged("NEEDSANALYSISFEATKEY", _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY);
			} 
		} 

		/// <summary>
		///
		/// The System Key of the NeedsAnalysisFeatCollection instance
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "Asset Analysis";
			}
		}

		/// <summary>
		///
		/// the IComponentData implementation for this business component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _needsAnalysisFeatBaseData;
			}
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Method to retrieve a value from this instance without loaded all of the
		/// properties of the instance. Note: this method is not guaranteed to
		/// return the current DB value.
		/// </summary>
		/// <param name="name">Name of the attribute</param>
		/// <returns>Current In-memory value of the attribute or null</returns>
		public override Object GetDataValue(string name)
		{
			Object rv = null;
			switch (name.ToUpper())
			{
				case @"NEEDSANALYSIS":
					if (CanAutoLoad(name))
						LoadByKey();
					rv = _needsAnalysisFeatBaseData.NEEDSANALYSIS;
					break;
				case @"NEEDSANALYSISFEATKEY":
					rv = _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY;
					break;
				default:
					rv = base.GetDataValue(name);
					break;
			}
			return rv;
		}

		/// <summary>
		/// Static method to retrieve the schema for the collection
		/// </summary>
		/// <param name="oTable">Receives a </param>
		/// <returns>Result indicating success or failre.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return NeedsAnalysisFeatBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// retrieves the schematable
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return NeedsAnalysisFeatBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, Object value)
		{
			Result r = Result.Success;
			switch (name.ToUpper())
			{
				case @"NEEDSANALYSIS":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _needsAnalysisFeatBaseData.NEEDSANALYSIS) 
						{
							_needsAnalysisFeatBaseData.SetDirty("NEEDSANALYSIS");
							_needsAnalysisFeatBaseData.NEEDSANALYSIS = (int)value;
							InternalOnPropertyChanged("NEEDSANALYSIS", _needsAnalysisFeatBaseData.NEEDSANALYSIS);
						}
						if (Component.IsEmptyValue(value))
						{
							_needsAnalysisFeatBaseData.SetNull("NEEDSANALYSIS");
						}
						else
						{
							_needsAnalysisFeatBaseData.SetNotNull("NEEDSANALYSIS");
						}
					}
					else
						r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case @"NEEDSANALYSISFEATKEY":
					if (value is int)
					{
						if ((int)value != _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY) 
						{
							_needsAnalysisFeatBaseData.SetDirty("NEEDSANALYSISFEATKEY");
							IsValid = false;
							IsLoaded = false;
							_needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("NEEDSANALYSISFEATKEY", _needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_needsAnalysisFeatBaseData.SetNull("NEEDSANALYSISFEATKEY");
						}
						else
						{
							_needsAnalysisFeatBaseData.SetNotNull("NEEDSANALYSISFEATKEY");
						}
					}
					else
						r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					r = base.SetDataValue(name, value);
					break;
			}
			return r;
		}

		/// <summary>
		///
		/// Sets the properties of the NeedsAnalysisFeatCollection instance back to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_needsAnalysisFeatBaseData.ADDBY = NullDefault.StringDefault;
			_needsAnalysisFeatBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisFeatBaseData.FEATURECODE = NullDefault.StringDefault;
			_needsAnalysisFeatBaseData.FEATURETYPE = NullDefault.StringDefault;
			_needsAnalysisFeatBaseData.MODBY = NullDefault.StringDefault;
			_needsAnalysisFeatBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisFeatBaseData.NEEDSANALYSIS = NullDefault.IntDefault;
			_needsAnalysisFeatBaseData.NEEDSANALYSISFEATKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion Methods

	}  // end of NeedsAnalysisFeatCollectionBase class

	#endregion
}
