namespace Welririx.AssetManagement.AssetAnalysis
{
    #region Using Directives
using System;
using System.Runtime.Serialization;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

using Welririx.AssetManagement;

#endregion
    /// <summary>
    /// <para>Is a collecction of <see cref="BudgetAnalysisResult"/> objects.</para>
    /// <para>Table: <c>"BUDGETANALYSISRESULT"</c>.</para>
    /// <para>This is a Generated Class, do not edit!</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class BudgetAnalysisResultCollectionBase : ComponentCollection, IBudgetAnalysisResultCollectionBase
    {
        /// <summary>
        /// A reference to the underlying data store
        /// </summary>
        private BudgetAnalysisResultBase.BudgetAnalysisResultBaseData _budgetAnalysisResultBaseData = new BudgetAnalysisResultBase.BudgetAnalysisResultBaseData();



        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetAnalysisResultCollectionBase"/> class.
        /// </summary>
        public BudgetAnalysisResultCollectionBase()
        {
            m_sTableName = "BUDGETANALYSISRESULT";
            KeyColumns.Add(new DBRef("BUDGETANALYSISRESULT", "BUDGETANALYSISRESULTKEY"));
            SetDefaultValues();
        }

        public BudgetAnalysisResultCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "BUDGETANALYSISRESULT";
            KeyColumns.Add(new DBRef("BUDGETANALYSISRESULT", "BUDGETANALYSISRESULTKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// Return the type of object that should be contained in the collection.
        /// </summary>
        /// <returns>Returns a string that represents the full name of the type of object</returns>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisResult";
            }
        }



        /// <summary>
        /// Gets or sets the value of the field <c>BUDGETANALYSISKEY</c>.
        /// This is a Generated Property
        /// </summary>
        public virtual System.Int32 BudgetAnalysis
        {
            get
            {
                if (CanAutoLoad("BUDGETANALYSISKEY"))
                {
                    this.LoadByKey();
                }

                return (System.Int32)(_budgetAnalysisResultBaseData.BUDGETANALYSISKEY);
            }
            set
            {
                if (CanAutoLoad("BUDGETANALYSISKEY"))
                {
                    this.LoadByKey();
                }
                Boolean bDirty = false;
                if (_budgetAnalysisResultBaseData.BUDGETANALYSISKEY != value)
                {
                    _budgetAnalysisResultBaseData.SetDirty("BUDGETANALYSISKEY");
                    bDirty = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _budgetAnalysisResultBaseData.SetNull("BUDGETANALYSISKEY");
                    _budgetAnalysisResultBaseData.BUDGETANALYSISKEY = NullDefault.IntDefault;
                }
                else
                {
                    _budgetAnalysisResultBaseData.SetNotNull("BUDGETANALYSISKEY");
                    _budgetAnalysisResultBaseData.BUDGETANALYSISKEY = value;
                }

                if (bDirty)
                {
                    InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultBaseData.BUDGETANALYSISKEY);
                }
            }
        }



        /// <summary>
        /// Gets or sets the value of the field <c>BUDGETANALYSISRESULTKEY</c>.
        /// This is a Generated Property
        /// </summary>
        public virtual System.Int32 BudgetAnalysisResultKey
        {
            get
            {
                return (System.Int32)(_budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY);
            }
            set
            {
                Boolean notify = false;
                Boolean bDirty = false;
                if (_budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY != value)
                {
                    _budgetAnalysisResultBaseData.SetDirty("BUDGETANALYSISRESULTKEY");
                    bDirty = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notify = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _budgetAnalysisResultBaseData.SetNull("BUDGETANALYSISRESULTKEY");
                    _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _budgetAnalysisResultBaseData.SetNotNull("BUDGETANALYSISRESULTKEY");
                    _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY = value;
                }

                if (notify)
                {
                    NotifyParent();
                }

                if (bDirty)
                {
                    InternalOnPropertyChanged("BUDGETANALYSISRESULTKEY", _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY);
                }
            }
        }



