using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.AssetManagement.AssetAnalysis
{
    #region Class.DecisionModelNodeBase

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator Rev 8.4.0.0","8.4.0.0")]
    public abstract class DecisionModelNodeBase : Welririx.Core.Business.Component, IDecisionModelNodeBase
    {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private DecisionModelNodeBaseData _decisionModelNodeBaseData = new DecisionModelNodeBaseData();

        #region Construction

        //
        // Construction
        //
        public DecisionModelNodeBase()
        {
			m_sTableName = "DECISIONMODELNODE";
			KeyColumns.Add( new Welririx.Core.Data.DBRef( m_sTableName, "DECISIONMODELNODEKEY" ) );
			ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("DECISIONMODEL", "DECISIONMODELKEY", "DECISIONMODEL") );
			SetDefaultValues();
        }

        public DecisionModelNodeBase(
                                     SerializationInfo info, 
                                     StreamingContext context
                ) : base(info, context)
        {

        	m_sTableName = "DECISIONMODELNODE";
			KeyColumns.Add( new Welririx.Core.Data.DBRef( m_sTableName, "DECISIONMODELNODEKEY" ) );
			ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("DECISIONMODEL", "DECISIONMODELKEY", "DECISIONMODEL") );
			SetDefaultValues();
        }

        #endregion Construction

        #region Class.DecisionModelNodeBaseData

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Generator Rev 8.4.0.0","8.4.0.0")]
        public class DecisionModelNodeBaseData : Welririx.Core.Business.ComponentData<DecisionModelNodeBaseData>
        {
            #region Conversion

            public string ADDBY;
            public DateTime ADDDTTM;
            public int DECISIONFORMULA;
            public int DECISIONMODEL;
            public int DECISIONMODELNODEKEY;
            public string DESCRIPTION;
            public string MODBY;
            public DateTime MODDTTM;
            public int NODEID;
            public string NODENAME;
            public string NODETYPE;
            public int ORDERNUMBER;
            public int PARENTNODE;
            #endregion Conversion

            public DecisionModelNodeBaseData() : base( 13 )
            {
            }

            /// <summary>
            /// Gets the index of the column.
            /// </summary>
            /// <param name="name">The name.</param>
            /// <returns></returns>
            public override int GetColumnIndex(string name)
            {
                int retVal = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                    {
                        retVal = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        retVal = 1;
                        break;
                    }
                    case "DECISIONFORMULA":
                    {
                        retVal = 2;
                        break;
                    }
                    case "DECISIONMODEL":
                    {
                        retVal = 3;
                        break;
                    }
                    case "DECISIONMODELNODEKEY":
                    {
                        retVal = 4;
                        break;
                    }
                    case "DESCRIPTION":
                    {
                        retVal = 5;
                        break;
                    }
                    case "MODBY":
                    {
                        retVal = 6;
                        break;
                    }
                    case "MODDTTM":
                    {
                        retVal = 7;
                        break;
                    }
                    case "NODEID":
                    {
                        retVal = 8;
                        break;
                    }
                    case "NODENAME":
                    {
                        retVal = 9;
                        break;
                    }
                    case "NODETYPE":
                    {
                        retVal = 10;
                        break;
                    }
                    case "ORDERNUMBER":
                    {
                        retVal = 11;
                        break;
                    }
                    case "PARENTNODE":
                    {
                        retVal = 12;
                        break;
                    }
                }

                return retVal;
            }
        
            #region Misc

            protected override void Copy( DecisionModelNodeBaseData from, DecisionModelNodeBaseData to )
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.DECISIONFORMULA = from.DECISIONFORMULA;
                to.DECISIONMODEL = from.DECISIONMODEL;
                to.DECISIONMODELNODEKEY = from.DECISIONMODELNODEKEY;
                to.DESCRIPTION = from.DESCRIPTION;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NODEID = from.NODEID;
                to.NODENAME = from.NODENAME;
                to.NODETYPE = from.NODETYPE;
                to.ORDERNUMBER = from.ORDERNUMBER;
                to.PARENTNODE = from.PARENTNODE;
            }

            #endregion Misc
        }
        
        #endregion Class.DecisionModelNodeBaseData
        
        #region Decision Handling

