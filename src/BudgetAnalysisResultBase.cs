#pragma warning disable 109
using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.AssetManagement.AssetAnalysis;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement.AssetAnalysis
{
/// <summary>
///  A BudgetAnalysisResult
/// </summary>    
[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
public abstract class BudgetAnalysisResultBase : Welririx.Core.Business.Component, Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysisResultBase 
{
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
    private static object m_SchemaTableSync = new object();

    /// <summary>
    /// Keep a simple flat structure to all the Data variables including the properties
    /// </summary>
    private  BudgetAnalysisResultBaseData _budgetAnalysisResultBaseData = new BudgetAnalysisResultBaseData();

    /** @nodoc */
    public BudgetAnalysisResultBase() 
    {
        m_sTableName = "BUDGETANALYSISRESULT";
        this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "BUDGETANALYSISRESULTKEY"));
        SetDefaultValues();
    }

    /** @nodoc */
    public BudgetAnalysisResultBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        m_sTableName = "BUDGETANALYSISRESULT";
        this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "BUDGETANALYSISRESULTKEY"));
        SetDefaultValues();
    }

    /// <summary>
    /// Gets or sets the child BudgetAnalysis for BudgetAnalysisKey.
    /// </summary>                
    public virtual Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysis BudgetAnalysis 
    {
        get
        {
            if (CanAutoLoad("BUDGETANALYSISKEY"))
                LoadByKey();

            Result childCallResult = null;
            IComponent child = null;
            if (_budgetAnalysisResultBaseData.BUDGETANALYSISKEY == NullDefault.IntDefault)
            {
                _budgetAnalysisResultBaseData.BUDGETANALYSISKEY = 1;
                _budgetAnalysisResultBaseData.SetNotNull("BUDGETANALYSISKEY");
            }
            childCallResult = GetChild("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", "BudgetAnalysis", ref child, true);
            if (childCallResult[0].Code == ResultCode.NewBO)
            {
                ((Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysisBase)((Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysis)child)).BudgetAnalysisKey = _budgetAnalysisResultBaseData.BUDGETANALYSISKEY;
            }
            else 
            {
                if (child != null)
                {
                    _budgetAnalysisResultBaseData.BUDGETANALYSISKEY = ((Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysisBase)((Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysis)child)).BudgetAnalysisKey;
                    InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultBaseData.BUDGETANALYSISKEY);
                }
            }
            return (Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysis)child;
        }
        set
        {
            if (CanAutoLoad("BUDGETANALYSISKEY"))
                LoadByKey();

            bool changed = false;
            if ((value == null && _budgetAnalysisResultBaseData.BUDGETANALYSISKEY != NullDefault.IntDefault) ||
                (value != null && _budgetAnalysisResultBaseData.BUDGETANALYSISKEY != ((Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysis)value).BudgetAnalysisKey))
            {
                _budgetAnalysisResultBaseData.SetDirty("BUDGETANALYSISKEY");
                changed = true;
            }
            if (value == null || ((Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysis)value).BudgetAnalysisKey == 0)
            {
                RemoveChild("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", "BudgetAnalysis");
                _budgetAnalysisResultBaseData.BUDGETANALYSISKEY = 1;
            }
            else 
            {
                SetChild("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", "BudgetAnalysis", (IComponent)value);
                _budgetAnalysisResultBaseData.BUDGETANALYSISKEY = ((Welririx.AssetManagement.AssetAnalysis.IBudgetAnalysis)value).BudgetAnalysisKey;
            }
            _budgetAnalysisResultBaseData.SetNotNull("BUDGETANALYSISKEY");

            if (changed)
                InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultBaseData.BUDGETANALYSISKEY);
        }
    }

    /// <summary>
    /// Gets or sets the BudgetAnalysisResultKey for this BudgetAnalysisResult.
    /// </summary>
    /// <returns>The BudgetAnalysisResultKey for this BudgetAnalysisResult.</returns>
    public virtual int BudgetAnalysisResultKey 
    {
        get
        {
            return _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY;
        }
        set
        {
            bool changed = false;
            bool primaryKeyChanged = false;
            if (_budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY != value)
            {
                _budgetAnalysisResultBaseData.SetDirty("BUDGETANALYSISRESULTKEY");
                primaryKeyChanged = true;
                IsValid = false;
                IsLoaded = false;
                changed = true;
            }
            if (IsEmptyValue(value))
            {
                _budgetAnalysisResultBaseData.SetNull("BUDGETANALYSISRESULTKEY");
                _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY = NullDefault.IntDefault;
            }
            else
            {
                _budgetAnalysisResultBaseData.SetNotNull("BUDGETANALYSISRESULTKEY");
                _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY = value;
            }
            if (changed)
                NotifyParent();
            if (primaryKeyChanged)
                this.InternalOnPropertyChanged("BUDGETANALYSISRESULTKEY", _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY);
        }
    }
    /// <summary>
    /// Gets or sets the FundedAmount for this BudgetAnalysisResult.
    /// </summary>
    /// <returns>The FundedAmount for this BudgetAnalysisResult.</returns>
    public virtual decimal FundedAmount 
    {
        get
        {
	        if (CanAutoLoad("FUNDEDAMOUNT"))
	            LoadByKey();

            return _budgetAnalysisResultBaseData.FUNDEDAMOUNT;
        }
        set
        {
	        if (CanAutoLoad("FUNDEDAMOUNT"))
	            LoadByKey();

            bool changed = false;
            if (_budgetAnalysisResultBaseData.FUNDEDAMOUNT != value)
            {
                _budgetAnalysisResultBaseData.SetDirty("FUNDEDAMOUNT");
                changed = true;
            }
            if (IsEmptyValue(value))
            {
                _budgetAnalysisResultBaseData.SetNull("FUNDEDAMOUNT");
                _budgetAnalysisResultBaseData.FUNDEDAMOUNT = NullDefault.DecimalDefault;
            }
            else
            {
                _budgetAnalysisResultBaseData.SetNotNull("FUNDEDAMOUNT");
                _budgetAnalysisResultBaseData.FUNDEDAMOUNT = Math.Round(value, 4);
            }
            if (changed)
                this.InternalOnPropertyChanged("FUNDEDAMOUNT", _budgetAnalysisResultBaseData.FUNDEDAMOUNT);
        }
    }
    /// <summary>
    /// Gets or sets the FundingYear for this BudgetAnalysisResult.
    /// </summary>
    /// <returns>The FundingYear for this BudgetAnalysisResult.</returns>
    public virtual int FundingYear 
    {
        get
        {
	        if (CanAutoLoad("FUNDINGYEAR"))
	            LoadByKey();

            return _budgetAnalysisResultBaseData.FUNDINGYEAR;
        }
        set
        {
	        if (CanAutoLoad("FUNDINGYEAR"))
	            LoadByKey();

            bool changed = false;
            if (_budgetAnalysisResultBaseData.FUNDINGYEAR != value)
            {
                _budgetAnalysisResultBaseData.SetDirty("FUNDINGYEAR");
                changed = true;
            }
            if (IsEmptyValue(value))
            {
                _budgetAnalysisResultBaseData.SetNull("FUNDINGYEAR");
                _budgetAnalysisResultBaseData.FUNDINGYEAR = NullDefault.IntDefault;
            }
            else
            {
                _budgetAnalysisResultBaseData.SetNotNull("FUNDINGYEAR");
                _budgetAnalysisResultBaseData.FUNDINGYEAR = value;
            }
            if (changed)
                this.InternalOnPropertyChanged("FUNDINGYEAR", _budgetAnalysisResultBaseData.FUNDINGYEAR);
        }
    }
    /// <summary>
    /// Gets or sets the IsFunded for this BudgetAnalysisResult.
    /// </summary>
    /// <returns>The IsFunded for this BudgetAnalysisResult.</returns>
    public virtual bool IsFunded 
    {
        get
        {
	        if (CanAutoLoad("ISFUNDED"))
	            LoadByKey();

            return _budgetAnalysisResultBaseData.ISFUNDED == "Y";
        }
        set
        {
	        if (CanAutoLoad("ISFUNDED"))
	            LoadByKey();

            bool changed = false;
            if (_budgetAnalysisResultBaseData.ISFUNDED != (value ? "Y" : "N"))
            {
                _budgetAnalysisResultBaseData.SetDirty("ISFUNDED");
                changed = true;
            }
            if (IsEmptyValue(value))
            {
                _budgetAnalysisResultBaseData.SetNull("ISFUNDED");
                _budgetAnalysisResultBaseData.ISFUNDED = "N";
            }
            else
            {
                _budgetAnalysisResultBaseData.SetNotNull("ISFUNDED");
                _budgetAnalysisResultBaseData.ISFUNDED = value ? "Y" : "N";
            }

            if (changed)
                this.InternalOnPropertyChanged("ISFUNDED", _budgetAnalysisResultBaseData.ISFUNDED);
        }
    }
    /// <summary>
    /// Gets or sets the child NeedsAnalysisResult for NeedsAnalysisResult.
    /// </summary>                
    public virtual Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResult NeedsAnalysisResult 
    {
        get
        {
            if (CanAutoLoad("NEEDSANALYSISRESULT"))
                LoadByKey();

            Result childCallResult = null;
            IComponent child = null;
            if (_budgetAnalysisResultBaseData.NEEDSANALYSISRESULT == NullDefault.IntDefault)
            {
                _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT = 1;
                _budgetAnalysisResultBaseData.SetNotNull("NEEDSANALYSISRESULT");
            }
            childCallResult = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult", ref child, true);
            if (childCallResult[0].Code == ResultCode.NewBO)
            {
                ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultBase)((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResult)child)).NeedsAnalysisResultKey = _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT;
            }
            else 
            {
                if (child != null)
                {
                    _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT = ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultBase)((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResult)child)).NeedsAnalysisResultKey;
                    InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT);
                }
            }
            return (Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResult)child;
        }
        set
        {
            if (CanAutoLoad("NEEDSANALYSISRESULT"))
                LoadByKey();

            bool changed = false;
            if ((value == null && _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT != NullDefault.IntDefault) ||
                (value != null && _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT != ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResult)value).NeedsAnalysisResultKey))
            {
                _budgetAnalysisResultBaseData.SetDirty("NEEDSANALYSISRESULT");
                changed = true;
            }
            if (value == null || ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResult)value).NeedsAnalysisResultKey == 0)
            {
                RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult");
                _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT = 1;
            }
            else 
            {
                SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult", (IComponent)value);
                _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT = ((Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResult)value).NeedsAnalysisResultKey;
            }
            _budgetAnalysisResultBaseData.SetNotNull("NEEDSANALYSISRESULT");

            if (changed)
                InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT);
        }
    }

    /// <summary>
    /// Gets the license that controls this component.
    /// </summary>
    public override string SystemLicense
    { 
        get
        {
            return "Asset Analysis";
        }
    }
    /// <summary>
    /// Gets a reference to the underlying data that backs this object.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
        get
        {
            return _budgetAnalysisResultBaseData;
        }
    }
    /// <summary>
    /// Check to see if all required data is set
    /// </summary>
    /// <returns> Success() if all OK; Error if validation problem </returns>
    protected override Result CheckAllRequired()
    {
        Result result = Result.Success;
        
        result = base.CheckAllRequired();
        return result;
    }
    /// <summary>
	/// Check that all referenced children are in the database
	/// </summary>
	/// <returns> Success() if all OK; the exception result if not </returns>
	protected override Welririx.Core.Result CheckChildrenInDatabase()
	{
		Welririx.Core.Result result = Result.Success;
		Welririx.Core.Result childResult = Result.Success;
		result = base.CheckChildrenInDatabase();
        if (this.BudgetAnalysis != null) 
        {
            childResult = this.BudgetAnalysis.CheckInDatabase();
            if (!childResult.IsSuccess)
            {
                result = result.Add(new Welririx.Core.Result(9123001, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BudgetAnalysis")));
                result = result.Add(childResult);
            }
            else if (IsDirty("BUDGETANALYSISKEY") && !this.BudgetAnalysis.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.BudgetAnalysis).IsLoaded)
            {
                result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BudgetAnalysis")));
            } 
            else 
            {
                this.BudgetAnalysis = this.BudgetAnalysis;
            }
        }
        if (this.NeedsAnalysisResult != null) 
        {
            childResult = this.NeedsAnalysisResult.CheckInDatabase();
            if (!childResult.IsSuccess)
            {
                result = result.Add(new Welririx.Core.Result(9123003, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "NeedsAnalysisResult")));
                result = result.Add(childResult);
            }
            else if (IsDirty("NEEDSANALYSISRESULT") && !this.NeedsAnalysisResult.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.NeedsAnalysisResult).IsLoaded)
            {
                result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "NeedsAnalysisResult")));
            } 
            else 
            {
                this.NeedsAnalysisResult = this.NeedsAnalysisResult;
            }
        }
        return result;
	}
	/// <summary>
	/// Gets a copy of the internal data directly. This is the fastest way to grab data without accessing the 
	/// properties
	/// </summary>
	/// <param name="name">Property name</param>
	/// <returns>The requested object's value</returns>
	public override object GetDataValue(string name)
	{
		object value = null;
		switch (name.ToUpper())
		{
			case "ADDBY":
				if (CanAutoLoad(name))
					LoadByKey();
				value = _budgetAnalysisResultBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				value = _budgetAnalysisResultBaseData.ADDDTTM;
				break;
			case "BUDGETANALYSISKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				value = _budgetAnalysisResultBaseData.BUDGETANALYSISKEY;
				break;
			case "BUDGETANALYSISRESULTKEY":
            	value = _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY;
            	break;
			case "FUNDEDAMOUNT":
				if (CanAutoLoad(name))
					LoadByKey();
				value = _budgetAnalysisResultBaseData.FUNDEDAMOUNT;
				break;
			case "FUNDINGYEAR":
				if (CanAutoLoad(name))
					LoadByKey();
				value = _budgetAnalysisResultBaseData.FUNDINGYEAR;
				break;
			case "ISFUNDED":
				if (CanAutoLoad(name))
					LoadByKey();
				value = _budgetAnalysisResultBaseData.ISFUNDED;
				break;
			case "MODBY":
				if (CanAutoLoad(name))
					LoadByKey();
				value = _budgetAnalysisResultBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				value = _budgetAnalysisResultBaseData.MODDTTM;
				break;
			case "NEEDSANALYSISRESULT":
				if (CanAutoLoad(name))
					LoadByKey();
				value = _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT;
				break;
			default:
				value = base.GetDataValue(name);
				break;
		}
		return value;
	}
    /// <summary>
    /// Gets the foreign key data.
    /// </summary>
    /// <param name="oFKRelationships">The relation pool.</param>
    /// <returns>The foreign key data for the class.</returns>
    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
        Result result = Result.Success;
        if (!oFKRelationships.ContainsKey("FK_BUDGETANALYSISRESULT_BUDGET1"))
            {
                Welririx.Core.Data.CRelation fk = new Welririx.Core.Data.CRelation();
                fk.Name = "FK_BUDGETANALYSISRESULT_BUDGET";
                fk.FromProdFamAndTable = "AssetManagement.AssetAnalysis.BUDGETANALYSISRESULT";
                fk.FromKey = "BUDGETANALYSISKEY";
                fk.ToProdFamAndTable = "AssetManagement.AssetAnalysis.BUDGETANALYSIS";
                fk.ToKey = "BUDGETANALYSISKEY";
                fk.CommonID = "BudgetAnalysisResults";
                oFKRelationships.Add("FK_BUDGETANALYSISRESULT_BUDGET1", fk);
            }
        if (!oFKRelationships.ContainsKey("FK_BUDGETANALYSISRESULT_SEG1"))
            {
                Welririx.Core.Data.CRelation fk = new Welririx.Core.Data.CRelation();
                fk.Name = "FK_BUDGETANALYSISRESULT_SEG";
                fk.FromProdFamAndTable = "AssetManagement.AssetAnalysis.BUDGETANALYSISRESULT";
                fk.FromKey = "NEEDSANALYSISRESULT";
                fk.ToProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
                fk.ToKey = "NEEDSANALYSISRESULTKEY";
                fk.CommonID = "BudgetAnalysisResults";
                oFKRelationships.Add("FK_BUDGETANALYSISRESULT_SEG1", fk);
            }
        
		return result;
    }
    /// <summary>
    /// Constructs the component SchemaTable
    /// </summary>
    /// <param name="oTable">Out SchemaTable</param>
    /// <returns>A result indicating success or failure</returns>
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
        Welririx.Core.Result result = Welririx.Core.Result.Success;
        if (m_SchemaTable == null) 
        {
            lock (m_SchemaTableSync) 
            {
                if (m_SchemaTable == null) 
                {
                    oTable = new Welririx.Core.Data.SchemaTable();
                    oTable.Name = "BUDGETANALYSISRESULT";
                    oTable.Owner = "AssetManagement_AssetAnalysis";
                    oTable.CommonID = "BudgetAnalysisResult";
                    oTable.ProductFamily = "AssetManagement.AssetAnalysis";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisResult";
                    oTable.TableType = Welririx.Core.Data.TableType.Table;
                    Welririx.Core.Data.SchemaColumn columnADDBY = new Welririx.Core.Data.SchemaColumn();
                    columnADDBY.Name = "ADDBY";
                    columnADDBY.CommonID = "AddedBy";
                    columnADDBY.DataType = "V";
                    columnADDBY.ParentObject = oTable;
                    columnADDBY.Length = 30;
                    columnADDBY.UseSearchOrder = 0;
                    columnADDBY.ShowSearchOrder = 0;
                    columnADDBY.DefaultValue = "";
                    columnADDBY.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY",columnADDBY);
                    Welririx.Core.Data.SchemaColumn columnADDDTTM = new Welririx.Core.Data.SchemaColumn();
                    columnADDDTTM.Name = "ADDDTTM";
                    columnADDDTTM.CommonID = "AddedDateTime";
                    columnADDDTTM.DataType = "T";
                    columnADDDTTM.ParentObject = oTable;
                    columnADDDTTM.Length = 0;
                    columnADDDTTM.UseSearchOrder = 0;
                    columnADDDTTM.ShowSearchOrder = 0;
                    columnADDDTTM.DefaultValue = "GETDATE()";
                    columnADDDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM",columnADDDTTM);
                    Welririx.Core.Data.SchemaColumn columnBUDGETANALYSISKEY = new Welririx.Core.Data.SchemaColumn();
                    columnBUDGETANALYSISKEY.Name = "BUDGETANALYSISKEY";
                    columnBUDGETANALYSISKEY.CommonID = "BudgetAnalysis";
                    columnBUDGETANALYSISKEY.DataType = "I";
                    columnBUDGETANALYSISKEY.ParentObject = oTable;
                    columnBUDGETANALYSISKEY.Length = 0;
                    columnBUDGETANALYSISKEY.UseSearchOrder = 0;
                    columnBUDGETANALYSISKEY.ShowSearchOrder = 0;
                    columnBUDGETANALYSISKEY.DefaultValue = "1";
                    columnBUDGETANALYSISKEY.HasCheckConstraint = false;
                    columnBUDGETANALYSISKEY.FKey = "AssetManagement.AssetAnalysis.BUDGETANALYSIS";
                    columnBUDGETANALYSISKEY.FKeyAsCommonID = "AssetManagement.AssetAnalysis.BudgetAnalysis";
                    columnBUDGETANALYSISKEY.FKeyColName = "BUDGETANALYSISKEY";
                    oTable.Columns.Add("BUDGETANALYSISKEY",columnBUDGETANALYSISKEY);
                    Welririx.Core.Data.SchemaColumn columnBUDGETANALYSISRESULTKEY = new Welririx.Core.Data.SchemaColumn();
                    columnBUDGETANALYSISRESULTKEY.Name = "BUDGETANALYSISRESULTKEY";
                    columnBUDGETANALYSISRESULTKEY.CommonID = "BudgetAnalysisResultKey";
                    columnBUDGETANALYSISRESULTKEY.DataType = "I";
                    columnBUDGETANALYSISRESULTKEY.ParentObject = oTable;
                    columnBUDGETANALYSISRESULTKEY.Length = 0;
                    columnBUDGETANALYSISRESULTKEY.UseSearchOrder = 0;
                    columnBUDGETANALYSISRESULTKEY.ShowSearchOrder = 0;
                    columnBUDGETANALYSISRESULTKEY.DefaultValue = "";
                    columnBUDGETANALYSISRESULTKEY.HasCheckConstraint = false;
                    columnBUDGETANALYSISRESULTKEY.Key = "PRIMARY";
                    columnBUDGETANALYSISRESULTKEY.RefTable = "ZEQ_BUDGETANALYSISRESULT";
                    oTable.PrimaryKeyColl.Add("BUDGETANALYSISRESULTKEY");
                    oTable.Columns.Add("BUDGETANALYSISRESULTKEY",columnBUDGETANALYSISRESULTKEY);
                    Welririx.Core.Data.SchemaColumn columnFUNDEDAMOUNT = new Welririx.Core.Data.SchemaColumn();
                    columnFUNDEDAMOUNT.Name = "FUNDEDAMOUNT";
                    columnFUNDEDAMOUNT.CommonID = "FundedAmount";
                    columnFUNDEDAMOUNT.DataType = "C";
                    columnFUNDEDAMOUNT.ParentObject = oTable;
                    columnFUNDEDAMOUNT.Length = 0;
                    columnFUNDEDAMOUNT.UseSearchOrder = 0;
                    columnFUNDEDAMOUNT.ShowSearchOrder = 0;
                    columnFUNDEDAMOUNT.DefaultValue = "";
                    columnFUNDEDAMOUNT.HasCheckConstraint = false;
                    oTable.Columns.Add("FUNDEDAMOUNT",columnFUNDEDAMOUNT);
                    Welririx.Core.Data.SchemaColumn columnFUNDINGYEAR = new Welririx.Core.Data.SchemaColumn();
                    columnFUNDINGYEAR.Name = "FUNDINGYEAR";
                    columnFUNDINGYEAR.CommonID = "FundingYear";
                    columnFUNDINGYEAR.DataType = "I";
                    columnFUNDINGYEAR.ParentObject = oTable;
                    columnFUNDINGYEAR.Length = 0;
                    columnFUNDINGYEAR.UseSearchOrder = 0;
                    columnFUNDINGYEAR.ShowSearchOrder = 0;
                    columnFUNDINGYEAR.DefaultValue = "0";
                    columnFUNDINGYEAR.HasCheckConstraint = false;
                    oTable.Columns.Add("FUNDINGYEAR",columnFUNDINGYEAR);
                    Welririx.Core.Data.SchemaColumn columnISFUNDED = new Welririx.Core.Data.SchemaColumn();
                    columnISFUNDED.Name = "ISFUNDED";
                    columnISFUNDED.CommonID = "IsFunded";
                    columnISFUNDED.DataType = "V";
                    columnISFUNDED.ParentObject = oTable;
                    columnISFUNDED.Length = 1;
                    columnISFUNDED.UseSearchOrder = 0;
                    columnISFUNDED.ShowSearchOrder = 0;
                    columnISFUNDED.DefaultValue = "N";
                    columnISFUNDED.HasCheckConstraint = true;
                    oTable.Columns.Add("ISFUNDED",columnISFUNDED);
                    Welririx.Core.Data.SchemaColumn columnMODBY = new Welririx.Core.Data.SchemaColumn();
                    columnMODBY.Name = "MODBY";
                    columnMODBY.CommonID = "LastModifiedBy";
                    columnMODBY.DataType = "V";
                    columnMODBY.ParentObject = oTable;
                    columnMODBY.Length = 30;
                    columnMODBY.UseSearchOrder = 0;
                    columnMODBY.ShowSearchOrder = 0;
                    columnMODBY.DefaultValue = "";
                    columnMODBY.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY",columnMODBY);
                    Welririx.Core.Data.SchemaColumn columnMODDTTM = new Welririx.Core.Data.SchemaColumn();
                    columnMODDTTM.Name = "MODDTTM";
                    columnMODDTTM.CommonID = "LastModifiedDateTime";
                    columnMODDTTM.DataType = "T";
                    columnMODDTTM.ParentObject = oTable;
                    columnMODDTTM.Length = 0;
                    columnMODDTTM.UseSearchOrder = 0;
                    columnMODDTTM.ShowSearchOrder = 0;
                    columnMODDTTM.DefaultValue = "";
                    columnMODDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM",columnMODDTTM);
                    Welririx.Core.Data.SchemaColumn columnNEEDSANALYSISRESULT = new Welririx.Core.Data.SchemaColumn();
                    columnNEEDSANALYSISRESULT.Name = "NEEDSANALYSISRESULT";
                    columnNEEDSANALYSISRESULT.CommonID = "NeedsAnalysisResult";
                    columnNEEDSANALYSISRESULT.DataType = "I";
                    columnNEEDSANALYSISRESULT.ParentObject = oTable;
                    columnNEEDSANALYSISRESULT.Length = 0;
                    columnNEEDSANALYSISRESULT.UseSearchOrder = 0;
                    columnNEEDSANALYSISRESULT.ShowSearchOrder = 0;
                    columnNEEDSANALYSISRESULT.DefaultValue = "1";
                    columnNEEDSANALYSISRESULT.HasCheckConstraint = false;
                    columnNEEDSANALYSISRESULT.FKey = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
                    columnNEEDSANALYSISRESULT.FKeyAsCommonID = "AssetManagement.AssetAnalysis.NeedsAnalysisResult";
                    columnNEEDSANALYSISRESULT.FKeyColName = "NEEDSANALYSISRESULTKEY";
                    oTable.Columns.Add("NEEDSANALYSISRESULT",columnNEEDSANALYSISRESULT);

                    m_SchemaTable = oTable;
                }
            }
        }
        oTable = m_SchemaTable;
        return result;
    }

    /// <summary>
    /// Gets the name of the child table based on the child's FK CommonID.
    /// </summary>
    /// <param name="sFKCommonID">CommonID of the FK</param>
    /// <returns>The table name of the child collection.</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
        return null;
    }
    /// <summary>
    /// Accessor for the SchemaTable object of the component
    /// Which will have a single polymorphic identity column
    /// in addition to all the unique columns
    /// </summary>
    /// <param name="oTable">Out SchemaTable</param>
    /// <returns>A result indicating success or failure</returns>
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
        Result result = Result.Success;
        oTable = null;
        result = GetSchemaTable(out oTable);
	    if (result.IsSuccess)
	    {
		    result = AppendParentClassColumnsToSchema(ref oTable);
	    }
        return result;
    }
    /// <summary>
    /// Sets the object value and notifies the object that it has been changed.
    /// </summary>
    /// <param name="name">The name of the property to set the value for.</param>
    /// <param name="value">The value to set.</param>
    /// <returns>Success if able to set the value.</returns>
    public override Result SetDataValue(string name, object value)
    {
        Result result = Result.Success;
        switch (name.ToUpper())
        {
            case "ADDBY":
                if (CanAutoLoad(name))
                   LoadByKey();
                if (value is string) 
                {
                   if ((string)value != _budgetAnalysisResultBaseData.ADDBY) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("ADDBY");
                       _budgetAnalysisResultBaseData.ADDBY = (string)value;
                       InternalOnPropertyChanged("ADDBY", _budgetAnalysisResultBaseData.ADDBY);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("ADDBY");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("ADDBY");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                }
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name))
                   LoadByKey();
                if (value is DateTime) 
                {
                   if ((DateTime)value != _budgetAnalysisResultBaseData.ADDDTTM) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("ADDDTTM");
                       _budgetAnalysisResultBaseData.ADDDTTM = (DateTime)value;
                       InternalOnPropertyChanged("ADDDTTM", _budgetAnalysisResultBaseData.ADDDTTM);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("ADDDTTM");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("ADDDTTM");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                }
                break;
            case "BUDGETANALYSISKEY":
                if (CanAutoLoad(name))
                   LoadByKey();
                if (value is int) 
                {
                   if ((int)value != _budgetAnalysisResultBaseData.BUDGETANALYSISKEY) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("BUDGETANALYSISKEY");
                       _budgetAnalysisResultBaseData.BUDGETANALYSISKEY = (int)value;
                       InternalOnPropertyChanged("BUDGETANALYSISKEY", _budgetAnalysisResultBaseData.BUDGETANALYSISKEY);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("BUDGETANALYSISKEY");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("BUDGETANALYSISKEY");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                }
                break;
            case "BUDGETANALYSISRESULTKEY":
                if (value is int) 
                {
                   if ((int)value != _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("BUDGETANALYSISRESULTKEY");
            	       IsValid = false;
	                   IsLoaded = false;
                       _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY = (int)value;
                       NotifyParent();
                       InternalOnPropertyChanged("BUDGETANALYSISRESULTKEY", _budgetAnalysisResultBaseData.BUDGETANALYSISRESULTKEY);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("BUDGETANALYSISRESULTKEY");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("BUDGETANALYSISRESULTKEY");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                }
                break;
            case "FUNDEDAMOUNT":
                if (CanAutoLoad(name))
                   LoadByKey();
                if (value is decimal) 
                {
                   if ((decimal)value != _budgetAnalysisResultBaseData.FUNDEDAMOUNT) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("FUNDEDAMOUNT");
                       _budgetAnalysisResultBaseData.FUNDEDAMOUNT = Math.Round((decimal)value, 4);
                       InternalOnPropertyChanged("FUNDEDAMOUNT", _budgetAnalysisResultBaseData.FUNDEDAMOUNT);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("FUNDEDAMOUNT");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("FUNDEDAMOUNT");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value)));
                }
                break;
            case "FUNDINGYEAR":
                if (CanAutoLoad(name))
                   LoadByKey();
                if (value is int) 
                {
                   if ((int)value != _budgetAnalysisResultBaseData.FUNDINGYEAR) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("FUNDINGYEAR");
                       _budgetAnalysisResultBaseData.FUNDINGYEAR = (int)value;
                       InternalOnPropertyChanged("FUNDINGYEAR", _budgetAnalysisResultBaseData.FUNDINGYEAR);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("FUNDINGYEAR");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("FUNDINGYEAR");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                }
                break;
            case "ISFUNDED":
                if (CanAutoLoad(name))
                   LoadByKey();
                if (value is string) 
                {
                   if ((string)value != _budgetAnalysisResultBaseData.ISFUNDED) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("ISFUNDED");
                       _budgetAnalysisResultBaseData.ISFUNDED = (string)value;
                       InternalOnPropertyChanged("ISFUNDED", _budgetAnalysisResultBaseData.ISFUNDED);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("ISFUNDED");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("ISFUNDED");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                }
                break;
            case "MODBY":
                if (CanAutoLoad(name))
                   LoadByKey();
                if (value is string) 
                {
                   if ((string)value != _budgetAnalysisResultBaseData.MODBY) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("MODBY");
                       _budgetAnalysisResultBaseData.MODBY = (string)value;
                       InternalOnPropertyChanged("MODBY", _budgetAnalysisResultBaseData.MODBY);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("MODBY");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("MODBY");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                }
                break;
            case "MODDTTM":
                if (CanAutoLoad(name))
                   LoadByKey();
                if (value is DateTime) 
                {
                   if ((DateTime)value != _budgetAnalysisResultBaseData.MODDTTM) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("MODDTTM");
                       _budgetAnalysisResultBaseData.MODDTTM = (DateTime)value;
                       InternalOnPropertyChanged("MODDTTM", _budgetAnalysisResultBaseData.MODDTTM);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("MODDTTM");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("MODDTTM");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                }
                break;
            case "NEEDSANALYSISRESULT":
                if (CanAutoLoad(name))
                   LoadByKey();
                if (value is int) 
                {
                   if ((int)value != _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT) 
                   {
                       _budgetAnalysisResultBaseData.SetDirty("NEEDSANALYSISRESULT");
                       _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT = (int)value;
                       InternalOnPropertyChanged("NEEDSANALYSISRESULT", _budgetAnalysisResultBaseData.NEEDSANALYSISRESULT);
                   }
                   if (IsEmptyValue(value))
                       _budgetAnalysisResultBaseData.SetNull("NEEDSANALYSISRESULT");
                   else
                       _budgetAnalysisResultBaseData.SetNotNull("NEEDSANALYSISRESULT");
                }
                else 
                {
                    result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                }
                break;
            default:
                result = base.SetDataValue(name, value);
                break;
        }
        return result;
	}
	/// <summary>
	/// Sets the default values for the properties
	/// </summary>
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
    /// <summary>
    /// Internal class that holds the variables for this object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class BudgetAnalysisResultBaseData : ComponentData<BudgetAnalysisResultBaseData>
    {
        /// <summary>
        /// Porperty for ADDBY
        /// </summary>
        public string ADDBY;
        /// <summary>
        /// Porperty for ADDDTTM
        /// </summary>
        public DateTime ADDDTTM;
        /// <summary>
        /// Porperty for BUDGETANALYSISKEY
        /// </summary>
        public int BUDGETANALYSISKEY;
        /// <summary>
        /// Porperty for BUDGETANALYSISRESULTKEY
        /// </summary>
        public int BUDGETANALYSISRESULTKEY;
        /// <summary>
        /// Porperty for FUNDEDAMOUNT
        /// </summary>
        public decimal FUNDEDAMOUNT;
        /// <summary>
        /// Porperty for FUNDINGYEAR
        /// </summary>
        public int FUNDINGYEAR;
        /// <summary>
        /// Porperty for ISFUNDED
        /// </summary>
        public string ISFUNDED;
        /// <summary>
        /// Porperty for MODBY
        /// </summary>
        public string MODBY;
        /// <summary>
        /// Porperty for MODDTTM
        /// </summary>
        public DateTime MODDTTM;
        /// <summary>
        /// Porperty for NEEDSANALYSISRESULT
        /// </summary>
        public int NEEDSANALYSISRESULT;

        /// <summary>
        /// Default constructor
        /// </summary>
        public BudgetAnalysisResultBaseData() : base(10)
        {
        }
        /// <summary>
        /// Get the index of the column in the column collection by its column name
        /// </summary>
        /// <param name="name">Name of the column</param>
        /// <returns>index or -1 if not found</returns>
        public override int GetColumnIndex(string name)
	    {
		    int index = -1;
		    switch(name.ToUpper())
		    {
			    case "ADDBY":
				    index = 0;
				    break;
			    case "ADDDTTM":
				    index = 1;
				    break;
			    case "BUDGETANALYSISKEY":
				    index = 2;
				    break;
			    case "BUDGETANALYSISRESULTKEY":
				    index = 3;
				    break;
			    case "FUNDEDAMOUNT":
				    index = 4;
				    break;
			    case "FUNDINGYEAR":
				    index = 5;
				    break;
			    case "ISFUNDED":
				    index = 6;
				    break;
			    case "MODBY":
				    index = 7;
				    break;
			    case "MODDTTM":
				    index = 8;
				    break;
			    case "NEEDSANALYSISRESULT":
				    index = 9;
				    break;
		    }
		    return index;
	    }
	    /// <summary>
		/// Copy method
		/// </summary>
		/// <param name="from">from object</param>
		/// <param name="to">to object</param>
		protected override void Copy(BudgetAnalysisResultBaseData from, BudgetAnalysisResultBaseData to)
		{
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.BUDGETANALYSISKEY = from.BUDGETANALYSISKEY;
            to.BUDGETANALYSISRESULTKEY = from.BUDGETANALYSISRESULTKEY;
            to.FUNDEDAMOUNT = from.FUNDEDAMOUNT;
            to.FUNDINGYEAR = from.FUNDINGYEAR;
            to.ISFUNDED = from.ISFUNDED;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.NEEDSANALYSISRESULT = from.NEEDSANALYSISRESULT;
		}
	}
    }
}
#pragma warning restore 109
