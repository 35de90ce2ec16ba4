using System;
using System.Data.Common;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// The parent class from which NeedsAnalysis implements.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class NeedsAnalysisBase : Welririx.Core.Business.Component, INeedsAnalysisBase
    {
        /// <summary>
        /// Used by Schema table
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        private static Object m_SchemaTableSync = new Object();
        private NeedsAnalysisBaseData _needsAnalysisBaseData = new NeedsAnalysisBaseData();

        /// <summary>
        /// Initializes a new instance of the NeedsAnalysisBase class.
        /// </summary>
        public NeedsAnalysisBase() : base()
        {
            m_sTableName = "NEEDSANALYSIS";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "NEEDSANALYSISKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the NeedsAnalysisBase class with serialized data.
        /// </summary>
        public NeedsAnalysisBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "NEEDSANALYSIS";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "NEEDSANALYSISKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// The Description property
        /// </summary>
        public virtual string Description
        {
            get
            {
                if (CanAutoLoad("DESCRIPTION"))
                {
                    LoadByKey();
                }
                return _needsAnalysisBaseData.DESCRIPTION;
            }
            
            set
            {
                if (CanAutoLoad("DESCRIPTION"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.DESCRIPTION != value)
                {
                    _needsAnalysisBaseData.SetDirty("DESCRIPTION");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("DESCRIPTION");
                    _needsAnalysisBaseData.DESCRIPTION = NullDefault.StringDefault;
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("DESCRIPTION");
                    _needsAnalysisBaseData.DESCRIPTION = value;
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("DESCRIPTION", _needsAnalysisBaseData.DESCRIPTION);
                }
            }
        }
        
        /// <summary>
        /// The LogAllActivities property
        /// </summary>
        public virtual bool LogAllActivities
        {
            get
            {
                if (CanAutoLoad("LOGALLACT"))
                {
                    LoadByKey();
                }
                return (_needsAnalysisBaseData.LOGALLACT == "Y");
            }
            
            set
            {
                if (CanAutoLoad("LOGALLACT"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.LOGALLACT != (value == true ? "Y" : "N"))
                {
                    _needsAnalysisBaseData.SetDirty("LOGALLACT");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("LOGALLACT");
                    _needsAnalysisBaseData.LOGALLACT = "N";
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("LOGALLACT");
                    _needsAnalysisBaseData.LOGALLACT = (value == true ? "Y" : "N");
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("LOGALLACT", _needsAnalysisBaseData.LOGALLACT);
                }
            }
        }
        
        /// <summary>
        /// The LogErrors property
        /// </summary>
        public virtual bool LogErrors
        {
            get
            {
                if (CanAutoLoad("LOGERRORS"))
                {
                    LoadByKey();
                }
                return (_needsAnalysisBaseData.LOGERRORS == "Y");
            }
            
            set
            {
                if (CanAutoLoad("LOGERRORS"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.LOGERRORS != (value == true ? "Y" : "N"))
                {
                    _needsAnalysisBaseData.SetDirty("LOGERRORS");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("LOGERRORS");
                    _needsAnalysisBaseData.LOGERRORS = "N";
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("LOGERRORS");
                    _needsAnalysisBaseData.LOGERRORS = (value == true ? "Y" : "N");
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("LOGERRORS", _needsAnalysisBaseData.LOGERRORS);
                }
            }
        }
        
        /// <summary>
        /// The LogIndexes property
        /// </summary>
        public virtual bool LogIndexes
        {
            get
            {
                if (CanAutoLoad("LOGINDEXES"))
                {
                    LoadByKey();
                }
                return (_needsAnalysisBaseData.LOGINDEXES == "Y");
            }
            
            set
            {
                if (CanAutoLoad("LOGINDEXES"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.LOGINDEXES != (value == true ? "Y" : "N"))
                {
                    _needsAnalysisBaseData.SetDirty("LOGINDEXES");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("LOGINDEXES");
                    _needsAnalysisBaseData.LOGINDEXES = "N";
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("LOGINDEXES");
                    _needsAnalysisBaseData.LOGINDEXES = (value == true ? "Y" : "N");
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("LOGINDEXES", _needsAnalysisBaseData.LOGINDEXES);
                }
            }
        }
        
        /// <summary>
        /// The LogNoActivity property
        /// </summary>
        public virtual bool LogNoActivity
        {
            get
            {
                if (CanAutoLoad("LOGNOACT"))
                {
                    LoadByKey();
                }
                return (_needsAnalysisBaseData.LOGNOACT == "Y");
            }
            
            set
            {
                if (CanAutoLoad("LOGNOACT"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.LOGNOACT != (value == true ? "Y" : "N"))
                {
                    _needsAnalysisBaseData.SetDirty("LOGNOACT");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("LOGNOACT");
                    _needsAnalysisBaseData.LOGNOACT = "N";
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("LOGNOACT");
                    _needsAnalysisBaseData.LOGNOACT = (value == true ? "Y" : "N");
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("LOGNOACT", _needsAnalysisBaseData.LOGNOACT);
                }
            }
        }
        
        /// <summary>
        /// The LogPaths property
        /// </summary>
        public virtual bool LogPaths
        {
            get
            {
                if (CanAutoLoad("LOGPATHS"))
                {
                    LoadByKey();
                }
                return (_needsAnalysisBaseData.LOGPATHS == "Y");
            }
            
            set
            {
                if (CanAutoLoad("LOGPATHS"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.LOGPATHS != (value == true ? "Y" : "N"))
                {
                    _needsAnalysisBaseData.SetDirty("LOGPATHS");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("LOGPATHS");
                    _needsAnalysisBaseData.LOGPATHS = "N";
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("LOGPATHS");
                    _needsAnalysisBaseData.LOGPATHS = (value == true ? "Y" : "N");
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("LOGPATHS", _needsAnalysisBaseData.LOGPATHS);
                }
            }
        }
        
        /// <summary>
        /// The MaximumLengthInFeet property
        /// </summary>
        public virtual double MaximumLengthInFeet
        {
            get
            {
                if (CanAutoLoad("MAXSEGFT"))
                {
                    LoadByKey();
                }
                return _needsAnalysisBaseData.MAXSEGFT;
            }
            
            set
            {
                if (CanAutoLoad("MAXSEGFT"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.MAXSEGFT != value)
                {
                    _needsAnalysisBaseData.SetDirty("MAXSEGFT");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("MAXSEGFT");
                    _needsAnalysisBaseData.MAXSEGFT = NullDefault.DoubleDefault;
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("MAXSEGFT");
                    _needsAnalysisBaseData.MAXSEGFT = value;
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("MAXSEGFT", _needsAnalysisBaseData.MAXSEGFT);
                }
            }
        }
        
        /// <summary>
        /// The MaximumLengthInMeters property
        /// </summary>
        public virtual double MaximumLengthInMeters
        {
            get
            {
                if (CanAutoLoad("MAXSEGM"))
                {
                    LoadByKey();
                }
                return _needsAnalysisBaseData.MAXSEGM;
            }
            
            set
            {
                if (CanAutoLoad("MAXSEGM"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.MAXSEGM != value)
                {
                    _needsAnalysisBaseData.SetDirty("MAXSEGM");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("MAXSEGM");
                    _needsAnalysisBaseData.MAXSEGM = NullDefault.DoubleDefault;
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("MAXSEGM");
                    _needsAnalysisBaseData.MAXSEGM = value;
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("MAXSEGM", _needsAnalysisBaseData.MAXSEGM);
                }
            }
        }
        
        /// <summary>
        /// The NeedsAnalysisFeature property
        /// </summary>
        public virtual INeedsAnalysisFeatCollection NeedsAnalysisFeature
        {
            get
            {
                IComponent collection = null;
                Result result = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisFeatCollection", "NeedsAnalysisFeature", ref collection);
                if (result.Code == ResultCode.NewBO)
                {
                    ((INeedsAnalysisFeatCollectionBase)collection).NeedsAnalysis = _needsAnalysisBaseData.NEEDSANALYSISKEY;
                }
                return (INeedsAnalysisFeatCollection)collection;
            }
        }
        
        /// <summary>
        /// The NeedsAnalysisGroup property
        /// </summary>
        public virtual INeedsAnalysisGroupCollection NeedsAnalysisGroup
        {
            get
            {
                IComponent collection = null;
                Result result = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisGroupCollection", "NeedsAnalysisGroup", ref collection);
                if (result.Code == ResultCode.NewBO)
                {
                    ((INeedsAnalysisGroupCollectionBase)collection).NeedsAnalysis = _needsAnalysisBaseData.NEEDSANALYSISKEY;
                }
                return (INeedsAnalysisGroupCollection)collection;
            }
        }
        
        /// <summary>
        /// The NeedsAnalysisKey property
        /// </summary>
        public virtual int NeedsAnalysisKey
        {
            get
            {
                return _needsAnalysisBaseData.NEEDSANALYSISKEY;
            }
            
            set
            {
                bool wasPrimaryKeyValueChanged = false;
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.NEEDSANALYSISKEY != value)
                {
                    _needsAnalysisBaseData.SetDirty("NEEDSANALYSISKEY");
                    raisePropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    wasPrimaryKeyValueChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("NEEDSANALYSISKEY");
                    _needsAnalysisBaseData.NEEDSANALYSISKEY = NullDefault.IntDefault;
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("NEEDSANALYSISKEY");
                    _needsAnalysisBaseData.NEEDSANALYSISKEY = value;
                }
                
                if (wasPrimaryKeyValueChanged)
                {
                    NotifyParent();
                }
                
                
                
                if (raisePropertyChanged)
                {
                    
                    InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisBaseData.NEEDSANALYSISKEY);
                }
            }
        }
        
        /// <summary>
        /// The Period property
        /// </summary>
        public virtual int Period
        {
            get
            {
                if (CanAutoLoad("PERIOD"))
                {
                    LoadByKey();
                }
                return _needsAnalysisBaseData.PERIOD;
            }
            
            set
            {
                if (CanAutoLoad("PERIOD"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.PERIOD != value)
                {
                    _needsAnalysisBaseData.SetDirty("PERIOD");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("PERIOD");
                    _needsAnalysisBaseData.PERIOD = NullDefault.IntDefault;
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("PERIOD");
                    _needsAnalysisBaseData.PERIOD = value;
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("PERIOD", _needsAnalysisBaseData.PERIOD);
                }
            }
        }
        
        /// <summary>
        /// The PrimaryModel property
        /// </summary>
        public virtual IDecisionModel PrimaryModel
        {
            get
            {
                if (CanAutoLoad("PRIMARYMODEL"))
                {
                    LoadByKey();
                }
                
                Result result = null;
                IComponent primaryModel = null;
                
                if (_needsAnalysisBaseData.PRIMARYMODEL == NullDefault.IntDefault)
                {
                    _needsAnalysisBaseData.PRIMARYMODEL = 1;
                    _needsAnalysisBaseData.SetNotNull("PRIMARYMODEL");
                }
                
                result = GetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModel", "PrimaryModel", ref primaryModel, true);
                if (result.Code == ResultCode.NewBO)
                {
                    ((IDecisionModelBase)primaryModel).DecisionModelKey = _needsAnalysisBaseData.PRIMARYMODEL;
                }
                else if (primaryModel != null)
                {
                    _needsAnalysisBaseData.PRIMARYMODEL = ((IDecisionModelBase)primaryModel).DecisionModelKey;
                    InternalOnPropertyChanged("PRIMARYMODEL", _needsAnalysisBaseData.PRIMARYMODEL);
                }
                return (IDecisionModel)primaryModel;
            }
            
            set
            {
                if (CanAutoLoad("PRIMARYMODEL"))
                {
                    LoadByKey();
                }
                
                
                bool raisePropertyChanged = false;
                
                if (((value == null) && (_needsAnalysisBaseData.PRIMARYMODEL != NullDefault.IntDefault)) || (value != null && (_needsAnalysisBaseData.PRIMARYMODEL != ((IDecisionModelBase)value).DecisionModelKey)))
                {
                    _needsAnalysisBaseData.SetDirty("PRIMARYMODEL");
                    raisePropertyChanged = true;
                }
                
                if ((value == null) || ((IDecisionModelBase)value).DecisionModelKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetAnalysis.DecisionModel", "PrimaryModel");
                    _needsAnalysisBaseData.PRIMARYMODEL = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModel", "PrimaryModel", value);
                    _needsAnalysisBaseData.PRIMARYMODEL = ((IDecisionModelBase)value).DecisionModelKey;
                }
                _needsAnalysisBaseData.SetNotNull("PRIMARYMODEL");
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("PRIMARYMODEL", _needsAnalysisBaseData.PRIMARYMODEL);
                }
            }
        }
        
        /// <summary>
        /// The RunDateTime property
        /// </summary>
        public virtual DateTime RunDateTime
        {
            get
            {
                if (CanAutoLoad("RUNDTTM"))
                {
                    LoadByKey();
                }
                return _needsAnalysisBaseData.RUNDTTM;
            }
            
            set
            {
                if (CanAutoLoad("RUNDTTM"))
                {
                    LoadByKey();
                }
                
                bool raisePropertyChanged = false;
                
                if (_needsAnalysisBaseData.RUNDTTM != value)
                {
                    _needsAnalysisBaseData.SetDirty("RUNDTTM");
                    raisePropertyChanged = true;
                }
                
                if (Component.IsEmptyValue(value))
                {
                    _needsAnalysisBaseData.SetNull("RUNDTTM");
                    _needsAnalysisBaseData.RUNDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _needsAnalysisBaseData.SetNotNull("RUNDTTM");
                    _needsAnalysisBaseData.RUNDTTM = value;
                }
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("RUNDTTM", _needsAnalysisBaseData.RUNDTTM);
                }
            }
        }
        
        /// <summary>
        /// The SecondaryModel property
        /// </summary>
        public virtual IDecisionModel SecondaryModel
        {
            get
            {
                if (CanAutoLoad("SECONDARYMODEL"))
                {
                    LoadByKey();
                }
                
                Result result = null;
                IComponent secondaryModel = null;
                
                if (_needsAnalysisBaseData.SECONDARYMODEL == NullDefault.IntDefault)
                {
                    _needsAnalysisBaseData.SECONDARYMODEL = 1;
                    _needsAnalysisBaseData.SetNotNull("SECONDARYMODEL");
                }
                
                result = GetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModel", "SecondaryModel", ref secondaryModel, true);
                if (result.Code == ResultCode.NewBO)
                {
                    ((IDecisionModelBase)secondaryModel).DecisionModelKey = _needsAnalysisBaseData.SECONDARYMODEL;
                }
                else if (secondaryModel != null)
                {
                    _needsAnalysisBaseData.SECONDARYMODEL = ((IDecisionModelBase)secondaryModel).DecisionModelKey;
                    InternalOnPropertyChanged("SECONDARYMODEL", _needsAnalysisBaseData.SECONDARYMODEL);
                }
                return (IDecisionModel)secondaryModel;
            }
            
            set
            {
                if (CanAutoLoad("SECONDARYMODEL"))
                {
                    LoadByKey();
                }
                
                
                bool raisePropertyChanged = false;
                
                if (((value == null) && (_needsAnalysisBaseData.SECONDARYMODEL != NullDefault.IntDefault)) || (value != null && (_needsAnalysisBaseData.SECONDARYMODEL != ((IDecisionModelBase)value).DecisionModelKey)))
                {
                    _needsAnalysisBaseData.SetDirty("SECONDARYMODEL");
                    raisePropertyChanged = true;
                }
                
                if ((value == null) || ((IDecisionModelBase)value).DecisionModelKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.AssetAnalysis.DecisionModel", "SecondaryModel");
                    _needsAnalysisBaseData.SECONDARYMODEL = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModel", "SecondaryModel", value);
                    _needsAnalysisBaseData.SECONDARYMODEL = ((IDecisionModelBase)value).DecisionModelKey;
                }
                _needsAnalysisBaseData.SetNotNull("SECONDARYMODEL");
                
                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("SECONDARYMODEL", _needsAnalysisBaseData.SECONDARYMODEL);
                }
            }
        }
        
        /// <summary>
        /// The Segments property
        /// </summary>
        public virtual INeedsAnalysisSegmentCollection Segments
        {
            get
            {
                IComponent collection = null;
                Result result = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegmentCollection", "Segments", ref collection);
                if (result.Code == ResultCode.NewBO)
                {
                    ((INeedsAnalysisSegmentCollectionBase)collection).NeedsAnalysis = _needsAnalysisBaseData.NEEDSANALYSISKEY;
                }
                return (INeedsAnalysisSegmentCollection)collection;
            }
        }
        
        /// <summary>
        /// The SystemLicense property
        /// </summary>
        public override String SystemLicense
        {
            get
            {
                return "Asset Analysis";
            }
        }
        
        /// <summary>
        /// The UnderlyingData property as an object for this component
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.VISIBLE_IN_SERVER_CLIENT)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _needsAnalysisBaseData;
            }
        }
        
        
        /// <summary>
        /// Validates that all the required properties are given
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result reqResult = Result.Success;
            
            result = base.CheckAllRequired();
            
            if (IsNull("PERIOD"))
            {
                result = result.Add(new Result(8963001, (ResultSeverity.Error), LoadLocalString("Component_ErrorRequired", "Period", "NeedsAnalysis")));
            }
            
            return result;
        }
        
        /// <summary>
        /// Validates the children of this object by checking with the database records
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result reqResult = Result.Success;
            
            result = base.CheckChildrenInDatabase();
            
            if (PrimaryModel != null)
            {
                reqResult = PrimaryModel.CheckInDatabase();
                
                if (!reqResult.IsSuccess)
                {
                    result = result.Add(new Result(8963003, (ResultSeverity.Error), LoadLocalString("Component_ErrorInvalidRecord", "PrimaryModel")));
                    result = result.Add(reqResult);
                }
                else if (IsDirty("PRIMARYMODEL") && !PrimaryModel.IsEffective && PrimaryModel.IsLoaded)
                {
                    result = result.Add(new Result(2029, (ResultSeverity.Error), LoadLocalString("Component_ErrorNotEffective", "PrimaryModel")));
                }
                else
                {
                    PrimaryModel = PrimaryModel;
                }
            }
            
            if (SecondaryModel != null)
            {
                reqResult = SecondaryModel.CheckInDatabase();
                
                if (!reqResult.IsSuccess)
                {
                    result = result.Add(new Result(8963004, (ResultSeverity.Error), LoadLocalString("Component_ErrorInvalidRecord", "SecondaryModel")));
                    result = result.Add(reqResult);
                }
                else if (IsDirty("SECONDARYMODEL") && !SecondaryModel.IsEffective && SecondaryModel.IsLoaded)
                {
                    result = result.Add(new Result(2029, (ResultSeverity.Error), LoadLocalString("Component_ErrorNotEffective", "SecondaryModel")));
                }
                else
                {
                    SecondaryModel = SecondaryModel;
                }
            }
            
            return result;
        }

        /// <summary>
        /// Returns specified property value of this NeedsAnalysis in the form of an object.
        /// </summary>
        public override Object GetDataValue(String name)
        {
            Object returnValue = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.ADDDTTM;
                    break;
                case "DESCRIPTION":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.DESCRIPTION;
                    break;
                case "LOGALLACT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.LOGALLACT;
                    break;
                case "LOGERRORS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.LOGERRORS;
                    break;
                case "LOGINDEXES":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.LOGINDEXES;
                    break;
                case "LOGNOACT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.LOGNOACT;
                    break;
                case "LOGPATHS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.LOGPATHS;
                    break;
                case "MAXSEGFT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.MAXSEGFT;
                    break;
                case "MAXSEGM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.MAXSEGM;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.MODDTTM;
                    break;
                case "NEEDSANALYSISKEY":
                    returnValue = _needsAnalysisBaseData.NEEDSANALYSISKEY;
                    break;
                case "PERIOD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.PERIOD;
                    break;
                case "PRIMARYMODEL":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.PRIMARYMODEL;
                    break;
                case "RUNDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.RUNDTTM;
                    break;
                case "SECONDARYMODEL":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _needsAnalysisBaseData.SECONDARYMODEL;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }
        
        
        /// <summary>
        /// Populates a relationship pool with the foreign keys defined for the table the component represents
        /// </summary>
        /// <param name="oFKRelationships">The relationship pool that needs to be populated</param>
        /// <returns>Result object to determine whether the operation succeeded or not</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            
            if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSIS_PMODEL1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_NEEDSANALYSIS_PMODEL";
                rel.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
                rel.FromKey = "PRIMARYMODEL";
                rel.ToProdFamAndTable = "AssetManagement.AssetAnalysis.DECISIONMODEL";
                rel.ToKey = "DECISIONMODELKEY";
                rel.CommonID = "NeedsPrimaryModel";
                oFKRelationships.Add("FK_NEEDSANALYSIS_PMODEL1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSIS_SMODEL1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_NEEDSANALYSIS_SMODEL";
                rel.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
                rel.FromKey = "SECONDARYMODEL";
                rel.ToProdFamAndTable = "AssetManagement.AssetAnalysis.DECISIONMODEL";
                rel.ToKey = "DECISIONMODELKEY";
                rel.CommonID = "NeedsSecondaryModel";
                oFKRelationships.Add("FK_NEEDSANALYSIS_SMODEL1", rel);
            }
            
            return result;
        }
        
        /// <summary>
        /// Creates an object referencing the table this component represents
        /// </summary>
        /// <param name="oTable">A table to be populated with column information contained in this component</param>
        /// <returns>Result object to determine whether the operation succeeded or not</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            
            if (m_SchemaTable == null)
            {
                // Thread lock
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "NEEDSANALYSIS";
                        oTable.Owner = "AssetManagement_AssetAnalysis";
                        oTable.CommonID = "NeedsAnalysis";
                        oTable.ProductFamily = "AssetManagement.AssetAnalysis";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis";
                        oTable.TableType = Welririx.Core.Data.TableType.Transaction;                                                                
                        
                        SchemaColumn column;
                        
                        column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (Int16)30;
                        column.UseSearchOrder = ((Int16)(0));
                        column.ShowSearchOrder = ((Int16)(0));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        
                        column = new SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = (Int16)0;
                        column.UseSearchOrder = ((Int16)(0));
                        column.ShowSearchOrder = ((Int16)(0));
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);
                        
                        column = new SchemaColumn();
                        column.Name = "DESCRIPTION";
                        column.CommonID = "Description";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (Int16)300;
                        column.UseSearchOrder = ((Int16)(4));
                        column.ShowSearchOrder = ((Int16)(4));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPTION", column);
                        
                        column = new SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (Int16)30;
                        column.UseSearchOrder = ((Int16)(0));
                        column.ShowSearchOrder = ((Int16)(0));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);
                        
                        column = new SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = (Int16)0;
                        column.UseSearchOrder = ((Int16)(0));
                        column.ShowSearchOrder = ((Int16)(0));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column);
                        
                        column = new SchemaColumn();
                        column.Name = "LOGALLACT";
                        column.CommonID = "LogAllActivities";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (Int16)1;
                        column.UseSearchOrder = ((Int16)(12));
                        column.ShowSearchOrder = ((Int16)(12));
                        column.DefaultValue = "N";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("LOGALLACT", column);
                        
                        column = new SchemaColumn();
                        column.Name = "LOGERRORS";
                        column.CommonID = "LogErrors";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (Int16)1;
                        column.UseSearchOrder = ((Int16)(8));
                        column.ShowSearchOrder = ((Int16)(8));
                        column.DefaultValue = "N";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("LOGERRORS", column);
                        
                        column = new SchemaColumn();
                        column.Name = "LOGINDEXES";
                        column.CommonID = "LogIndexes";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (Int16)1;
                        column.UseSearchOrder = ((Int16)(11));
                        column.ShowSearchOrder = ((Int16)(11));
                        column.DefaultValue = "N";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("LOGINDEXES", column);
                        
                        column = new SchemaColumn();
                        column.Name = "LOGNOACT";
                        column.CommonID = "LogNoActivity";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (Int16)1;
                        column.UseSearchOrder = ((Int16)(9));
                        column.ShowSearchOrder = ((Int16)(9));
                        column.DefaultValue = "N";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("LOGNOACT", column);
                        
                        column = new SchemaColumn();
                        column.Name = "LOGPATHS";
                        column.CommonID = "LogPaths";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = (Int16)1;
                        column.UseSearchOrder = ((Int16)(10));
                        column.ShowSearchOrder = ((Int16)(10));
                        column.DefaultValue = "N";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("LOGPATHS", column);
                        
                        column = new SchemaColumn();
                        column.Name = "MAXSEGFT";
                        column.CommonID = "MaximumLengthInFeet";
                        column.DataType = "F";
                        column.ParentObject = oTable;
                        column.Length = (Int16)0;
                        column.UseSearchOrder = ((Int16)(5));
                        column.ShowSearchOrder = ((Int16)(5));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MAXSEGFT", column);
                        
                        column = new SchemaColumn();
                        column.Name = "MAXSEGM";
                        column.CommonID = "MaximumLengthInMeters";
                        column.DataType = "F";
                        column.ParentObject = oTable;
                        column.Length = (Int16)0;
                        column.UseSearchOrder = ((Int16)(13));
                        column.ShowSearchOrder = ((Int16)(13));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MAXSEGM", column);
                        
                        column = new SchemaColumn();
                        column.Name = "NEEDSANALYSISKEY";
                        column.CommonID = "NeedsAnalysisKey";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = (Int16)0;
                        column.UseSearchOrder = ((Int16)(0));
                        column.ShowSearchOrder = ((Int16)(0));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        column.RefTable = "ZEQ_NEEDSANALYSIS";
                        oTable.PrimaryKeyColl.Add("NEEDSANALYSISKEY");
                        oTable.Columns.Add("NEEDSANALYSISKEY", column);
                        
                        column = new SchemaColumn();
                        column.Name = "PERIOD";
                        column.CommonID = "Period";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = (Int16)0;
                        column.UseSearchOrder = ((Int16)(1));
                        column.ShowSearchOrder = ((Int16)(1));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("PERIOD", column);
                        
                        column = new SchemaColumn();
                        column.Name = "PRIMARYMODEL";
                        column.CommonID = "PrimaryModel";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = (Int16)0;
                        column.UseSearchOrder = ((Int16)(2));
                        column.ShowSearchOrder = ((Int16)(2));
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "AssetManagement.AssetAnalysis.DECISIONMODEL";
                        column.FKeyAsCommonID = "AssetManagement.AssetAnalysis.DecisionModel";
                        column.FKeyColName = "DECISIONMODELKEY";
                        oTable.Columns.Add("PRIMARYMODEL", column);
                        
                        column = new SchemaColumn();
                        column.Name = "RUNDTTM";
                        column.CommonID = "RunDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = (Int16)0;
                        column.UseSearchOrder = ((Int16)(7));
                        column.ShowSearchOrder = ((Int16)(7));
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("RUNDTTM", column);
                        
                        column = new SchemaColumn();
                        column.Name = "SECONDARYMODEL";
                        column.CommonID = "SecondaryModel";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = (Int16)0;
                        column.UseSearchOrder = ((Int16)(3));
                        column.ShowSearchOrder = ((Int16)(3));
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "AssetManagement.AssetAnalysis.DECISIONMODEL";
                        column.FKeyAsCommonID = "AssetManagement.AssetAnalysis.DecisionModel";
                        column.FKeyColName = "DECISIONMODELKEY";
                        oTable.Columns.Add("SECONDARYMODEL", column);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        /// <summary>
        /// Returns the name of the table that child collection represents
        /// </summary>
        /// <param name="sFKCommonID">The CommonID of the foreign key that refers the child collection with this component</param>
        /// <returns>The corresponding table name specific to the child collection</returns>
        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            if (sFKCommonID.CompareTo("NeedsAnalysisFeature")==0)
            {
                return "AssetManagement.AssetAnalysis.NeedsAnalysisFeat";
            }
            if (sFKCommonID.CompareTo("NeedsAnalysisGroup")==0)
            {
                return "AssetManagement.AssetAnalysis.NeedsAnalysisGroup";
            }
            if (sFKCommonID.CompareTo("Segments")==0)
            {
                return "AssetManagement.AssetAnalysis.NeedsAnalysisSegment";
            }
            return null;
        }
        
        /// <summary>
        /// Gets a schema table which describes NeedsAnalysis.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            
            oTable = null;
            
            // Get the base component schema table
            result = GetSchemaTable(out oTable);
            
            if (result.IsSuccess)
            {
                // Now add the additional columns that are required for this object
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        /// Sets the specified property for this NeedsAnalysis in the form of an object.
        /// </summary>
        public override Result SetDataValue(String name, Object value)
        {
            Result returnValue = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is String)
                        {
                            if (((String)value) != _needsAnalysisBaseData.ADDBY)
                            {
                                _needsAnalysisBaseData.SetDirty("ADDBY");
                                _needsAnalysisBaseData.ADDBY = (String)value;
                                InternalOnPropertyChanged("ADDBY", _needsAnalysisBaseData.ADDBY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    }
                    break;
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is DateTime)
                        {
                            if (((DateTime)value) != _needsAnalysisBaseData.ADDDTTM)
                            {
                                _needsAnalysisBaseData.SetDirty("ADDDTTM");
                                _needsAnalysisBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _needsAnalysisBaseData.ADDDTTM);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                    }
                    break;
                case "DESCRIPTION":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is String)
                        {
                            if (((String)value) != _needsAnalysisBaseData.DESCRIPTION)
                            {
                                _needsAnalysisBaseData.SetDirty("DESCRIPTION");
                                _needsAnalysisBaseData.DESCRIPTION = (String)value;
                                InternalOnPropertyChanged("DESCRIPTION", _needsAnalysisBaseData.DESCRIPTION);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("DESCRIPTION");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("DESCRIPTION");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    }
                    break;
                case "LOGALLACT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is String)
                        {
                            if (((String)value) != _needsAnalysisBaseData.LOGALLACT)
                            {
                                _needsAnalysisBaseData.SetDirty("LOGALLACT");
                                _needsAnalysisBaseData.LOGALLACT = (String)value;
                                InternalOnPropertyChanged("LOGALLACT", _needsAnalysisBaseData.LOGALLACT);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("LOGALLACT");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("LOGALLACT");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    }
                    break;
                case "LOGERRORS":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is String)
                        {
                            if (((String)value) != _needsAnalysisBaseData.LOGERRORS)
                            {
                                _needsAnalysisBaseData.SetDirty("LOGERRORS");
                                _needsAnalysisBaseData.LOGERRORS = (String)value;
                                InternalOnPropertyChanged("LOGERRORS", _needsAnalysisBaseData.LOGERRORS);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("LOGERRORS");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("LOGERRORS");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    }
                    break;
                case "LOGINDEXES":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is String)
                        {
                            if (((String)value) != _needsAnalysisBaseData.LOGINDEXES)
                            {
                                _needsAnalysisBaseData.SetDirty("LOGINDEXES");
                                _needsAnalysisBaseData.LOGINDEXES = (String)value;
                                InternalOnPropertyChanged("LOGINDEXES", _needsAnalysisBaseData.LOGINDEXES);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("LOGINDEXES");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("LOGINDEXES");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    }
                    break;
                case "LOGNOACT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is String)
                        {
                            if (((String)value) != _needsAnalysisBaseData.LOGNOACT)
                            {
                                _needsAnalysisBaseData.SetDirty("LOGNOACT");
                                _needsAnalysisBaseData.LOGNOACT = (String)value;
                                InternalOnPropertyChanged("LOGNOACT", _needsAnalysisBaseData.LOGNOACT);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("LOGNOACT");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("LOGNOACT");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    }
                    break;
                case "LOGPATHS":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is String)
                        {
                            if (((String)value) != _needsAnalysisBaseData.LOGPATHS)
                            {
                                _needsAnalysisBaseData.SetDirty("LOGPATHS");
                                _needsAnalysisBaseData.LOGPATHS = (String)value;
                                InternalOnPropertyChanged("LOGPATHS", _needsAnalysisBaseData.LOGPATHS);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("LOGPATHS");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("LOGPATHS");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    }
                    break;
                case "MAXSEGFT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is double)
                        {
                            if (((double)value) != _needsAnalysisBaseData.MAXSEGFT)
                            {
                                _needsAnalysisBaseData.SetDirty("MAXSEGFT");
                                _needsAnalysisBaseData.MAXSEGFT = (double)value;
                                InternalOnPropertyChanged("MAXSEGFT", _needsAnalysisBaseData.MAXSEGFT);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("MAXSEGFT");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("MAXSEGFT");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                        }
                    }
                    break;
                case "MAXSEGM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is double)
                        {
                            if (((double)value) != _needsAnalysisBaseData.MAXSEGM)
                            {
                                _needsAnalysisBaseData.SetDirty("MAXSEGM");
                                _needsAnalysisBaseData.MAXSEGM = (double)value;
                                InternalOnPropertyChanged("MAXSEGM", _needsAnalysisBaseData.MAXSEGM);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("MAXSEGM");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("MAXSEGM");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                        }
                    }
                    break;
                case "MODBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is String)
                        {
                            if (((String)value) != _needsAnalysisBaseData.MODBY)
                            {
                                _needsAnalysisBaseData.SetDirty("MODBY");
                                _needsAnalysisBaseData.MODBY = (String)value;
                                InternalOnPropertyChanged("MODBY", _needsAnalysisBaseData.MODBY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                    }
                    break;
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is DateTime)
                        {
                            if (((DateTime)value) != _needsAnalysisBaseData.MODDTTM)
                            {
                                _needsAnalysisBaseData.SetDirty("MODDTTM");
                                _needsAnalysisBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _needsAnalysisBaseData.MODDTTM);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                    }
                    break;
                case "NEEDSANALYSISKEY":
                    {
                        
                        if (value is Int32)
                        {
                            if (((Int32)value) != _needsAnalysisBaseData.NEEDSANALYSISKEY)
                            {
                                _needsAnalysisBaseData.SetDirty("NEEDSANALYSISKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _needsAnalysisBaseData.NEEDSANALYSISKEY = (Int32)value;
                                NotifyParent();
                                InternalOnPropertyChanged("NEEDSANALYSISKEY", _needsAnalysisBaseData.NEEDSANALYSISKEY);
                            }

                            if (Component.IsEmptyValue(value))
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
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                    }
                    break;
                case "PERIOD":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is Int32)
                        {
                            if (((Int32)value) != _needsAnalysisBaseData.PERIOD)
                            {
                                _needsAnalysisBaseData.SetDirty("PERIOD");
                                _needsAnalysisBaseData.PERIOD = (Int32)value;
                                InternalOnPropertyChanged("PERIOD", _needsAnalysisBaseData.PERIOD);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("PERIOD");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("PERIOD");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                    }
                    break;
                case "PRIMARYMODEL":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is Int32)
                        {
                            if (((Int32)value) != _needsAnalysisBaseData.PRIMARYMODEL)
                            {
                                _needsAnalysisBaseData.SetDirty("PRIMARYMODEL");
                                _needsAnalysisBaseData.PRIMARYMODEL = (Int32)value;
                                InternalOnPropertyChanged("PRIMARYMODEL", _needsAnalysisBaseData.PRIMARYMODEL);
                            }

                            if (Component.IsEmptyValue(value))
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
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                    }
                    break;
                case "RUNDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is DateTime)
                        {
                            if (((DateTime)value) != _needsAnalysisBaseData.RUNDTTM)
                            {
                                _needsAnalysisBaseData.SetDirty("RUNDTTM");
                                _needsAnalysisBaseData.RUNDTTM = (DateTime)value;
                                InternalOnPropertyChanged("RUNDTTM", _needsAnalysisBaseData.RUNDTTM);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _needsAnalysisBaseData.SetNull("RUNDTTM");
                            }
                            else
                            {
                                _needsAnalysisBaseData.SetNotNull("RUNDTTM");
                            }
                        }
                        else
                        {
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                    }
                    break;
                case "SECONDARYMODEL":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is Int32)
                        {
                            if (((Int32)value) != _needsAnalysisBaseData.SECONDARYMODEL)
                            {
                                _needsAnalysisBaseData.SetDirty("SECONDARYMODEL");
                                _needsAnalysisBaseData.SECONDARYMODEL = (Int32)value;
                                InternalOnPropertyChanged("SECONDARYMODEL", _needsAnalysisBaseData.SECONDARYMODEL);
                            }

                            if (Component.IsEmptyValue(value))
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
                            returnValue = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                    }
                    break;
                default:
                    returnValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Sets the defaults for all the properties. This is called by the constructor when a new object is created.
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

        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class NeedsAnalysisBaseData : Welririx.Core.Business.ComponentData<NeedsAnalysisBaseData>
        {
            public NeedsAnalysisBaseData() : base(17)
            {
            }
            public override int GetColumnIndex(String name)
            {
                int columnIndex = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        columnIndex = 0;
                        break;
                    case "ADDDTTM":
                        columnIndex = 1;
                        break;
                    case "DESCRIPTION":
                        columnIndex = 2;
                        break;
                    case "LOGALLACT":
                        columnIndex = 3;
                        break;
                    case "LOGERRORS":
                        columnIndex = 4;
                        break;
                    case "LOGINDEXES":
                        columnIndex = 5;
                        break;
                    case "LOGNOACT":
                        columnIndex = 6;
                        break;
                    case "LOGPATHS":
                        columnIndex = 7;
                        break;
                    case "MAXSEGFT":
                        columnIndex = 8;
                        break;
                    case "MAXSEGM":
                        columnIndex = 9;
                        break;
                    case "MODBY":
                        columnIndex = 10;
                        break;
                    case "MODDTTM":
                        columnIndex = 11;
                        break;
                    case "NEEDSANALYSISKEY":
                        columnIndex = 12;
                        break;
                    case "PERIOD":
                        columnIndex = 13;
                        break;
                    case "PRIMARYMODEL":
                        columnIndex = 14;
                        break;
                    case "RUNDTTM":
                        columnIndex = 15;
                        break;
                    case "SECONDARYMODEL":
                        columnIndex = 16;
                        break;
                }
                return columnIndex;
            }
            public String ADDBY;
            public DateTime ADDDTTM;
            public String DESCRIPTION;
            public String LOGALLACT;
            public String LOGERRORS;
            public String LOGINDEXES;
            public String LOGNOACT;
            public String LOGPATHS;
            public double MAXSEGFT;
            public double MAXSEGM;
            public String MODBY;
            public DateTime MODDTTM;
            public int NEEDSANALYSISKEY;
            public int PERIOD;
            public int PRIMARYMODEL;
            public DateTime RUNDTTM;
            public int SECONDARYMODEL;
            /// <summary>
            /// Copies from one NeedsAnalysisBaseData to another
            /// </summary>
            protected override void Copy(NeedsAnalysisBaseData from, NeedsAnalysisBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.DESCRIPTION = from.DESCRIPTION;
                to.LOGALLACT = from.LOGALLACT;
                to.LOGERRORS = from.LOGERRORS;
                to.LOGINDEXES = from.LOGINDEXES;
                to.LOGNOACT = from.LOGNOACT;
                to.LOGPATHS = from.LOGPATHS;
                to.MAXSEGFT = from.MAXSEGFT;
                to.MAXSEGM = from.MAXSEGM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEEDSANALYSISKEY = from.NEEDSANALYSISKEY;
                to.PERIOD = from.PERIOD;
                to.PRIMARYMODEL = from.PRIMARYMODEL;
                to.RUNDTTM = from.RUNDTTM;
                to.SECONDARYMODEL = from.SECONDARYMODEL;
            }
        }
    }
}