/// <summary>
///	Specifies a resource, 
///	 @required 
/// @property
/// </summary>
public virtual IEventHandler DecisionFormula
{
    get
    {
        if (CanAutoLoad( "DECISIONFORMULA" ))
        {
            LoadByKey();
        }
        Result result;
        IComponent theChild = null;
        if (_decisionModelNodeBaseData.DECISIONFORMULA == Welririx.Core.Business.NullDefault.IntDefault)
        {
            _decisionModelNodeBaseData.DECISIONFORMULA = 1;
            _decisionModelNodeBaseData.SetNotNull("DECISIONFORMULA");
        }

        result = GetChild("Welririx.Core.EventHandler","DecisionFormula", ref theChild, true);
        if (result[0].Code == ResultCode.NewBO)
        {
                ((IEventHandlerBase)theChild).HandlerKey = _decisionModelNodeBaseData.DECISIONFORMULA;
        }
        else
        {
            if (theChild != null)
            {
                _decisionModelNodeBaseData.DECISIONFORMULA = ((IEventHandlerBase)theChild).HandlerKey;
                InternalOnPropertyChanged("DECISIONFORMULA", _decisionModelNodeBaseData.DECISIONFORMULA);
            }
        }

        return (IEventHandler)theChild;
    }
    set
    {
        if (CanAutoLoad( "DECISIONFORMULA" ))
        {
            LoadByKey();
        }
        bool raisePropertyChangedEvent = false;

        if (((value == null) && _decisionModelNodeBaseData.DECISIONFORMULA != Welririx.Core.Business.NullDefault.IntDefault) || ((value != null) && _decisionModelNodeBaseData.DECISIONFORMULA != ((IEventHandlerBase)value).HandlerKey))
        {
            _decisionModelNodeBaseData.SetDirty("DECISIONFORMULA");
            raisePropertyChangedEvent = true;
        }

        if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
        {
            RemoveChild("Welririx.Core.EventHandler","DecisionFormula");
            _decisionModelNodeBaseData.DECISIONFORMULA = 1;
        }
        else
        {
            SetChild("Welririx.Core.EventHandler","DecisionFormula", (IComponent)value);
            _decisionModelNodeBaseData.DECISIONFORMULA = ((IEventHandlerBase)value).HandlerKey;
        }

        _decisionModelNodeBaseData.SetNotNull("DECISIONFORMULA");
        if (raisePropertyChangedEvent)
        {
           InternalOnPropertyChanged("DECISIONFORMULA" , _decisionModelNodeBaseData.DECISIONFORMULA);
        }
    }
}

/// <summary>
///	References a decision model, 
///	 @required 
/// @property
/// </summary>
public virtual IDecisionModel DecisionModel
{
    get
    {
        if (CanAutoLoad( "DECISIONMODEL" ))
        {
            LoadByKey();
        }
        Result result;
        IComponent theChild = null;
        if (_decisionModelNodeBaseData.DECISIONMODEL == Welririx.Core.Business.NullDefault.IntDefault)
        {
            _decisionModelNodeBaseData.DECISIONMODEL = 1;
            _decisionModelNodeBaseData.SetNotNull("DECISIONMODEL");
        }

        result = GetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModel","DecisionModel", ref theChild, true);
        if (result[0].Code == ResultCode.NewBO)
        {
                ((IDecisionModelBase)theChild).DecisionModelKey = _decisionModelNodeBaseData.DECISIONMODEL;
        }
        else
        {
            if (theChild != null)
            {
                _decisionModelNodeBaseData.DECISIONMODEL = ((IDecisionModelBase)theChild).DecisionModelKey;
                InternalOnPropertyChanged("DECISIONMODEL", _decisionModelNodeBaseData.DECISIONMODEL);
            }
        }

        return (IDecisionModel)theChild;
    }
    set
    {
        if (CanAutoLoad( "DECISIONMODEL" ))
        {
            LoadByKey();
        }
        bool raisePropertyChangedEvent = false;

        if (((value == null) && _decisionModelNodeBaseData.DECISIONMODEL != Welririx.Core.Business.NullDefault.IntDefault) || ((value != null) && _decisionModelNodeBaseData.DECISIONMODEL != ((IDecisionModelBase)value).DecisionModelKey))
        {
            _decisionModelNodeBaseData.SetDirty("DECISIONMODEL");
            raisePropertyChangedEvent = true;
        }

        if (value == null || ((IDecisionModelBase)value).DecisionModelKey == 0)
        {
            RemoveChild("Welririx.AssetManagement.AssetAnalysis.DecisionModel","DecisionModel");
            _decisionModelNodeBaseData.DECISIONMODEL = 1;
        }
        else
        {
            SetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModel","DecisionModel", (IComponent)value);
            _decisionModelNodeBaseData.DECISIONMODEL = ((IDecisionModelBase)value).DecisionModelKey;
        }

        _decisionModelNodeBaseData.SetNotNull("DECISIONMODEL");
        if (raisePropertyChangedEvent)
        {
           InternalOnPropertyChanged("DECISIONMODEL" , _decisionModelNodeBaseData.DECISIONMODEL);
        }
    }
}

        #endregion Decision Handling

