/*
 * Binds a link collection to the NEEDSANALYSISGROUP table, keyed by NEEDSANALYSISGROUPKEY and tied
 * to a parent NEEDSANALYSIS row through NEEDSANALYSISKEY. One shared data object holds the column
 * values together with their dirty and null flags. Both the typed properties and the name-based
 * GetDataValue and SetDataValue read and write that object. Non-key columns first load the record
 * by key when CanAutoLoad allows it. Changes mark the column dirty, record whether it is null and
 * raise a property-changed event. A changed key also clears the loaded state and notifies the
 * parent.
 */
using System;

using Core = Welririx.Core;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// Base class for NEEDSANALYSISGROUP Factory
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class NeedsAnalysisGroupCollectionBase  : LinkComponentCollection, INeedsAnalysisGroupCollectionBase 
    {

        #region instance vars

        /// <summary>
        /// Single record store shared by every property, by GetDataValue and SetDataValue, and by
        /// UnderlyingDataStore, so all of them see the same values and flags.
        /// </summary>
        private NeedsAnalysisGroupBase.NeedsAnalysisGroupBaseData _needsAnalysisGroupBaseData =  new NeedsAnalysisGroupBase.NeedsAnalysisGroupBaseData();

        #endregion 
        #region constructors

		/// <summary>
        /// Constructor for the NeedsAnalysisGroupCollectionBase
        /// </summary>
        public NeedsAnalysisGroupCollectionBase()
        {
            // The table name is set before the key column and parent linkage are built from it.
            // Defaults are applied last, so a new collection starts with every field listed in
            // SetDefaultValues at its null default. The linkage pairs NEEDSANALYSISKEY here with
            // NEEDSANALYSISKEY on NEEDSANALYSIS.
            m_sTableName = "NEEDSANALYSISGROUP";
            this.KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "NEEDSANALYSISGROUPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISKEY", "NEEDSANALYSISKEY", "NEEDSANALYSIS"));
            this.SetDefaultValues();
        }

        #endregion

        /// <summary>
        /// Serialization constructor
        /// </summary>
        public NeedsAnalysisGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Repeats the same table, key, linkage and default setup, so a deserialized instance
            // is configured like a newly constructed one.
            m_sTableName = "NEEDSANALYSISGROUP";
            this.KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "NEEDSANALYSISGROUPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISKEY", "NEEDSANALYSISKEY", "NEEDSANALYSIS"));
            this.SetDefaultValues();
        }

        #region Properties
        protected override string ChildMoniker
        {
            // Fully qualified name of the NeedsAnalysisGroup class in this namespace, given as a
            // string rather than as a type reference.
            get { return "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisGroup"; }
        }

        /// <summary>
        /// The property for ASSETGROUP
        /// </summary>
        public virtual int AssetGroup 
        {
            get
			{
            	// Loads the record by key first when CanAutoLoad allows it for this column, so the
            	// value returned comes from storage rather than from the in-memory default.
            	if (this.CanAutoLoad("ASSETGROUP"))
                {
                	this.LoadByKey();                }
                return _needsAnalysisGroupBaseData.ASSETGROUP;
			}
        	set
			{
            	if (this.CanAutoLoad("ASSETGROUP"))
                	this.LoadByKey();

            	// Dirty is decided by comparing the raw incoming value with the stored one, before
            	// any null handling. Example: stored 7, set 9 marks ASSETGROUP dirty, stores 9 as
            	// not null and raises one change event. Setting 9 again leaves it clean and raises
            	// nothing, though the null flag is still rewritten.
            	bool flagDirty = false;

            	if (_needsAnalysisGroupBaseData.ASSETGROUP != value)
            	{
                	_needsAnalysisGroupBaseData.SetDirty("ASSETGROUP");
                	flagDirty = true;
            	}

            	// An empty value is flagged null and stored as NullDefault.IntDefault, so the
            	// getter then returns that default rather than the value passed in.
            	if (Component.IsEmptyValue(value))
            	{
                	_needsAnalysisGroupBaseData.SetNull("ASSETGROUP");
                	_needsAnalysisGroupBaseData.ASSETGROUP = NullDefault.IntDefault;
            	}
            	else
            	{
                	_needsAnalysisGroupBaseData.SetNotNull("ASSETGROUP");
                	_needsAnalysisGroupBaseData.ASSETGROUP = value;
            	}

            	if (flagDirty)
            	{
                	// The event carries the value as stored, after the empty-value handling above.
                	InternalOnPropertyChanged("ASSETGROUP", _needsAnalysisGroupBaseData.ASSETGROUP);
            	}
			}
        }

        /// <summary>
        /// The property for NEEDSANALYSISKEY
        /// </summary>
        public virtual int NeedsAnalysis 
        {
            get
			{
            	if (this.CanAutoLoad("NEEDSANALYSISKEY"))
                {
                	this.LoadByKey();                }
                return _needsAnalysisGroupBaseData.NEEDSANALYSISKEY;
			}
        	set
			{
            	if (this.CanAutoLoad("NEEDSANALYSISKEY"))
                	this.LoadByKey();

            	bool flagDirty = false;

            	// Same auto-load, dirty, null and event rules as AssetGroup, applied to the parent
            	// key column.
            	if (_needsAnalysisGroupBaseData.NEEDSANALYSISKEY != value)
            	{
                	_needsAnalysisGroupBaseData.SetDirty("NEEDSANALYSISKEY");
                	flagDirty = true;
            	}

            	if (Component.IsEmptyValue(value))
            	{
                	_needsAnalysisGroupBaseData.SetNull("NEEDSANALYSISKEY");
                	_needsAnalysisGroupBaseData.NEEDSANALYSISKEY = NullDefault.IntDefault;
            	}
            	else
            	{
                	_needsAnalysisGroupBaseData.SetNotNull("NEEDSANALYSISKEY");
                	_needsAnalysisGroupBaseData.NEEDSANALYSISKEY = value;
            	}

            	if (flagDirty)
            	{
                	InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisGroupBaseData.NEEDSANALYSISKEY);
            	}
			}
        }

        /// <summary>
        /// The property for NEEDSANALYSISGROUPKEY
        /// </summary>
        public virtual int NeedsAnalysisGroupKey 
        {
            // Reading the key never calls CanAutoLoad or LoadByKey, unlike the other column
            // getters.
            get { return _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY; }
        	set
			{
            	// Bool indicating whether or not we alert the parent that our key has changed
            	// basically we don't want to do it more than once.
            	bool flagNotifyParent = false;

            	// Bool used to indicate whether or not we will need to raise the PropertyChanged Event. 
            	// in the event that the key gets changed, we don't need to raise the event twice.
            	bool flagChanged = false;

            	// A different key clears IsValid and IsLoaded, so data loaded for the old key is
            	// no longer treated as current, and the parent is notified once. An unchanged key
            	// skips all of this and raises no event.
            	if ( _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY != value )
            	{
                	_needsAnalysisGroupBaseData.SetDirty("NEEDSANALYSISGROUPKEY");
                	flagChanged = true;

                	this.IsValid = false;
                	this.IsLoaded = false;
                	flagNotifyParent = true;
            	}

            	if (Component.IsEmptyValue(value))
            	{
                	_needsAnalysisGroupBaseData.SetNull("NEEDSANALYSISGROUPKEY");
                	_needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY = NullDefault.IntDefault;
            	}
            	else
            	{
                	_needsAnalysisGroupBaseData.SetNotNull("NEEDSANALYSISGROUPKEY");
                	_needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY = value;
            	}

            	// The parent is notified only after the new key, or its null default, has been
            	// stored.
            	if (flagNotifyParent)
            	{
                	this.NotifyParent();
            	}

            	if (flagChanged)
            	{
                	InternalOnPropertyChanged("NEEDSANALYSISGROUPKEY", _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY);
            	}
			}
        }


        #endregion Properties

        #region Overrides

        /// <summary>
        /// The license for this component
        /// </summary>
        public override string SystemLicense
        {
            // License name reported for this component.
            get { return "Asset Analysis"; }
        }

        /// <inheritdoc cref="Welririx.Core.Business.Component.UnderlyingDataStore" />
        [ClientVisibility(ClientVisibility.VisibilityLevel.FullyVisible)]
        public override IComponentData UnderlyingDataStore
        {
            // Exposes the shared record object itself, the same instance the properties and the
            // data-value methods work on.
            get { return _needsAnalysisGroupBaseData; }
        }
        
        #endregion Overrides

        /// <summary>
        /// Indexer functions for the NeedsAnalysisGroupCollection
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object result = null;
            // Matching is case-insensitive through ToUpper, and a null name throws before any case
            // is tried. Names not listed here fall through to the base class.
            switch (name.ToUpper())
            {
                case "NEEDSANALYSISGROUPKEY" : 
                    // The key is returned without an auto-load, as in the NeedsAnalysisGroupKey
                    // getter.
                    result = _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY;
                    break;
				case "NEEDSANALYSISKEY" : 
                	if (this.CanAutoLoad(name))
                	{
                    	this.LoadByKey();
                	}
                    result =_needsAnalysisGroupBaseData.NEEDSANALYSISKEY;
                    break;
				case "ASSETGROUP" : 
                	if (this.CanAutoLoad(name))
                	{
                    	this.LoadByKey();
                	}
                    result =_needsAnalysisGroupBaseData.ASSETGROUP;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

		/// <summary>
		/// Returns a schema table for the entire table
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            // Both schema methods delegate to NeedsAnalysisGroupBase, so the collection and the
            // single item report the same table schema.
            return NeedsAnalysisGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns a schema table for the entire table
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
            return NeedsAnalysisGroupBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Setter function for the NeedsAnalysisGroupBase
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override Result SetDataValue(string name,  object value)
        {
            Result result = Result.Success;
            // Same case-insensitive matching as GetDataValue. Unmatched names go to the base
            // class.
            switch (name.ToUpper())
            {
				case "ASSETGROUP":
                	if (this.CanAutoLoad(name))
                	{
                    	this.LoadByKey();
                	}

                	// Only a boxed Int32 is accepted. For example, a long 5 or the string "5"
                	// returns an INVALID_VALUE error result naming the column, and the stored
                	// value is left unchanged, though any load done just above has already
                	// happened.
                	if (value is System.Int32)
                	{
                		if (Convert.ToInt32(value) != _needsAnalysisGroupBaseData.ASSETGROUP)
                		{
                    		_needsAnalysisGroupBaseData.SetDirty("ASSETGROUP");
                    		_needsAnalysisGroupBaseData.ASSETGROUP = Convert.ToInt32(value);
                    		// In this path the change event is raised inside the comparison,
                    		// before the null flag below is updated, and an empty value is stored
                    		// as given.
                    		this.InternalOnPropertyChanged("ASSETGROUP", _needsAnalysisGroupBaseData.ASSETGROUP);
                		}

                		if (Component.IsEmptyValue(value))
                		{
                    		_needsAnalysisGroupBaseData.SetNull("ASSETGROUP");
                		}
                		else
                		{ 
                    		_needsAnalysisGroupBaseData.SetNotNull("ASSETGROUP");
                		}
                	}
                	else
                	{
                    	result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString(value)));
					}
                    break;
                case "NEEDSANALYSISGROUPKEY":
                	// The key case does no auto-load. A changed key clears IsValid and IsLoaded,
                	// stores the value, then notifies the parent before raising the change event.
                	if (value is System.Int32)
                	{
                		if (Convert.ToInt32(value) != _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY)
                		{
                    		_needsAnalysisGroupBaseData.SetDirty("NEEDSANALYSISGROUPKEY");
                    		this.IsValid = false;
                    		this.IsLoaded = false;
                    		_needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY = Convert.ToInt32(value);

                    		this.NotifyParent();
                    		this.InternalOnPropertyChanged("NEEDSANALYSISGROUPKEY", _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY);
                		}

                		if (Component.IsEmptyValue(value))
                		{
                    		_needsAnalysisGroupBaseData.SetNull("NEEDSANALYSISGROUPKEY");
                		}
                		else
                		{
                    		_needsAnalysisGroupBaseData.SetNotNull("NEEDSANALYSISGROUPKEY");
                		}
                	}
                	else
                	{
                    	result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString(value)));
					}
                    break;
				case "NEEDSANALYSISKEY":
                	if (this.CanAutoLoad(name))
                	{
                    	this.LoadByKey();
                	}

                	// Same Int32-only rule and the same dirty, event and null-flag order as the
                	// ASSETGROUP case.
                	if (value is System.Int32)
                	{
                		if (Convert.ToInt32(value) != _needsAnalysisGroupBaseData.NEEDSANALYSISKEY)
                		{
                    		_needsAnalysisGroupBaseData.SetDirty("NEEDSANALYSISKEY");
                    		_needsAnalysisGroupBaseData.NEEDSANALYSISKEY = Convert.ToInt32(value);
                    		this.InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisGroupBaseData.NEEDSANALYSISKEY);
                		}

                		if (Component.IsEmptyValue(value))
                		{
                    		_needsAnalysisGroupBaseData.SetNull("NEEDSANALYSISKEY");
                		}
                		else
                		{ 
                    		_needsAnalysisGroupBaseData.SetNotNull("NEEDSANALYSISKEY");
                		}
                	}
                	else
                	{
                    	result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString(value)));
					}
                    break;
                default:
                    // Columns not handled here, and any error result for them, come from the base
                    // class.
                    result = base.SetDataValue( name, value );
                    break;
            }
            return result;
        }

        /// <summary>
        /// Overloaded SetDefaultValues
        /// </summary>
        public override void SetDefaultValues()
        {
            // Resets the key, the parent key, ASSETGROUP and the audit columns ADDBY, ADDDTTM,
            // MODBY and MODDTTM to their null defaults, and only then lets the base class reset
            // its own state.
            _needsAnalysisGroupBaseData.ADDBY = NullDefault.StringDefault;
            _needsAnalysisGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _needsAnalysisGroupBaseData.ASSETGROUP = NullDefault.IntDefault;
            _needsAnalysisGroupBaseData.MODBY = NullDefault.StringDefault;
            _needsAnalysisGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY = NullDefault.IntDefault;
            _needsAnalysisGroupBaseData.NEEDSANALYSISKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
