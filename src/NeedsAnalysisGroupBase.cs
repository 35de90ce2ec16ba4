namespace Welririx.AssetManagement.AssetAnalysis {


    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class NeedsAnalysisGroupBase : Welririx.Core.Business.LinkComponent,
        Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisGroupBase {
        #region Variables
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private NeedsAnalysisGroupBaseData _needsAnalysisGroupBaseData = new NeedsAnalysisGroupBaseData();

        #pragma warning disable
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class NeedsAnalysisGroupBaseData : Welririx.Core.Business.ComponentData<NeedsAnalysisGroupBase.NeedsAnalysisGroupBaseData> {
            
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int ASSETGROUP;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int NEEDSANALYSISGROUPKEY;
            public int NEEDSANALYSISKEY;
            public NeedsAnalysisGroupBaseData() : base(7) {
            }
            public override int GetColumnIndex(string name) {
                int columnIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        columnIndex = 0;
                        break;
                    case "ADDDTTM":
                        columnIndex = 1;
                        break;
                    case "ASSETGROUP":
                        columnIndex = 2;
                        break;
                    case "MODBY":
                        columnIndex = 3;
                        break;
                    case "MODDTTM":
                        columnIndex = 4;
                        break;
                    case "NEEDSANALYSISGROUPKEY":
                        columnIndex = 5;
                        break;
                    case "NEEDSANALYSISKEY":
                        columnIndex = 6;
                        break;

                }
                return columnIndex;
            }
            protected override void Copy(NeedsAnalysisGroupBase.NeedsAnalysisGroupBaseData from, NeedsAnalysisGroupBase.NeedsAnalysisGroupBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSETGROUP = from.ASSETGROUP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEEDSANALYSISGROUPKEY = from.NEEDSANALYSISGROUPKEY;
                to.NEEDSANALYSISKEY = from.NEEDSANALYSISKEY;
            }        }
        #pragma warning restore


        #endregion
        #region Properties
        public virtual Welririx.AssetManagement.IAssetGroup AssetGroup {
            get {
                if (CanAutoLoad("ASSETGROUP")) {
                    LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent bo = null;
                //Default for CBO reference not NULLable AND there is a default value in the Data dictionary, then we set it to the default
                if ((_needsAnalysisGroupBaseData.ASSETGROUP == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _needsAnalysisGroupBaseData.ASSETGROUP  = 1;
                    _needsAnalysisGroupBaseData.SetNotNull("ASSETGROUP");   
                }

                result = GetChild("Welririx.AssetManagement.AssetGroup", "AssetGroup", ref bo, true);
                if (result[0].Code == 30L) {
                    // Create a new child assetGroup but set the link (don't recursively refresh)
                    ((Welririx.AssetManagement.IAssetGroupBase)((Welririx.AssetManagement.IAssetGroup)bo)).GroupKey = _needsAnalysisGroupBaseData.ASSETGROUP;
                }
                else if (bo != null) {
                    // the link should stay the same since it will get linked by parent object when saved (in case it was stored in another BO and asked for by the client)
                    _needsAnalysisGroupBaseData.ASSETGROUP = ((Welririx.AssetManagement.IAssetGroupBase)((Welririx.AssetManagement.IAssetGroup)bo)).GroupKey;
                    InternalOnPropertyChanged("ASSETGROUP", _needsAnalysisGroupBaseData.ASSETGROUP);
                }

                return (Welririx.AssetManagement.IAssetGroup)bo;
            }
            set {
                if (CanAutoLoad("ASSETGROUP")) {
                    LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null && _needsAnalysisGroupBaseData.ASSETGROUP != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _needsAnalysisGroupBaseData.ASSETGROUP != ((Welririx.AssetManagement.IAssetGroupBase)value).GroupKey))) {
                    _needsAnalysisGroupBaseData.SetDirty("ASSETGROUP");
                    valueChanged = true;
                }

                if (value == null || ((Welririx.AssetManagement.IAssetGroupBase)value).GroupKey == 0) {
                    RemoveChild("Welririx.AssetManagement.AssetGroup", "AssetGroup");
                    _needsAnalysisGroupBaseData.ASSETGROUP = 1;
                }
                else {
                    SetChild("Welririx.AssetManagement.AssetGroup", "AssetGroup", (Welririx.Core.Business.IComponent)value);
                    _needsAnalysisGroupBaseData.ASSETGROUP = ((Welririx.AssetManagement.IAssetGroupBase)value).GroupKey;
                }
                _needsAnalysisGroupBaseData.SetNotNull("ASSETGROUP");   

                if (valueChanged) {
                    InternalOnPropertyChanged("ASSETGROUP", _needsAnalysisGroupBaseData.ASSETGROUP);
                }
            }
        }
        public virtual Welririx.AssetManagement.AssetAnalysis.INeedsAnalysis NeedsAnalysis {
            get {
                if (CanAutoLoad("NEEDSANALYSISKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent bo = null;
                //Default for CBO reference not NULLable AND there is a default value in the Data dictionary, then we set it to the default
                if ((_needsAnalysisGroupBaseData.NEEDSANALYSISKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _needsAnalysisGroupBaseData.NEEDSANALYSISKEY  = 1;
                    _needsAnalysisGroupBaseData.SetNotNull("NEEDSANALYSISKEY");   
                }

                result = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", "NeedsAnalysis", ref bo, true);
                if (result[0].Code == 30L) {
                    // Create a new child needsAnalysis but set the link (don't recursively refresh)
                    ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisBase)((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysis)bo)).NeedsAnalysisKey = _needsAnalysisGroupBaseData.NEEDSANALYSISKEY;
                }
                else if (bo != null) {
                    // the link should stay the same since it will get linked by parent object when saved (in case it was stored in another BO and asked for by the client)
                    _needsAnalysisGroupBaseData.NEEDSANALYSISKEY = ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisBase)((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysis)bo)).NeedsAnalysisKey;
                    InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisGroupBaseData.NEEDSANALYSISKEY);
                }

                return (Welririx.AssetManagement.AssetAnalysis.INeedsAnalysis)bo;
            }
            set {
                if (CanAutoLoad("NEEDSANALYSISKEY")) {
                    LoadByKey();
                }
                bool valueChanged = false;
                if (((value == null && _needsAnalysisGroupBaseData.NEEDSANALYSISKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _needsAnalysisGroupBaseData.NEEDSANALYSISKEY != ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisBase)value).NeedsAnalysisKey))) {
                    _needsAnalysisGroupBaseData.SetDirty("NEEDSANALYSISKEY");
                    valueChanged = true;
                }

                if (value == null || ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisBase)value).NeedsAnalysisKey == 0) {
                    RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", "NeedsAnalysis");
                    _needsAnalysisGroupBaseData.NEEDSANALYSISKEY = 1;
                }
                else {
                    SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", "NeedsAnalysis", (Welririx.Core.Business.IComponent)value);
                    _needsAnalysisGroupBaseData.NEEDSANALYSISKEY = ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisBase)value).NeedsAnalysisKey;
                }
                _needsAnalysisGroupBaseData.SetNotNull("NEEDSANALYSISKEY");   

                if (valueChanged) {
                    InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisGroupBaseData.NEEDSANALYSISKEY);
                }
            }
        }
        public virtual int NeedsAnalysisGroupKey {
            get {
                return _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY;
            }
            set {
                bool parentNotify = false;
                bool valueChanged = false;

                if (_needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY != value)
                {
                    _needsAnalysisGroupBaseData.SetDirty("NEEDSANALYSISGROUPKEY");
                    valueChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    parentNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _needsAnalysisGroupBaseData.SetNull("NEEDSANALYSISGROUPKEY");
                    _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _needsAnalysisGroupBaseData.SetNotNull("NEEDSANALYSISGROUPKEY");
                    _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY = value;
                }

                if (parentNotify == true)
                {
                    NotifyParent();
                }

                if (valueChanged)
                {
                    InternalOnPropertyChanged("NEEDSANALYSISGROUPKEY", _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY );
				}
            }
        }
        /// <summary>
        /// System Licensed for NeedsAnalysisGroup
        /// </summary>
        public override string SystemLicense {
            get {
                return "Asset Analysis";
            }
        }
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Class)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _needsAnalysisGroupBaseData;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public NeedsAnalysisGroupBase()
        {
            m_sTableName = "NEEDSANALYSISGROUP";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "NEEDSANALYSISGROUPKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("NEEDSANALYSISKEY", "NEEDSANALYSISKEY", "NEEDSANALYSIS"));
            SetDefaultValues();
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        public NeedsAnalysisGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "NEEDSANALYSISGROUP";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "NEEDSANALYSISGROUPKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("NEEDSANALYSISKEY", "NEEDSANALYSISKEY", "NEEDSANALYSIS"));
            SetDefaultValues();
        }

        public override void SetDefaultValues() {
            _needsAnalysisGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _needsAnalysisGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _needsAnalysisGroupBaseData.ASSETGROUP = Welririx.Core.Business.NullDefault.IntDefault;
			_needsAnalysisGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_needsAnalysisGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_needsAnalysisGroupBaseData.NEEDSANALYSISKEY = Welririx.Core.Business.NullDefault.IntDefault;

            base.SetDefaultValues();
        }


        #endregion
        #region Methods
        /// <summary>
        /// Get the schema table
        /// </summary>
        /// <param name="oTable">Pass On SchemaTable</param>
        /// <returns>Welririx.Core.Result</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            if (m_SchemaTable == null) {
                lock (m_SchemaTableSync) {
                    if (m_SchemaTable == null) {

                        oTable = new Welririx.Core.Data.SchemaTable();

                        oTable.Name = "NEEDSANALYSISGROUP";
                        oTable.Owner = "AssetManagement_AssetAnalysis";
                        oTable.CommonID = "NeedsAnalysisGroup";
                        oTable.ProductFamily = "AssetManagement.AssetAnalysis";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisGroup";
                        oTable.TableType = Welririx.Core.Data.TableType.LinkTypeLink;

                        Welririx.Core.Data.SchemaColumn schemaColumn;

                        #region Creation of ADDBY
                        schemaColumn = new Welririx.Core.Data.SchemaColumn();

                        schemaColumn.Name = "ADDBY";
                        schemaColumn.CommonID = "AddedBy";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 30;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDBY", schemaColumn);

                        #endregion

                        #region Creation of ADDDTTM
                        schemaColumn = new Welririx.Core.Data.SchemaColumn();

                        schemaColumn.Name = "ADDDTTM";
                        schemaColumn.CommonID = "AddedDateTime";
                        schemaColumn.DataType = "T";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "GETDATE()";
                        schemaColumn.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDDTTM", schemaColumn);

                        #endregion

                        #region Creation of ASSETGROUP
                        schemaColumn = new Welririx.Core.Data.SchemaColumn();

                        schemaColumn.Name = "ASSETGROUP";
                        schemaColumn.CommonID = "AssetGroup";
                        schemaColumn.DataType = "I";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "1";
                        schemaColumn.HasCheckConstraint = false;
                        schemaColumn.FKey = "AssetManagement.ASSETGRP";
                        schemaColumn.FKeyAsCommonID = "AssetManagement.AssetGroup";
                        schemaColumn.FKeyColName = "GROUPKEY";

                        oTable.Columns.Add("ASSETGROUP", schemaColumn);

                        #endregion

                        #region Creation of MODBY
                        schemaColumn = new Welririx.Core.Data.SchemaColumn();

                        schemaColumn.Name = "MODBY";
                        schemaColumn.CommonID = "LastModifiedBy";
                        schemaColumn.DataType = "V";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 30;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;

                        oTable.Columns.Add("MODBY", schemaColumn);

                        #endregion

                        #region Creation of MODDTTM
                        schemaColumn = new Welririx.Core.Data.SchemaColumn();

                        schemaColumn.Name = "MODDTTM";
                        schemaColumn.CommonID = "LastModifiedDateTime";
                        schemaColumn.DataType = "T";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";
                        schemaColumn.HasCheckConstraint = false;

                        oTable.Columns.Add("MODDTTM", schemaColumn);

                        #endregion

                        #region Creation of NEEDSANALYSISKEY
                        schemaColumn = new Welririx.Core.Data.SchemaColumn();

                        schemaColumn.Name = "NEEDSANALYSISKEY";
                        schemaColumn.CommonID = "NeedsAnalysis";
                        schemaColumn.DataType = "I";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "1";
                        schemaColumn.HasCheckConstraint = false;
                        schemaColumn.FKey = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
                        schemaColumn.FKeyAsCommonID = "AssetManagement.AssetAnalysis.NeedsAnalysis";
                        schemaColumn.FKeyColName = "NEEDSANALYSISKEY";
                        
                        oTable.Columns.Add("NEEDSANALYSISKEY", schemaColumn);



                        #endregion

                        #region Creation of NEEDSANALYSISGROUPKEY
                        schemaColumn = new Welririx.Core.Data.SchemaColumn();

                        schemaColumn.Name = "NEEDSANALYSISGROUPKEY";
                        schemaColumn.CommonID = "NeedsAnalysisGroupKey";
                        schemaColumn.DataType = "I";
                        schemaColumn.ParentObject = oTable;
                        schemaColumn.Length = 0;
                        schemaColumn.UseSearchOrder = 0;
                        schemaColumn.ShowSearchOrder = 0;
                        schemaColumn.DefaultValue = "";

                        schemaColumn.HasCheckConstraint = false;
                        schemaColumn.Key = "PRIMARY";
                        schemaColumn.RefTable = "ZEQ_NEEDSANALYSISGROUP";

                        oTable.PrimaryKeyColl.Add("NEEDSANALYSISGROUPKEY");
                        oTable.Columns.Add("NEEDSANALYSISGROUPKEY", schemaColumn);

                        #endregion

                        m_SchemaTable = oTable;
                    } //end of if
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        /// <summary>
        /// Get the relationships
        /// </summary>
        /// <param name="oFKRelationships">Pass all Relationships</param>
        /// <returns>Welririx.Core.Result</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSISASSETGRP_AG1")) {
                Welririx.Core.Data.CRelation relationObject = new Welririx.Core.Data.CRelation();
                relationObject.Name = "FK_NEEDSANALYSISASSETGRP_AG";
                relationObject.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISGROUP";
                relationObject.FromKey = "ASSETGROUP";
                relationObject.ToProdFamAndTable = "AssetManagement.ASSETGRP";
                relationObject.ToKey = "GROUPKEY";
                relationObject.CommonID = "NeedsAnalysisAssetGroup";
                oFKRelationships.Add("FK_NEEDSANALYSISASSETGRP_AG1", relationObject);
            }
            if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSISASSETGRP_NA1")) {
                Welririx.Core.Data.CRelation relationObject = new Welririx.Core.Data.CRelation();
                relationObject.Name = "FK_NEEDSANALYSISASSETGRP_NA";
                relationObject.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISGROUP";
                relationObject.FromKey = "NEEDSANALYSISKEY";
                relationObject.ToProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
                relationObject.ToKey = "NEEDSANALYSISKEY";
                relationObject.CommonID = "NeedsAnalysisGroup";
                oFKRelationships.Add("FK_NEEDSANALYSISASSETGRP_NA1", relationObject);
            }
            return result;
        }
        /// <summary>
        /// Get the table name of child collection
        /// </summary>        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        /// <summary>
        /// Call GetSchemaTable
        /// </summary>        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }


        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result tempResult = Welririx.Core.Result.Success;

            result = base.CheckAllRequired();

            #region Checking for NeedsAnalysisGroupKey

            if ( IsNull("NEEDSANALYSISGROUPKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Delete) {
                result = result.Add(new Welririx.Core.Result(8967001L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired","NeedsAnalysisGroupKey","NeedsAnalysisGroup")));
            }
            #endregion

            return result;
        }
        protected override Welririx.Core.Result CheckChildrenInDatabase() {

            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result tempResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if (AssetGroup != null) {


                tempResult = AssetGroup.CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    result = result.Add(new Welririx.Core.Result(8967000L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","AssetGroup")));
                    result = result.Add(tempResult);
                }
                else if (IsDirty("ASSETGROUP") && !AssetGroup.IsEffective && AssetGroup.IsLoaded) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","AssetGroup")));
                }    
                else  {
                    AssetGroup = AssetGroup;
                }
            }


            if (NeedsAnalysis != null) {


                tempResult = NeedsAnalysis.CheckInDatabase();
                if (!tempResult.IsSuccess) {
                    result = result.Add(new Welririx.Core.Result(8967002L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","NeedsAnalysis")));
                    result = result.Add(tempResult);
                }
                else if (IsDirty("NEEDSANALYSISKEY") && !NeedsAnalysis.IsEffective && NeedsAnalysis.IsLoaded) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","NeedsAnalysis")));
                }    
                else  {
                    NeedsAnalysis = NeedsAnalysis;
                }
            }

            return result;
        }

        public override object GetDataValue(string name) {
            object value = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _needsAnalysisGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _needsAnalysisGroupBaseData.ADDDTTM;
                    break;
                case "ASSETGROUP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _needsAnalysisGroupBaseData.ASSETGROUP;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _needsAnalysisGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _needsAnalysisGroupBaseData.MODDTTM;
                    break;
                case "NEEDSANALYSISGROUPKEY":
                    value = _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY;
                    break;
                case "NEEDSANALYSISKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _needsAnalysisGroupBaseData.NEEDSANALYSISKEY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Set the specific field
        /// </summary>
        /// <param name="name">Property Name</param>
        /// <param name="value">New value</param>
        /// <returns></returns>
        public override Welririx.Core.Result SetDataValue(string name, object value) {

            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string ) {
                        if ((string)value != _needsAnalysisGroupBaseData.ADDBY) {
                            _needsAnalysisGroupBaseData.SetDirty("ADDBY");
                            _needsAnalysisGroupBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _needsAnalysisGroupBaseData.ADDBY );
                        }

                        if (IsEmptyValue( value ) )
                        {
                            _needsAnalysisGroupBaseData.SetNull("ADDBY");
                        }

                        else
                        {
                            _needsAnalysisGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result( Welririx.Core.ResultIDs.FrameworkErrors.INVALID_VALUE, Welririx.Core.ResultSeverity.Warning,  LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.DateTime ) {
                        if ((System.DateTime)value != _needsAnalysisGroupBaseData.ADDDTTM) {
                            _needsAnalysisGroupBaseData.SetDirty("ADDDTTM");
                            _needsAnalysisGroupBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _needsAnalysisGroupBaseData.ADDDTTM );
                        }

                        if (IsEmptyValue( value ) )
                        {
                            _needsAnalysisGroupBaseData.SetNull("ADDDTTM");
                        }

                        else
                        {
                            _needsAnalysisGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result( Welririx.Core.ResultIDs.FrameworkErrors.INVALID_VALUE, Welririx.Core.ResultSeverity.Warning,  LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "ASSETGROUP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int ) {
                        if ((int)value != _needsAnalysisGroupBaseData.ASSETGROUP) {
                            _needsAnalysisGroupBaseData.SetDirty("ASSETGROUP");
                            _needsAnalysisGroupBaseData.ASSETGROUP = (int)value;
                            InternalOnPropertyChanged("ASSETGROUP", _needsAnalysisGroupBaseData.ASSETGROUP );
                        }

                        if (IsEmptyValue( value ) )
                        {
                            _needsAnalysisGroupBaseData.SetNull("ASSETGROUP");
                        }

                        else
                        {
                            _needsAnalysisGroupBaseData.SetNotNull("ASSETGROUP");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result( Welririx.Core.ResultIDs.FrameworkErrors.INVALID_VALUE, Welririx.Core.ResultSeverity.Warning,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string ) {
                        if ((string)value != _needsAnalysisGroupBaseData.MODBY) {
                            _needsAnalysisGroupBaseData.SetDirty("MODBY");
                            _needsAnalysisGroupBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _needsAnalysisGroupBaseData.MODBY );
                        }

                        if (IsEmptyValue( value ) )
                        {
                            _needsAnalysisGroupBaseData.SetNull("MODBY");
                        }

                        else
                        {
                            _needsAnalysisGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result( Welririx.Core.ResultIDs.FrameworkErrors.INVALID_VALUE, Welririx.Core.ResultSeverity.Warning,  LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.DateTime ) {
                        if ((System.DateTime)value != _needsAnalysisGroupBaseData.MODDTTM) {
                            _needsAnalysisGroupBaseData.SetDirty("MODDTTM");
                            _needsAnalysisGroupBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _needsAnalysisGroupBaseData.MODDTTM );
                        }

                        if (IsEmptyValue( value ) )
                        {
                            _needsAnalysisGroupBaseData.SetNull("MODDTTM");
                        }

                        else
                        {
                            _needsAnalysisGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result( Welririx.Core.ResultIDs.FrameworkErrors.INVALID_VALUE, Welririx.Core.ResultSeverity.Warning,  LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "NEEDSANALYSISGROUPKEY":
                    if (value is int ) {
                        if ((int)value != _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY) {
                            _needsAnalysisGroupBaseData.SetDirty("NEEDSANALYSISGROUPKEY");

                            IsValid = false;
                            IsLoaded = false;

                            _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("NEEDSANALYSISGROUPKEY", _needsAnalysisGroupBaseData.NEEDSANALYSISGROUPKEY );
                        }

                        if (IsEmptyValue( value ) )
                        {
                            _needsAnalysisGroupBaseData.SetNull("NEEDSANALYSISGROUPKEY");
                        }

                        else
                        {
                            _needsAnalysisGroupBaseData.SetNotNull("NEEDSANALYSISGROUPKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result( Welririx.Core.ResultIDs.FrameworkErrors.INVALID_VALUE, Welririx.Core.ResultSeverity.Warning,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "NEEDSANALYSISKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int ) {
                        if ((int)value != _needsAnalysisGroupBaseData.NEEDSANALYSISKEY) {
                            _needsAnalysisGroupBaseData.SetDirty("NEEDSANALYSISKEY");
                            _needsAnalysisGroupBaseData.NEEDSANALYSISKEY = (int)value;
                            InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisGroupBaseData.NEEDSANALYSISKEY );
                        }

                        if (IsEmptyValue( value ) )
                        {
                            _needsAnalysisGroupBaseData.SetNull("NEEDSANALYSISKEY");
                        }

                        else
                        {
                            _needsAnalysisGroupBaseData.SetNotNull("NEEDSANALYSISKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result( Welririx.Core.ResultIDs.FrameworkErrors.INVALID_VALUE, Welririx.Core.ResultSeverity.Warning,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;

        }
        #endregion
        
        #region Custom Methods
        #endregion
    }
}