/// <summary>
///	Assigns the Decision Model Node Key., 
///	 @key
/// @property
/// </summary>
public virtual int DecisionModelNodeKey
{
    get
    {
        return _decisionModelNodeBaseData.DECISIONMODELNODEKEY;
    }
    set
    {
        bool raisePropertyChangedEvent = false;
        bool raiseNotifyParent = false;
    
        if (_decisionModelNodeBaseData.DECISIONMODELNODEKEY != value)
        {
            _decisionModelNodeBaseData.SetDirty("DECISIONMODELNODEKEY");
            IsValid = false;
            IsLoaded = false;
            raisePropertyChangedEvent = true;
            raiseNotifyParent = true;
        }
        if (IsEmptyValue(value))
        {
            _decisionModelNodeBaseData.SetNull("DECISIONMODELNODEKEY");
            _decisionModelNodeBaseData.DECISIONMODELNODEKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
            _decisionModelNodeBaseData.SetNotNull("DECISIONMODELNODEKEY");
            _decisionModelNodeBaseData.DECISIONMODELNODEKEY = value;
        }

        if (raiseNotifyParent)
        {
            NotifyParent();
        }
        if (raisePropertyChangedEvent)
        {
           InternalOnPropertyChanged("DECISIONMODELNODEKEY" , _decisionModelNodeBaseData.DECISIONMODELNODEKEY);
        }
    }
}

/// <summary>
///	Free-format text description of the decision model node, 
///	 @required 
/// @property
/// </summary>
public virtual String Description
{
    get
    {
        if (CanAutoLoad( "DESCRIPTION" ))
        {
            LoadByKey();
        }
        return _decisionModelNodeBaseData.DESCRIPTION;
    }
    set
    {
        if (CanAutoLoad( "DESCRIPTION" ))
        {
            LoadByKey();
        }
        bool raisePropertyChangedEvent = false;
    
        if (_decisionModelNodeBaseData.DESCRIPTION != value)
        {
            _decisionModelNodeBaseData.SetDirty("DESCRIPTION");
            raisePropertyChangedEvent = true;
        }
        if (IsEmptyValue(value))
        {
            _decisionModelNodeBaseData.SetNull("DESCRIPTION");
            _decisionModelNodeBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
        }
        else
        {
            _decisionModelNodeBaseData.SetNotNull("DESCRIPTION");
            _decisionModelNodeBaseData.DESCRIPTION = value;
        }

        if (raisePropertyChangedEvent)
        {
           InternalOnPropertyChanged("DESCRIPTION" , _decisionModelNodeBaseData.DESCRIPTION);
        }
    }
}


/// <summary>
/// Collection representing the join table, DECISIONMODELNODE to NEEDSANALYSISRESULTPATH.
/// @relationship
/// </summary>
public virtual INeedsAnalysisResultPathCollection NeedsAnalysisResultPath_DMNode
{
    get
    {
        IComponent theChild = null;
        Result result = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultPathCollection", "NeedsAnalysisResultPath_DMNode", ref theChild); 

        if (result[0].Code == ResultCode.NewBO)
        {
            (((INeedsAnalysisResultPathCollectionBase)theChild).DecisionNode) = _decisionModelNodeBaseData.DECISIONMODELNODEKEY;
        }

        return (INeedsAnalysisResultPathCollection)theChild;
    }
}

/// <summary>
///	The Node ID assigned to the Decision Model Node. 
///	 @required 
/// @property
/// </summary>
public virtual int NodeID
{
    get
    {
        if (CanAutoLoad( "NODEID" ))
        {
            LoadByKey();
        }
        return _decisionModelNodeBaseData.NODEID;
    }
    set
    {
        if (CanAutoLoad( "NODEID" ))
        {
            LoadByKey();
        }
        bool raisePropertyChangedEvent = false;
    
        if (_decisionModelNodeBaseData.NODEID != value)
        {
            _decisionModelNodeBaseData.SetDirty("NODEID");
            raisePropertyChangedEvent = true;
        }
        if (IsEmptyValue(value))
        {
            _decisionModelNodeBaseData.SetNull("NODEID");
            _decisionModelNodeBaseData.NODEID = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
            _decisionModelNodeBaseData.SetNotNull("NODEID");
            _decisionModelNodeBaseData.NODEID = value;
        }

        if (raisePropertyChangedEvent)
        {
           InternalOnPropertyChanged("NODEID" , _decisionModelNodeBaseData.NODEID);
        }
    }
}

/// <summary>
/// Collection representing the join table, DECISIONMODELNODE to RESULTACTIVITY.
/// @relationship
/// </summary>
public virtual IResultActivityCollection NodeKey
{
    get
    {
        IComponent theChild = null;
        Result result = GetChild("Welririx.AssetManagement.AssetAnalysis.ResultActivityCollection", "NodeKey", ref theChild); 

        if (result[0].Code == ResultCode.NewBO)
        {
            (((IResultActivityCollectionBase)theChild).NodeKey) = _decisionModelNodeBaseData.DECISIONMODELNODEKEY;
        }

        return (IResultActivityCollection)theChild;
    }
}

