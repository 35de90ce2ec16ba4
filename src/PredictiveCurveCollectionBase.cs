using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", @"8.4.0.0")]
    public class PredictiveCurveCollectionBase : ComponentCollection, IPredictiveCurveCollectionBase
    {
        /// <summary>
        /// The collection keeps one data record of its own; every property and the by-name
        /// accessors below read and write this record.
        /// </summary>
        private PredictiveCurveBase.PredictiveCurveBaseData _predictiveCurveBaseData = new PredictiveCurveBase.PredictiveCurveBaseData();

        /// <summary>
        /// The table name must be set before the key and ID columns are built, because each DBRef
        /// is created from m_sTableName.
        /// </summary>
        public PredictiveCurveCollectionBase()
        {
            // Create and set the Table Reference for this collection
            m_sTableName = "PREDICTIVECURVE";

            // Create and set the Key for this collection
            KeyColumns.Add(new DBRef(m_sTableName, "PREDICTIVECURVEKEY"));

            // Create and set the ID for this collection
            IDColumns.Add(new DBRef(m_sTableName, "NAME"));

            // This runs last, so that every column of the data record starts at its NullDefault
            // placeholder.
            SetDefaultValues();
        }
        #region serialization
        /// Serialization Constructor
        public PredictiveCurveCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // This must repeat the default constructor's setup, so that both construction paths
            // give the same table, key column and ID column.
            m_sTableName = "PREDICTIVECURVE";

            // Create and set the Key for this collection
            KeyColumns.Add(new DBRef(m_sTableName, "PREDICTIVECURVEKEY"));

            // Create and set the ID for this collection
            IDColumns.Add(new DBRef(m_sTableName, "NAME"));

            // This resets every column of the data record to its placeholder after the base
            // serialization constructor has run.
            SetDefaultValues();
        }
        #endregion


		/// <summary>
		/// This must match the full type name of the child component class, and a rename of that
		/// class is not caught by the compiler.
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetAnalysis.PredictiveCurve"; } }

        //Summary - Property that wraps the CURVEGROUP column.  
        public virtual string CurveGroup
        {
            get
            {
                /// Auto load name
                if (this.CanAutoLoad("CURVEGROUP"))
                {
                    this.LoadByKey();
                }

                // The getter may load the record first, so reading a property can hit the
                // database.
                return this._predictiveCurveBaseData.CURVEGROUP;
            }
            set
            {
                /// Auto load 
                if (this.CanAutoLoad("CURVEGROUP"))
                {
                    this.LoadByKey();
                }
                /// When dirty send property change events
                bool _sendEvents = false;

                // The dirty flag and the event depend on the raw argument, compared before the
                // empty check below replaces it with the placeholder.
                if (this._predictiveCurveBaseData.CURVEGROUP != value)
                {
                    this._predictiveCurveBaseData.SetDirty("CURVEGROUP");
                    _sendEvents = true;
                }

                // An empty value is stored as the string placeholder, and only the null flag
                // records that the column has no value.
                if (Component.IsEmptyValue(value))
                {
                    this._predictiveCurveBaseData.SetNull("CURVEGROUP");
                    this._predictiveCurveBaseData.CURVEGROUP = NullDefault.StringDefault;
                }
                else
                {
                    this._predictiveCurveBaseData.SetNotNull("CURVEGROUP");
                    this._predictiveCurveBaseData.CURVEGROUP = value;
                }

                /// Send event
                if (_sendEvents)
                {
                    // The event carries the stored value, which is the placeholder when the
                    // argument was empty, not the argument itself.
                    this.InternalOnPropertyChanged("CURVEGROUP", this._predictiveCurveBaseData.CURVEGROUP);
                }
            }
        }

        //Summary - Property that wraps the CURVETYPE column.  
        public virtual string CurveType
        {
            get
            {
                /// Auto load name
                if (this.CanAutoLoad("CURVETYPE"))
                {
                    this.LoadByKey();
                }

                return this._predictiveCurveBaseData.CURVETYPE;
            }
            set
            {
                /// Auto load 
                if (this.CanAutoLoad("CURVETYPE"))
                {
                    this.LoadByKey();
                }
                /// When dirty send property change events
                bool _sendEvents = false;

                if (this._predictiveCurveBaseData.CURVETYPE != value)
                {
                    this._predictiveCurveBaseData.SetDirty("CURVETYPE");
                    _sendEvents = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._predictiveCurveBaseData.SetNull("CURVETYPE");
                    this._predictiveCurveBaseData.CURVETYPE = NullDefault.StringDefault;
                }
                else
                {
                    this._predictiveCurveBaseData.SetNotNull("CURVETYPE");
                    this._predictiveCurveBaseData.CURVETYPE = value;
                }

                /// Send event
                if (_sendEvents)
                {
                    this.InternalOnPropertyChanged("CURVETYPE", this._predictiveCurveBaseData.CURVETYPE);
                }
            }
        }

        //Summary - Property that wraps the PREDICTIVECURVEKEY column.  
        //This is the system id for the Predictive Curve table.
        //Is Primary Key - true
        public virtual int PredictiveCurveKey
        {
            // Unlike the other columns, the key getter never calls LoadByKey.
            get
            {
                return this._predictiveCurveBaseData.PREDICTIVECURVEKEY;
            }
            set
            {
                /// When dirty send property change events
                bool _sendEvents = false;

                /// key or processing attribute value has changes we need to not be loaded
                bool _resetLoaded = false;

                // A new key makes the loaded data stale, so IsValid and IsLoaded are cleared here,
                // before the new key is stored.
                if (this._predictiveCurveBaseData.PREDICTIVECURVEKEY != value)
                {
                    this._predictiveCurveBaseData.SetDirty("PREDICTIVECURVEKEY");

                    /// in this case the value has a direct effect on the 
                    /// validity and the "loaded" state of the component

                    _resetLoaded = true;
                    this.IsValid = false;
                    this.IsLoaded = false;

                    _sendEvents = true;
                }

                if (Component.IsEmptyValue( value))
                {
                    this._predictiveCurveBaseData.SetNull("PREDICTIVECURVEKEY");
                    this._predictiveCurveBaseData.PREDICTIVECURVEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._predictiveCurveBaseData.SetNotNull("PREDICTIVECURVEKEY");
                    this._predictiveCurveBaseData.PREDICTIVECURVEKEY = value;
                }

                if (_sendEvents)
                {
                    // The parent is notified only when the key actually changed, and only after
                    // the new key has been stored.
                    this.NotifyParent();
                }

                /// Send event
                if (_resetLoaded)
                {
                    // _resetLoaded is set on the same condition as _sendEvents, so the parent
                    // notification and this event always fire together.
                    this.InternalOnPropertyChanged("PREDICTIVECURVEKEY", this._predictiveCurveBaseData.PREDICTIVECURVEKEY);
                }
            }
        }

        public override string SystemLicense { get { return @"Asset Analysis"; } }

        /// Use this member only when you need to set the underlying data values directly
        /// It can provide access to low level features of the component architecture
        /// Commonly used in overridden methods where default behavior is altered to
        /// set/save some properties not normally allowed.
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Documented)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return this._predictiveCurveBaseData; } }

        /// Gets a specific property value by its property name.
        public override object GetDataValue(string name)
        {
            object o = null;

            // Names are matched without regard to case, and any name not handled here goes to the
            // base class. A null name throws here.
            switch (name.ToUpper())
            {
                case "CURVEGROUP":
                    {
                        /// Auto load name
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }

                        o = this._predictiveCurveBaseData.CURVEGROUP;
                        break;
                    }
                case "CURVETYPE":
                    {
                        /// Auto load name
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }

                        o = this._predictiveCurveBaseData.CURVETYPE;
                        break;
                    }
                // Reading the key never triggers LoadByKey, matching the key property getter.
                case "PREDICTIVECURVEKEY":
                    {
                        o = this._predictiveCurveBaseData.PREDICTIVECURVEKEY;
                        break;
                    }
                default:
                    {
                        o = base.GetDataValue(name);

                        break;
                    }
            }

            return o;
        }

        /// <summary>
        /// The collection and the entity share one schema, so both return PredictiveCurveBase's
        /// table.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PredictiveCurveBase.GetSchemaTable(out oTable);
        }

        ///  Because the collection object is table-centric the SchemaTable is proper for the collection as well as the Entity.
        protected override Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return PredictiveCurveBase.GetSchemaTable(out oTable);
        }

        /// Sets a specific property value by its property name.
        /// After the property has been set the PropertyChanged event will fire.
        /// If the client has made changes to the key properties the PropertyChanged event will
        /// fire and the IsLoaded flag will get set to false;
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            // Types must match exactly. A null value, or a value of another type such as a long
            // for the key, fails the type check and returns INVALID_VALUE without changing
            // anything.
            switch (name.ToUpper())
            {
                case "CURVEGROUP":
                    {
                        /// Auto load name
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }

                        /// Determine type before casting
                        if (value is String)
                        {
                            /// if the value changed, inform listeners
                            if ((string)value != this._predictiveCurveBaseData.CURVEGROUP)
                            {
                                // Unlike the property setter, this stores the argument as given
                                // even when it is empty; only the null flag marks it as empty.
                                this._predictiveCurveBaseData.SetDirty("CURVEGROUP");
                                this._predictiveCurveBaseData.CURVEGROUP = (String)value;
                                this.InternalOnPropertyChanged("CURVEGROUP", this._predictiveCurveBaseData.CURVEGROUP);
                            }

                            // The null flag is refreshed even when the value did not change.
                            if (Component.IsEmptyValue(value))
                            {
                                this._predictiveCurveBaseData.SetNull("CURVEGROUP");
                            }
                            else
                            {
                                this._predictiveCurveBaseData.SetNotNull("CURVEGROUP");
                            }
                        }
                        else
                        {
                            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "CURVETYPE":
                    {
                        /// Auto load name
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }

                        /// Determine type before casting
                        if (value is String)
                        {
                            /// if the value changed, inform listeners
                            if ((string)value != this._predictiveCurveBaseData.CURVETYPE)
                            {
                                this._predictiveCurveBaseData.SetDirty("CURVETYPE");
                                this._predictiveCurveBaseData.CURVETYPE = (String)value;
                                this.InternalOnPropertyChanged("CURVETYPE", this._predictiveCurveBaseData.CURVETYPE);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                this._predictiveCurveBaseData.SetNull("CURVETYPE");
                            }
                            else
                            {
                                this._predictiveCurveBaseData.SetNotNull("CURVETYPE");
                            }
                        }
                        else
                        {
                            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "PREDICTIVECURVEKEY":
                    {
                         /// Determine type before casting
                        if (value is Int32)
                        {
                            // The key path keeps the same order as the key property setter: mark
                            // dirty, invalidate, store, notify the parent, then raise the event.
                            if ((int)value != this._predictiveCurveBaseData.PREDICTIVECURVEKEY)
                            {
                                this._predictiveCurveBaseData.SetDirty("PREDICTIVECURVEKEY");
                                this.IsValid = false;
                                this.IsLoaded = false;

                                this._predictiveCurveBaseData.PREDICTIVECURVEKEY = (Int32)value;
                                this.NotifyParent();

                                this.InternalOnPropertyChanged("PREDICTIVECURVEKEY", this._predictiveCurveBaseData.PREDICTIVECURVEKEY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                this._predictiveCurveBaseData.SetNull("PREDICTIVECURVEKEY");
                            }
                            else
                            {
                                this._predictiveCurveBaseData.SetNotNull("PREDICTIVECURVEKEY");
                            }
                        }
                        else
                        {
                            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                        }
                        break;
                    }
                default:
                    {
                        result = base.SetDataValue(name, value);

                        break;
                    }
            }
            return result;
        }

        /// Creates the default values for each property in this collection object.
        public override void SetDefaultValues()
        {
            // This also resets columns that have no property in this class, such as the audit and
            // range columns, so the whole record starts from placeholders.
            _predictiveCurveBaseData.ADDBY = NullDefault.StringDefault;
            _predictiveCurveBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _predictiveCurveBaseData.CURVEGROUP = NullDefault.StringDefault;
            _predictiveCurveBaseData.CURVETYPE = NullDefault.StringDefault;
            _predictiveCurveBaseData.DESCRIPTION = NullDefault.StringDefault;
            _predictiveCurveBaseData.MAXXVALUE = NullDefault.DoubleDefault;
            _predictiveCurveBaseData.MAXYVALUE = NullDefault.DoubleDefault;
            _predictiveCurveBaseData.MINXVALUE = NullDefault.DoubleDefault;
            _predictiveCurveBaseData.MINYVALUE = NullDefault.DoubleDefault;
            _predictiveCurveBaseData.MODBY = NullDefault.StringDefault;
            _predictiveCurveBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _predictiveCurveBaseData.NAME = NullDefault.StringDefault;
            _predictiveCurveBaseData.PREDICTIVECURVEKEY = NullDefault.IntDefault;
            
            // The base defaults are applied after this class's own columns.
            base.SetDefaultValues();
        }
    }
}
