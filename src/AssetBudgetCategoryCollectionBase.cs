using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.AssetManagement.AssetAnalysis
{
    [System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class AssetBudgetCategoryCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.AssetManagement.AssetAnalysis.IAssetBudgetCategoryCollectionBase
    {
        private AssetBudgetCategoryBase.AssetBudgetCategoryBaseData _assetBudgetCategoryBaseData = new AssetBudgetCategoryBase.AssetBudgetCategoryBaseData();

        public AssetBudgetCategoryCollectionBase() : base()
        {
            this.m_sTableName = "ASSETBUDGETCATEGORY";
    
            // add any keys this table may have
            KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSETBUDGETCATEGORYKEY"));

            // add any natural key this table may have
            IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSETBUDGETDEFNKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "BUDGETYEAR"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "NAME"));
    
            // set the ParentLinkages
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ASSETBUDGETDEFNKEY", "ASSETBUDGETDEFNKEY", "ASSETBUDGETDEFN"));

            SetDefaultValues();
        }

        public AssetBudgetCategoryCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "ASSETBUDGETCATEGORY";
    
            // add any keys this table may have
            KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSETBUDGETCATEGORYKEY"));

            // add any natural key this table may have
            IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "ASSETBUDGETDEFNKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "BUDGETYEAR"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "NAME"));
    
            // set the ParentLinkages
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ASSETBUDGETDEFNKEY", "ASSETBUDGETDEFNKEY", "ASSETBUDGETDEFN"));

            SetDefaultValues();
        }
        
        protected override string ChildMoniker
        {
            get { return "Welririx.AssetManagement.AssetAnalysis.AssetBudgetCategory"; }
        }

        public virtual int AssetBudgetCategoryKey
        {
           get { return _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY; }
            set
            {
                bool needsToBubbleUp = false;
                bool needsNotifyPropChanged = false;

                if (_assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY != value)
                {
                    _assetBudgetCategoryBaseData.SetDirty("ASSETBUDGETCATEGORYKEY");
                    needsNotifyPropChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false; // our data has changed and thus we need to reload
                    needsToBubbleUp = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _assetBudgetCategoryBaseData.SetNull("ASSETBUDGETCATEGORYKEY");
                    _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetBudgetCategoryBaseData.SetNotNull("ASSETBUDGETCATEGORYKEY");
                    _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY = value;
                }

                // notify our component collection that our key has changed and it may need to resort its self
                if (needsToBubbleUp)
                {
                    NotifyParent();
                }

                if (needsNotifyPropChanged)
                {
                    InternalOnPropertyChanged("ASSETBUDGETCATEGORYKEY", _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY);
                }
            }
        }
        
        public virtual int AssetBudgetDefinition
        {
            get
            {
                if (CanAutoLoad("ASSETBUDGETDEFNKEY")) LoadByKey();

                return _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY;
            }
            set
            {
                if (CanAutoLoad("ASSETBUDGETDEFNKEY")) LoadByKey();

                bool needsNotifyPropChanged = false;

                if (_assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY != value)
                {
                    _assetBudgetCategoryBaseData.SetDirty("ASSETBUDGETDEFNKEY");
                    needsNotifyPropChanged = true;
                    base.IsValid = false;

                    if (Component.IsEmptyValue(value))
                    {
                        AssetBudgetCategoryKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
                {
                    _assetBudgetCategoryBaseData.SetNull("ASSETBUDGETDEFNKEY");
                    _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _assetBudgetCategoryBaseData.SetNotNull("ASSETBUDGETDEFNKEY");
                    _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = value;
                }

                if (needsNotifyPropChanged)
                {
                    InternalOnPropertyChanged("ASSETBUDGETDEFNKEY", _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY);
                }
            }
        }
        public virtual int FundingFormula
        {
            get
            {
                if (CanAutoLoad("FUNDINGFORMULA")) LoadByKey();

                return _assetBudgetCategoryBaseData.FUNDINGFORMULA;
            }
            set
            {
                if (CanAutoLoad("FUNDINGFORMULA")) LoadByKey();

                bool needsNotifyPropChanged = false;

                if (_assetBudgetCategoryBaseData.FUNDINGFORMULA != value)
                {
                    _assetBudgetCategoryBaseData.SetDirty("FUNDINGFORMULA");
                    needsNotifyPropChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _assetBudgetCategoryBaseData.SetNull("FUNDINGFORMULA");
                    _assetBudgetCategoryBaseData.FUNDINGFORMULA = NullDefault.IntDefault;
                }
                else
                {
                    _assetBudgetCategoryBaseData.SetNotNull("FUNDINGFORMULA");
                    _assetBudgetCategoryBaseData.FUNDINGFORMULA = value;
                }

                if (needsNotifyPropChanged)
                {
                    InternalOnPropertyChanged("FUNDINGFORMULA", _assetBudgetCategoryBaseData.FUNDINGFORMULA);
                }
            }
        }
        
        public override string SystemLicense 
        {
            get { return "Asset Analysis"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Standard)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _assetBudgetCategoryBaseData; }
        }
        
        public override object GetDataValue(string name)
        {
        	object returnValue = null;
        	
            switch (name.ToUpper())
            {
                case "ASSETBUDGETCATEGORYKEY":
                    returnValue = _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY;
                    break;
                case "ASSETBUDGETDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();

                    returnValue = _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY;
                    break;
                case "FUNDINGFORMULA":
                    if (CanAutoLoad(name)) LoadByKey();

                    returnValue = _assetBudgetCategoryBaseData.FUNDINGFORMULA;
                    break;

 	            default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            
            return returnValue;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssetBudgetCategoryBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssetBudgetCategoryBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result retVal = Result.Success;
            
            switch (name.ToUpper())
            {
                case "ASSETBUDGETCATEGORYKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY)
                        {
                            _assetBudgetCategoryBaseData.SetDirty("ASSETBUDGETCATEGORYKEY");
                            base.IsValid = false;
                            base.IsLoaded = false; // our data has changed and thus we need to reload
                            _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY = (int)value;
                            NotifyParent(); // this key changed notify parent so its in the right order
                            InternalOnPropertyChanged("ASSETBUDGETCATEGORYKEY", _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _assetBudgetCategoryBaseData.SetNull("ASSETBUDGETCATEGORYKEY");
                        }
                        else
                        {
                            _assetBudgetCategoryBaseData.SetNotNull("ASSETBUDGETCATEGORYKEY");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error,
                            this.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(),
                            Convert.ToString(value)));
                    }
                    break;
                case "ASSETBUDGETDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is System.Int32)
                    {
                        if ((int)value != _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY)
                        {
                            _assetBudgetCategoryBaseData.SetDirty("ASSETBUDGETDEFNKEY");
                            base.IsValid = false;
                            _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = (int)value;
                            InternalOnPropertyChanged("ASSETBUDGETDEFNKEY", _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY);

                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSETBUDGETCATEGORYKEY", NullDefault.IntDefault);
                            }
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _assetBudgetCategoryBaseData.SetNull("ASSETBUDGETDEFNKEY");
                        }
                        else
                        {
                            _assetBudgetCategoryBaseData.SetNotNull("ASSETBUDGETDEFNKEY");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error,
                            this.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(),
                            Convert.ToString(value)));
                    }
                    break;
                case "FUNDINGFORMULA":
                    if (CanAutoLoad(name)) LoadByKey();

                    if (value is System.Int32)
                    {
                        if ((int)value != _assetBudgetCategoryBaseData.FUNDINGFORMULA)
                        {
                            _assetBudgetCategoryBaseData.SetDirty("FUNDINGFORMULA");
                            _assetBudgetCategoryBaseData.FUNDINGFORMULA = (int)value;
                            InternalOnPropertyChanged("FUNDINGFORMULA", _assetBudgetCategoryBaseData.FUNDINGFORMULA);
                        }
                        
                        if (Component.IsEmptyValue(value))
                        {
                            _assetBudgetCategoryBaseData.SetNull("FUNDINGFORMULA");
                        }
                        else
                        {
                            _assetBudgetCategoryBaseData.SetNotNull("FUNDINGFORMULA");
                        }
                    }
                    else
                    {
                        retVal = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error,
                            this.LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(),
                            Convert.ToString(value)));
                    }
                    break;

                default:
                    retVal = base.SetDataValue(name, value);
                    break;
            }
            
            return retVal;
        }
        
        public override void SetDefaultValues()
        {
            _assetBudgetCategoryBaseData.ADDBY = NullDefault.StringDefault;
            _assetBudgetCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _assetBudgetCategoryBaseData.ASSETBUDGETCATEGORYKEY = NullDefault.IntDefault;
            _assetBudgetCategoryBaseData.ASSETBUDGETDEFNKEY = NullDefault.IntDefault;
            _assetBudgetCategoryBaseData.BUDGETAMOUNT = NullDefault.DecimalDefault;
            _assetBudgetCategoryBaseData.BUDGETYEAR = NullDefault.IntDefault;
            _assetBudgetCategoryBaseData.CATEGORYORDER = NullDefault.IntDefault;
            _assetBudgetCategoryBaseData.DESCRIPTION = NullDefault.StringDefault;
            _assetBudgetCategoryBaseData.FUNDINGFORMULA = NullDefault.IntDefault;
            _assetBudgetCategoryBaseData.MODBY = NullDefault.StringDefault;
            _assetBudgetCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _assetBudgetCategoryBaseData.NAME = NullDefault.StringDefault;
    
            base.SetDefaultValues();
        }
    }
}