/// <summary>
///	The Node Name assigned to the Decision Model Node. 
///	 @required 
/// @property
/// </summary>
public virtual String NodeName
{
    get
    {
        if (CanAutoLoad( "NODENAME" ))
        {
            LoadByKey();
        }
        return _decisionModelNodeBaseData.NODENAME;
    }
    set
    {
        if (CanAutoLoad( "NODENAME" ))
        {
            LoadByKey();
        }
        bool raisePropertyChangedEvent = false;
    
        if (_decisionModelNodeBaseData.NODENAME != value)
        {
            _decisionModelNodeBaseData.SetDirty("NODENAME");
            raisePropertyChangedEvent = true;
        }
        if (IsEmptyValue(value))
        {
            _decisionModelNodeBaseData.SetNull("NODENAME");
            _decisionModelNodeBaseData.NODENAME = Welririx.Core.Business.NullDefault.StringDefault;
        }
        else
        {
            _decisionModelNodeBaseData.SetNotNull("NODENAME");
            _decisionModelNodeBaseData.NODENAME = value;
        }

        if (raisePropertyChangedEvent)
        {
           InternalOnPropertyChanged("NODENAME" , _decisionModelNodeBaseData.NODENAME);
        }
    }
}

/// <summary>
///	Indicates the type of the node. 
///	 @required 
/// @property
/// </summary>
public virtual DecisionNodeType NodeType
{
    get
    {
        if (CanAutoLoad( "NODETYPE" ))
        {
            LoadByKey();
        }
        string nodeType = _decisionModelNodeBaseData.NODETYPE;

        // Default value.
        if (nodeType.Length == 0)
        {
            return DecisionNodeType.N;
        }

        return (DecisionNodeType)nodeType[0];
    }
    set
    {
        bool raisePropertyChangedEvent = false;

        if (CanAutoLoad("NODETYPE"))
        {
            LoadByKey();
        }

        if (_decisionModelNodeBaseData.NODETYPE != ((char)value).ToString())
        {
               _decisionModelNodeBaseData.SetDirty("NODETYPE");
               raisePropertyChangedEvent = true;
        }

        if (value == DecisionNodeType.N)
        {
            _decisionModelNodeBaseData.SetNull("NODETYPE");
            _decisionModelNodeBaseData.NODETYPE = NullDefault.StringDefault;

        }
        else
        {
            _decisionModelNodeBaseData.SetNotNull("NODETYPE");
            _decisionModelNodeBaseData.NODETYPE = ((char)value).ToString();
        }

        if (raisePropertyChangedEvent)
        {
           InternalOnPropertyChanged("NODETYPE" , _decisionModelNodeBaseData.NODETYPE);
        }
    }
}

/// <summary>
///	The order number for the Decision Model Node. 
///	 @required 
/// @property
/// </summary>
public virtual int OrderNumber
{
    get
    {
        if (CanAutoLoad( "ORDERNUMBER" ))
        {
            LoadByKey();
        }
        return _decisionModelNodeBaseData.ORDERNUMBER;
    }
    set
    {
        if (CanAutoLoad( "ORDERNUMBER" ))
        {
            LoadByKey();
        }
        bool raisePropertyChangedEvent = false;
    
        if (_decisionModelNodeBaseData.ORDERNUMBER != value)
        {
            _decisionModelNodeBaseData.SetDirty("ORDERNUMBER");
            raisePropertyChangedEvent = true;
        }
        if (IsEmptyValue(value))
        {
            _decisionModelNodeBaseData.SetNull("ORDERNUMBER");
            _decisionModelNodeBaseData.ORDERNUMBER = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
            _decisionModelNodeBaseData.SetNotNull("ORDERNUMBER");
            _decisionModelNodeBaseData.ORDERNUMBER = value;
        }

        if (raisePropertyChangedEvent)
        {
           InternalOnPropertyChanged("ORDERNUMBER" , _decisionModelNodeBaseData.ORDERNUMBER);
        }
    }
}

