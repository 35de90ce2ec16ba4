using System;
using System.CodeDom.Compiler;
using System.Data.Common; 
using System.Xml.Schema;
using System.Xml.Serialization; 
using System.Runtime.Serialization;
using System.Threading;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.WorkManagement;


namespace Welririx.AssetManagement.AssetAnalysis {
    /// <summary>
    /// <para>This component is the base component for the Result Activity component.</para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ResultActivityBase : Welririx.Core.Business.Component, Welririx.AssetManagement.AssetAnalysis.IResultActivityBase {

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ResultActivityBaseData: ComponentData<ResultActivityBaseData> {
            ///<summary>Holds value for ACTIVITYKEY property</summary>
            public int ACTIVITYKEY;
            ///<summary>Holds value for ADDBY property</summary>
            public string ADDBY;
            ///<summary>Holds value for ADDDTTM property</summary>
            public DateTime ADDDTTM;
            ///<summary>Holds value for BENEFITFORMULA property</summary>
            public int BENEFITFORMULA;
            ///<summary>Holds value for COSTFORMULA property</summary>
            public int COSTFORMULA;
            ///<summary>Holds value for MODBY property</summary>
            public string MODBY;
            ///<summary>Holds value for MODDTTM property</summary>
            public DateTime MODDTTM;
            ///<summary>Holds value for NODEKEY property</summary>
            public int NODEKEY;
            ///<summary>Holds value for RESULTACTIVITYKEY property</summary>
            public int RESULTACTIVITYKEY;
            ///<summary>Holds value for TARGETYEARFORMULA property</summary>
            public int TARGETYEARFORMULA;


            ///<summary>Constructor for ResultActivityBaseData</summary>
            public ResultActivityBaseData() : base(10) {
            }
            /// <summary>Retrieves column index for a property given it's name</summary>
            /// <param name="name">Name of the property</param>
            /// <returns>Index of the column</returns>
            public override int GetColumnIndex(string name) {
                int retValue = -1;

                switch (name.ToUpper()) {
                    case "ACTIVITYKEY":
                        retValue = 0;
                        break;
                    case "ADDBY":
                        retValue = 1;
                        break;
                    case "ADDDTTM":
                        retValue = 2;
                        break;
                    case "BENEFITFORMULA":
                        retValue = 3;
                        break;
                    case "COSTFORMULA":
                        retValue = 4;
                        break;
                    case "MODBY":
                        retValue = 5;
                        break;
                    case "MODDTTM":
                        retValue = 6;
                        break;
                    case "NODEKEY":
                        retValue = 7;
                        break;
                    case "RESULTACTIVITYKEY":
                        retValue = 8;
                        break;
                    case "TARGETYEARFORMULA":
                        retValue = 9;
                        break;
                }
                return retValue;
            }
            /// <summary>Method to copy this instance to another</summary>
            /// <param name="from">The object to copy values from</param>
            /// <param name="to">The object to copy values to</param>
            protected override void Copy(ResultActivityBaseData from, ResultActivityBaseData to) {
                to.ACTIVITYKEY = from.ACTIVITYKEY;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BENEFITFORMULA = from.BENEFITFORMULA;
                to.COSTFORMULA = from.COSTFORMULA;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NODEKEY = from.NODEKEY;
                to.RESULTACTIVITYKEY = from.RESULTACTIVITYKEY;
                to.TARGETYEARFORMULA = from.TARGETYEARFORMULA;
            }
        }

        /// <summary>Shared schema table for this type</summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>Instance of a ResultActivityBaseData</summary>
        private ResultActivityBase.ResultActivityBaseData _resultActivityBaseData = new ResultActivityBaseData();

