using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core;
using System;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement.AssetAnalysis
{
  /// <summary>
  /// Generated business component base for predictive curves.
  /// Requirements:
  ///		PredictiveCurveBase.cs and  
  ///		PredictiveCurve.cs to be in the same Namespace and the same Assembly. ie Component.Business.
  /// </summary>
  [GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class PredictiveCurveBase : Component, IPredictiveCurveBase
  {
    protected static SchemaTable m_SchemaTable = null;
    static private object m_SchemaTableSync = new System.Object();

    [GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class PredictiveCurveBaseData : Welririx.Core.Business.ComponentData<PredictiveCurveBaseData>
    {
      #region Member Variables

      public String ADDBY;
      public DateTime ADDDTTM;
      public String CURVEGROUP;
      public String CURVETYPE;
      public String DESCRIPTION;
      public Double MAXXVALUE;
      public Double MAXYVALUE;
      public Double MINXVALUE;
      public Double MINYVALUE;
      public String MODBY;
      public DateTime MODDTTM;
      public String NAME;
      public int PREDICTIVECURVEKEY;
      #endregion

      public PredictiveCurveBaseData() : base(13) { }

      /// <summary>
      /// This method retrieves the index of a column name.
      /// </summary>
      /// <param name="name">The property/column name of which to retrieve the index</param>
      /// <returns>The index of the column</returns>
      public override int GetColumnIndex(String name)
      {
        int iOrdinal = -1;

        switch (name.ToUpper())
        {
          case "ADDBY":
            iOrdinal = 0;
            break;
          case "ADDDTTM":
            iOrdinal = 1;
            break;
          case "CURVEGROUP":
            iOrdinal = 2;
            break;
          case "CURVETYPE":
            iOrdinal = 3;
            break;
          case "DESCRIPTION":
            iOrdinal = 4;
            break;
          case "MAXXVALUE":
            iOrdinal = 5;
            break;
          case "MAXYVALUE":
            iOrdinal = 6;
            break;
          case "MINXVALUE":
            iOrdinal = 7;
            break;
          case "MINYVALUE":
            iOrdinal = 8;
            break;
          case "MODBY":
            iOrdinal = 9;
            break;
          case "MODDTTM":
            iOrdinal = 10;
            break;
          case "NAME":
            iOrdinal = 11;
            break;
          case "PREDICTIVECURVEKEY":
            iOrdinal = 12;
            break;
        }

        return iOrdinal;
      }

      /// <summary>
      /// This is a customised method for copying only the member variables of this class, that are 
      /// related to this extended class, from one class PredictiveCurveBaseData to another, since
      /// ComponentData already contains a generalised version of this for copying the common member 
      /// variables and handling deep copying of the collection of column states.
      /// 
      /// This class should not be used explicitly.
      /// </summary>
      /// <param name="from">The object that will be copied from</param>
      /// <param name="to">The object that will be copied to</param>
      protected override void Copy(PredictiveCurveBaseData from, PredictiveCurveBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CURVEGROUP = from.CURVEGROUP;
        to.CURVETYPE = from.CURVETYPE;
        to.DESCRIPTION = from.DESCRIPTION;
        to.MAXXVALUE = from.MAXXVALUE;
        to.MAXYVALUE = from.MAXYVALUE;
        to.MINXVALUE = from.MINXVALUE;
        to.MINYVALUE = from.MINYVALUE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.NAME = from.NAME;
        to.PREDICTIVECURVEKEY = from.PREDICTIVECURVEKEY;
      }
    }

    private PredictiveCurveBaseData _predictiveCurveBaseData = new PredictiveCurveBaseData();

    /// <summary>
    /// This method sets all the default values for the Business Component's persistent member variables.
    /// </summary>
    public override void SetDefaultValues()
    {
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

      base.SetDefaultValues();
    }

    public PredictiveCurveBase() : base()
    {
      m_sTableName = "PREDICTIVECURVE";
      KeyColumns.Add(new DBRef(m_sTableName, "PREDICTIVECURVEKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "NAME"));
      SetDefaultValues();
    }

    public PredictiveCurveBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
      m_sTableName = "PREDICTIVECURVE";
      KeyColumns.Add(new DBRef(m_sTableName, "PREDICTIVECURVEKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "NAME"));
      SetDefaultValues();
	  }	

    #region IPredictiveCurveBase Members

    
    public virtual ICurveGroup CurveGroup
    {
      get
      {
        if (CanAutoLoad("CURVEGROUP"))
          LoadByKey();
        Result r = null;
        IComponent nc = null;

        if (_predictiveCurveBaseData.CURVEGROUP == NullDefault.StringDefault)
        {
          _predictiveCurveBaseData.CURVEGROUP = " ";
          _predictiveCurveBaseData.SetNotNull("CURVEGROUP");
        }

        r = GetChild("Welririx.AssetManagement.AssetAnalysis.CurveGroup", "CurveGroup", ref nc);
        if (r[0].Code == (long)StandardResultCode.CREATE_CHILD)
        {
          (nc as ICurveGroup).Code = _predictiveCurveBaseData.CURVEGROUP;
        }
        else if (nc != null)
        {
          _predictiveCurveBaseData.CURVEGROUP = (nc as ICurveGroup).Code;
          InternalOnPropertyChanged("CURVEGROUP", _predictiveCurveBaseData.CURVEGROUP);
        }

        return (nc as ICurveGroup);
      }

      set
      {
        // If this operation would be change the Id value then it is necessary
        // to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("CURVEGROUP"))
          LoadByKey();
        bool bPropertyChanged = false;

        if ((value == null && _predictiveCurveBaseData.CURVEGROUP != NullDefault.StringDefault) ||
          (value != null && _predictiveCurveBaseData.CURVEGROUP != value.Code))
        {
          _predictiveCurveBaseData.SetDirty("CURVEGROUP");
          bPropertyChanged = true;
        }
        if (value == null || value.Code == "")
        {
          this.RemoveChild("Welririx.AssetManagement.AssetAnalysis.CurveGroup", "CurveGroup");
          _predictiveCurveBaseData.CURVEGROUP = " ";
        }
        else
        {
          this.SetChild("Welririx.AssetManagement.AssetAnalysis.CurveGroup", "CurveGroup", value);
          _predictiveCurveBaseData.CURVEGROUP = value.Code;
        }
        _predictiveCurveBaseData.SetNotNull("CURVEGROUP");

        if (bPropertyChanged)
          InternalOnPropertyChanged("CURVEGROUP", _predictiveCurveBaseData.CURVEGROUP);
      }
    }
    
    public virtual ICurveType CurveType
    {
      get
      {
        if (CanAutoLoad("CURVETYPE"))
          LoadByKey();
        Result r = null;
        IComponent nc = null;

        if (_predictiveCurveBaseData.CURVETYPE == NullDefault.StringDefault)
        {
          _predictiveCurveBaseData.CURVETYPE = " ";
          _predictiveCurveBaseData.SetNotNull("CURVETYPE");
        }

        r = GetChild("Welririx.AssetManagement.AssetAnalysis.CurveType", "CurveType", ref nc);
        if (r[0].Code == (long)StandardResultCode.CREATE_CHILD)
        {
          (nc as ICurveType).Code = _predictiveCurveBaseData.CURVETYPE;
        }
        else if (nc != null)
        {
          _predictiveCurveBaseData.CURVETYPE = (nc as ICurveType).Code;
          InternalOnPropertyChanged("CURVETYPE", _predictiveCurveBaseData.CURVETYPE);
        }

        return (nc as ICurveType);
      }

      set
      {
        // If this operation would be change the Id value then it is necessary
        // to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("CURVETYPE"))
          LoadByKey();
        bool bPropertyChanged = false;

        if ((value == null && _predictiveCurveBaseData.CURVETYPE != NullDefault.StringDefault) ||
          (value != null && _predictiveCurveBaseData.CURVETYPE != value.Code))
        {
          _predictiveCurveBaseData.SetDirty("CURVETYPE");
          bPropertyChanged = true;
        }
        if (value == null || value.Code == "")
        {
          this.RemoveChild("Welririx.AssetManagement.AssetAnalysis.CurveType", "CurveType");
          _predictiveCurveBaseData.CURVETYPE = " ";
        }
        else
        {
          this.SetChild("Welririx.AssetManagement.AssetAnalysis.CurveType", "CurveType", value);
          _predictiveCurveBaseData.CURVETYPE = value.Code;
        }
        _predictiveCurveBaseData.SetNotNull("CURVETYPE");

        if (bPropertyChanged)
          InternalOnPropertyChanged("CURVETYPE", _predictiveCurveBaseData.CURVETYPE);
      }
    }
    
    public virtual String Description
    {
      get
      {
        //  If this operation would be change the Id value then it is necessary
        //  to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("DESCRIPTION"))
          LoadByKey();
        return _predictiveCurveBaseData.DESCRIPTION;
      }

      set
      {
        // If this operation would be change the Id value then it is necessary
        // to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("DESCRIPTION"))
          LoadByKey();
        bool bPropertyChanged = false;

        if (_predictiveCurveBaseData.DESCRIPTION != value)
        {
          _predictiveCurveBaseData.SetDirty("DESCRIPTION");
          bPropertyChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _predictiveCurveBaseData.SetNull("DESCRIPTION");
          _predictiveCurveBaseData.DESCRIPTION = NullDefault.StringDefault;
        }
        else
        {
          _predictiveCurveBaseData.SetNotNull("DESCRIPTION");
          _predictiveCurveBaseData.DESCRIPTION = value;
        }
        if (bPropertyChanged)
          InternalOnPropertyChanged("DESCRIPTION", _predictiveCurveBaseData.DESCRIPTION);
      }
    }
    
    public virtual Double MaxXValue
    {
      get
      {
        //  If this operation would be change the Id value then it is necessary
        //  to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("MAXXVALUE"))
          LoadByKey();
        return _predictiveCurveBaseData.MAXXVALUE;
      }

      set
      {
        // If this operation would be change the Id value then it is necessary
        // to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("MAXXVALUE"))
          LoadByKey();
        bool bPropertyChanged = false;

        if (_predictiveCurveBaseData.MAXXVALUE != value)
        {
          _predictiveCurveBaseData.SetDirty("MAXXVALUE");
          bPropertyChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _predictiveCurveBaseData.SetNull("MAXXVALUE");
          _predictiveCurveBaseData.MAXXVALUE = NullDefault.DoubleDefault;
        }
        else
        {
          _predictiveCurveBaseData.SetNotNull("MAXXVALUE");
          _predictiveCurveBaseData.MAXXVALUE = value;
        }
        if (bPropertyChanged)
          InternalOnPropertyChanged("MAXXVALUE", _predictiveCurveBaseData.MAXXVALUE);
      }
    }
    
    public virtual Double MaxYValue
    {
      get
      {
        //  If this operation would be change the Id value then it is necessary
        //  to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("MAXYVALUE"))
          LoadByKey();
        return _predictiveCurveBaseData.MAXYVALUE;
      }

      set
      {
        // If this operation would be change the Id value then it is necessary
        // to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("MAXYVALUE"))
          LoadByKey();
        bool bPropertyChanged = false;

        if (_predictiveCurveBaseData.MAXYVALUE != value)
        {
          _predictiveCurveBaseData.SetDirty("MAXYVALUE");
          bPropertyChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _predictiveCurveBaseData.SetNull("MAXYVALUE");
          _predictiveCurveBaseData.MAXYVALUE = NullDefault.DoubleDefault;
        }
        else
        {
          _predictiveCurveBaseData.SetNotNull("MAXYVALUE");
          _predictiveCurveBaseData.MAXYVALUE = value;
        }
        if (bPropertyChanged)
          InternalOnPropertyChanged("MAXYVALUE", _predictiveCurveBaseData.MAXYVALUE);
      }
    }
    
    public virtual Double MinXValue
    {
      get
      {
        //  If this operation would be change the Id value then it is necessary
        //  to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("MINXVALUE"))
          LoadByKey();
        return _predictiveCurveBaseData.MINXVALUE;
      }

      set
      {
        // If this operation would be change the Id value then it is necessary
        // to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("MINXVALUE"))
          LoadByKey();
        bool bPropertyChanged = false;

        if (_predictiveCurveBaseData.MINXVALUE != value)
        {
          _predictiveCurveBaseData.SetDirty("MINXVALUE");
          bPropertyChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _predictiveCurveBaseData.SetNull("MINXVALUE");
          _predictiveCurveBaseData.MINXVALUE = NullDefault.DoubleDefault;
        }
        else
        {
          _predictiveCurveBaseData.SetNotNull("MINXVALUE");
          _predictiveCurveBaseData.MINXVALUE = value;
        }
        if (bPropertyChanged)
          InternalOnPropertyChanged("MINXVALUE", _predictiveCurveBaseData.MINXVALUE);
      }
    }
    
    public virtual Double MinYValue
    {
      get
      {
        //  If this operation would be change the Id value then it is necessary
        //  to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("MINYVALUE"))
          LoadByKey();
        return _predictiveCurveBaseData.MINYVALUE;
      }

      set
      {
        // If this operation would be change the Id value then it is necessary
        // to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("MINYVALUE"))
          LoadByKey();
        bool bPropertyChanged = false;

        if (_predictiveCurveBaseData.MINYVALUE != value)
        {
          _predictiveCurveBaseData.SetDirty("MINYVALUE");
          bPropertyChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _predictiveCurveBaseData.SetNull("MINYVALUE");
          _predictiveCurveBaseData.MINYVALUE = NullDefault.DoubleDefault;
        }
        else
        {
          _predictiveCurveBaseData.SetNotNull("MINYVALUE");
          _predictiveCurveBaseData.MINYVALUE = value;
        }
        if (bPropertyChanged)
          InternalOnPropertyChanged("MINYVALUE", _predictiveCurveBaseData.MINYVALUE);
      }
    }
    
    public virtual String Name
    {
      get
      {
        //  If this operation would be change the Id value then it is necessary
        //  to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("NAME"))
          LoadByKey();
        return _predictiveCurveBaseData.NAME;
      }

      set
      {
        // If this operation would be change the Id value then it is necessary
        // to load the Business Component first. This is to preserve the Ids.
        if (CanAutoLoad("NAME"))
          LoadByKey();
        bool bPropertyChanged = false;

        if (_predictiveCurveBaseData.NAME != value)
        {
          _predictiveCurveBaseData.SetDirty("NAME");
          bPropertyChanged = true;
          IsValid = false;
          if (IsEmptyValue(value)) PredictiveCurveKey = NullDefault.IntDefault;
        }
        if (IsEmptyValue(value))
        {
          _predictiveCurveBaseData.SetNull("NAME");
          _predictiveCurveBaseData.NAME = NullDefault.StringDefault;
        }
        else
        {
          _predictiveCurveBaseData.SetNotNull("NAME");
          _predictiveCurveBaseData.NAME = value;
        }
        if (bPropertyChanged)
          InternalOnPropertyChanged("NAME", _predictiveCurveBaseData.NAME);
      }
    }
    
    public virtual int PredictiveCurveKey
    {
      get
      {
        return _predictiveCurveBaseData.PREDICTIVECURVEKEY;
      }

      set
      {
        bool bParentNotify = false;
        bool bPropertyChanged = false;
        if (_predictiveCurveBaseData.PREDICTIVECURVEKEY != value)
        {
          _predictiveCurveBaseData.SetDirty("PREDICTIVECURVEKEY");
          bPropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          bParentNotify = true;
        }
        if (IsEmptyValue(value))
        {
          _predictiveCurveBaseData.SetNull("PREDICTIVECURVEKEY");
          _predictiveCurveBaseData.PREDICTIVECURVEKEY = NullDefault.IntDefault;
        }
        else
        {
          _predictiveCurveBaseData.SetNotNull("PREDICTIVECURVEKEY");
          _predictiveCurveBaseData.PREDICTIVECURVEKEY = value;
        }
        if (bParentNotify)
          NotifyParent();
        if (bPropertyChanged)
          InternalOnPropertyChanged("PREDICTIVECURVEKEY", _predictiveCurveBaseData.PREDICTIVECURVEKEY);
      }
    }
    
    public virtual IPredictiveCurvePointCollection PredictiveCurvePoints
    {
      get
      {
        IComponent nc = null;

        Result r = GetChild("Welririx.AssetManagement.AssetAnalysis.PredictiveCurvePointCollection", "PredictiveCurvePoints", ref nc);
        if (r[0].Code == (long)StandardResultCode.CREATE_CHILD)
        {
          // Set the Parent Properties when it is a cascade child but not with the Child is a blank component
          (nc as IPredictiveCurvePointCollection).PredictiveCurve = _predictiveCurveBaseData.PREDICTIVECURVEKEY;
        }

        return (nc as IPredictiveCurvePointCollection);
      }
    }

    #endregion

    public override string SystemLicense
    {
      get
      {
        return "Asset Analysis";
      }
    }
    
    [ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return _predictiveCurveBaseData;
      }
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result r = Result.Success;

      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();

            oTable.Name = @"PREDICTIVECURVE";
            oTable.Owner = @"AssetManagement_AssetAnalysis";
            oTable.CommonID = @"PredictiveCurve";
            oTable.ProductFamily = @"AssetManagement.AssetAnalysis";
            oTable.HasNullRec = true;

            oTable.Moniker = @"Welririx.AssetManagement.AssetAnalysis.PredictiveCurve";
            oTable.TableType = TableType.StandardTable;

            SchemaColumn oSchemaColumn_ADDBY = new SchemaColumn();
            oSchemaColumn_ADDBY.Name = "ADDBY";
            oSchemaColumn_ADDBY.CommonID = "AddedBy";
            oSchemaColumn_ADDBY.DataType = "V";
            oSchemaColumn_ADDBY.ParentObject = oTable;
            oSchemaColumn_ADDBY.Length = 30;
            oSchemaColumn_ADDBY.UseSearchOrder = 0;
            oSchemaColumn_ADDBY.ShowSearchOrder = 0;
            oSchemaColumn_ADDBY.DefaultValue = @"";
            oSchemaColumn_ADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oSchemaColumn_ADDBY);

            SchemaColumn oSchemaColumn_ADDDTTM = new SchemaColumn();
            oSchemaColumn_ADDDTTM.Name = "ADDDTTM";
            oSchemaColumn_ADDDTTM.CommonID = "AddedDateTime";
            oSchemaColumn_ADDDTTM.DataType = "T";
            oSchemaColumn_ADDDTTM.ParentObject = oTable;
            oSchemaColumn_ADDDTTM.Length = 0;
            oSchemaColumn_ADDDTTM.UseSearchOrder = 0;
            oSchemaColumn_ADDDTTM.ShowSearchOrder = 0;
            oSchemaColumn_ADDDTTM.DefaultValue = @"GETDATE()";
            oSchemaColumn_ADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oSchemaColumn_ADDDTTM);

            SchemaColumn oSchemaColumn_CURVEGROUP = new SchemaColumn();
            oSchemaColumn_CURVEGROUP.Name = "CURVEGROUP";
            oSchemaColumn_CURVEGROUP.CommonID = "CurveGroup";
            oSchemaColumn_CURVEGROUP.DataType = "V";
            oSchemaColumn_CURVEGROUP.ParentObject = oTable;
            oSchemaColumn_CURVEGROUP.Length = 10;
            oSchemaColumn_CURVEGROUP.UseSearchOrder = 0;
            oSchemaColumn_CURVEGROUP.ShowSearchOrder = 0;
            oSchemaColumn_CURVEGROUP.DefaultValue = @" ";
            oSchemaColumn_CURVEGROUP.HasCheckConstraint = false;
            oSchemaColumn_CURVEGROUP.FKey = "AssetManagement.AssetAnalysis.CURVEGROUP";
            oSchemaColumn_CURVEGROUP.FKeyAsCommonID = "AssetManagement.AssetAnalysis.CurveGroup";
            oSchemaColumn_CURVEGROUP.FKeyColName = "CODE";
            oTable.Columns.Add("CURVEGROUP", oSchemaColumn_CURVEGROUP);

            SchemaColumn oSchemaColumn_CURVETYPE = new SchemaColumn();
            oSchemaColumn_CURVETYPE.Name = "CURVETYPE";
            oSchemaColumn_CURVETYPE.CommonID = "CurveType";
            oSchemaColumn_CURVETYPE.DataType = "V";
            oSchemaColumn_CURVETYPE.ParentObject = oTable;
            oSchemaColumn_CURVETYPE.Length = 10;
            oSchemaColumn_CURVETYPE.UseSearchOrder = 0;
            oSchemaColumn_CURVETYPE.ShowSearchOrder = 0;
            oSchemaColumn_CURVETYPE.DefaultValue = @" ";
            oSchemaColumn_CURVETYPE.HasCheckConstraint = false;
            oSchemaColumn_CURVETYPE.FKey = "AssetManagement.AssetAnalysis.CURVETYPE";
            oSchemaColumn_CURVETYPE.FKeyAsCommonID = "AssetManagement.AssetAnalysis.CurveType";
            oSchemaColumn_CURVETYPE.FKeyColName = "CODE";
            oTable.Columns.Add("CURVETYPE", oSchemaColumn_CURVETYPE);

            SchemaColumn oSchemaColumn_DESCRIPTION = new SchemaColumn();
            oSchemaColumn_DESCRIPTION.Name = "DESCRIPTION";
            oSchemaColumn_DESCRIPTION.CommonID = "Description";
            oSchemaColumn_DESCRIPTION.DataType = "V";
            oSchemaColumn_DESCRIPTION.ParentObject = oTable;
            oSchemaColumn_DESCRIPTION.Length = 300;
            oSchemaColumn_DESCRIPTION.UseSearchOrder = 0;
            oSchemaColumn_DESCRIPTION.ShowSearchOrder = 0;
            oSchemaColumn_DESCRIPTION.DefaultValue = @"";
            oSchemaColumn_DESCRIPTION.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPTION", oSchemaColumn_DESCRIPTION);

            SchemaColumn oSchemaColumn_MODBY = new SchemaColumn();
            oSchemaColumn_MODBY.Name = "MODBY";
            oSchemaColumn_MODBY.CommonID = "LastModifiedBy";
            oSchemaColumn_MODBY.DataType = "V";
            oSchemaColumn_MODBY.ParentObject = oTable;
            oSchemaColumn_MODBY.Length = 30;
            oSchemaColumn_MODBY.UseSearchOrder = 0;
            oSchemaColumn_MODBY.ShowSearchOrder = 0;
            oSchemaColumn_MODBY.DefaultValue = @"";
            oSchemaColumn_MODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oSchemaColumn_MODBY);

            SchemaColumn oSchemaColumn_MODDTTM = new SchemaColumn();
            oSchemaColumn_MODDTTM.Name = "MODDTTM";
            oSchemaColumn_MODDTTM.CommonID = "LastModifiedDateTime";
            oSchemaColumn_MODDTTM.DataType = "T";
            oSchemaColumn_MODDTTM.ParentObject = oTable;
            oSchemaColumn_MODDTTM.Length = 0;
            oSchemaColumn_MODDTTM.UseSearchOrder = 0;
            oSchemaColumn_MODDTTM.ShowSearchOrder = 0;
            oSchemaColumn_MODDTTM.DefaultValue = @"";
            oSchemaColumn_MODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oSchemaColumn_MODDTTM);

            SchemaColumn oSchemaColumn_MAXXVALUE = new SchemaColumn();
            oSchemaColumn_MAXXVALUE.Name = "MAXXVALUE";
            oSchemaColumn_MAXXVALUE.CommonID = "MaxXValue";
            oSchemaColumn_MAXXVALUE.DataType = "F";
            oSchemaColumn_MAXXVALUE.ParentObject = oTable;
            oSchemaColumn_MAXXVALUE.Length = 0;
            oSchemaColumn_MAXXVALUE.UseSearchOrder = 0;
            oSchemaColumn_MAXXVALUE.ShowSearchOrder = 0;
            oSchemaColumn_MAXXVALUE.DefaultValue = @"";
            oSchemaColumn_MAXXVALUE.HasCheckConstraint = false;
            oTable.Columns.Add("MAXXVALUE", oSchemaColumn_MAXXVALUE);

            SchemaColumn oSchemaColumn_MAXYVALUE = new SchemaColumn();
            oSchemaColumn_MAXYVALUE.Name = "MAXYVALUE";
            oSchemaColumn_MAXYVALUE.CommonID = "MaxYValue";
            oSchemaColumn_MAXYVALUE.DataType = "F";
            oSchemaColumn_MAXYVALUE.ParentObject = oTable;
            oSchemaColumn_MAXYVALUE.Length = 0;
            oSchemaColumn_MAXYVALUE.UseSearchOrder = 0;
            oSchemaColumn_MAXYVALUE.ShowSearchOrder = 0;
            oSchemaColumn_MAXYVALUE.DefaultValue = @"";
            oSchemaColumn_MAXYVALUE.HasCheckConstraint = false;
            oTable.Columns.Add("MAXYVALUE", oSchemaColumn_MAXYVALUE);

            SchemaColumn oSchemaColumn_MINXVALUE = new SchemaColumn();
            oSchemaColumn_MINXVALUE.Name = "MINXVALUE";
            oSchemaColumn_MINXVALUE.CommonID = "MinXValue";
            oSchemaColumn_MINXVALUE.DataType = "F";
            oSchemaColumn_MINXVALUE.ParentObject = oTable;
            oSchemaColumn_MINXVALUE.Length = 0;
            oSchemaColumn_MINXVALUE.UseSearchOrder = 0;
            oSchemaColumn_MINXVALUE.ShowSearchOrder = 0;
            oSchemaColumn_MINXVALUE.DefaultValue = @"";
            oSchemaColumn_MINXVALUE.HasCheckConstraint = false;
            oTable.Columns.Add("MINXVALUE", oSchemaColumn_MINXVALUE);

            SchemaColumn oSchemaColumn_MINYVALUE = new SchemaColumn();
            oSchemaColumn_MINYVALUE.Name = "MINYVALUE";
            oSchemaColumn_MINYVALUE.CommonID = "MinYValue";
            oSchemaColumn_MINYVALUE.DataType = "F";
            oSchemaColumn_MINYVALUE.ParentObject = oTable;
            oSchemaColumn_MINYVALUE.Length = 0;
            oSchemaColumn_MINYVALUE.UseSearchOrder = 0;
            oSchemaColumn_MINYVALUE.ShowSearchOrder = 0;
            oSchemaColumn_MINYVALUE.DefaultValue = @"";
            oSchemaColumn_MINYVALUE.HasCheckConstraint = false;
            oTable.Columns.Add("MINYVALUE", oSchemaColumn_MINYVALUE);

            SchemaColumn oSchemaColumn_NAME = new SchemaColumn();
            oSchemaColumn_NAME.Name = "NAME";
            oSchemaColumn_NAME.CommonID = "Name";
            oSchemaColumn_NAME.DataType = "V";
            oSchemaColumn_NAME.ParentObject = oTable;
            oSchemaColumn_NAME.Length = 20;
            oSchemaColumn_NAME.UseSearchOrder = 1;
            oSchemaColumn_NAME.ShowSearchOrder = 1;
            oSchemaColumn_NAME.DefaultValue = @"";
            oSchemaColumn_NAME.HasCheckConstraint = false;
            oSchemaColumn_NAME.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("Name");
            oTable.Columns.Add("NAME", oSchemaColumn_NAME);

            SchemaColumn oSchemaColumn_PREDICTIVECURVEKEY = new SchemaColumn();
            oSchemaColumn_PREDICTIVECURVEKEY.Name = "PREDICTIVECURVEKEY";
            oSchemaColumn_PREDICTIVECURVEKEY.CommonID = "PredictiveCurveKey";
            oSchemaColumn_PREDICTIVECURVEKEY.DataType = "I";
            oSchemaColumn_PREDICTIVECURVEKEY.ParentObject = oTable;
            oSchemaColumn_PREDICTIVECURVEKEY.Length = 0;
            oSchemaColumn_PREDICTIVECURVEKEY.UseSearchOrder = 0;
            oSchemaColumn_PREDICTIVECURVEKEY.ShowSearchOrder = 0;
            oSchemaColumn_PREDICTIVECURVEKEY.DefaultValue = @"";
            oSchemaColumn_PREDICTIVECURVEKEY.HasCheckConstraint = false;
            oSchemaColumn_PREDICTIVECURVEKEY.Key = "PRIMARY";
            oSchemaColumn_PREDICTIVECURVEKEY.RefTable = "ZEQ_PREDICTIVECURVE";
            oTable.PrimaryKeyColl.Add("PREDICTIVECURVEKEY");
            oTable.Columns.Add("PREDICTIVECURVEKEY", oSchemaColumn_PREDICTIVECURVEKEY);

            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;

      return r;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result r = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_PREDICTIVECURVE_GROUP1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_PREDICTIVECURVE_GROUP";
        relation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.PREDICTIVECURVE";
        relation.FromKey = "CURVEGROUP";
        relation.ToProdFamAndTable = "AssetManagement.AssetAnalysis.CURVEGROUP";
        relation.ToKey = "CODE";
        relation.CommonID = @"PredictiveCurves";
        oFKRelationships.Add("FK_PREDICTIVECURVE_GROUP1", relation);
      }

      if (!oFKRelationships.ContainsKey("FK_PREDICTIVECURVE_TYPE1"))
      {
        CRelation relation = new CRelation();
        relation.Name = "FK_PREDICTIVECURVE_TYPE";
        relation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.PREDICTIVECURVE";
        relation.FromKey = "CURVETYPE";
        relation.ToProdFamAndTable = "AssetManagement.AssetAnalysis.CURVETYPE";
        relation.ToKey = "CODE";
        relation.CommonID = @"PredictiveCurves";
        oFKRelationships.Add("FK_PREDICTIVECURVE_TYPE1", relation);
      }

      return r;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      if (sFKCommonID.CompareTo(@"PredictiveCurvePoints") == 0)
        return @"AssetManagement.AssetAnalysis.PredictiveCurvePoint";
      return null;
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result r = Result.Success;
      oTable = null;
      r = GetSchemaTable(out oTable);
      if (r.IsSuccess)
        r = AppendParentClassColumnsToSchema(ref oTable);
      return r;
    }

		/// <summary>
		/// This method checks all required values in the Business Component.
		/// </summary>
		/// <returns>A <see cref="Result"/> indicating whether the action was successful.</returns>
		protected override Result CheckAllRequired()
		{
      Result r = Result.Success;

			r = base.CheckAllRequired();

			// Check Name
			if (IsNull("NAME"))
				r = r.Add(new Result(8925002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Name", "PredictiveCurve")));

			// Check PredictiveCurveKey
			if (IsNull("PREDICTIVECURVEKEY") && this.ComponentStatus != ComponentProcessStatus.Add)
				r = r.Add(new Result(8925003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PredictiveCurveKey", "PredictiveCurve")));

			return r;
		}

		/// <summary>
		/// This method checks all Children properties of the Business Component against the database.
		/// </summary>
		/// <returns>A <see cref="Result"/> indicating whether the action was successful.</returns>
    protected override Result CheckChildrenInDatabase()
    {
      Result r = Result.Success;
      Result rInner = Result.Success;

      r = base.CheckChildrenInDatabase();

      // Check CurveGroup
      if (this.CurveGroup != null)
      {
        rInner = this.CurveGroup.CheckInDatabase();
        if (rInner.IsSuccess == false)
        {
          r = r.Add(new Result(8925000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CurveGroup")));
          r = r.Add(rInner);
        }
        else if (IsDirty("CURVEGROUP") && !this.CurveGroup.IsEffective && this.CurveGroup.IsLoaded)
        {
          r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CurveGroup")));
        }
        else
          this.CurveGroup = this.CurveGroup;
      }

      // Check CurveType
      if (this.CurveType != null)
      {
        rInner = this.CurveType.CheckInDatabase();
        if (rInner.IsSuccess == false)
        {
          r = r.Add(new Result(8925001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CurveType")));
          r = r.Add(rInner);
        }
        else if (IsDirty("CURVETYPE") && !this.CurveType.IsEffective && this.CurveType.IsLoaded)
        {
          r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CurveType")));
        }
        else
          this.CurveType = this.CurveType;
      }

      return r;
    }

    public override Result SetDataValue(string name, object value)
    {
      Result r = Result.Success;

      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is String)
          {
            if ((string)value != _predictiveCurveBaseData.ADDBY)
            {
              _predictiveCurveBaseData.SetDirty("ADDBY");
              _predictiveCurveBaseData.ADDBY = (String)value;
              InternalOnPropertyChanged("ADDBY", _predictiveCurveBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("ADDBY");
            else
              _predictiveCurveBaseData.SetNotNull("ADDBY");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime)value != _predictiveCurveBaseData.ADDDTTM)
            {
              _predictiveCurveBaseData.SetDirty("ADDDTTM");
              _predictiveCurveBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _predictiveCurveBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("ADDDTTM");
            else
              _predictiveCurveBaseData.SetNotNull("ADDDTTM");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "CURVEGROUP":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is String)
          {
            if ((string)value != _predictiveCurveBaseData.CURVEGROUP)
            {
              _predictiveCurveBaseData.SetDirty("CURVEGROUP");
              _predictiveCurveBaseData.CURVEGROUP = (String)value;
              InternalOnPropertyChanged("CURVEGROUP", _predictiveCurveBaseData.CURVEGROUP);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("CURVEGROUP");
            else
              _predictiveCurveBaseData.SetNotNull("CURVEGROUP");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "CURVETYPE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is String)
          {
            if ((string)value != _predictiveCurveBaseData.CURVETYPE)
            {
              _predictiveCurveBaseData.SetDirty("CURVETYPE");
              _predictiveCurveBaseData.CURVETYPE = (String)value;
              InternalOnPropertyChanged("CURVETYPE", _predictiveCurveBaseData.CURVETYPE);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("CURVETYPE");
            else
              _predictiveCurveBaseData.SetNotNull("CURVETYPE");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "DESCRIPTION":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is String)
          {
            if ((string)value != _predictiveCurveBaseData.DESCRIPTION)
            {
              _predictiveCurveBaseData.SetDirty("DESCRIPTION");
              _predictiveCurveBaseData.DESCRIPTION = (String)value;
              InternalOnPropertyChanged("DESCRIPTION", _predictiveCurveBaseData.DESCRIPTION);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("DESCRIPTION");
            else
              _predictiveCurveBaseData.SetNotNull("DESCRIPTION");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "MAXXVALUE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is Double)
          {
            if ((double)value != _predictiveCurveBaseData.MAXXVALUE)
            {
              _predictiveCurveBaseData.SetDirty("MAXXVALUE");
              _predictiveCurveBaseData.MAXXVALUE = (Double)value;
              InternalOnPropertyChanged("MAXXVALUE", _predictiveCurveBaseData.MAXXVALUE);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("MAXXVALUE");
            else
              _predictiveCurveBaseData.SetNotNull("MAXXVALUE");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
          }
          break;
        case "MAXYVALUE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is Double)
          {
            if ((double)value != _predictiveCurveBaseData.MAXYVALUE)
            {
              _predictiveCurveBaseData.SetDirty("MAXYVALUE");
              _predictiveCurveBaseData.MAXYVALUE = (Double)value;
              InternalOnPropertyChanged("MAXYVALUE", _predictiveCurveBaseData.MAXYVALUE);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("MAXYVALUE");
            else
              _predictiveCurveBaseData.SetNotNull("MAXYVALUE");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
          }
          break;
        case "MINXVALUE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is Double)
          {
            if ((double)value != _predictiveCurveBaseData.MINXVALUE)
            {
              _predictiveCurveBaseData.SetDirty("MINXVALUE");
              _predictiveCurveBaseData.MINXVALUE = (Double)value;
              InternalOnPropertyChanged("MINXVALUE", _predictiveCurveBaseData.MINXVALUE);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("MINXVALUE");
            else
              _predictiveCurveBaseData.SetNotNull("MINXVALUE");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
          }
          break;
        case "MINYVALUE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is Double)
          {
            if ((double)value != _predictiveCurveBaseData.MINYVALUE)
            {
              _predictiveCurveBaseData.SetDirty("MINYVALUE");
              _predictiveCurveBaseData.MINYVALUE = (Double)value;
              InternalOnPropertyChanged("MINYVALUE", _predictiveCurveBaseData.MINYVALUE);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("MINYVALUE");
            else
              _predictiveCurveBaseData.SetNotNull("MINYVALUE");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
          }
          break;
        case "MODBY":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is String)
          {
            if ((string)value != _predictiveCurveBaseData.MODBY)
            {
              _predictiveCurveBaseData.SetDirty("MODBY");
              _predictiveCurveBaseData.MODBY = (String)value;
              InternalOnPropertyChanged("MODBY", _predictiveCurveBaseData.MODBY);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("MODBY");
            else
              _predictiveCurveBaseData.SetNotNull("MODBY");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime)value != _predictiveCurveBaseData.MODDTTM)
            {
              _predictiveCurveBaseData.SetDirty("MODDTTM");
              _predictiveCurveBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _predictiveCurveBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("MODDTTM");
            else
              _predictiveCurveBaseData.SetNotNull("MODDTTM");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "NAME":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          if (value is String)
          {
            if ((string)value != _predictiveCurveBaseData.NAME)
            {
              _predictiveCurveBaseData.SetDirty("NAME");
              IsValid = false;
              _predictiveCurveBaseData.NAME = (String)value;
              InternalOnPropertyChanged("NAME", _predictiveCurveBaseData.NAME);

              if (IsEmptyValue(value)) SetDataValue("PREDICTIVECURVEKEY", NullDefault.IntDefault);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("NAME");
            else
              _predictiveCurveBaseData.SetNotNull("NAME");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "PREDICTIVECURVEKEY":
          if (value is int)
          {
            if ((int)value != _predictiveCurveBaseData.PREDICTIVECURVEKEY)
            {
              _predictiveCurveBaseData.SetDirty("PREDICTIVECURVEKEY");
              IsValid = false;
              IsLoaded = false;
              _predictiveCurveBaseData.PREDICTIVECURVEKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("PREDICTIVECURVEKEY", _predictiveCurveBaseData.PREDICTIVECURVEKEY);
            }
            if (IsEmptyValue(value))
              _predictiveCurveBaseData.SetNull("PREDICTIVECURVEKEY");
            else
              _predictiveCurveBaseData.SetNotNull("PREDICTIVECURVEKEY");
          }
          else
          {
            r = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        default:
          r = base.SetDataValue(name, value);
          break;
      }

      return r;
    }

    public override object GetDataValue(string name)
    {
      object oRet = null;

      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.ADDDTTM;
          break;
        case "CURVEGROUP":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.CURVEGROUP;
          break;
        case "CURVETYPE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.CURVETYPE;
          break;
        case "DESCRIPTION":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.DESCRIPTION;
          break;
        case "MAXXVALUE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.MAXXVALUE;
          break;
        case "MAXYVALUE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.MAXYVALUE;
          break;
        case "MINXVALUE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.MINXVALUE;
          break;
        case "MINYVALUE":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.MINYVALUE;
          break;
        case "MODBY":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.MODBY;
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.MODDTTM;
          break;
        case "NAME":
          if (this.CanAutoLoad(name)) this.LoadByKey();
          oRet = _predictiveCurveBaseData.NAME;
          break;
        case "PREDICTIVECURVEKEY":
          oRet = _predictiveCurveBaseData.PREDICTIVECURVEKEY;
          break;
        default:
          oRet = base.GetDataValue(name);
          break;
      }

      return oRet;
    }

  }
}
