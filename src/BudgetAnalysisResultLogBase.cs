using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.AssetManagement.AssetAnalysis;

namespace Welririx.AssetManagement.AssetAnalysis
{
  /// <summary>
  /// The BudgetAnalysisResultLogBase class is an abstract class that wraps the 
  /// BUDGETANALYSISRESULTLOG table 
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class BudgetAnalysisResultLogBase : Component, IBudgetAnalysisResultLogBase
  {
    // Constructors
    public BudgetAnalysisResultLogBase()
      :base()    
    {
      m_sTableName = "BUDGETANALYSISRESULTLOG";
      KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSISRESULTLOGKEY"));
      ParentLinkages.Add(new DBParentLinkage("BUDGETANALYSISKEY", "BUDGETANALYSISKEY", "BUDGETANALYSIS"));
      SetDefaultValues();
    }

    /// <summary>
    /// Deserialization constructor
    /// </summary>
    /// <param name="info">the serialization info to deserialize</param>
    /// <param name="context">the serialization context</param>
    public BudgetAnalysisResultLogBase(SerializationInfo info, StreamingContext context)
      :base(info, context)
    {
      m_sTableName = "BUDGETANALYSISRESULTLOG";
      KeyColumns.Add(new DBRef(m_sTableName, "BUDGETANALYSISRESULTLOGKEY"));
      ParentLinkages.Add(new DBParentLinkage("BUDGETANALYSISKEY", "BUDGETANALYSISKEY", "BUDGETANALYSIS"));
      SetDefaultValues();
    }
    
    // Properties

    public virtual IBudgetAnalysis BudgetAnalysis
    {
      get
      {
        if (CanAutoLoad("BUDGETANALYSISKEY"))
        {
          LoadByKey();
        }

        Result cr = null;
        IComponent oComp = null;

        // Set a default value because BudgetAnalysisKey is not required and if it is empty when we call the GetChild below 
        // an exception will be thrown.
        if (_budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY == NullDefault.IntDefault)
        {
          _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = 1;
          _budgetAnalysisResultLogBaseData.SetNotNull("BUDGETANALYSISKEY");
        }

        cr = GetChild("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", "BudgetAnalysis", ref oComp, true);
        if (cr[0].Code == ResultCode.NewBO)
        {
          // Not Found Child, which also means we need a new one
          ((IBudgetAnalysisBase)(IBudgetAnalysis)oComp).BudgetAnalysisKey = _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY;
        }
        else if (oComp != null)
        {
          // Found the Child, but the Parent does not have its key yet.
          // We need to set it here to maintain consistency.
          _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = ((IBudgetAnalysisBase)(IBudgetAnalysis)oComp).BudgetAnalysisKey;
          InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY);
        }
        return (IBudgetAnalysis)oComp;
      }
      set
      {
        if (CanAutoLoad("BUDGETANALYSISKEY"))
        {
          LoadByKey();
        }
        bool bChanged = false;

        if (value == null && _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY != NullDefault.IntDefault || value != null &&
            _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY != ((IBudgetAnalysisBase)value).BudgetAnalysisKey)
        {
          _budgetAnalysisResultLogBaseData.SetDirty("BUDGETANALYSISKEY");
          bChanged = true;
        }
        
        if (value == null || ((IBudgetAnalysisBase)value).BudgetAnalysisKey == 0)
        {
          RemoveChild("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", "BudgetAnalysis");
          _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = 1;
        }
        else
        {
          SetChild("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", "BudgetAnalysis", (IComponent)value);
          _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = ((IBudgetAnalysisBase)value).BudgetAnalysisKey;
        }

        _budgetAnalysisResultLogBaseData.SetNotNull("BUDGETANALYSISKEY");
        if (bChanged)
        {
          InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY);
        }
      }
    }
    
    public virtual int BudgetAnalysisResultLogKey
    {
      get
      {
        return _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY;
      }
      set
      {
        bool bChanged = false;
        bool bNotifyParent = false;

        if (_budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY != value)
        {
          _budgetAnalysisResultLogBaseData.SetDirty( "BUDGETANALYSISRESULTLOGKEY");
          bNotifyParent = true;
          IsValid = false;
          IsLoaded = false;
          bChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _budgetAnalysisResultLogBaseData.SetNull("BUDGETANALYSISRESULTLOGKEY");
          _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY = NullDefault.IntDefault;
        }
        else
        {
          _budgetAnalysisResultLogBaseData.SetNotNull("BUDGETANALYSISRESULTLOGKEY");
          _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY = value;
        }

        if (bChanged)
        {
          NotifyParent();
        }

        if (bNotifyParent)
        {
          InternalOnPropertyChanged("BUDGETANALYSISRESULTLOGKEY", _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY);
        }
      }
    }
    
    public virtual int BudgetYear
    {
      get
      {
        if (CanAutoLoad("BUDGETYEAR"))
        {
          LoadByKey();
        }
        return _budgetAnalysisResultLogBaseData.BUDGETYEAR;
      }
      set
      {
        if (CanAutoLoad("BUDGETYEAR"))
        {
          LoadByKey();
        }
        bool bChanged = false;

        if (_budgetAnalysisResultLogBaseData.BUDGETYEAR != value)
        {
          _budgetAnalysisResultLogBaseData.SetDirty("BUDGETYEAR");
          bChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _budgetAnalysisResultLogBaseData.SetNull("BUDGETYEAR");
          _budgetAnalysisResultLogBaseData.BUDGETYEAR = NullDefault.IntDefault;
        }
        else
        {
          _budgetAnalysisResultLogBaseData.SetNotNull("BUDGETYEAR");
          _budgetAnalysisResultLogBaseData.BUDGETYEAR = value;
        }

        if (bChanged)
        {
          InternalOnPropertyChanged("BUDGETYEAR", _budgetAnalysisResultLogBaseData.BUDGETYEAR);
        }
      }
    }
    
    public virtual decimal Cost
    {
      get
      {
        if (CanAutoLoad("COST"))
        {
          LoadByKey();
        }
        return _budgetAnalysisResultLogBaseData.COST;
      }
      set
      {
        if (CanAutoLoad("COST"))
        {
          LoadByKey();
        }
        bool bChanged = false;

        if (_budgetAnalysisResultLogBaseData.COST != value)
        {
          _budgetAnalysisResultLogBaseData.SetDirty("COST");
          bChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _budgetAnalysisResultLogBaseData.SetNull("COST");
          _budgetAnalysisResultLogBaseData.COST = NullDefault.DecimalDefault;
        }
        else
        {
          _budgetAnalysisResultLogBaseData.SetNotNull("COST");
          _budgetAnalysisResultLogBaseData.COST = decimal.Round(value, 4);
        }

        if (bChanged)
        {
          InternalOnPropertyChanged("COST", _budgetAnalysisResultLogBaseData.COST);
        }
      }
    }
    
    public virtual string LogInformation
    {
      get
      {
        if (CanAutoLoad("LOGINFORMATION"))
        {
          LoadByKey();
        }
        return _budgetAnalysisResultLogBaseData.LOGINFORMATION;
      }
      set
      {
        if (CanAutoLoad("LOGINFORMATION"))
        {
          LoadByKey();
        }
        bool bChanged = false;

        if (_budgetAnalysisResultLogBaseData.LOGINFORMATION != value)
        {
          _budgetAnalysisResultLogBaseData.SetDirty("LOGINFORMATION");
          bChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _budgetAnalysisResultLogBaseData.SetNull("LOGINFORMATION");
          _budgetAnalysisResultLogBaseData.LOGINFORMATION = NullDefault.StringDefault;
        }
        else
        {
          _budgetAnalysisResultLogBaseData.SetNotNull("LOGINFORMATION");
          _budgetAnalysisResultLogBaseData.LOGINFORMATION = value;
        }

        if (bChanged)
        {
          InternalOnPropertyChanged("LOGINFORMATION", _budgetAnalysisResultLogBaseData.LOGINFORMATION);
        }
      }
    }
    
    public virtual INeedsAnalysisResult NeedsAnalysisResult
    {
      get
      {
        if (CanAutoLoad("NEEDSANALYSISRESULT"))
        {
          LoadByKey();
        }

        Result cr = null;
        IComponent oComp = null;

        // Set a default value because NeedsAnalysisResultKey is not required and if it is empty when we call the GetChild below 
        // an exception will be thrown.
        if (_budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT == NullDefault.IntDefault)
        {
          _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = 1;
          _budgetAnalysisResultLogBaseData.SetNotNull("NEEDSANALYSISRESULT");
        }

        cr = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult", ref oComp, true);
        if (cr[0].Code == ResultCode.NewBO)
        {
          // Not Found Child, which also means we need a new one
          ((INeedsAnalysisResultBase)(INeedsAnalysisResult)oComp).NeedsAnalysisResultKey = _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT;
        }
        else if (oComp != null)
        {
          // Found the Child, but the Parent does not have its key yet.
          // We need to set it here to maintain consistency.
          _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = ((INeedsAnalysisResultBase)(INeedsAnalysisResult)oComp).NeedsAnalysisResultKey;
          InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT);
        }
        return (INeedsAnalysisResult)oComp;
      }
      set
      {
        if (CanAutoLoad("NEEDSANALYSISRESULT"))
        {
          LoadByKey();
        }
        bool bChanged = false;

        if (value == null && _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT != NullDefault.IntDefault || value != null &&
            _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT != ((INeedsAnalysisResultBase)value).NeedsAnalysisResultKey)
        {
          _budgetAnalysisResultLogBaseData.SetDirty("NEEDSANALYSISRESULT");
          bChanged = true;
        }
        
        if (value == null || ((INeedsAnalysisResultBase)value).NeedsAnalysisResultKey == 0)
        {
          RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult");
          _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = 1;
        }
        else
        {
          SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult", (IComponent)value);
          _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = ((INeedsAnalysisResultBase)value).NeedsAnalysisResultKey;
        }

        _budgetAnalysisResultLogBaseData.SetNotNull("NEEDSANALYSISRESULT");
        if (bChanged)
        {
          InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT);
        }
      }
    }
    

    public override string SystemLicense
    {
      
        get { return "Asset Analysis";}
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _budgetAnalysisResultLogBaseData;}
    }

    protected override Result CheckAllRequired()
    {
      Result cr = Result.Success;

      cr = base.CheckAllRequired();
      return cr;
    }

    protected override Result CheckChildrenInDatabase()
    {
      Result cr = Result.Success;
      Result crChildResult = Result.Success;

      cr = base.CheckChildrenInDatabase();
      
      // BudgetAnalysis
      if (BudgetAnalysis != null)
      {
        crChildResult = ((IComponent)BudgetAnalysis).CheckInDatabase();
        if (!crChildResult.IsSuccess)
        {
          cr = cr.Add(new Result(9125001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BudgetAnalysis")));
          cr = cr.Add(crChildResult);
        }
        else if (IsDirty("BUDGETANALYSISKEY") && !((IComponent)BudgetAnalysis).IsEffective && ((IReadOnlyComponent)BudgetAnalysis).IsLoaded)
        {
          cr = cr.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BudgetAnalysis")));
        }
        else
        {
          this.BudgetAnalysis = this.BudgetAnalysis;
        }
      }

      // NeedsAnalysisResult
      if (NeedsAnalysisResult != null)
      {
        crChildResult = ((IComponent)NeedsAnalysisResult).CheckInDatabase();
        if (!crChildResult.IsSuccess)
        {
          cr = cr.Add(new Result(9125002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "NeedsAnalysisResult")));
          cr = cr.Add(crChildResult);
        }
        else if (IsDirty("NEEDSANALYSISRESULT") && !((IComponent)NeedsAnalysisResult).IsEffective && ((IReadOnlyComponent)NeedsAnalysisResult).IsLoaded)
        {
          cr = cr.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "NeedsAnalysisResult")));
        }
        else
        {
          this.NeedsAnalysisResult = this.NeedsAnalysisResult;
        }
      }

      return cr;
    }

    public override object GetDataValue(string name)
    {
      object value = null;
      switch(name.ToUpper())
      {

        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _budgetAnalysisResultLogBaseData.ADDBY;
          break;
        
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _budgetAnalysisResultLogBaseData.ADDDTTM;
          break;
        
        case "BUDGETANALYSISKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY;
          break;
        
        case "BUDGETANALYSISRESULTLOGKEY":
          value = _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY;
          break;
        
        case "BUDGETYEAR":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _budgetAnalysisResultLogBaseData.BUDGETYEAR;
          break;
        
        case "COST":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _budgetAnalysisResultLogBaseData.COST;
          break;
        
        case "LOGINFORMATION":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _budgetAnalysisResultLogBaseData.LOGINFORMATION;
          break;
        
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _budgetAnalysisResultLogBaseData.MODBY;
          break;
        
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _budgetAnalysisResultLogBaseData.MODDTTM;
          break;
        
        case "NEEDSANALYSISRESULT":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          value = _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT;
          break;
        
        default:
          value = base.GetDataValue(name);
          break;
      }

      return value;
    }
    [GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class BudgetAnalysisResultLogBaseData : ComponentData<BudgetAnalysisResultLogBaseData>
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public int BUDGETANALYSISKEY;
      public int BUDGETANALYSISRESULTLOGKEY;
      public int BUDGETYEAR;
      public decimal COST;
      public string LOGINFORMATION;
      public string MODBY;
      public DateTime MODDTTM;
      public int NEEDSANALYSISRESULT;

      public BudgetAnalysisResultLogBaseData() : base(10)
      {
      }

      public override int GetColumnIndex(string name)
      {
        int colIndex = -1;
        switch( name.ToUpper() )
        {
          case "ADDBY":
            colIndex = 0;
            break;
          
          case "ADDDTTM":
            colIndex = 1;
            break;
          
          case "BUDGETANALYSISKEY":
            colIndex = 2;
            break;
          
          case "BUDGETANALYSISRESULTLOGKEY":
            colIndex = 3;
            break;
          
          case "BUDGETYEAR":
            colIndex = 4;
            break;
          
          case "COST":
            colIndex = 5;
            break;
          
          case "LOGINFORMATION":
            colIndex = 6;
            break;
          
          case "MODBY":
            colIndex = 7;
            break;
          
          case "MODDTTM":
            colIndex = 8;
            break;
          
          case "NEEDSANALYSISRESULT":
            colIndex = 9;
            break;
          
        }
        
        return colIndex;
      }

      protected override void Copy(BudgetAnalysisResultLogBaseData from, BudgetAnalysisResultLogBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.BUDGETANALYSISKEY = from.BUDGETANALYSISKEY;
        to.BUDGETANALYSISRESULTLOGKEY = from.BUDGETANALYSISRESULTLOGKEY;
        to.BUDGETYEAR = from.BUDGETYEAR;
        to.COST = from.COST;
        to.LOGINFORMATION = from.LOGINFORMATION;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.NEEDSANALYSISRESULT = from.NEEDSANALYSISRESULT;
      }
    }

    private BudgetAnalysisResultLogBaseData _budgetAnalysisResultLogBaseData = new BudgetAnalysisResultLogBaseData();
    protected static SchemaTable m_SchemaTable;
    private static Object m_SchemaTableSync = new Object();

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result cr = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_BUDGETANALYSISRESULTLOG_1"))
      {
        CRelation oCFK = new CRelation();
        oCFK.Name = "FK_BUDGETANALYSISRESULTLOG_";
        oCFK.FromProdFamAndTable = "AssetManagement.AssetAnalysis.BUDGETANALYSISRESULTLOG";
        oCFK.FromKey = "BUDGETANALYSISKEY";
        oCFK.ToProdFamAndTable = "AssetManagement.AssetAnalysis.BUDGETANALYSIS";
        oCFK.ToKey = "BUDGETANALYSISKEY";
        oCFK.CommonID = "BudgetAnalysisResultLogs";
        oFKRelationships.Add("FK_BUDGETANALYSISRESULTLOG_1", oCFK);
      }
      if (!oFKRelationships.ContainsKey("FK_BUDGETANALYSISRESULTLOG_NA1"))
      {
        CRelation oCFK = new CRelation();
        oCFK.Name = "FK_BUDGETANALYSISRESULTLOG_NA";
        oCFK.FromProdFamAndTable = "AssetManagement.AssetAnalysis.BUDGETANALYSISRESULTLOG";
        oCFK.FromKey = "NEEDSANALYSISRESULT";
        oCFK.ToProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
        oCFK.ToKey = "NEEDSANALYSISRESULTKEY";
        oCFK.CommonID = "BudgetAnalysisResultLogs";
        oFKRelationships.Add("FK_BUDGETANALYSISRESULTLOG_NA1", oCFK);
      }
      return cr;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result cr = Result.Success;
      // The schema table is cached once; the lock makes sure only one version of it is ever populated.
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "BUDGETANALYSISRESULTLOG";
            oTable.Owner = "AssetManagement_AssetAnalysis";
            oTable.CommonID = "BudgetAnalysisResultLog";
            oTable.ProductFamily = "AssetManagement.AssetAnalysis";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisResultLog";
            oTable.TableType = TableType.Entity;

            SchemaColumn oField;

            oField = new SchemaColumn();
            oField.Name = "ADDBY";
            oField.CommonID = "AddedBy";
            oField.DataType = "V";
            oField.ParentObject = oTable;
            oField.Length = 30;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "";
            oField.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oField);

            oField = new SchemaColumn();
            oField.Name = "ADDDTTM";
            oField.CommonID = "AddedDateTime";
            oField.DataType = "T";
            oField.ParentObject = oTable;
            oField.Length = 0;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "GETDATE()";
            oField.HasCheckConstraint = false;
            oTable.Columns.Add( "ADDDTTM", oField);

            oField = new SchemaColumn();
            oField.Name = "BUDGETANALYSISKEY";
            oField.CommonID = "BudgetAnalysis";
            oField.DataType = "I";
            oField.ParentObject = oTable;
            oField.Length = 0;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "1";
            oField.HasCheckConstraint = false;
            oField.FKey = "AssetManagement.AssetAnalysis.BUDGETANALYSIS";
            oField.FKeyAsCommonID = "AssetManagement.AssetAnalysis.BudgetAnalysis";
            oField.FKeyColName = "BUDGETANALYSISKEY";
            oTable.Columns.Add("BUDGETANALYSISKEY", oField);

            oField = new SchemaColumn();
            oField.Name = "BUDGETANALYSISRESULTLOGKEY";
            oField.CommonID = "BudgetAnalysisResultLogKey";
            oField.DataType = "I";
            oField.ParentObject = oTable;
            oField.Length = 0;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "";
            oField.HasCheckConstraint = false;
            oField.Key = "PRIMARY";
            oField.RefTable = "ZEQ_BUDGETANALYSISRESULTLOG";
            oTable.PrimaryKeyColl.Add("BUDGETANALYSISRESULTLOGKEY");
            oTable.Columns.Add( "BUDGETANALYSISRESULTLOGKEY", oField);

            oField = new SchemaColumn();
            oField.Name = "BUDGETYEAR";
            oField.CommonID = "BudgetYear";
            oField.DataType = "I";
            oField.ParentObject = oTable;
            oField.Length = 0;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "";
            oField.HasCheckConstraint = false;
            oTable.Columns.Add("BUDGETYEAR", oField);

            oField = new SchemaColumn();
            oField.Name = "COST";
            oField.CommonID = "Cost";
            oField.DataType = "C";
            oField.ParentObject = oTable;
            oField.Length = 0;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "";
            oField.HasCheckConstraint = false;
            oTable.Columns.Add("COST", oField);

            oField = new SchemaColumn();
            oField.Name = "MODBY";
            oField.CommonID = "LastModifiedBy";
            oField.DataType = "V";
            oField.ParentObject = oTable;
            oField.Length = 30;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "";
            oField.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oField);

            oField = new SchemaColumn();
            oField.Name = "MODDTTM";
            oField.CommonID = "LastModifiedDateTime";
            oField.DataType = "T";
            oField.ParentObject = oTable;
            oField.Length = 0;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "";
            oField.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oField);

            oField = new SchemaColumn();
            oField.Name = "LOGINFORMATION";
            oField.CommonID = "LogInformation";
            oField.DataType = "V";
            oField.ParentObject = oTable;
            oField.Length = 300;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "";
            oField.HasCheckConstraint = false;
            oTable.Columns.Add("LOGINFORMATION", oField);

            oField = new SchemaColumn();
            oField.Name = "NEEDSANALYSISRESULT";
            oField.CommonID = "NeedsAnalysisResult";
            oField.DataType = "I";
            oField.ParentObject = oTable;
            oField.Length = 0;
            oField.UseSearchOrder = 0;
            oField.ShowSearchOrder = 0;
            oField.DefaultValue = "1";
            oField.HasCheckConstraint = false;
            oField.FKey = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
            oField.FKeyAsCommonID = "AssetManagement.AssetAnalysis.NeedsAnalysisResult";
            oField.FKeyColName = "NEEDSANALYSISRESULTKEY";
            oTable.Columns.Add("NEEDSANALYSISRESULT", oField);

            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return cr;
    }
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      string sTableName = null;
      return sTableName;
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result cr = Result.Success;
      oTable = null;
      cr = GetSchemaTable(out oTable);
      if(cr.IsSuccess)
      {
        cr = AppendParentClassColumnsToSchema(ref oTable);
      }
      return cr;
    }

    public override Result SetDataValue(string name, object value)
    {
      Result cr = Result.Success;
      string colName = name.ToUpper();
      switch (colName)
      {

        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _budgetAnalysisResultLogBaseData.ADDBY)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("ADDBY");
              _budgetAnalysisResultLogBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _budgetAnalysisResultLogBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("ADDBY");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
          
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _budgetAnalysisResultLogBaseData.ADDDTTM)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("ADDDTTM");
              _budgetAnalysisResultLogBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _budgetAnalysisResultLogBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
          
        case "BUDGETANALYSISKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("BUDGETANALYSISKEY");
              _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = (int)value;
              InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("BUDGETANALYSISKEY");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("BUDGETANALYSISKEY");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
          
        case "BUDGETANALYSISRESULTLOGKEY":
          if (value is int)
          {
            if ((int)value != _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("BUDGETANALYSISRESULTLOGKEY");

              IsValid = false;
              IsLoaded = false;
              _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("BUDGETANALYSISRESULTLOGKEY", _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("BUDGETANALYSISRESULTLOGKEY");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("BUDGETANALYSISRESULTLOGKEY");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
          
        case "BUDGETYEAR":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _budgetAnalysisResultLogBaseData.BUDGETYEAR)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("BUDGETYEAR");
              _budgetAnalysisResultLogBaseData.BUDGETYEAR = (int)value;
              InternalOnPropertyChanged("BUDGETYEAR", _budgetAnalysisResultLogBaseData.BUDGETYEAR);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("BUDGETYEAR");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("BUDGETYEAR");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
          
        case "COST":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is decimal)
          {
            if ((decimal)value != _budgetAnalysisResultLogBaseData.COST)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("COST");
              _budgetAnalysisResultLogBaseData.COST = decimal.Round((decimal)value, 4);
              InternalOnPropertyChanged("COST", _budgetAnalysisResultLogBaseData.COST);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("COST");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("COST");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
          }
          break;
          
        case "LOGINFORMATION":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _budgetAnalysisResultLogBaseData.LOGINFORMATION)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("LOGINFORMATION");
              _budgetAnalysisResultLogBaseData.LOGINFORMATION = (string)value;
              InternalOnPropertyChanged("LOGINFORMATION", _budgetAnalysisResultLogBaseData.LOGINFORMATION);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("LOGINFORMATION");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("LOGINFORMATION");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
          
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _budgetAnalysisResultLogBaseData.MODBY)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("MODBY");
              _budgetAnalysisResultLogBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _budgetAnalysisResultLogBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("MODBY");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
          
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if ((DateTime)value != _budgetAnalysisResultLogBaseData.MODDTTM)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("MODDTTM");
              _budgetAnalysisResultLogBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _budgetAnalysisResultLogBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("MODDTTM");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
          
        case "NEEDSANALYSISRESULT":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT)
            {
              _budgetAnalysisResultLogBaseData.SetDirty("NEEDSANALYSISRESULT");
              _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = (int)value;
              InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT);
            }
            if (IsEmptyValue(value))
            {
              _budgetAnalysisResultLogBaseData.SetNull("NEEDSANALYSISRESULT");
            }
            else
            {
              _budgetAnalysisResultLogBaseData.SetNotNull("NEEDSANALYSISRESULT");
            }
          }
          else
          {
            cr = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
          
        default:
          cr = base.SetDataValue(name, value);
          break;
      }
      return cr;
    }

    public override void SetDefaultValues()
    {
      _budgetAnalysisResultLogBaseData.ADDBY = NullDefault.StringDefault;
      _budgetAnalysisResultLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _budgetAnalysisResultLogBaseData.BUDGETANALYSISKEY = NullDefault.IntDefault;
      _budgetAnalysisResultLogBaseData.BUDGETANALYSISRESULTLOGKEY = NullDefault.IntDefault;
      _budgetAnalysisResultLogBaseData.BUDGETYEAR = NullDefault.IntDefault;
      _budgetAnalysisResultLogBaseData.COST = NullDefault.DecimalDefault;
      _budgetAnalysisResultLogBaseData.LOGINFORMATION = NullDefault.StringDefault;
      _budgetAnalysisResultLogBaseData.MODBY = NullDefault.StringDefault;
      _budgetAnalysisResultLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _budgetAnalysisResultLogBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
      base.SetDefaultValues();
    }
  }  
}
