using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetAnalysis;

namespace Welririx.AssetManagement.AssetAnalysis
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class NeedsAnalysisSegmentBase : Welririx.Core.Business.Component, INeedsAnalysisSegmentBase
  {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class NeedsAnalysisSegmentBaseData : ComponentData<NeedsAnalysisSegmentBaseData>
    {
      #region NeedsAnalysisSegmentBaseData Column Declarations
      
      public string ADDBY;
      public DateTime ADDDTTM;
      public int COMPKEY;
      public double DISTFROMFT;
      public double DISTFROMM;
      public double DISTTOFT;
      public double DISTTOM;
      public string ERRORLOGMSG;
      public string MODBY;
      public DateTime MODDTTM;
      public int NEEDSANALYSISKEY;
      public int NEEDSANALYSISSEGMENTKEY;
      public string PROCESSED;

      #endregion NeedsAnalysisSegmentBaseData Column Declarations

      public NeedsAnalysisSegmentBaseData() : base(13) {}

      public override int GetColumnIndex (string name)
      {
        int iIndex = -1;
        switch(name.ToUpper())
        {
          case "ADDBY":
            iIndex = 0;
            break;
          case "ADDDTTM":
            iIndex = 1;
            break;
          case "COMPKEY":
            iIndex = 2;
            break;
          case "DISTFROMFT":
            iIndex = 3;
            break;
          case "DISTFROMM":
            iIndex = 4;
            break;
          case "DISTTOFT":
            iIndex = 5;
            break;
          case "DISTTOM":
            iIndex = 6;
            break;
          case "ERRORLOGMSG":
            iIndex = 7;
            break;
          case "MODBY":
            iIndex = 8;
            break;
          case "MODDTTM":
            iIndex = 9;
            break;
          case "NEEDSANALYSISKEY":
            iIndex = 10;
            break;
          case "NEEDSANALYSISSEGMENTKEY":
            iIndex = 11;
            break;
          case "PROCESSED":
            iIndex = 12;
            break;
        }
        return iIndex;
      }

      protected override void Copy(NeedsAnalysisSegmentBaseData from, NeedsAnalysisSegmentBaseData to)
      {

      #region NeedsAnalysisSegmentBaseData Data Column Copy

        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.COMPKEY = from.COMPKEY;
        to.DISTFROMFT = from.DISTFROMFT;
        to.DISTFROMM = from.DISTFROMM;
        to.DISTTOFT = from.DISTTOFT;
        to.DISTTOM = from.DISTTOM;
        to.ERRORLOGMSG = from.ERRORLOGMSG;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.NEEDSANALYSISKEY = from.NEEDSANALYSISKEY;
        to.NEEDSANALYSISSEGMENTKEY = from.NEEDSANALYSISSEGMENTKEY;
        to.PROCESSED = from.PROCESSED;

      #endregion NeedsAnalysisSegmentBaseData Data Column Copy

      }

    }

    
    #region Schema Declarations
    
    protected static SchemaTable  m_SchemaTable = null;
    static object m_SchemaTableSync = new object();


    #endregion Schema Declarations

    private NeedsAnalysisSegmentBaseData _needsAnalysisSegmentBaseData = new NeedsAnalysisSegmentBaseData();

    #region Constructor
    
    public NeedsAnalysisSegmentBase()
    {
      m_sTableName = "NEEDSANALYSISSEGMENT";
      KeyColumns.Add(new DBRef( m_sTableName , "NEEDSANALYSISSEGMENTKEY" ));
      ParentLinkages.Add(new DBParentLinkage( "COMPKEY", "COMPKEY", "COMP" ));
      ParentLinkages.Add(new DBParentLinkage( "NEEDSANALYSISKEY", "NEEDSANALYSISKEY", "NEEDSANALYSIS" ));
      
      SetDefaultValues();
    }

      public NeedsAnalysisSegmentBase(SerializationInfo info, StreamingContext context)
          : base (info, context)
        {
            m_sTableName = "NEEDSANALYSISSEGMENT";
            KeyColumns.Add(new DBRef( m_sTableName , "NEEDSANALYSISSEGMENTKEY" ));
            ParentLinkages.Add(new DBParentLinkage( "COMPKEY", "COMPKEY", "COMP" ));
            ParentLinkages.Add(new DBParentLinkage( "NEEDSANALYSISKEY", "NEEDSANALYSISKEY", "NEEDSANALYSIS" ));
      
            SetDefaultValues();
        }


    #endregion Constructor

    #region AssetAnalysisCommonProperties
    

    #endregion AssetAnalysisCommonProperties

    #region Attribute Accessors

    #region NeedsAnalysisSegment Specific

    #region Asset


    virtual public IAsset Asset
    {
      get 
      {
        if( CanAutoLoad( "COMPKEY" ))
        {
          LoadByKey();
        }
        Result oResult = null;
        IComponent bo = null;
        if(_needsAnalysisSegmentBaseData.COMPKEY == NullDefault.IntDefault)
        {
          _needsAnalysisSegmentBaseData.COMPKEY = 1;
          _needsAnalysisSegmentBaseData.SetNotNull("COMPKEY");
        }
      
        oResult = GetChild("Welririx.AssetManagement.Asset","Asset", ref bo, true);
        if(oResult[0].Code == ResultCode.NewBO)
        {
          ((IAssetBase)(IAsset)bo).AssetKey = _needsAnalysisSegmentBaseData.COMPKEY;
        }
        else
          if(bo != null)
        {
          _needsAnalysisSegmentBaseData.COMPKEY = ((IAssetBase)(IAsset)bo).AssetKey;
          InternalOnPropertyChanged("COMPKEY",  _needsAnalysisSegmentBaseData.COMPKEY);
        }
        return (IAsset)bo;
      }          
      
      set
      {
        if( CanAutoLoad( "COMPKEY" ))
        {
          LoadByKey();
        }
        bool rcFire = false;
        
        if ( (value == null &&  _needsAnalysisSegmentBaseData.COMPKEY != NullDefault.IntDefault) ||
             (value != null &&  _needsAnalysisSegmentBaseData.COMPKEY != ((IAssetBase)value).AssetKey) )
        {
          _needsAnalysisSegmentBaseData.SetDirty("COMPKEY");
          rcFire = true;
        }
        
        if ( value == null ||  ((IAssetBase)value).AssetKey == 0)
        {
          RemoveChild("Welririx.AssetManagement.Asset","Asset");
          _needsAnalysisSegmentBaseData.COMPKEY = 1;
        }
        else
        {
          SetChild("Welririx.AssetManagement.Asset","Asset", (IComponent)value);
          _needsAnalysisSegmentBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
        }
        _needsAnalysisSegmentBaseData.SetNotNull("COMPKEY");
        if(rcFire)
        {
          InternalOnPropertyChanged("COMPKEY",  _needsAnalysisSegmentBaseData.COMPKEY);
        }
      }
    }


    #endregion Asset

    #region DistFromFt
    

    virtual public double DistFromFt
    {
      get 
      {
        if( CanAutoLoad( "DISTFROMFT" ))
        {
          LoadByKey();
        }
        return _needsAnalysisSegmentBaseData.DISTFROMFT;
      }
      set
      {
        if( CanAutoLoad( "DISTFROMFT" ))
        {
          LoadByKey();
        }
        bool rcFire = false;
        if ( _needsAnalysisSegmentBaseData.DISTFROMFT != value)
        { 
          _needsAnalysisSegmentBaseData.SetDirty("DISTFROMFT");
          rcFire = true;
        }
        if (IsEmptyValue(value))
        {
          _needsAnalysisSegmentBaseData.SetNull("DISTFROMFT");
          _needsAnalysisSegmentBaseData.DISTFROMFT = NullDefault.DoubleDefault;
        }
        else
        {
          _needsAnalysisSegmentBaseData.SetNotNull("DISTFROMFT");
          _needsAnalysisSegmentBaseData.DISTFROMFT = value;
        }
        if(rcFire)
        {
          InternalOnPropertyChanged("DISTFROMFT",  _needsAnalysisSegmentBaseData.DISTFROMFT);
        }
      }
    }


    #endregion DistFromFt

    #region DistFromM
    

    virtual public double DistFromM
    {
      get 
      {
        if( CanAutoLoad( "DISTFROMM" ))
        {
          LoadByKey();
        }
        return _needsAnalysisSegmentBaseData.DISTFROMM;
      }
      set
      {
        if( CanAutoLoad( "DISTFROMM" ))
        {
          LoadByKey();
        }
        bool rcFire = false;
        if ( _needsAnalysisSegmentBaseData.DISTFROMM != value)
        { 
          _needsAnalysisSegmentBaseData.SetDirty("DISTFROMM");
          rcFire = true;
        }
        if (IsEmptyValue(value))
        {
          _needsAnalysisSegmentBaseData.SetNull("DISTFROMM");
          _needsAnalysisSegmentBaseData.DISTFROMM = NullDefault.DoubleDefault;
        }
        else
        {
          _needsAnalysisSegmentBaseData.SetNotNull("DISTFROMM");
          _needsAnalysisSegmentBaseData.DISTFROMM = value;
        }
        if(rcFire)
        {
          InternalOnPropertyChanged("DISTFROMM",  _needsAnalysisSegmentBaseData.DISTFROMM);
        }
      }
    }


    #endregion DistFromM

    #region DistToFt
    

    virtual public double DistToFt
    {
      get 
      {
        if( CanAutoLoad( "DISTTOFT" ))
        {
          LoadByKey();
        }
        return _needsAnalysisSegmentBaseData.DISTTOFT;
      }
      set
      {
        if( CanAutoLoad( "DISTTOFT" ))
        {
          LoadByKey();
        }
        bool rcFire = false;
        if ( _needsAnalysisSegmentBaseData.DISTTOFT != value)
        { 
          _needsAnalysisSegmentBaseData.SetDirty("DISTTOFT");
          rcFire = true;
        }
        if (IsEmptyValue(value))
        {
          _needsAnalysisSegmentBaseData.SetNull("DISTTOFT");
          _needsAnalysisSegmentBaseData.DISTTOFT = NullDefault.DoubleDefault;
        }
        else
        {
          _needsAnalysisSegmentBaseData.SetNotNull("DISTTOFT");
          _needsAnalysisSegmentBaseData.DISTTOFT = value;
        }
        if(rcFire)
        {
          InternalOnPropertyChanged("DISTTOFT",  _needsAnalysisSegmentBaseData.DISTTOFT);
        }
      }
    }


    #endregion DistToFt

    #region DistToM
    

    virtual public double DistToM
    {
      get 
      {
        if( CanAutoLoad( "DISTTOM" ))
        {
          LoadByKey();
        }
        return _needsAnalysisSegmentBaseData.DISTTOM;
      }
      set
      {
        if( CanAutoLoad( "DISTTOM" ))
        {
          LoadByKey();
        }
        bool rcFire = false;
        if ( _needsAnalysisSegmentBaseData.DISTTOM != value)
        { 
          _needsAnalysisSegmentBaseData.SetDirty("DISTTOM");
          rcFire = true;
        }
        if (IsEmptyValue(value))
        {
          _needsAnalysisSegmentBaseData.SetNull("DISTTOM");
          _needsAnalysisSegmentBaseData.DISTTOM = NullDefault.DoubleDefault;
        }
        else
        {
          _needsAnalysisSegmentBaseData.SetNotNull("DISTTOM");
          _needsAnalysisSegmentBaseData.DISTTOM = value;
        }
        if(rcFire)
        {
          InternalOnPropertyChanged("DISTTOM",  _needsAnalysisSegmentBaseData.DISTTOM);
        }
      }
    }


    #endregion DistToM

    #region ErrorLogMessage
    

    virtual public string ErrorLogMessage
    {
      get 
      {
        if( CanAutoLoad( "ERRORLOGMSG" ))
        {
          LoadByKey();
        }
        return _needsAnalysisSegmentBaseData.ERRORLOGMSG;
      }
      set
      {
        if( CanAutoLoad( "ERRORLOGMSG" ))
        {
          LoadByKey();
        }
        bool rcFire = false;
        if ( _needsAnalysisSegmentBaseData.ERRORLOGMSG != value)
        { 
          _needsAnalysisSegmentBaseData.SetDirty("ERRORLOGMSG");
          rcFire = true;
        }
        if (IsEmptyValue(value))
        {
          _needsAnalysisSegmentBaseData.SetNull("ERRORLOGMSG");
          _needsAnalysisSegmentBaseData.ERRORLOGMSG = NullDefault.StringDefault;
        }
        else
        {
          _needsAnalysisSegmentBaseData.SetNotNull("ERRORLOGMSG");
          _needsAnalysisSegmentBaseData.ERRORLOGMSG = value;
        }
        if(rcFire)
        {
          InternalOnPropertyChanged("ERRORLOGMSG",  _needsAnalysisSegmentBaseData.ERRORLOGMSG);
        }
      }
    }


    #endregion ErrorLogMessage

    #region NeedsAnalysis

    virtual public INeedsAnalysis NeedsAnalysis
    {
      get 
      {
        if( CanAutoLoad( "NEEDSANALYSISKEY" ))
        {
          LoadByKey();
        }
        Result oResult = null;
        IComponent bo = null;
        if(_needsAnalysisSegmentBaseData.NEEDSANALYSISKEY == NullDefault.IntDefault)
        {
          _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = 1;
          _needsAnalysisSegmentBaseData.SetNotNull("NEEDSANALYSISKEY");
        }
      
        oResult = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis","NeedsAnalysis", ref bo, true);

        if(oResult[0].Code == ResultCode.NewBO)
        {
          ((INeedsAnalysisBase)(INeedsAnalysis)bo).NeedsAnalysisKey = _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY;
        }
        else if(bo != null)
        {
          _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = ((INeedsAnalysisBase)(INeedsAnalysis)bo).NeedsAnalysisKey;
          InternalOnPropertyChanged("NEEDSANALYSISKEY",  _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY);
        }
        return (INeedsAnalysis)bo;
      }          
      
      set
      {
        if( CanAutoLoad( "NEEDSANALYSISKEY" ))
        {
          LoadByKey();
        }
        bool rcFire = false;
        
        if ( (value == null &&  _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY != NullDefault.IntDefault) ||
             (value != null &&  _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY != ((INeedsAnalysisBase)value).NeedsAnalysisKey) )
        {
          _needsAnalysisSegmentBaseData.SetDirty("NEEDSANALYSISKEY");
          rcFire = true;
        }
        
        if ( value == null ||  ((INeedsAnalysisBase)value).NeedsAnalysisKey == 0)
        {
          RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis","NeedsAnalysis");
          _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = 1;
        }
        else
        {
          SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis","NeedsAnalysis", (IComponent)value);
          _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = ((INeedsAnalysisBase)value).NeedsAnalysisKey;
        }
        _needsAnalysisSegmentBaseData.SetNotNull("NEEDSANALYSISKEY");
        if(rcFire)
        {
          InternalOnPropertyChanged("NEEDSANALYSISKEY",  _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY);
        }
      }
    }


    #endregion NeedsAnalysis

    #region NeedsAnalysisSegmentKey
    

    virtual public int NeedsAnalysisSegmentKey
    {
      get
      {
        return _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY;
      }
      set
      {
        bool rcFire = false, pkFire = false;
        if ( _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY != value)
        { 
          _needsAnalysisSegmentBaseData.SetDirty("NEEDSANALYSISSEGMENTKEY");
          pkFire = true;
          IsValid   = false;
          IsLoaded  = false;
          rcFire    = true;
        }
        if (IsEmptyValue(value))
        {
          _needsAnalysisSegmentBaseData.SetNull("NEEDSANALYSISSEGMENTKEY");
          _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY = NullDefault.IntDefault;
        }
        else
        {
          _needsAnalysisSegmentBaseData.SetNotNull("NEEDSANALYSISSEGMENTKEY");
          _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY = value;
        }
        if(rcFire)
        {
          NotifyParent();
        }
        if(pkFire)
        {
          InternalOnPropertyChanged("NEEDSANALYSISSEGMENTKEY",  _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY);
        }
      }
    }


    #endregion NeedsAnalysisSegmentKey

    #region Processed
    

    virtual public bool Processed
    {
      get 
      {
        if( CanAutoLoad( "PROCESSED" ))
        {
          LoadByKey();
        }
        return _needsAnalysisSegmentBaseData.PROCESSED == "Y";
      }
      set
      {
        if( CanAutoLoad( "PROCESSED" ))
        {
          LoadByKey();
        }
        bool rcFire = false;
        if ( _needsAnalysisSegmentBaseData.PROCESSED != (value ? "Y" : "N"))
        { 
          _needsAnalysisSegmentBaseData.SetDirty("PROCESSED");
          rcFire = true;
        }
        if (IsEmptyValue(value))
        {
          _needsAnalysisSegmentBaseData.SetNull("PROCESSED");
          _needsAnalysisSegmentBaseData.PROCESSED = "N";
        }
        else
        {
          _needsAnalysisSegmentBaseData.SetNotNull("PROCESSED");
          _needsAnalysisSegmentBaseData.PROCESSED = value ? "Y" : "N";
        }
        if(rcFire)
        {
          InternalOnPropertyChanged("PROCESSED",  _needsAnalysisSegmentBaseData.PROCESSED);
        }
      }
    }


    #endregion Processed
    
    #region Results

    virtual public INeedsAnalysisResultCollection Results
    {
      get 
      {
        IComponent bo = null;
        Result res = null;
      
        res = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultCollection","Results", ref bo);
        if(res[0].Code == ResultCode.NewBO)
        {
          ((INeedsAnalysisResultCollectionBase)((INeedsAnalysisResultCollection)bo)).NeedsAnalysisSegment = _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY;
        }
        return (INeedsAnalysisResultCollection)bo;
      }
    }


    #endregion Results

    #endregion NeedsAnalysisSegment Specific





    public override string SystemLicense
    {
      get
      {
        return "Asset Analysis";   
      }
    }

    /// <summary>
    /// Retrieve a structure containing the data values for the object
    /// </summary>

    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Advanced)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _needsAnalysisSegmentBaseData;
      }
    }
    
    #endregion Attribute Accessors

    #region Collection Accessors

    #endregion Collection Accessors

    #region Find


    #endregion Find

    #region ValidateRequired
    
    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success;
      oResult =  base.CheckAllRequired();

      return oResult;
    }
    #endregion ValidateRequired

    #region Check children effectivity
    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result vResult = Result.Success;

      oResult = base.CheckChildrenInDatabase();

      if( Asset != null)
      {
        vResult = ((IComponent)Asset).CheckInDatabase();
        if(!vResult.IsSuccess)
        {
          oResult = oResult.Add( new Result(9005001, 
                                            ResultSeverity.Error, 
                                            LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})
                                           ));
          oResult = oResult.Add(vResult);
        }
        else if(IsDirty("COMPKEY") && !((IComponent)Asset).IsEffective && ((IReadOnlyComponent)Asset).IsLoaded)
        {
          oResult = oResult.Add( new Result(2029, 
                                            ResultSeverity.Error, 
                                            LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"})
                                           )); 
        }
        else
          Asset = Asset;
      }

      if( NeedsAnalysis != null)
      {
        vResult = ((IComponent)NeedsAnalysis).CheckInDatabase();
        if(!vResult.IsSuccess)
        {
          oResult = oResult.Add( new Result(9005002, 
                                            ResultSeverity.Error, 
                                            LoadLocalString("Component_ErrorInvalidRecord", new string[]{"NeedsAnalysis"})
                                           ));
          oResult = oResult.Add(vResult);
        }
        else if(IsDirty("NEEDSANALYSISKEY") && !((IComponent)NeedsAnalysis).IsEffective && ((IReadOnlyComponent)NeedsAnalysis).IsLoaded)
        {
          oResult = oResult.Add( new Result(2029, 
                                            ResultSeverity.Error, 
                                            LoadLocalString("Component_ErrorNotEffective", new string[]{"NeedsAnalysis"})
                                           )); 
        }
        else
          NeedsAnalysis = NeedsAnalysis;
      }

      return oResult;
    }

    #endregion Check children effectivity

    #region GetData
    
    /// <summary>
    /// Retrieves a property value
    /// </summary>
    /// <param name="name">The propety name</param>
    /// <returns>An object holding the property value; must be boxed</returns> 

    public override object GetDataValue(string name)
    {
      object val = null;
      switch(name.ToUpper())
      {
        case "ADDBY":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.ADDBY;
          break;
        }
        case "ADDDTTM":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.ADDDTTM;
          break;
        }
        case "COMPKEY":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.COMPKEY;
          break;
        }
        case "DISTFROMFT":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.DISTFROMFT;
          break;
        }
        case "DISTFROMM":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.DISTFROMM;
          break;
        }
        case "DISTTOFT":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.DISTTOFT;
          break;
        }
        case "DISTTOM":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.DISTTOM;
          break;
        }
        case "ERRORLOGMSG":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.ERRORLOGMSG;
          break;
        }
        case "MODBY":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.MODBY;
          break;
        }
        case "MODDTTM":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.MODDTTM;
          break;
        }
        case "NEEDSANALYSISKEY":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY;
          break;
        }
        case "NEEDSANALYSISSEGMENTKEY":
        { 
          val = _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY;
          break;
        }
        case "PROCESSED":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          val = _needsAnalysisSegmentBaseData.PROCESSED;
          break;
        }
        default:
        {
          val = base.GetDataValue(name);
          break;
        }
      }
      return val;
    }
    #endregion GetData 
   
    #region Get Foreign Keys

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      // inserting into FK relationship pool
      Result result = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSISSEGMENT_COMP1"))
      {
        CRelation fk = new CRelation();
        fk.Name = "FK_NEEDSANALYSISSEGMENT_COMP";
        fk.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISSEGMENT";
        fk.FromKey = "COMPKEY";
        fk.ToProdFamAndTable = "AssetManagement.COMP";
        fk.ToKey = "COMPKEY";
        fk.CommonID = "NeedsAnalysisSegments";					
        oFKRelationships.Add("FK_NEEDSANALYSISSEGMENT_COMP1", fk);
      }
      if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSISSEGMENT_NA1"))
      {
        CRelation fk = new CRelation();
        fk.Name = "FK_NEEDSANALYSISSEGMENT_NA";
        fk.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISSEGMENT";
        fk.FromKey = "NEEDSANALYSISKEY";
        fk.ToProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
        fk.ToKey = "NEEDSANALYSISKEY";
        fk.CommonID = "Segments";					
        oFKRelationships.Add("FK_NEEDSANALYSISSEGMENT_NA1", fk);
      }
      return result;
    }

    #endregion Get Foreign Keys

    #region Get Schema Information
    
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;

      if ( m_SchemaTable == null)
      {
      lock(m_SchemaTableSync)
      {
      if(m_SchemaTable == null)
      {
     	  oTable = new SchemaTable();

    		oTable.Name = "NEEDSANALYSISSEGMENT";
    		oTable.Owner = "AssetManagement_AssetAnalysis";
    		oTable.CommonID = "NeedsAnalysisSegment";
    		oTable.ProductFamily = "AssetManagement.AssetAnalysis";
    		oTable.HasNullRec = true;
    		oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment";
    		oTable.TableType = TableType.Table;

        SchemaColumn column = new SchemaColumn();
        column.Name = "ADDBY";
        column.CommonID = "AddedBy";

        column.DataType = "V";
        column.ParentObject = oTable;
        column.Length = (short)30;

        column.UseSearchOrder = (short)0;
        column.ShowSearchOrder = (short)0;

        column.DefaultValue = "";

        column.HasCheckConstraint = false;
        oTable.Columns.Add("ADDBY", column);
       

        column = new SchemaColumn();
        column.Name = "ADDDTTM";
        column.CommonID = "AddedDateTime";

        column.DataType = "T";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)0;
        column.ShowSearchOrder = (short)0;

        column.DefaultValue = "GETDATE()";

        column.HasCheckConstraint = false;
        oTable.Columns.Add("ADDDTTM", column);
       

        column = new SchemaColumn();
        column.Name = "COMPKEY";
        column.CommonID = "Asset";

        column.DataType = "I";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)3;
        column.ShowSearchOrder = (short)3;

        column.DefaultValue = "1";

        column.HasCheckConstraint = false;
    	column.FKey = "AssetManagement.COMP";
    	column.FKeyAsCommonID = "AssetManagement.Asset";
            
    	column.FKeyColName = "COMPKEY";
        oTable.Columns.Add("COMPKEY", column);
	   
        column = new SchemaColumn();
        column.Name = "DISTFROMFT";
        column.CommonID = "DistFromFt";

        column.DataType = "F";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)4;
        column.ShowSearchOrder = (short)4;

        column.DefaultValue = "";

        column.HasCheckConstraint = false;
        oTable.Columns.Add("DISTFROMFT", column);
       

        column = new SchemaColumn();
        column.Name = "DISTFROMM";
        column.CommonID = "DistFromM";

        column.DataType = "F";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)5;
        column.ShowSearchOrder = (short)5;

        column.DefaultValue = "";

        column.HasCheckConstraint = false;
        oTable.Columns.Add("DISTFROMM", column);
       

        column = new SchemaColumn();
        column.Name = "DISTTOFT";
        column.CommonID = "DistToFt";

        column.DataType = "F";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)6;
        column.ShowSearchOrder = (short)6;

        column.DefaultValue = "";

        column.HasCheckConstraint = false;
        oTable.Columns.Add("DISTTOFT", column);
       

        column = new SchemaColumn();
        column.Name = "DISTTOM";
        column.CommonID = "DistToM";

        column.DataType = "F";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)0;
        column.ShowSearchOrder = (short)0;

        column.DefaultValue = "";

        column.HasCheckConstraint = false;
        oTable.Columns.Add("DISTTOM", column);
       

        column = new SchemaColumn();
        column.Name = "ERRORLOGMSG";
        column.CommonID = "ErrorLogMessage";

        column.DataType = "N";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)9;
        column.ShowSearchOrder = (short)9;

        column.DefaultValue = "";

        column.HasCheckConstraint = false;
        oTable.Columns.Add("ERRORLOGMSG", column);
       

        column = new SchemaColumn();
        column.Name = "MODBY";
        column.CommonID = "LastModifiedBy";

        column.DataType = "V";
        column.ParentObject = oTable;
        column.Length = (short)30;

        column.UseSearchOrder = (short)0;
        column.ShowSearchOrder = (short)0;

        column.DefaultValue = "";

        column.HasCheckConstraint = false;
        oTable.Columns.Add("MODBY", column);
       

        column = new SchemaColumn();
        column.Name = "MODDTTM";
        column.CommonID = "LastModifiedDateTime";

        column.DataType = "T";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)0;
        column.ShowSearchOrder = (short)0;

        column.DefaultValue = "";

        column.HasCheckConstraint = false;
        oTable.Columns.Add("MODDTTM", column);
       

        column = new SchemaColumn();
        column.Name = "NEEDSANALYSISKEY";
        column.CommonID = "NeedsAnalysis";

        column.DataType = "I";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)2;
        column.ShowSearchOrder = (short)2;

        column.DefaultValue = "1";

        column.HasCheckConstraint = false;
    	column.FKey = "AssetManagement.AssetAnalysis.NEEDSANALYSIS";
    	column.FKeyAsCommonID = "AssetManagement.AssetAnalysis.NeedsAnalysis";
            
    	column.FKeyColName = "NEEDSANALYSISKEY";
        oTable.Columns.Add("NEEDSANALYSISKEY", column);
	   

        column = new SchemaColumn();
        column.Name = "NEEDSANALYSISSEGMENTKEY";
        column.CommonID = "NeedsAnalysisSegmentKey";

        column.DataType = "I";
        column.ParentObject = oTable;
        column.Length = (short)0;

        column.UseSearchOrder = (short)0;
        column.ShowSearchOrder = (short)0;

        column.DefaultValue = "";

        column.HasCheckConstraint = false;
        column.Key = "PRIMARY";
        column.RefTable = "ZEQ_NEEDSANALYSISSEGMENT";
        oTable.PrimaryKeyColl.Add("NEEDSANALYSISSEGMENTKEY");
        
        oTable.Columns.Add("NEEDSANALYSISSEGMENTKEY", column);
       

        column = new SchemaColumn();
        column.Name = "PROCESSED";
        column.CommonID = "Processed";

        column.DataType = "V";
        column.ParentObject = oTable;
        column.Length = (short)1;

        column.UseSearchOrder = (short)8;
        column.ShowSearchOrder = (short)8;

        column.DefaultValue = "N";

        column.HasCheckConstraint = true;
        oTable.Columns.Add("PROCESSED", column);
        m_SchemaTable = oTable;
      }
      }
      }
      oTable = m_SchemaTable;

      return result;
    }

    public static  string GetTableNameOfChildCollection(string sFKCommonID)
    {
      if(sFKCommonID.CompareTo("Results") == 0)
        return "AssetManagement.AssetAnalysis.NeedsAnalysisResult";
        
      return null;
    }
    
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;
      result = GetSchemaTable(out oTable);
      if(result.IsSuccess)
        result = AppendParentClassColumnsToSchema(ref oTable);

      return result;
    }

    #endregion Get Schema Information

    #region SetData
    
      ///<summary>
      ///Sets the propety to the value passed in
      ///</summary>
      ///<param name="name">The property name</param>
      ///<param name="value">The value to be set; must be boxed</param>

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch(name.ToUpper())
      {
        case "ADDBY":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is String)
          {
            if((string)value != _needsAnalysisSegmentBaseData.ADDBY)
            {
              _needsAnalysisSegmentBaseData.SetDirty("ADDBY");
              _needsAnalysisSegmentBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY",  _needsAnalysisSegmentBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("ADDBY");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("ADDBY");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.String", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "ADDDTTM":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is DateTime)
          {
            if((DateTime)value != _needsAnalysisSegmentBaseData.ADDDTTM)
            {
              _needsAnalysisSegmentBaseData.SetDirty("ADDDTTM");
              _needsAnalysisSegmentBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM",  _needsAnalysisSegmentBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.DateTime", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "COMPKEY":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is int)
          {
            if((int)value != _needsAnalysisSegmentBaseData.COMPKEY)
            {
              _needsAnalysisSegmentBaseData.SetDirty("COMPKEY");
              _needsAnalysisSegmentBaseData.COMPKEY = (int)value;
              InternalOnPropertyChanged("COMPKEY",  _needsAnalysisSegmentBaseData.COMPKEY);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("COMPKEY");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("COMPKEY");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.Int32", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "DISTFROMFT":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is double)
          {
            if((double)value != _needsAnalysisSegmentBaseData.DISTFROMFT)
            {
              _needsAnalysisSegmentBaseData.SetDirty("DISTFROMFT");
              _needsAnalysisSegmentBaseData.DISTFROMFT = (double)value;
              InternalOnPropertyChanged("DISTFROMFT",  _needsAnalysisSegmentBaseData.DISTFROMFT);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("DISTFROMFT");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("DISTFROMFT");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.Double", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "DISTFROMM":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is double)
          {
            if((double)value != _needsAnalysisSegmentBaseData.DISTFROMM)
            {
              _needsAnalysisSegmentBaseData.SetDirty("DISTFROMM");
              _needsAnalysisSegmentBaseData.DISTFROMM = (double)value;
              InternalOnPropertyChanged("DISTFROMM",  _needsAnalysisSegmentBaseData.DISTFROMM);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("DISTFROMM");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("DISTFROMM");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.Double", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "DISTTOFT":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is double)
          {
            if((double)value != _needsAnalysisSegmentBaseData.DISTTOFT)
            {
              _needsAnalysisSegmentBaseData.SetDirty("DISTTOFT");
              _needsAnalysisSegmentBaseData.DISTTOFT = (double)value;
              InternalOnPropertyChanged("DISTTOFT",  _needsAnalysisSegmentBaseData.DISTTOFT);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("DISTTOFT");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("DISTTOFT");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.Double", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "DISTTOM":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is double)
          {
            if((double)value != _needsAnalysisSegmentBaseData.DISTTOM)
            {
              _needsAnalysisSegmentBaseData.SetDirty("DISTTOM");
              _needsAnalysisSegmentBaseData.DISTTOM = (double)value;
              InternalOnPropertyChanged("DISTTOM",  _needsAnalysisSegmentBaseData.DISTTOM);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("DISTTOM");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("DISTTOM");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.Double", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "ERRORLOGMSG":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is String)
          {
            if((string)value != _needsAnalysisSegmentBaseData.ERRORLOGMSG)
            {
              _needsAnalysisSegmentBaseData.SetDirty("ERRORLOGMSG");
              _needsAnalysisSegmentBaseData.ERRORLOGMSG = (string)value;
              InternalOnPropertyChanged("ERRORLOGMSG",  _needsAnalysisSegmentBaseData.ERRORLOGMSG);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("ERRORLOGMSG");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("ERRORLOGMSG");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.String", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "MODBY":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is String)
          {
            if((string)value != _needsAnalysisSegmentBaseData.MODBY)
            {
              _needsAnalysisSegmentBaseData.SetDirty("MODBY");
              _needsAnalysisSegmentBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY",  _needsAnalysisSegmentBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("MODBY");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("MODBY");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.String", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "MODDTTM":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is DateTime)
          {
            if((DateTime)value != _needsAnalysisSegmentBaseData.MODDTTM)
            {
              _needsAnalysisSegmentBaseData.SetDirty("MODDTTM");
              _needsAnalysisSegmentBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM",  _needsAnalysisSegmentBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("MODDTTM");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("MODDTTM");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.DateTime", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "NEEDSANALYSISKEY":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is int)
          {
            if((int)value != _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY)
            {
              _needsAnalysisSegmentBaseData.SetDirty("NEEDSANALYSISKEY");
              _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = (int)value;
              InternalOnPropertyChanged("NEEDSANALYSISKEY",  _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("NEEDSANALYSISKEY");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("NEEDSANALYSISKEY");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.Int32", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "NEEDSANALYSISSEGMENTKEY":
        { 
          if(value is int)
          {
            if((int)value != _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY)
            {
              _needsAnalysisSegmentBaseData.SetDirty("NEEDSANALYSISSEGMENTKEY");
              IsValid   = false;
              IsLoaded  = false;
              _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("NEEDSANALYSISSEGMENTKEY",  _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("NEEDSANALYSISSEGMENTKEY");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("NEEDSANALYSISSEGMENTKEY");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.Int32", 
                                                             Convert.ToString(value)}));
          break;
        }
        case "PROCESSED":
        { 
          if( CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if(value is String)
          {
            if((string)value != _needsAnalysisSegmentBaseData.PROCESSED)
            {
              _needsAnalysisSegmentBaseData.SetDirty("PROCESSED");
              _needsAnalysisSegmentBaseData.PROCESSED = (string)value;
              InternalOnPropertyChanged("PROCESSED",  _needsAnalysisSegmentBaseData.PROCESSED);
            }
            if (IsEmptyValue(value))
            {
              _needsAnalysisSegmentBaseData.SetNull("PROCESSED");
            }
            else
            {
              _needsAnalysisSegmentBaseData.SetNotNull("PROCESSED");
            }
          }
          else
            result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, 
                                ResultSeverity.Error, 
                                LoadLocalString("Component_ErrorInvalidValue", 
                                                new string[]{name, 
                                                             "System.String", 
                                                             Convert.ToString(value)}));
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
    #endregion SetData

    #region Set Default Values
    public override void SetDefaultValues()
    {
    _needsAnalysisSegmentBaseData.ADDBY = NullDefault.StringDefault;
    _needsAnalysisSegmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
    _needsAnalysisSegmentBaseData.COMPKEY = NullDefault.IntDefault;
    _needsAnalysisSegmentBaseData.DISTFROMFT = NullDefault.DoubleDefault;
    _needsAnalysisSegmentBaseData.DISTFROMM = NullDefault.DoubleDefault;
    _needsAnalysisSegmentBaseData.DISTTOFT = NullDefault.DoubleDefault;
    _needsAnalysisSegmentBaseData.DISTTOM = NullDefault.DoubleDefault;
    _needsAnalysisSegmentBaseData.ERRORLOGMSG = NullDefault.StringDefault;
    _needsAnalysisSegmentBaseData.MODBY = NullDefault.StringDefault;
    _needsAnalysisSegmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
    _needsAnalysisSegmentBaseData.NEEDSANALYSISKEY = NullDefault.IntDefault;
    _needsAnalysisSegmentBaseData.NEEDSANALYSISSEGMENTKEY = NullDefault.IntDefault;
    _needsAnalysisSegmentBaseData.PROCESSED = "N";
      base.SetDefaultValues();
    }
    #endregion Set Default Values

  }
}