/// <summary>
///	The Decision Node or Group the current node belongs to. 
///	 @required 
/// @property
/// </summary>
public virtual int ParentNode
{
    get
    {
        if (CanAutoLoad( "PARENTNODE" ))
        {
            LoadByKey();
        }
        return _decisionModelNodeBaseData.PARENTNODE;
    }
    set
    {
        if (CanAutoLoad( "PARENTNODE" ))
        {
            LoadByKey();
        }
        bool raisePropertyChangedEvent = false;
    
        if (_decisionModelNodeBaseData.PARENTNODE != value)
        {
            _decisionModelNodeBaseData.SetDirty("PARENTNODE");
            raisePropertyChangedEvent = true;
        }
        if (IsEmptyValue(value))
        {
            _decisionModelNodeBaseData.SetNull("PARENTNODE");
            _decisionModelNodeBaseData.PARENTNODE = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
            _decisionModelNodeBaseData.SetNotNull("PARENTNODE");
            _decisionModelNodeBaseData.PARENTNODE = value;
        }

        if (raisePropertyChangedEvent)
        {
           InternalOnPropertyChanged("PARENTNODE" , _decisionModelNodeBaseData.PARENTNODE);
        }
    }
}

        #region Component System Properties and Methods

        public override string SystemLicense { get { return "Asset Analysis"; } }
 
        [Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.CLIENT_READ_WRITE )]
        public override IComponentData UnderlyingDataStore
        {
            get { return _decisionModelNodeBaseData; }
        }

        #endregion Component System Properties and Methods

        #region Cross-Property Validation

        protected override Result CheckAllRequired()
        {
			Result result = Result.Success;

            // call the system check required first
            Result childResult = Result.Success;
            result = base.CheckAllRequired();

			if( IsNull("DECISIONMODELNODEKEY") && ComponentStatus != ComponentProcessStatus.Delete)
			{
				result = result.Add( new Result(
                                    8973004,
                                    ResultSeverity.InformInvalid,
                                    LoadLocalString("Component_ErrorRequired", "DecisionModelNodeKey", "DecisionModelNode")));
			}
			if( IsNull("DESCRIPTION") )
			{
				result = result.Add( new Result(
                                    8973005,
                                    ResultSeverity.InformInvalid,
                                    LoadLocalString("Component_ErrorRequired", "Description", "DecisionModelNode")));
			}
			if( IsNull("NODEID") )
			{
				result = result.Add( new Result(
                                    8973006,
                                    ResultSeverity.InformInvalid,
                                    LoadLocalString("Component_ErrorRequired", "NodeID", "DecisionModelNode")));
			}
			if( IsNull("NODENAME") )
			{
				result = result.Add( new Result(
                                    8973007,
                                    ResultSeverity.InformInvalid,
                                    LoadLocalString("Component_ErrorRequired", "NodeName", "DecisionModelNode")));
			}
			if( IsNull("NODETYPE") )
			{
				result = result.Add( new Result(
                                    8973008,
                                    ResultSeverity.InformInvalid,
                                    LoadLocalString("Component_ErrorRequired", "NodeType", "DecisionModelNode")));
			}
			if( IsNull("ORDERNUMBER") )
			{
				result = result.Add( new Result(
                                    8973009,
                                    ResultSeverity.InformInvalid,
                                    LoadLocalString("Component_ErrorRequired", "OrderNumber", "DecisionModelNode")));
			}
			if( IsNull("PARENTNODE") )
			{
				result = result.Add( new Result(
                                    8973010,
                                    ResultSeverity.InformInvalid,
                                    LoadLocalString("Component_ErrorRequired", "ParentNode", "DecisionModelNode")));
			}
 
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;
            
            // call the system check database first
            result = base.CheckChildrenInDatabase();
            
            // see if the child components are already in the database
			if( DecisionFormula != null)
			{
				childResult = DecisionFormula.CheckInDatabase();

                if (!childResult.IsSuccess)
                {
				    result = result.Add( new Result( 8973001, ResultSeverity.InformInvalid, 
					    LoadLocalString( "Component_ErrorInvalidRecord", "DecisionFormula" ) ) );
					result = result.Add( childResult );
	            }
	            else
	            {
					if( IsDirty("DECISIONFORMULA") 
						&& DecisionFormula.IsEffective == false
						&& DecisionFormula.IsLoaded == true )
					{
	                 	result = result.Add( new Result( 2029L, ResultSeverity.InformInvalid, 
						LoadLocalString( "Component_ErrorNotEffective" , "DecisionFormula" ) ) );
					}
					else
					{	
						DecisionFormula = DecisionFormula;
					}
	            }
            }

			if( DecisionModel != null)
			{
				childResult = DecisionModel.CheckInDatabase();

                if (!childResult.IsSuccess)
                {
				    result = result.Add( new Result( 8973003, ResultSeverity.InformInvalid, 
					    LoadLocalString( "Component_ErrorInvalidRecord", "DecisionModel" ) ) );
					result = result.Add( childResult );
	            }
	            else
	            {
					if( IsDirty("DECISIONMODEL") 
						&& DecisionModel.IsEffective == false
						&& DecisionModel.IsLoaded == true )
					{
	                 	result = result.Add( new Result( 2029L, ResultSeverity.InformInvalid, 
						LoadLocalString( "Component_ErrorNotEffective" , "DecisionModel" ) ) );
					}
					else
					{	
						DecisionModel = DecisionModel;
					}
	            }
            }
 
            return result;
        }

        public override object GetDataValue( string name )
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ADDBY" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.ADDDTTM;
                    break;
                }
                case "DECISIONFORMULA" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.DECISIONFORMULA;
                    break;
                }
                case "DECISIONMODEL" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.DECISIONMODEL;
                    break;
                }
                case "DECISIONMODELNODEKEY" :
                {
                    value = _decisionModelNodeBaseData.DECISIONMODELNODEKEY;
                    break;
                }
                case "DESCRIPTION" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.DESCRIPTION;
                    break;
                }
                case "MODBY" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.MODBY;
                    break;
                }
                case "MODDTTM" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.MODDTTM;
                    break;
                }
                case "NODEID" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.NODEID;
                    break;
                }
                case "NODENAME" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.NODENAME;
                    break;
                }
                case "NODETYPE" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.NODETYPE;
                    break;
                }
                case "ORDERNUMBER" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.ORDERNUMBER;
                    break;
                }
                case "PARENTNODE" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    value = _decisionModelNodeBaseData.PARENTNODE;
                    break;
                }
                default:
                {
                    value =  base.GetDataValue( name );
                    break;
                }
            }
            return value;
        }
    
        #endregion Cross-Property Validation

        #region GetFKRelationships

        public static Result GetFKRelationships( ref RelationPool oFKRelationships )
        {
            Result result = Result.Success;

            CRelation oRelation;

			if( !oFKRelationships.ContainsKey( "FK_DECISIONMNODE_FORMULA1" ) )
			{
				oRelation = new CRelation();
				oRelation.Name = "FK_DECISIONMNODE_FORMULA";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.DECISIONMODELNODE";
				oRelation.FromKey = "DECISIONFORMULA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "DecisionFormula";
				oFKRelationships.Add( "FK_DECISIONMNODE_FORMULA1", oRelation );
			}
			if( !oFKRelationships.ContainsKey( "FK_DECISIONMODELNODE_DMODEL1" ) )
			{
				oRelation = new CRelation();
				oRelation.Name = "FK_DECISIONMODELNODE_DMODEL";
				oRelation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.DECISIONMODELNODE";
				oRelation.FromKey = "DECISIONMODEL";
				oRelation.ToProdFamAndTable = "AssetManagement.AssetAnalysis.DECISIONMODEL";
				oRelation.ToKey = "DECISIONMODELKEY";
				oRelation.CommonID = "DecisionModelNodes";
				oFKRelationships.Add( "FK_DECISIONMODELNODE_DMODEL1", oRelation );
			}
            return result;
        }
    
        #endregion GetFKRelationships

        #region GetSchemaTable

		private static object m_SchemaTableSync = new object();
        public static Result GetSchemaTable( out SchemaTable oTable )
        {
            Result result = Result.Success;

			if( m_SchemaTable == null ) 
			{
				lock( m_SchemaTableSync ) 
				{
					if( m_SchemaTable == null ) 
					{
						SchemaColumn oColumn;

						oTable = new Welririx.Core.Data.SchemaTable();
				        oTable.Name = "DECISIONMODELNODE";
				        oTable.Owner = "AssetManagement_AssetAnalysis";
				        oTable.CommonID = "DecisionModelNode";
				        oTable.ProductFamily = "AssetManagement.AssetAnalysis";
				        oTable.HasNullRec = true;
				        oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.DecisionModelNode";
				        oTable.TableType = Welririx.Core.Data.TableType.TABLE;
				
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType =  "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 30;
					    oColumn.UseSearchOrder = 0;
					    oColumn.ShowSearchOrder = 0;
					    oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDBY", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType =  "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 0;
					    oColumn.UseSearchOrder = 0;
					    oColumn.ShowSearchOrder = 0;
					    oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDDTTM", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "DECISIONFORMULA";
						oColumn.CommonID = "DecisionFormula";
						oColumn.DataType =  "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 0;
					    oColumn.UseSearchOrder = 0;
					    oColumn.ShowSearchOrder = 0;
					    oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Core.EVENTHANDLER";
						oColumn.FKeyAsCommonID = "Core.EventHandler";
						oColumn.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add( "DECISIONFORMULA", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "DECISIONMODEL";
						oColumn.CommonID = "DecisionModel";
						oColumn.DataType =  "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 0;
					    oColumn.UseSearchOrder = 1;
					    oColumn.ShowSearchOrder = 1;
					    oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.AssetAnalysis.DECISIONMODEL";
						oColumn.FKeyAsCommonID = "AssetManagement.AssetAnalysis.DecisionModel";
						oColumn.FKeyColName = "DECISIONMODELKEY";
						oTable.Columns.Add( "DECISIONMODEL", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "DECISIONMODELNODEKEY";
						oColumn.CommonID = "DecisionModelNodeKey";
						oColumn.DataType =  "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 0;
					    oColumn.UseSearchOrder = 0;
					    oColumn.ShowSearchOrder = 0;
					    oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_DECISIONMODELNODE";
						oTable.PrimaryKeyColl.Add( "DECISIONMODELNODEKEY" );
						oTable.Columns.Add( "DECISIONMODELNODEKEY", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "DESCRIPTION";
						oColumn.CommonID = "Description";
						oColumn.DataType =  "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 500;
					    oColumn.UseSearchOrder = 2;
					    oColumn.ShowSearchOrder = 2;
					    oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "DESCRIPTION", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType =  "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 30;
					    oColumn.UseSearchOrder = 0;
					    oColumn.ShowSearchOrder = 0;
					    oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "MODBY", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType =  "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 0;
					    oColumn.UseSearchOrder = 0;
					    oColumn.ShowSearchOrder = 0;
					    oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "MODDTTM", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "NODEID";
						oColumn.CommonID = "NodeID";
						oColumn.DataType =  "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 0;
					    oColumn.UseSearchOrder = 2;
					    oColumn.ShowSearchOrder = 2;
					    oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "NODEID", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "NODENAME";
						oColumn.CommonID = "NodeName";
						oColumn.DataType =  "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 20;
					    oColumn.UseSearchOrder = 1;
					    oColumn.ShowSearchOrder = 1;
					    oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "NODENAME", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "NODETYPE";
						oColumn.CommonID = "NodeType";
						oColumn.DataType =  "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 1;
					    oColumn.UseSearchOrder = 3;
					    oColumn.ShowSearchOrder = 3;
					    oColumn.DefaultValue = "R";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add( "NODETYPE", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "ORDERNUMBER";
						oColumn.CommonID = "OrderNumber";
						oColumn.DataType =  "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 0;
					    oColumn.UseSearchOrder = 0;
					    oColumn.ShowSearchOrder = 3;
					    oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "ORDERNUMBER", oColumn ); 
						oColumn = new Welririx.Core.Data.SchemaColumn();
						oColumn.Name = "PARENTNODE";
						oColumn.CommonID = "ParentNode";
						oColumn.DataType =  "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short) 0;
					    oColumn.UseSearchOrder = 0;
					    oColumn.ShowSearchOrder = 0;
					    oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add( "PARENTNODE", oColumn ); 
						
						m_SchemaTable = oTable; 
					}
				}
			}
			oTable = m_SchemaTable;
			
            return result;
        }
    
        #endregion GetSchemaTable

        #region GetTableNameOfChildCollection

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if( sFKCommonID.CompareTo( "NeedsAnalysisResultPath_DMNode" ) == 0 )
            {
                return "AssetManagement.AssetAnalysis.NeedsAnalysisResultPath";
            }
            else if( sFKCommonID.CompareTo( "NodeKey" ) == 0 )
            {
                return "AssetManagement.AssetAnalysis.ResultActivity";
            }
            return null;
        }
        #endregion GetTableNameOfChildCollection

        #region GetTheSchemaTable

        protected override Result GetTheSchemaTable( out SchemaTable oTable )
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable( out oTable );
            if( result.IsSuccess )
            {
                result = AppendParentClassColumnsToSchema( ref oTable );
            }

            return result;
        }

        #endregion GetTheSchemaTable

        #region SetDataValue

        public override Result SetDataValue( string name, object value )
        {
            Result         result      = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is string)
                    {
                        if ((string)value != _decisionModelNodeBaseData.ADDBY)
                        {
                            _decisionModelNodeBaseData.SetDirty("ADDBY");
                            _decisionModelNodeBaseData.ADDBY =  (string) value;
                            InternalOnPropertyChanged("ADDBY",_decisionModelNodeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("ADDBY");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "ADDDTTM" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _decisionModelNodeBaseData.ADDDTTM)
                        {
                            _decisionModelNodeBaseData.SetDirty("ADDDTTM");
                            _decisionModelNodeBaseData.ADDDTTM =  (System.DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM",_decisionModelNodeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("ADDDTTM");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                }
                case "DECISIONFORMULA" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _decisionModelNodeBaseData.DECISIONFORMULA)
                        {
                            _decisionModelNodeBaseData.SetDirty("DECISIONFORMULA");
                            _decisionModelNodeBaseData.DECISIONFORMULA =  (System.Int32) value;
                            InternalOnPropertyChanged("DECISIONFORMULA",_decisionModelNodeBaseData.DECISIONFORMULA);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("DECISIONFORMULA");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("DECISIONFORMULA");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                }
                case "DECISIONMODEL" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _decisionModelNodeBaseData.DECISIONMODEL)
                        {
                            _decisionModelNodeBaseData.SetDirty("DECISIONMODEL");
                            _decisionModelNodeBaseData.DECISIONMODEL =  (System.Int32) value;
                            InternalOnPropertyChanged("DECISIONMODEL",_decisionModelNodeBaseData.DECISIONMODEL);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("DECISIONMODEL");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("DECISIONMODEL");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                }
                case "DECISIONMODELNODEKEY" :
                {
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _decisionModelNodeBaseData.DECISIONMODELNODEKEY)
                        {
                            _decisionModelNodeBaseData.SetDirty("DECISIONMODELNODEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _decisionModelNodeBaseData.DECISIONMODELNODEKEY =  (System.Int32) value;
                            NotifyParent();
                            InternalOnPropertyChanged("DECISIONMODELNODEKEY",_decisionModelNodeBaseData.DECISIONMODELNODEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("DECISIONMODELNODEKEY");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("DECISIONMODELNODEKEY");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                }
                case "DESCRIPTION" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is System.String)
                    {
                        if ((System.String)value != _decisionModelNodeBaseData.DESCRIPTION)
                        {
                            _decisionModelNodeBaseData.SetDirty("DESCRIPTION");
                            _decisionModelNodeBaseData.DESCRIPTION =  (System.String) value;
                            InternalOnPropertyChanged("DESCRIPTION",_decisionModelNodeBaseData.DESCRIPTION);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("DESCRIPTION");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("DESCRIPTION");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "MODBY" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is string)
                    {
                        if ((string)value != _decisionModelNodeBaseData.MODBY)
                        {
                            _decisionModelNodeBaseData.SetDirty("MODBY");
                            _decisionModelNodeBaseData.MODBY =  (string) value;
                            InternalOnPropertyChanged("MODBY",_decisionModelNodeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("MODBY");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("MODBY");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "MODDTTM" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _decisionModelNodeBaseData.MODDTTM)
                        {
                            _decisionModelNodeBaseData.SetDirty("MODDTTM");
                            _decisionModelNodeBaseData.MODDTTM =  (System.DateTime) value;
                            InternalOnPropertyChanged("MODDTTM",_decisionModelNodeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("MODDTTM");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                }
                case "NODEID" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _decisionModelNodeBaseData.NODEID)
                        {
                            _decisionModelNodeBaseData.SetDirty("NODEID");
                            _decisionModelNodeBaseData.NODEID =  (System.Int32) value;
                            InternalOnPropertyChanged("NODEID",_decisionModelNodeBaseData.NODEID);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("NODEID");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("NODEID");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                }
                case "NODENAME" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is System.String)
                    {
                        if ((System.String)value != _decisionModelNodeBaseData.NODENAME)
                        {
                            _decisionModelNodeBaseData.SetDirty("NODENAME");
                            _decisionModelNodeBaseData.NODENAME =  (System.String) value;
                            InternalOnPropertyChanged("NODENAME",_decisionModelNodeBaseData.NODENAME);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("NODENAME");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("NODENAME");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "NODETYPE" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is DecisionNodeType)
                        SetProperty("NodeType",value);
                    else if (value is string)
                    {
                        if ((string)value != _decisionModelNodeBaseData.NODETYPE)
                        {
                            _decisionModelNodeBaseData.SetDirty("NODETYPE");
                            _decisionModelNodeBaseData.NODETYPE =  (string) value;
                            InternalOnPropertyChanged("NODETYPE",_decisionModelNodeBaseData.NODETYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("NODETYPE");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("NODETYPE");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                }
                case "ORDERNUMBER" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _decisionModelNodeBaseData.ORDERNUMBER)
                        {
                            _decisionModelNodeBaseData.SetDirty("ORDERNUMBER");
                            _decisionModelNodeBaseData.ORDERNUMBER =  (System.Int32) value;
                            InternalOnPropertyChanged("ORDERNUMBER",_decisionModelNodeBaseData.ORDERNUMBER);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("ORDERNUMBER");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("ORDERNUMBER");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                }
                case "PARENTNODE" :
                {
                    if (CanAutoLoad(name)) 
                {LoadByKey();}
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _decisionModelNodeBaseData.PARENTNODE)
                        {
                            _decisionModelNodeBaseData.SetDirty("PARENTNODE");
                            _decisionModelNodeBaseData.PARENTNODE =  (System.Int32) value;
                            InternalOnPropertyChanged("PARENTNODE",_decisionModelNodeBaseData.PARENTNODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _decisionModelNodeBaseData.SetNull("PARENTNODE");
                        }
                        else
                        {
		                    _decisionModelNodeBaseData.SetNotNull("PARENTNODE");
		                }
                    }
                    else
                        result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, 
                            LoadLocalString(  "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                }
                default:
                {
                    result = base.SetDataValue( name, value );
                    break;
                }
            }
            return result;
        }

        #endregion SetDataValue


        public override void SetDefaultValues()
        {
			_decisionModelNodeBaseData.ADDBY = NullDefault.StringDefault;
			_decisionModelNodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_decisionModelNodeBaseData.DECISIONFORMULA = NullDefault.IntDefault;
			_decisionModelNodeBaseData.DECISIONMODEL = NullDefault.IntDefault;
			_decisionModelNodeBaseData.DECISIONMODELNODEKEY = NullDefault.IntDefault;
			_decisionModelNodeBaseData.DESCRIPTION = NullDefault.StringDefault;
			_decisionModelNodeBaseData.MODBY = NullDefault.StringDefault;
			_decisionModelNodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_decisionModelNodeBaseData.NODEID = NullDefault.IntDefault;
			_decisionModelNodeBaseData.NODENAME = NullDefault.StringDefault;
			_decisionModelNodeBaseData.NODETYPE = "R";
			_decisionModelNodeBaseData.ORDERNUMBER = 0;
			_decisionModelNodeBaseData.PARENTNODE = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
    #endregion Class.DecisionModelNodeBase
}