        /// <summary>
        /// ResultActivityBase constructor.
        /// </summary>
        public ResultActivityBase()
        {
            //Schema meta data
            m_sTableName = "RESULTACTIVITY";
            //Primary keys
            KeyColumns.Add(new DBRef("RESULTACTIVITY", "RESULTACTIVITYKEY"));
            //Parenting collections
            ParentLinkages.Add(new DBParentLinkage("NODEKEY", "DECISIONMODELNODEKEY", "DECISIONMODELNODE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor for serialising object.
        /// </summary>
        /// <param name="info" type="System.Runtime.Serialization.SerializationInfo">
        /// <para>Serialisation data object containing values needed to deserialise stream.</para>
        /// </param>
        /// <param name="context" type="System.Runtime.Serialization.StreamingContext">
        /// <para>Streaming context to use when deserialising values.</para>
        /// </param>
        public ResultActivityBase(SerializationInfo info, StreamingContext context) : base (info, context) {
            //Schema meta data
            m_sTableName = "RESULTACTIVITY";
            //Primary keys
            KeyColumns.Add(new DBRef("RESULTACTIVITY", "RESULTACTIVITYKEY"));
            //Parenting collections
            ParentLinkages.Add(new DBParentLinkage("NODEKEY", "DECISIONMODELNODEKEY", "DECISIONMODELNODE"));
            SetDefaultValues();
        }

        /// <summary>
        /// <para>Gets or Sets the value of property ActivityKey</para>
        /// 
        ///<para>Required</para>
        /// </summary>
        public virtual Welririx.WorkManagement.IActivityDefinition ActivityKey {
            get {
                if (CanAutoLoad("ACTIVITYKEY")) { LoadByKey(); }
                Result result = null;
                IComponent child = null;
                if (this._resultActivityBaseData.ACTIVITYKEY == NullDefault.IntDefault) {
                    this._resultActivityBaseData.ACTIVITYKEY = 1;
                    this._resultActivityBaseData.SetNotNull("ACTIVITYKEY");
                }
                result = GetChild("Welririx.WorkManagement.ActivityDefinition", "ActivityKey", ref child, true);
                if (result[0].Code == ResultCode.NewBO) { 
                    ((IActivityDefinitionBase)child).ActivityDefinitionKey = this._resultActivityBaseData.ACTIVITYKEY; 
                } else {
                    if (child != null) {
                        this._resultActivityBaseData.ACTIVITYKEY = ((IActivityDefinitionBase)child).ActivityDefinitionKey;
                        InternalOnPropertyChanged("ACTIVITYKEY", this._resultActivityBaseData.ACTIVITYKEY);
                    }
                }
                return (IActivityDefinition)child;
            }
            set {
                if (CanAutoLoad("ACTIVITYKEY")) { LoadByKey(); }
                bool propChanged = false;
                if ((value == null && this._resultActivityBaseData.ACTIVITYKEY != NullDefault.IntDefault) || (value != null && this._resultActivityBaseData.ACTIVITYKEY != ((IActivityDefinitionBase)value).ActivityDefinitionKey)) {
                    this._resultActivityBaseData.SetDirty("ACTIVITYKEY");
                    propChanged = true;
                }
                if ((value == null) || (((IActivityDefinitionBase)value).ActivityDefinitionKey == 0)) {
                    RemoveChild("Welririx.WorkManagement.ActivityDefinition", "ActivityKey");
                    this._resultActivityBaseData.ACTIVITYKEY = 1;
                } else {
                    SetChild("Welririx.WorkManagement.ActivityDefinition", "ActivityKey", (IComponent)value); 
                    this._resultActivityBaseData.ACTIVITYKEY = ((IActivityDefinitionBase)value).ActivityDefinitionKey;
                }
                this._resultActivityBaseData.SetNotNull("ACTIVITYKEY");
                if (propChanged) {
                    InternalOnPropertyChanged("ACTIVITYKEY", this._resultActivityBaseData.ACTIVITYKEY);
                }
            }
        }
        /// <summary>
        /// <para>Gets or Sets the value of property BenefitFormula</para>
        /// 
        ///<para>Required</para>
        /// </summary>
        public virtual Welririx.Core.IEventHandler BenefitFormula {
            get {
                if (CanAutoLoad("BENEFITFORMULA")) { LoadByKey(); }
                Result result = null;
                IComponent child = null;
                if (this._resultActivityBaseData.BENEFITFORMULA == NullDefault.IntDefault) {
                    this._resultActivityBaseData.BENEFITFORMULA = 1;
                    this._resultActivityBaseData.SetNotNull("BENEFITFORMULA");
                }
                result = GetChild("Welririx.Core.EventHandler", "BenefitFormula", ref child, true);
                if (result[0].Code == ResultCode.NewBO) { 
                    ((IEventHandlerBase)child).HandlerKey = this._resultActivityBaseData.BENEFITFORMULA; 
                } else {
                    if (child != null) {
                        this._resultActivityBaseData.BENEFITFORMULA = ((IEventHandlerBase)child).HandlerKey;
                        InternalOnPropertyChanged("BENEFITFORMULA", this._resultActivityBaseData.BENEFITFORMULA);
                    }
                }
                return (IEventHandler)child;
            }
            set {
                if (CanAutoLoad("BENEFITFORMULA")) { LoadByKey(); }
                bool propChanged = false;
                if ((value == null && this._resultActivityBaseData.BENEFITFORMULA != NullDefault.IntDefault) || (value != null && this._resultActivityBaseData.BENEFITFORMULA != ((IEventHandlerBase)value).HandlerKey)) {
                    this._resultActivityBaseData.SetDirty("BENEFITFORMULA");
                    propChanged = true;
                }
                if ((value == null) || (((IEventHandlerBase)value).HandlerKey == 0)) {
                    RemoveChild("Welririx.Core.EventHandler", "BenefitFormula");
                    this._resultActivityBaseData.BENEFITFORMULA = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", "BenefitFormula", (IComponent)value); 
                    this._resultActivityBaseData.BENEFITFORMULA = ((IEventHandlerBase)value).HandlerKey;
                }
                this._resultActivityBaseData.SetNotNull("BENEFITFORMULA");
                if (propChanged) {
                    InternalOnPropertyChanged("BENEFITFORMULA", this._resultActivityBaseData.BENEFITFORMULA);
                }
            }
        }
        /// <summary>
        /// <para>Gets or Sets the value of property CostFormula</para>
        /// 
        ///<para>Required</para>
        /// </summary>
        public virtual Welririx.Core.IEventHandler CostFormula {
            get {
                if (CanAutoLoad("COSTFORMULA")) { LoadByKey(); }
                Result result = null;
                IComponent child = null;
                if (this._resultActivityBaseData.COSTFORMULA == NullDefault.IntDefault) {
                    this._resultActivityBaseData.COSTFORMULA = 1;
                    this._resultActivityBaseData.SetNotNull("COSTFORMULA");
                }
                result = GetChild("Welririx.Core.EventHandler", "CostFormula", ref child, true);
                if (result[0].Code == ResultCode.NewBO) { 
                    ((IEventHandlerBase)child).HandlerKey = this._resultActivityBaseData.COSTFORMULA; 
                } else {
                    if (child != null) {
                        this._resultActivityBaseData.COSTFORMULA = ((IEventHandlerBase)child).HandlerKey;
                        InternalOnPropertyChanged("COSTFORMULA", this._resultActivityBaseData.COSTFORMULA);
                    }
                }
                return (IEventHandler)child;
            }
            set {
                if (CanAutoLoad("COSTFORMULA")) { LoadByKey(); }
                bool propChanged = false;
                if ((value == null && this._resultActivityBaseData.COSTFORMULA != NullDefault.IntDefault) || (value != null && this._resultActivityBaseData.COSTFORMULA != ((IEventHandlerBase)value).HandlerKey)) {
                    this._resultActivityBaseData.SetDirty("COSTFORMULA");
                    propChanged = true;
                }
                if ((value == null) || (((IEventHandlerBase)value).HandlerKey == 0)) {
                    RemoveChild("Welririx.Core.EventHandler", "CostFormula");
                    this._resultActivityBaseData.COSTFORMULA = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", "CostFormula", (IComponent)value); 
                    this._resultActivityBaseData.COSTFORMULA = ((IEventHandlerBase)value).HandlerKey;
                }
                this._resultActivityBaseData.SetNotNull("COSTFORMULA");
                if (propChanged) {
                    InternalOnPropertyChanged("COSTFORMULA", this._resultActivityBaseData.COSTFORMULA);
                }
            }
        }
        /// <summary>
        /// <para>Gets or Sets the value of property NodeKey</para>
        /// 
        ///<para>Required</para>
        /// </summary>
        public virtual Welririx.AssetManagement.AssetAnalysis.IDecisionModelNode NodeKey {
            get {
                if (CanAutoLoad("NODEKEY")) { LoadByKey(); }
                Result result = null;
                IComponent child = null;
                if (this._resultActivityBaseData.NODEKEY == NullDefault.IntDefault) {
                    this._resultActivityBaseData.NODEKEY = 1;
                    this._resultActivityBaseData.SetNotNull("NODEKEY");
                }
                result = GetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModelNode", "NodeKey", ref child, true);
                if (result[0].Code == ResultCode.NewBO) { 
                    ((IDecisionModelNodeBase)child).DecisionModelNodeKey = this._resultActivityBaseData.NODEKEY; 
                } else {
                    if (child != null) {
                        this._resultActivityBaseData.NODEKEY = ((IDecisionModelNodeBase)child).DecisionModelNodeKey;
                        InternalOnPropertyChanged("NODEKEY", this._resultActivityBaseData.NODEKEY);
                    }
                }
                return (IDecisionModelNode)child;
            }
            set {
                if (CanAutoLoad("NODEKEY")) { LoadByKey(); }
                bool propChanged = false;
                if ((value == null && this._resultActivityBaseData.NODEKEY != NullDefault.IntDefault) || (value != null && this._resultActivityBaseData.NODEKEY != ((IDecisionModelNodeBase)value).DecisionModelNodeKey)) {
                    this._resultActivityBaseData.SetDirty("NODEKEY");
                    propChanged = true;
                }
                if ((value == null) || (((IDecisionModelNodeBase)value).DecisionModelNodeKey == 0)) {
                    RemoveChild("Welririx.AssetManagement.AssetAnalysis.DecisionModelNode", "NodeKey");
                    this._resultActivityBaseData.NODEKEY = 1;
                } else {
                    SetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModelNode", "NodeKey", (IComponent)value); 
                    this._resultActivityBaseData.NODEKEY = ((IDecisionModelNodeBase)value).DecisionModelNodeKey;
                }
                this._resultActivityBaseData.SetNotNull("NODEKEY");
                if (propChanged) {
                    InternalOnPropertyChanged("NODEKEY", this._resultActivityBaseData.NODEKEY);
                }
            }
        }
        /// <summary>
        /// <para>Gets or Sets the value of property ResultActivityKey</para>
        /// 
        ///<para>Required</para>
        /// </summary>
        public virtual int ResultActivityKey {
            get {
                return this._resultActivityBaseData.RESULTACTIVITYKEY;
            }
            set {
                bool notify = false;
                bool propChanged = false;
                if (this._resultActivityBaseData.RESULTACTIVITYKEY != value) {
                    this._resultActivityBaseData.SetDirty("RESULTACTIVITYKEY");
                    propChanged = true;
                    IsValid = false; IsLoaded = false;
                    notify = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._resultActivityBaseData.SetNull("RESULTACTIVITYKEY");
                    this._resultActivityBaseData.RESULTACTIVITYKEY = NullDefault.IntDefault;
                } else {
                    this._resultActivityBaseData.SetNotNull("RESULTACTIVITYKEY");
                    this._resultActivityBaseData.RESULTACTIVITYKEY = value;
                }
                if (notify) { NotifyParent(); }
                if (propChanged) {
                    InternalOnPropertyChanged("RESULTACTIVITYKEY", this._resultActivityBaseData.RESULTACTIVITYKEY);
                }
            }
        }
        /// <summary>
        /// <para>Gets or Sets the value of property TargetYearFormula</para>
        /// 
        ///<para>Required</para>
        /// </summary>
        public virtual Welririx.Core.IEventHandler TargetYearFormula {
            get {
                if (CanAutoLoad("TARGETYEARFORMULA")) { LoadByKey(); }
                Result result = null;
                IComponent child = null;
                if (this._resultActivityBaseData.TARGETYEARFORMULA == NullDefault.IntDefault) {
                    this._resultActivityBaseData.TARGETYEARFORMULA = 1;
                    this._resultActivityBaseData.SetNotNull("TARGETYEARFORMULA");
                }
                result = GetChild("Welririx.Core.EventHandler", "TargetYearFormula", ref child, true);
                if (result[0].Code == ResultCode.NewBO) { 
                    ((IEventHandlerBase)child).HandlerKey = this._resultActivityBaseData.TARGETYEARFORMULA; 
                } else {
                    if (child != null) {
                        this._resultActivityBaseData.TARGETYEARFORMULA = ((IEventHandlerBase)child).HandlerKey;
                        InternalOnPropertyChanged("TARGETYEARFORMULA", this._resultActivityBaseData.TARGETYEARFORMULA);
                    }
                }
                return (IEventHandler)child;
            }
            set {
                if (CanAutoLoad("TARGETYEARFORMULA")) { LoadByKey(); }
                bool propChanged = false;
                if ((value == null && this._resultActivityBaseData.TARGETYEARFORMULA != NullDefault.IntDefault) || (value != null && this._resultActivityBaseData.TARGETYEARFORMULA != ((IEventHandlerBase)value).HandlerKey)) {
                    this._resultActivityBaseData.SetDirty("TARGETYEARFORMULA");
                    propChanged = true;
                }
                if ((value == null) || (((IEventHandlerBase)value).HandlerKey == 0)) {
                    RemoveChild("Welririx.Core.EventHandler", "TargetYearFormula");
                    this._resultActivityBaseData.TARGETYEARFORMULA = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", "TargetYearFormula", (IComponent)value); 
                    this._resultActivityBaseData.TARGETYEARFORMULA = ((IEventHandlerBase)value).HandlerKey;
                }
                this._resultActivityBaseData.SetNotNull("TARGETYEARFORMULA");
                if (propChanged) {
                    InternalOnPropertyChanged("TARGETYEARFORMULA", this._resultActivityBaseData.TARGETYEARFORMULA);
                }
            }
        }


        /// <summary>
        /// Return the system license type 
        /// e.g WELRIRIX, BASIC, ADVANCE, INTERMEDIATE, etc 
        /// </summary>
        public override string SystemLicense {
            get {
                return "Asset Analysis";
            }
        }
        /// <summary>
        /// <para>Provides access to the underlying data store for this component.</para>
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore {
            get { return this._resultActivityBaseData; }
        }





        protected override Result CheckAllRequired() {
            Result result            = Result.Success;             
            Result result2           = Result.Success; 

            result = base.CheckAllRequired();
            return result;
        }

        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result result1 = Result.Success;
            
            result = base.CheckChildrenInDatabase();
            if (this.ActivityKey != null) {
                result1 = this.ActivityKey.CheckInDatabase();
                if (!result1.IsSuccess) {
                    result = result.Add(new Result(8975001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ActivityKey")));
                    result = result.Add(result1);
                } else {
                    if (IsDirty("ACTIVITYKEY") && !this.ActivityKey.IsEffective && this.ActivityKey.IsLoaded) {
                        result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ActivityKey")));
                    } else {
                        this.ActivityKey = this.ActivityKey;
                    }
                }
            }
            if (this.BenefitFormula != null) {
                result1 = this.BenefitFormula.CheckInDatabase();
                if (!result1.IsSuccess) {
                    result = result.Add(new Result(8975003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "BenefitFormula")));
                    result = result.Add(result1);
                } else {
                    if (IsDirty("BENEFITFORMULA") && !this.BenefitFormula.IsEffective && this.BenefitFormula.IsLoaded) {
                        result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "BenefitFormula")));
                    } else {
                        this.BenefitFormula = this.BenefitFormula;
                    }
                }
            }
            if (this.CostFormula != null) {
                result1 = this.CostFormula.CheckInDatabase();
                if (!result1.IsSuccess) {
                    result = result.Add(new Result(8975005, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "CostFormula")));
                    result = result.Add(result1);
                } else {
                    if (IsDirty("COSTFORMULA") && !this.CostFormula.IsEffective && this.CostFormula.IsLoaded) {
                        result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "CostFormula")));
                    } else {
                        this.CostFormula = this.CostFormula;
                    }
                }
            }
            if (this.NodeKey != null) {
                result1 = this.NodeKey.CheckInDatabase();
                if (!result1.IsSuccess) {
                    result = result.Add(new Result(8975007, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "NodeKey")));
                    result = result.Add(result1);
                } else {
                    if (IsDirty("NODEKEY") && !this.NodeKey.IsEffective && this.NodeKey.IsLoaded) {
                        result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "NodeKey")));
                    } else {
                        this.NodeKey = this.NodeKey;
                    }
                }
            }
            if (this.TargetYearFormula != null) {
                result1 = this.TargetYearFormula.CheckInDatabase();
                if (!result1.IsSuccess) {
                    result = result.Add(new Result(8975009, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "TargetYearFormula")));
                    result = result.Add(result1);
                } else {
                    if (IsDirty("TARGETYEARFORMULA") && !this.TargetYearFormula.IsEffective && this.TargetYearFormula.IsLoaded) {
                        result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "TargetYearFormula")));
                    } else {
                        this.TargetYearFormula = this.TargetYearFormula;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// <para>Public method to get the value of property by supplying the name of the property as a string value.</para>
        /// <para>Searches among the properties on the class and delegates to base class if not found.</para>
        /// </summary>
        /// <param name="name" type="System.String">
        /// <para>Name of property to seek value of.</para>
        /// </param>
        public override object GetDataValue(string name) {
            object resultValue = null;
            switch (name.ToUpper()) {
                case ("ACTIVITYKEY"): {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    resultValue = this._resultActivityBaseData.ACTIVITYKEY;
                    break;
                }
                case ("ADDBY"): {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    resultValue = this._resultActivityBaseData.ADDBY;
                    break;
                }
                case ("ADDDTTM"): {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    resultValue = this._resultActivityBaseData.ADDDTTM;
                    break;
                }
                case ("BENEFITFORMULA"): {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    resultValue = this._resultActivityBaseData.BENEFITFORMULA;
                    break;
                }
                case ("COSTFORMULA"): {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    resultValue = this._resultActivityBaseData.COSTFORMULA;
                    break;
                }
                case ("MODBY"): {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    resultValue = this._resultActivityBaseData.MODBY;
                    break;
                }
                case ("MODDTTM"): {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    resultValue = this._resultActivityBaseData.MODDTTM;
                    break;
                }
                case ("NODEKEY"): {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    resultValue = this._resultActivityBaseData.NODEKEY;
                    break;
                }
                case ("RESULTACTIVITYKEY"): {
                    resultValue = this._resultActivityBaseData.RESULTACTIVITYKEY;
                    break;
                }
                case ("TARGETYEARFORMULA"): {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    resultValue = this._resultActivityBaseData.TARGETYEARFORMULA;
                    break;
                }

                default: {
                    resultValue = base.GetDataValue(name);
                    break;
                }
            }
            return resultValue;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_RESULTACTIVITY_ACTIVITY1")) {
                CRelation relationACTIVITY = new CRelation();
                    relationACTIVITY.Name = "FK_RESULTACTIVITY_ACTIVITY";
                    relationACTIVITY.FromProdFamAndTable = "AssetManagement.AssetAnalysis.RESULTACTIVITY";
                    relationACTIVITY.FromKey = "ACTIVITYKEY";
                    relationACTIVITY.ToProdFamAndTable = "WorkManagement.ACTDEFN";
                    relationACTIVITY.ToKey = "ACTKEY";
                    relationACTIVITY.CommonID = "Activity";
                oFKRelationships.Add("FK_RESULTACTIVITY_ACTIVITY1",relationACTIVITY);
            }       
            if (!oFKRelationships.ContainsKey("FK_RESULTACTIVITY_BFORMULA1")) {
                CRelation relationBFORMULA = new CRelation();
                    relationBFORMULA.Name = "FK_RESULTACTIVITY_BFORMULA";
                    relationBFORMULA.FromProdFamAndTable = "AssetManagement.AssetAnalysis.RESULTACTIVITY";
                    relationBFORMULA.FromKey = "BENEFITFORMULA";
                    relationBFORMULA.ToProdFamAndTable = "Core.EVENTHANDLER";
                    relationBFORMULA.ToKey = "HANDLERKEY";
                    relationBFORMULA.CommonID = "BenefitFormula";
                oFKRelationships.Add("FK_RESULTACTIVITY_BFORMULA1",relationBFORMULA);
            }       
            if (!oFKRelationships.ContainsKey("FK_RESULTACTIVITY_CFORMULA1")) {
                CRelation relationCFORMULA = new CRelation();
                    relationCFORMULA.Name = "FK_RESULTACTIVITY_CFORMULA";
                    relationCFORMULA.FromProdFamAndTable = "AssetManagement.AssetAnalysis.RESULTACTIVITY";
                    relationCFORMULA.FromKey = "COSTFORMULA";
                    relationCFORMULA.ToProdFamAndTable = "Core.EVENTHANDLER";
                    relationCFORMULA.ToKey = "HANDLERKEY";
                    relationCFORMULA.CommonID = "CostFormula";
                oFKRelationships.Add("FK_RESULTACTIVITY_CFORMULA1",relationCFORMULA);
            }       
            if (!oFKRelationships.ContainsKey("FK_RESULTACTIVITY_NODES1")) {
                CRelation relationNODES = new CRelation();
                    relationNODES.Name = "FK_RESULTACTIVITY_NODES";
                    relationNODES.FromProdFamAndTable = "AssetManagement.AssetAnalysis.RESULTACTIVITY";
                    relationNODES.FromKey = "NODEKEY";
                    relationNODES.ToProdFamAndTable = "AssetManagement.AssetAnalysis.DECISIONMODELNODE";
                    relationNODES.ToKey = "DECISIONMODELNODEKEY";
                    relationNODES.CommonID = "NodeKey";
                oFKRelationships.Add("FK_RESULTACTIVITY_NODES1",relationNODES);
            }       
            if (!oFKRelationships.ContainsKey("FK_RESULTACTIVITY_TYFORMULA1")) {
                CRelation relationTYFORMULA = new CRelation();
                    relationTYFORMULA.Name = "FK_RESULTACTIVITY_TYFORMULA";
                    relationTYFORMULA.FromProdFamAndTable = "AssetManagement.AssetAnalysis.RESULTACTIVITY";
                    relationTYFORMULA.FromKey = "TARGETYEARFORMULA";
                    relationTYFORMULA.ToProdFamAndTable = "Core.EVENTHANDLER";
                    relationTYFORMULA.ToKey = "HANDLERKEY";
                    relationTYFORMULA.CommonID = "TargetYearFormula";
                oFKRelationships.Add("FK_RESULTACTIVITY_TYFORMULA1",relationTYFORMULA);
            }       

            return result;
        }

        /// <summary>
        /// One single instance of SchemaTable needs to be created and used for each type. 
        /// Calls will also be made on a per-instance basis to this function.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        public static Result GetSchemaTable (out SchemaTable oTable) {
            Result result = Result.Success;

            if (m_SchemaTable == null) {
                bool lockTaken = false;

                /// Create schema details for the table
                try {
                    Monitor.Enter(m_SchemaTableSync, ref lockTaken);
                    if (m_SchemaTable == null) {
                        oTable = new SchemaTable();
                    
                        oTable.Name = "RESULTACTIVITY";
                        oTable.Owner = "AssetManagement_AssetAnalysis";
                        oTable.CommonID = "ResultActivity";
                        oTable.ProductFamily = "AssetManagement.AssetAnalysis";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.ResultActivity";
                        oTable.TableType = TableType.Transaction;
                    
                        /// Create schema details for the columns
                        SchemaColumn oColACTIVITYKEY = new SchemaColumn();
                        oColACTIVITYKEY.Name = "ACTIVITYKEY";
                        oColACTIVITYKEY.CommonID = "ActivityKey";
                        oColACTIVITYKEY.DataType = "I";
                        oColACTIVITYKEY.ParentObject = oTable;
                        oColACTIVITYKEY.Length = (short) 0;
                        oColACTIVITYKEY.UseSearchOrder = 0;
                        oColACTIVITYKEY.ShowSearchOrder = 0;
                        oColACTIVITYKEY.DefaultValue = "1";
                        oColACTIVITYKEY.HasCheckConstraint = false;
                        oColACTIVITYKEY.FKey = "WorkManagement.ACTDEFN";
                        oColACTIVITYKEY.FKeyAsCommonID = "WorkManagement.ActivityDefinition";
                        oColACTIVITYKEY.FKeyColName = "ACTKEY";
                    
                        oTable.Columns.Add("ACTIVITYKEY", oColACTIVITYKEY);
                    
                        SchemaColumn oColADDBY = new SchemaColumn();
                        oColADDBY.Name = "ADDBY";
                        oColADDBY.CommonID = "AddedBy";
                        oColADDBY.DataType = "V";
                        oColADDBY.ParentObject = oTable;
                        oColADDBY.Length = (short) 30;
                        oColADDBY.UseSearchOrder = 0;
                        oColADDBY.ShowSearchOrder = 0;
                        oColADDBY.DefaultValue = "";
                        oColADDBY.HasCheckConstraint = false;
                    
                        oTable.Columns.Add("ADDBY", oColADDBY);
                    
                        SchemaColumn oColADDDTTM = new SchemaColumn();
                        oColADDDTTM.Name = "ADDDTTM";
                        oColADDDTTM.CommonID = "AddedDateTime";
                        oColADDDTTM.DataType = "T";
                        oColADDDTTM.ParentObject = oTable;
                        oColADDDTTM.Length = (short) 0;
                        oColADDDTTM.UseSearchOrder = 0;
                        oColADDDTTM.ShowSearchOrder = 0;
                        oColADDDTTM.DefaultValue = "GETDATE()";
                        oColADDDTTM.HasCheckConstraint = false;
                    
                        oTable.Columns.Add("ADDDTTM", oColADDDTTM);
                    
                        SchemaColumn oColBENEFITFORMULA = new SchemaColumn();
                        oColBENEFITFORMULA.Name = "BENEFITFORMULA";
                        oColBENEFITFORMULA.CommonID = "BenefitFormula";
                        oColBENEFITFORMULA.DataType = "I";
                        oColBENEFITFORMULA.ParentObject = oTable;
                        oColBENEFITFORMULA.Length = (short) 0;
                        oColBENEFITFORMULA.UseSearchOrder = 0;
                        oColBENEFITFORMULA.ShowSearchOrder = 0;
                        oColBENEFITFORMULA.DefaultValue = "1";
                        oColBENEFITFORMULA.HasCheckConstraint = false;
                        oColBENEFITFORMULA.FKey = "Core.EVENTHANDLER";
                        oColBENEFITFORMULA.FKeyAsCommonID = "Core.EventHandler";
                        oColBENEFITFORMULA.FKeyColName = "HANDLERKEY";
                    
                        oTable.Columns.Add("BENEFITFORMULA", oColBENEFITFORMULA);
                    
                        SchemaColumn oColCOSTFORMULA = new SchemaColumn();
                        oColCOSTFORMULA.Name = "COSTFORMULA";
                        oColCOSTFORMULA.CommonID = "CostFormula";
                        oColCOSTFORMULA.DataType = "I";
                        oColCOSTFORMULA.ParentObject = oTable;
                        oColCOSTFORMULA.Length = (short) 0;
                        oColCOSTFORMULA.UseSearchOrder = 0;
                        oColCOSTFORMULA.ShowSearchOrder = 0;
                        oColCOSTFORMULA.DefaultValue = "1";
                        oColCOSTFORMULA.HasCheckConstraint = false;
                        oColCOSTFORMULA.FKey = "Core.EVENTHANDLER";
                        oColCOSTFORMULA.FKeyAsCommonID = "Core.EventHandler";
                        oColCOSTFORMULA.FKeyColName = "HANDLERKEY";
                    
                        oTable.Columns.Add("COSTFORMULA", oColCOSTFORMULA);
                    
                        SchemaColumn oColMODBY = new SchemaColumn();
                        oColMODBY.Name = "MODBY";
                        oColMODBY.CommonID = "LastModifiedBy";
                        oColMODBY.DataType = "V";
                        oColMODBY.ParentObject = oTable;
                        oColMODBY.Length = (short) 30;
                        oColMODBY.UseSearchOrder = 0;
                        oColMODBY.ShowSearchOrder = 0;
                        oColMODBY.DefaultValue = "";
                        oColMODBY.HasCheckConstraint = false;
                    
                        oTable.Columns.Add("MODBY", oColMODBY);
                    
                        SchemaColumn oColMODDTTM = new SchemaColumn();
                        oColMODDTTM.Name = "MODDTTM";
                        oColMODDTTM.CommonID = "LastModifiedDateTime";
                        oColMODDTTM.DataType = "T";
                        oColMODDTTM.ParentObject = oTable;
                        oColMODDTTM.Length = (short) 0;
                        oColMODDTTM.UseSearchOrder = 0;
                        oColMODDTTM.ShowSearchOrder = 0;
                        oColMODDTTM.DefaultValue = "";
                        oColMODDTTM.HasCheckConstraint = false;
                    
                        oTable.Columns.Add("MODDTTM", oColMODDTTM);
                    
                        SchemaColumn oColNODEKEY = new SchemaColumn();
                        oColNODEKEY.Name = "NODEKEY";
                        oColNODEKEY.CommonID = "NodeKey";
                        oColNODEKEY.DataType = "I";
                        oColNODEKEY.ParentObject = oTable;
                        oColNODEKEY.Length = (short) 0;
                        oColNODEKEY.UseSearchOrder = 0;
                        oColNODEKEY.ShowSearchOrder = 0;
                        oColNODEKEY.DefaultValue = "1";
                        oColNODEKEY.HasCheckConstraint = false;
                        oColNODEKEY.FKey = "AssetManagement.AssetAnalysis.DECISIONMODELNODE";
                        oColNODEKEY.FKeyAsCommonID = "AssetManagement.AssetAnalysis.DecisionModelNode";
                        oColNODEKEY.FKeyColName = "DECISIONMODELNODEKEY";
                    
                        oTable.Columns.Add("NODEKEY", oColNODEKEY);
                    
                        SchemaColumn oColRESULTACTIVITYKEY = new SchemaColumn();
                        oColRESULTACTIVITYKEY.Name = "RESULTACTIVITYKEY";
                        oColRESULTACTIVITYKEY.CommonID = "ResultActivityKey";
                        oColRESULTACTIVITYKEY.DataType = "I";
                        oColRESULTACTIVITYKEY.ParentObject = oTable;
                        oColRESULTACTIVITYKEY.Length = (short) 0;
                        oColRESULTACTIVITYKEY.UseSearchOrder = 0;
                        oColRESULTACTIVITYKEY.ShowSearchOrder = 0;
                        oColRESULTACTIVITYKEY.DefaultValue = "";
                        oColRESULTACTIVITYKEY.HasCheckConstraint = false;
                        oColRESULTACTIVITYKEY.Key = "PRIMARY";
                        oColRESULTACTIVITYKEY.RefTable = "ZEQ_RESULTACTIVITY";
                    
                        oTable.PrimaryKeyColl.Add("RESULTACTIVITYKEY");
                        oTable.Columns.Add("RESULTACTIVITYKEY", oColRESULTACTIVITYKEY);
                    
                        SchemaColumn oColTARGETYEARFORMULA = new SchemaColumn();
                        oColTARGETYEARFORMULA.Name = "TARGETYEARFORMULA";
                        oColTARGETYEARFORMULA.CommonID = "TargetYearFormula";
                        oColTARGETYEARFORMULA.DataType = "I";
                        oColTARGETYEARFORMULA.ParentObject = oTable;
                        oColTARGETYEARFORMULA.Length = (short) 0;
                        oColTARGETYEARFORMULA.UseSearchOrder = 0;
                        oColTARGETYEARFORMULA.ShowSearchOrder = 0;
                        oColTARGETYEARFORMULA.DefaultValue = "1";
                        oColTARGETYEARFORMULA.HasCheckConstraint = false;
                        oColTARGETYEARFORMULA.FKey = "Core.EVENTHANDLER";
                        oColTARGETYEARFORMULA.FKeyAsCommonID = "Core.EventHandler";
                        oColTARGETYEARFORMULA.FKeyColName = "HANDLERKEY";
                    
                        oTable.Columns.Add("TARGETYEARFORMULA", oColTARGETYEARFORMULA);
                    
                        /// Assign temporary variable to shared static variable
                        m_SchemaTable = oTable;
                    }
                } finally {
                    /// Ensure that the lock is released
                    if (lockTaken) {
                        Monitor.Exit (m_SchemaTableSync);
                    }
                }
            }
            oTable = m_SchemaTable;
            
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }

        /// <summary>
        /// Function to return the SchemaTable containing the schema details
        /// for the database columns in this component
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        /// <summary>
        /// <para>Public method to set the value of property by supplying the name of the property as a string value</para>
        /// </summary>
        /// <param name="name" type="System.String">
        /// <para>Name of property to set value of.</para>
        /// </param>
        /// <param name="value" type="System.Object">
        /// <para>Value to set against property.</para>
        /// </param>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;

            switch (name.ToUpper()) {
                case "ACTIVITYKEY": {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int) {
                        if ((int) value != this._resultActivityBaseData.ACTIVITYKEY) {
                            this._resultActivityBaseData.SetDirty("ACTIVITYKEY");
                            this._resultActivityBaseData.ACTIVITYKEY = (int) value;
                            InternalOnPropertyChanged("ACTIVITYKEY", this._resultActivityBaseData.ACTIVITYKEY);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("ACTIVITYKEY");
                        } else {
                            this._resultActivityBaseData.SetNotNull("ACTIVITYKEY");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "ADDBY": {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string) {
                        if ((string) value != this._resultActivityBaseData.ADDBY) {
                            this._resultActivityBaseData.SetDirty("ADDBY");
                            this._resultActivityBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY", this._resultActivityBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("ADDBY");
                        } else {
                            this._resultActivityBaseData.SetNotNull("ADDBY");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "ADDDTTM": {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime) {
                        if ((DateTime) value != this._resultActivityBaseData.ADDDTTM) {
                            this._resultActivityBaseData.SetDirty("ADDDTTM");
                            this._resultActivityBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", this._resultActivityBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("ADDDTTM");
                        } else {
                            this._resultActivityBaseData.SetNotNull("ADDDTTM");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "BENEFITFORMULA": {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int) {
                        if ((int) value != this._resultActivityBaseData.BENEFITFORMULA) {
                            this._resultActivityBaseData.SetDirty("BENEFITFORMULA");
                            this._resultActivityBaseData.BENEFITFORMULA = (int) value;
                            InternalOnPropertyChanged("BENEFITFORMULA", this._resultActivityBaseData.BENEFITFORMULA);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("BENEFITFORMULA");
                        } else {
                            this._resultActivityBaseData.SetNotNull("BENEFITFORMULA");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "COSTFORMULA": {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int) {
                        if ((int) value != this._resultActivityBaseData.COSTFORMULA) {
                            this._resultActivityBaseData.SetDirty("COSTFORMULA");
                            this._resultActivityBaseData.COSTFORMULA = (int) value;
                            InternalOnPropertyChanged("COSTFORMULA", this._resultActivityBaseData.COSTFORMULA);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("COSTFORMULA");
                        } else {
                            this._resultActivityBaseData.SetNotNull("COSTFORMULA");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODBY": {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string) {
                        if ((string) value != this._resultActivityBaseData.MODBY) {
                            this._resultActivityBaseData.SetDirty("MODBY");
                            this._resultActivityBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY", this._resultActivityBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("MODBY");
                        } else {
                            this._resultActivityBaseData.SetNotNull("MODBY");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODDTTM": {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime) {
                        if ((DateTime) value != this._resultActivityBaseData.MODDTTM) {
                            this._resultActivityBaseData.SetDirty("MODDTTM");
                            this._resultActivityBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", this._resultActivityBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("MODDTTM");
                        } else {
                            this._resultActivityBaseData.SetNotNull("MODDTTM");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "NODEKEY": {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int) {
                        if ((int) value != this._resultActivityBaseData.NODEKEY) {
                            this._resultActivityBaseData.SetDirty("NODEKEY");
                            this._resultActivityBaseData.NODEKEY = (int) value;
                            InternalOnPropertyChanged("NODEKEY", this._resultActivityBaseData.NODEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("NODEKEY");
                        } else {
                            this._resultActivityBaseData.SetNotNull("NODEKEY");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "RESULTACTIVITYKEY":
                    if (value is int) {
                        if ((int) value != this._resultActivityBaseData.RESULTACTIVITYKEY) {
                            this._resultActivityBaseData.SetDirty("RESULTACTIVITYKEY");
                            IsValid = false; IsLoaded = false;
                            this._resultActivityBaseData.RESULTACTIVITYKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("RESULTACTIVITYKEY", this._resultActivityBaseData.RESULTACTIVITYKEY);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("RESULTACTIVITYKEY");
                        } else {
                            this._resultActivityBaseData.SetNotNull("RESULTACTIVITYKEY");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "TARGETYEARFORMULA": {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int) {
                        if ((int) value != this._resultActivityBaseData.TARGETYEARFORMULA) {
                            this._resultActivityBaseData.SetDirty("TARGETYEARFORMULA");
                            this._resultActivityBaseData.TARGETYEARFORMULA = (int) value;
                            InternalOnPropertyChanged("TARGETYEARFORMULA", this._resultActivityBaseData.TARGETYEARFORMULA);
                        }
                        if (IsEmptyValue(value)) {
                            this._resultActivityBaseData.SetNull("TARGETYEARFORMULA");
                        } else {
                            this._resultActivityBaseData.SetNotNull("TARGETYEARFORMULA");
                        }
                    } else {
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }

                default: {
                    result = base.SetDataValue (name, value);
                    break;
                }
            }
            return result;
        }


        /// Sets the default values on the columns of this component
        public override void SetDefaultValues() {
            this._resultActivityBaseData.ACTIVITYKEY = NullDefault.IntDefault;
            this._resultActivityBaseData.ADDBY = NullDefault.StringDefault;
            this._resultActivityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._resultActivityBaseData.BENEFITFORMULA = NullDefault.IntDefault;
            this._resultActivityBaseData.COSTFORMULA = NullDefault.IntDefault;
            this._resultActivityBaseData.MODBY = NullDefault.StringDefault;
            this._resultActivityBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._resultActivityBaseData.NODEKEY = NullDefault.IntDefault;
            this._resultActivityBaseData.RESULTACTIVITYKEY = NullDefault.IntDefault;
            this._resultActivityBaseData.TARGETYEARFORMULA = NullDefault.IntDefault;

            base.SetDefaultValues();
        }
    }
}