        /// <summary>
        /// Gets or sets the value of the field <c>NEEDSANALYSISRESULT</c>.
        /// This is a Generated Property
        /// </summary>
        public virtual System.Int32 NeedsAnalysisResult
        {
            get
            {
                if (CanAutoLoad("NEEDSANALYSISRESULT"))
                {
                    this.LoadByKey();
                }

                return (System.Int32)(_budgetAnalysisResultBaseData.NEEDSANALYSISRESULT);
            }
            set
            {
                if (CanAutoLoad("NEEDSANALYSISRESULT"))
                {
                    this.LoadByKey();
                }
                Boolean bDirty = false;
                if (_budgetAnalysisResultBaseData.NEEDSANALYSISRESULT != value)
                {
                    _budgetAnalysisResultBaseData.SetDirty("NEEDSANALYSISRESULT");
                    bDirty = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _budgetAnalysisResultBaseData.SetNull("NEEDSANALYSISRESULT");
                    _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
                }
                else
                {
                    _budgetAnalysisResultBaseData.SetNotNull("NEEDSANALYSISRESULT");
                    _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT = value;
                }

                if (bDirty)
                {
                    InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT);
                }
            }
        }


        /// <summary>
        /// A system license class this object belongs to
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Asset Analysis";
            }
        }


        /// <summary>
        /// Gets Schema information about the <see cref="BudgetAnalysisResult"/> collection.
        /// This is a Generated Method
        /// </summary>
        /// <param name="oTable">An output variable that accepts the schema</param>
        /// <returns><see cref="Result"/></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return BudgetAnalysisResultBase.GetSchemaTable(out oTable);
        }




        /// <summary>
        /// Gets the schema <see cref="SchemaTable" /> for the object.
        /// </summary>
        /// <param name="oTable">The schema definition</param>
        /// <returns><see cref="Result"/></returns>
        protected override Result  GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return BudgetAnalysisResultBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Gets the underlying <see cref="IComponentData" /> data store of the object.
        /// </summary>
        /// <value>The underlying <see cref="ComponentData" /> data store of the object.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _budgetAnalysisResultBaseData;
            }
        }

        /// <summary>
        /// Gets the underlying data store value for the field specified. Supports limited reflection for UI Binding
        /// </summary>
        /// <param name="name">Name of the property</param>
        /// <returns>Value of the property</returns>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;

            switch (name.ToUpper())
            {
                case "BUDGETANALYSISKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _budgetAnalysisResultBaseData.BUDGETANALYSISKEY;
                    break;
                case "BUDGETANALYSISRESULTKEY":
                    oReturnValue = _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY;
                    break;
                case "NEEDSANALYSISRESULT":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
        }
            return oReturnValue;
        }

        /// <summary>
        /// Sets the underlying data store value for the field specified. Supports limited reflection for UI Binding
        /// </summary>
        /// <param name="name">Name of the property</param>
        /// <param name="value">Value of the property</param>
        public override Result SetDataValue(string name, object value)
        {
            Result returnResult = Result.Success;

            switch (name.ToUpper())
            {
                case "BUDGETANALYSISKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _budgetAnalysisResultBaseData.BUDGETANALYSISKEY)
                        {
                            _budgetAnalysisResultBaseData.SetDirty("BUDGETANALYSISKEY");
                            _budgetAnalysisResultBaseData.BUDGETANALYSISKEY = (System.Int32)value;
                            InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultBaseData.BUDGETANALYSISKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _budgetAnalysisResultBaseData.SetNull("BUDGETANALYSISKEY");
                        }
                        else
                        {
                            _budgetAnalysisResultBaseData.SetNotNull("BUDGETANALYSISKEY");
                        }
                    }
                    else
                    {
                        returnResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "BUDGETANALYSISRESULTKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY)
                        {
                            _budgetAnalysisResultBaseData.SetDirty("BUDGETANALYSISRESULTKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("BUDGETANALYSISRESULTKEY", _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _budgetAnalysisResultBaseData.SetNull("BUDGETANALYSISRESULTKEY");
                        }
                        else
                        {
                            _budgetAnalysisResultBaseData.SetNotNull("BUDGETANALYSISRESULTKEY");
                        }
                    }
                    else
                    {
                        returnResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "NEEDSANALYSISRESULT":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT)
                        {
                            _budgetAnalysisResultBaseData.SetDirty("NEEDSANALYSISRESULT");
                            _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT = (System.Int32)value;
                            InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _budgetAnalysisResultBaseData.SetNull("NEEDSANALYSISRESULT");
                        }
                        else
                        {
                            _budgetAnalysisResultBaseData.SetNotNull("NEEDSANALYSISRESULT");
                        }
                    }
                    else
                    {
                        returnResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    returnResult = base.SetDataValue(name, value);
                break;
            }
            return returnResult;
        }

        public override void SetDefaultValues()
        {
            _budgetAnalysisResultBaseData.ADDBY = NullDefault.StringDefault;
            _budgetAnalysisResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _budgetAnalysisResultBaseData.BUDGETANALYSISKEY = NullDefault.IntDefault;
            _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY = NullDefault.IntDefault;
            _budgetAnalysisResultBaseData.FUNDEDAMOUNT = NullDefault.DecimalDefault;
            _budgetAnalysisResultBaseData.FUNDINGYEAR = 0;
            _budgetAnalysisResultBaseData.ISFUNDED = "N";
            _budgetAnalysisResultBaseData.MODBY = NullDefault.StringDefault;
            _budgetAnalysisResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
