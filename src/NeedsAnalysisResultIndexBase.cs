using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{


    /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class NeedsAnalysisResultIndexBase : Welririx.Core.Business.Component, INeedsAnalysisResultIndexBase
    {

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class NeedsAnalysisResultIndexBaseData : ComponentData<NeedsAnalysisResultIndexBase.NeedsAnalysisResultIndexBaseData>
        {
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public string ADDBY;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public DateTime ADDDTTM;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public DateTime INPUTDATE;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public double INPUTVALUE;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public int INSPNDXKEY;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public string MODBY;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public DateTime MODDTTM;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public int NEEDSANALYSISRESULT;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public int NEEDSANALYSISRESULTINDEXKEY;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public DateTime OUTPUTDATE;
            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public double OUTPUTVALUE;

            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public NeedsAnalysisResultIndexBaseData() : base(11) { }

            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            public override int GetColumnIndex(string name)
            {
                int iCol = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY": iCol = 0; break;
                    case "ADDDTTM": iCol = 1; break;
                    case "INPUTDATE": iCol = 2; break;
                    case "INPUTVALUE": iCol = 3; break;
                    case "INSPNDXKEY": iCol = 4; break;
                    case "MODBY": iCol = 5; break;
                    case "MODDTTM": iCol = 6; break;
                    case "NEEDSANALYSISRESULT": iCol = 7; break;
                    case "NEEDSANALYSISRESULTINDEXKEY": iCol = 8; break;
                    case "OUTPUTDATE": iCol = 9; break;
                    case "OUTPUTVALUE": iCol = 10; break;
                }
                return iCol;
            }


            /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
            protected override void Copy(NeedsAnalysisResultIndexBase.NeedsAnalysisResultIndexBaseData from, NeedsAnalysisResultIndexBase.NeedsAnalysisResultIndexBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.INPUTDATE = from.INPUTDATE;
                to.INPUTVALUE = from.INPUTVALUE;
                to.INSPNDXKEY = from.INSPNDXKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEEDSANALYSISRESULT = from.NEEDSANALYSISRESULT;
                to.NEEDSANALYSISRESULTINDEXKEY = from.NEEDSANALYSISRESULTINDEXKEY;
                to.OUTPUTDATE = from.OUTPUTDATE;
                to.OUTPUTVALUE = from.OUTPUTVALUE;
            }
        }

        private NeedsAnalysisResultIndexBaseData _needsAnalysisResultIndexBaseData = new NeedsAnalysisResultIndexBaseData();


        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public NeedsAnalysisResultIndexBase() : base()
        {
            m_sTableName = "NEEDSANALYSISRESULTINDEX";
            KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTINDEXKEY"));
            ParentLinkages.Add(new DBParentLinkage("INSPNDXKEY", "INSPNDXKEY", "ASSETINSPINDEX"));
            ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT", "NEEDSANALYSISRESULTKEY", "NEEDSANALYSISRESULT"));

            SetDefaultValues();
        }

        // NOTE - This constructor is required for de-serialization support.
        // Do not remove!

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public NeedsAnalysisResultIndexBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "NEEDSANALYSISRESULTINDEX";
            KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTINDEXKEY"));
            ParentLinkages.Add(new DBParentLinkage("INSPNDXKEY", "INSPNDXKEY", "ASSETINSPINDEX"));
            ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT", "NEEDSANALYSISRESULTKEY", "NEEDSANALYSISRESULT"));

            SetDefaultValues();
        }

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public virtual IAssetInspectionIndex Index
        {
            get
            {
                if (CanAutoLoad("INSPNDXKEY"))
                    LoadByKey();

                Result res = null;
                IComponent obj = null;

                if (_needsAnalysisResultIndexBaseData.INSPNDXKEY == NullDefault.IntDefault)
                {
                    _needsAnalysisResultIndexBaseData.INSPNDXKEY = 1;
                    _needsAnalysisResultIndexBaseData.SetNotNull("INSPNDXKEY");
                }
                res = GetChild("Welririx.AssetManagement.AssetInspectionIndex", "Index", ref obj, true);
                if (res[0].Code == ResultCode.NewBO)
                    ((IAssetInspectionIndex)obj).InspectionIndexKey = _needsAnalysisResultIndexBaseData.INSPNDXKEY;
                else if (obj != null)
                {
                    _needsAnalysisResultIndexBaseData.INSPNDXKEY = ((IAssetInspectionIndex)obj).InspectionIndexKey;
                    InternalOnPropertyChanged("INSPNDXKEY", _needsAnalysisResultIndexBaseData.INSPNDXKEY);
                }
                return (IAssetInspectionIndex)obj;
            }
            set
            {
                if (CanAutoLoad("INSPNDXKEY"))
                    LoadByKey();

                bool bChanged = false;
                if ((value == null && _needsAnalysisResultIndexBaseData.INSPNDXKEY != NullDefault.IntDefault)
                    || (value != null && _needsAnalysisResultIndexBaseData.INSPNDXKEY != value.InspectionIndexKey)){
                    _needsAnalysisResultIndexBaseData.SetDirty("INSPNDXKEY");
                    bChanged = true;
                }

                // Always remove the current child, because we want to make sure that it gets replaced
                // by the appropriate new key...
                if (value == null || value.InspectionIndexKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetInspectionIndex", "Index");
                    _needsAnalysisResultIndexBaseData.INSPNDXKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetInspectionIndex", "Index", value);
                    _needsAnalysisResultIndexBaseData.INSPNDXKEY = value.InspectionIndexKey;
                }
                _needsAnalysisResultIndexBaseData.SetNotNull("INSPNDXKEY");
                if (bChanged)
                    InternalOnPropertyChanged("INSPNDXKEY", _needsAnalysisResultIndexBaseData.INSPNDXKEY);

            }
        }

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public virtual System.DateTime InputDate
        {
            get
            {
                if (CanAutoLoad("INPUTDATE"))
                    LoadByKey();
                return _needsAnalysisResultIndexBaseData.INPUTDATE;
            }
            set // Set accessor for System.DateTime = 
            {
                if (CanAutoLoad("INPUTDATE"))
                    LoadByKey();

                bool bChanged = false;
                if (_needsAnalysisResultIndexBaseData.INPUTDATE != value)
                {
                    _needsAnalysisResultIndexBaseData.SetDirty("INPUTDATE");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisResultIndexBaseData.SetNull("INPUTDATE");
                    _needsAnalysisResultIndexBaseData.INPUTDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _needsAnalysisResultIndexBaseData.SetNotNull("INPUTDATE");
                    _needsAnalysisResultIndexBaseData.INPUTDATE = value;
                }
                if (bChanged)
                    InternalOnPropertyChanged("INPUTDATE", _needsAnalysisResultIndexBaseData.INPUTDATE);
            }
        }
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public virtual double InputValue
        {
            get
            {
                if (CanAutoLoad("INPUTVALUE"))
                    LoadByKey();
                return _needsAnalysisResultIndexBaseData.INPUTVALUE;
            }
            set // Set accessor for System.Double = 
            {
                if (CanAutoLoad("INPUTVALUE"))
                    LoadByKey();

                bool bChanged = false;
                if (_needsAnalysisResultIndexBaseData.INPUTVALUE != value)
                {
                    _needsAnalysisResultIndexBaseData.SetDirty("INPUTVALUE");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisResultIndexBaseData.SetNull("INPUTVALUE");
                    _needsAnalysisResultIndexBaseData.INPUTVALUE = NullDefault.DoubleDefault;
                }
                else
                {
                    _needsAnalysisResultIndexBaseData.SetNotNull("INPUTVALUE");
                    _needsAnalysisResultIndexBaseData.INPUTVALUE = value;
                }
                if (bChanged)
                    InternalOnPropertyChanged("INPUTVALUE", _needsAnalysisResultIndexBaseData.INPUTVALUE);
            }
        }

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public virtual INeedsAnalysisResult NeedsAnalysisResult
        {
            get
            {
                if (CanAutoLoad("NEEDSANALYSISRESULT"))
                    LoadByKey();

                Result res = null;
                IComponent obj = null;

                if (_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT == NullDefault.IntDefault)
                {
                    _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT = 1;
                    _needsAnalysisResultIndexBaseData.SetNotNull("NEEDSANALYSISRESULT");
                }
                res = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult", ref obj, true);
                if (res[0].Code == ResultCode.NewBO)
                    ((INeedsAnalysisResult)obj).NeedsAnalysisResultKey = _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT;
                else if (obj != null)
                {
                    _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT = ((INeedsAnalysisResult)obj).NeedsAnalysisResultKey;
                    InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT);
                }
                return (INeedsAnalysisResult)obj;
            }
            set
            {
                if (CanAutoLoad("NEEDSANALYSISRESULT"))
                    LoadByKey();

                bool bChanged = false;
                if ((value == null && _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT != NullDefault.IntDefault)
                    || (value != null && _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT != value.NeedsAnalysisResultKey)){
                    _needsAnalysisResultIndexBaseData.SetDirty("NEEDSANALYSISRESULT");
                    bChanged = true;
                }

                // Always remove the current child, because we want to make sure that it gets replaced
                // by the appropriate new key...
                if (value == null || value.NeedsAnalysisResultKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult");
                    _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult", value);
                    _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT = value.NeedsAnalysisResultKey;
                }
                _needsAnalysisResultIndexBaseData.SetNotNull("NEEDSANALYSISRESULT");
                if (bChanged)
                    InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT);

            }
        }
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public virtual int NeedsAnalysisResultIndexKey
        {
            get
            {
                return _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY;
            }
            set // Set accessor for System.Int32 = 
            {
                bool bNotify = false;
                bool bChanged = false;
                if (_needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY != value)
                {
                    _needsAnalysisResultIndexBaseData.SetDirty("NEEDSANALYSISRESULTINDEXKEY");
                    bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisResultIndexBaseData.SetNull("NEEDSANALYSISRESULTINDEXKEY");
                    _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY = NullDefault.IntDefault;
                }
                else
                {
                    _needsAnalysisResultIndexBaseData.SetNotNull("NEEDSANALYSISRESULTINDEXKEY");
                    _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY = value;
                }
                if (bNotify)
                    NotifyParent();
                if (bChanged)
                    InternalOnPropertyChanged("NEEDSANALYSISRESULTINDEXKEY", _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY);
            }
        }
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public virtual System.DateTime OutputDate
        {
            get
            {
                if (CanAutoLoad("OUTPUTDATE"))
                    LoadByKey();
                return _needsAnalysisResultIndexBaseData.OUTPUTDATE;
            }
            set // Set accessor for System.DateTime = 
            {
                if (CanAutoLoad("OUTPUTDATE"))
                    LoadByKey();

                bool bChanged = false;
                if (_needsAnalysisResultIndexBaseData.OUTPUTDATE != value)
                {
                    _needsAnalysisResultIndexBaseData.SetDirty("OUTPUTDATE");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisResultIndexBaseData.SetNull("OUTPUTDATE");
                    _needsAnalysisResultIndexBaseData.OUTPUTDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _needsAnalysisResultIndexBaseData.SetNotNull("OUTPUTDATE");
                    _needsAnalysisResultIndexBaseData.OUTPUTDATE = value;
                }
                if (bChanged)
                    InternalOnPropertyChanged("OUTPUTDATE", _needsAnalysisResultIndexBaseData.OUTPUTDATE);
            }
        }
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public virtual double OutputValue
        {
            get
            {
                if (CanAutoLoad("OUTPUTVALUE"))
                    LoadByKey();
                return _needsAnalysisResultIndexBaseData.OUTPUTVALUE;
            }
            set // Set accessor for System.Double = 
            {
                if (CanAutoLoad("OUTPUTVALUE"))
                    LoadByKey();

                bool bChanged = false;
                if (_needsAnalysisResultIndexBaseData.OUTPUTVALUE != value)
                {
                    _needsAnalysisResultIndexBaseData.SetDirty("OUTPUTVALUE");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisResultIndexBaseData.SetNull("OUTPUTVALUE");
                    _needsAnalysisResultIndexBaseData.OUTPUTVALUE = NullDefault.DoubleDefault;
                }
                else
                {
                    _needsAnalysisResultIndexBaseData.SetNotNull("OUTPUTVALUE");
                    _needsAnalysisResultIndexBaseData.OUTPUTVALUE = value;
                }
                if (bChanged)
                    InternalOnPropertyChanged("OUTPUTVALUE", _needsAnalysisResultIndexBaseData.OUTPUTVALUE);
            }
        }
        

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public override string SystemLicense
        {
            get { return "Asset Analysis"; }
        }


        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ObjectVisible)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _needsAnalysisResultIndexBaseData; }
        }

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;
            res = base.CheckAllRequired();

            return res;
        }

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result cidRes;
            res = base.CheckChildrenInDatabase();
            if (Index != null)
            {
                cidRes = Index.CheckInDatabase();
                if (!cidRes.IsSuccess)
                {
                    res = res.Add(new Result(9035001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Index" })));
                    res = res.Add(cidRes);
                }
                else if (IsDirty("INSPNDXKEY") && !Index.IsEffective && Index.IsLoaded)
                    res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Index" })));
                else
                    Index = Index;
            }
            if (NeedsAnalysisResult != null)
            {
                cidRes = NeedsAnalysisResult.CheckInDatabase();
                if (!cidRes.IsSuccess)
                {
                    res = res.Add(new Result(9035003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "NeedsAnalysisResult" })));
                    res = res.Add(cidRes);
                }
                else if (IsDirty("NEEDSANALYSISRESULT") && !NeedsAnalysisResult.IsEffective && NeedsAnalysisResult.IsLoaded)
                    res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "NeedsAnalysisResult" })));
                else
                    NeedsAnalysisResult = NeedsAnalysisResult;
            }
            return res;
        }

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public override object GetDataValue(string name)
        {
            object objReturn = null;
            switch(name.ToUpper())
            {       
                case "ADDBY": //  System.String = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.ADDBY;
                    break;
                    
                case "ADDDTTM": //  System.DateTime = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.ADDDTTM;
                    break;
                    
                case "INPUTDATE": //  System.DateTime = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.INPUTDATE;
                    break;
                    
                case "INPUTVALUE": //  System.Double = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.INPUTVALUE;
                    break;
                    
                case "INSPNDXKEY": //  System.Int32 = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.INSPNDXKEY;
                    break;
                    
                case "MODBY": //  System.String = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.MODBY;
                    break;
                    
                case "MODDTTM": //  System.DateTime = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.MODDTTM;
                    break;
                    
                case "NEEDSANALYSISRESULT": //  System.Int32 = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT;
                    break;
                    
                case "NEEDSANALYSISRESULTINDEXKEY": //  System.Int32 = 
                    objReturn = _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY;
                    break;
                    
                case "OUTPUTDATE": //  System.DateTime = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.OUTPUTDATE;
                    break;
                    
                case "OUTPUTVALUE": //  System.Double = 
                    if (CanAutoLoad(name))
                        LoadByKey();
                    objReturn = _needsAnalysisResultIndexBaseData.OUTPUTVALUE;
                    break;
                    
                default:
                    objReturn = base.GetDataValue(name);
                    break;
            }
            return objReturn;
        }
        
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result res = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSISRESULTNDX_INSP1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_NEEDSANALYSISRESULTNDX_INSP";
                rel.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULTINDEX";
                rel.FromKey = "INSPNDXKEY";
                rel.ToProdFamAndTable = "AssetManagement.ASSETINSPINDEX";
                rel.ToKey = "INSPNDXKEY";
                rel.CommonID = "NeedsAnalysisResultIndexes";
                oFKRelationships.Add("FK_NEEDSANALYSISRESULTNDX_INSP1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSISRESULTINDX_RES1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_NEEDSANALYSISRESULTINDX_RES";
                rel.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULTINDEX";
                rel.FromKey = "NEEDSANALYSISRESULT";
                rel.ToProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
                rel.ToKey = "NEEDSANALYSISRESULTKEY";
                rel.CommonID = "ResultIndexes";
                oFKRelationships.Add("FK_NEEDSANALYSISRESULTINDX_RES1", rel);
            }
            return res;
        }
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        private static object m_SchemaTableSync = new object();
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        protected static SchemaTable m_SchemaTable = null;
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                    oTable = new SchemaTable();
                    oTable.Name = "NEEDSANALYSISRESULTINDEX";
                    oTable.Owner = "AssetManagement_AssetAnalysis";
                    oTable.CommonID = "NeedsAnalysisResultIndex";
                    oTable.ProductFamily = "AssetManagement.AssetAnalysis";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndex";
                    oTable.TableType = Welririx.Core.Data.TableType.Object;

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "ADDBY";
                        col.CommonID = "AddedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "ADDDTTM";
                        col.CommonID = "AddedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "GETDATE()";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "INSPNDXKEY";
                        col.CommonID = "Index";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "1";
                        col.HasCheckConstraint = false;
                        col.FKey = "AssetManagement.ASSETINSPINDEX";
                        col.FKeyAsCommonID = "AssetManagement.AssetInspectionIndex";
                        col.FKeyColName = "INSPNDXKEY";
                        oTable.Columns.Add("INSPNDXKEY",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "INPUTDATE";
                        col.CommonID = "InputDate";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 1;
                        col.ShowSearchOrder = 1;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("INPUTDATE",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "INPUTVALUE";
                        col.CommonID = "InputValue";
                        col.DataType = "F";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("INPUTVALUE",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "MODBY";
                        col.CommonID = "LastModifiedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "MODDTTM";
                        col.CommonID = "LastModifiedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "NEEDSANALYSISRESULT";
                        col.CommonID = "NeedsAnalysisResult";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "1";
                        col.HasCheckConstraint = false;
                        col.FKey = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
                        col.FKeyAsCommonID = "AssetManagement.AssetAnalysis.NeedsAnalysisResult";
                        col.FKeyColName = "NEEDSANALYSISRESULTKEY";
                        oTable.Columns.Add("NEEDSANALYSISRESULT",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "NEEDSANALYSISRESULTINDEXKEY";
                        col.CommonID = "NeedsAnalysisResultIndexKey";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        col.Key = "PRIMARY";
                        col.RefTable = "ZEQ_NEEDSANALYSISRESULTINDEX";
                        oTable.PrimaryKeyColl.Add("NEEDSANALYSISRESULTINDEXKEY");
                        oTable.Columns.Add("NEEDSANALYSISRESULTINDEXKEY",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "OUTPUTDATE";
                        col.CommonID = "OutputDate";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 2;
                        col.ShowSearchOrder = 2;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("OUTPUTDATE",col);
                    }

                    {	SchemaColumn col = new SchemaColumn();
                        col.Name = "OUTPUTVALUE";
                        col.CommonID = "OutputValue";
                        col.DataType = "F";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("OUTPUTVALUE",col);
                    }
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return res;
        }

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;
            oTable = null;
            res = NeedsAnalysisResultIndexBase.GetSchemaTable(out oTable);
            if (res.IsSuccess)
                res = AppendParentClassColumnsToSchema(ref oTable);
            return res;
        }
        
        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY": //  System.String = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((string)value != _needsAnalysisResultIndexBaseData.ADDBY)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("ADDBY");
                            _needsAnalysisResultIndexBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _needsAnalysisResultIndexBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("ADDBY");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("ADDBY");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "ADDDTTM": //  System.DateTime = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _needsAnalysisResultIndexBaseData.ADDDTTM)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("ADDDTTM");
                            _needsAnalysisResultIndexBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _needsAnalysisResultIndexBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("ADDDTTM");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("ADDDTTM");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "INPUTDATE": //  System.DateTime = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _needsAnalysisResultIndexBaseData.INPUTDATE)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("INPUTDATE");
                            _needsAnalysisResultIndexBaseData.INPUTDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("INPUTDATE", _needsAnalysisResultIndexBaseData.INPUTDATE);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("INPUTDATE");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("INPUTDATE");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "INPUTVALUE": //  System.Double = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Double)
                    {
                        if ((System.Double)value != _needsAnalysisResultIndexBaseData.INPUTVALUE)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("INPUTVALUE");
                            _needsAnalysisResultIndexBaseData.INPUTVALUE = (System.Double)value;
                            InternalOnPropertyChanged("INPUTVALUE", _needsAnalysisResultIndexBaseData.INPUTVALUE);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("INPUTVALUE");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("INPUTVALUE");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                    break;
                case "INSPNDXKEY": //  System.Int32 = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _needsAnalysisResultIndexBaseData.INSPNDXKEY)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("INSPNDXKEY");
                            _needsAnalysisResultIndexBaseData.INSPNDXKEY = (System.Int32)value;
                            InternalOnPropertyChanged("INSPNDXKEY", _needsAnalysisResultIndexBaseData.INSPNDXKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("INSPNDXKEY");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("INSPNDXKEY");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "MODBY": //  System.String = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((string)value != _needsAnalysisResultIndexBaseData.MODBY)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("MODBY");
                            _needsAnalysisResultIndexBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _needsAnalysisResultIndexBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("MODBY");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("MODBY");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    break;
                case "MODDTTM": //  System.DateTime = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _needsAnalysisResultIndexBaseData.MODDTTM)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("MODDTTM");
                            _needsAnalysisResultIndexBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _needsAnalysisResultIndexBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("MODDTTM");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("MODDTTM");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "NEEDSANALYSISRESULT": //  System.Int32 = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("NEEDSANALYSISRESULT");
                            _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT = (System.Int32)value;
                            InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULT);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("NEEDSANALYSISRESULT");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("NEEDSANALYSISRESULT");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "NEEDSANALYSISRESULTINDEXKEY": //  System.Int32 = 
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("NEEDSANALYSISRESULTINDEXKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("NEEDSANALYSISRESULTINDEXKEY", _needsAnalysisResultIndexBaseData.NEEDSANALYSISRESULTINDEXKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("NEEDSANALYSISRESULTINDEXKEY");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("NEEDSANALYSISRESULTINDEXKEY");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "OUTPUTDATE": //  System.DateTime = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _needsAnalysisResultIndexBaseData.OUTPUTDATE)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("OUTPUTDATE");
                            _needsAnalysisResultIndexBaseData.OUTPUTDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("OUTPUTDATE", _needsAnalysisResultIndexBaseData.OUTPUTDATE);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("OUTPUTDATE");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("OUTPUTDATE");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;
                case "OUTPUTVALUE": //  System.Double = 
                if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Double)
                    {
                        if ((System.Double)value != _needsAnalysisResultIndexBaseData.OUTPUTVALUE)
                        {
                            _needsAnalysisResultIndexBaseData.SetDirty("OUTPUTVALUE");
                            _needsAnalysisResultIndexBaseData.OUTPUTVALUE = (System.Double)value;
                            InternalOnPropertyChanged("OUTPUTVALUE", _needsAnalysisResultIndexBaseData.OUTPUTVALUE);
                        }
                        if (Component.IsEmptyValue(value))
                            _needsAnalysisResultIndexBaseData.SetNull("OUTPUTVALUE");
                        else
                            _needsAnalysisResultIndexBaseData.SetNotNull("OUTPUTVALUE");
					}
					else
						res = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.ExpectedError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                    break;
                default:
                    res = base.SetDataValue(name,value);
                    break;
            }
            return res;
        }

        /// <resourcegroup>AssetAnalysis_NeedsAnalysisResultIndex</resourcegroup>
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
