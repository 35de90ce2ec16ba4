namespace Welririx.AssetManagement.AssetAnalysis
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Welririx.AssetManagement;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.WorkManagement;

/// <summary>
/// This class defines the base for the NeedsAnalysisResultActivity component object.
/// </summary>
	///
	[GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class NeedsAnalysisResultActivityBase : Welririx.Core.Business.Component, INeedsAnalysisResultActivityBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

		/// <summary>
		/// Column values.
		/// </summary>
		/// 
		[GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class NeedsAnalysisResultActivityBaseData : Welririx.Core.Business.ComponentData<NeedsAnalysisResultActivityBaseData>
		{
			public NeedsAnalysisResultActivityBaseData() : base(12)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iReturnValue = -1;

				switch ( name.ToUpper() )
				{
					case "ACTIVITY":
						iReturnValue = 0;
						break;
					case "ADDBY":
						iReturnValue = 1;
						break;
					case "ADDDTTM":
						iReturnValue = 2;
						break;
					case "BENEFIT":
						iReturnValue = 3;
						break;
					case "COST":
						iReturnValue = 4;
						break;
					case "COSTBENEFIT":
						iReturnValue = 5;
						break;
					case "MODBY":
						iReturnValue = 6;
						break;
					case "MODDTTM":
						iReturnValue = 7;
						break;
					case "NEEDSANALYSISRESULT":
						iReturnValue = 8;
						break;
					case "NEEDSANALYSISRESULTACTIVITYKEY":
						iReturnValue = 9;
						break;
					case "SELECTED":
						iReturnValue = 10;
						break;
					case "TARGETYEAR":
						iReturnValue = 11;
						break;
					default:
						break;
				}
				return iReturnValue;
			}

			// Fields

			public int ACTIVITY;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public double BENEFIT;
			public double COST;
			public double COSTBENEFIT;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int NEEDSANALYSISRESULT;
			public int NEEDSANALYSISRESULTACTIVITYKEY;
			public string SELECTED;
			public int TARGETYEAR;

			protected override void Copy(NeedsAnalysisResultActivityBaseData from, NeedsAnalysisResultActivityBaseData to)
			{
				to.ACTIVITY = from.ACTIVITY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BENEFIT = from.BENEFIT;
				to.COST = from.COST;
				to.COSTBENEFIT = from.COSTBENEFIT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEEDSANALYSISRESULT = from.NEEDSANALYSISRESULT;
				to.NEEDSANALYSISRESULTACTIVITYKEY = from.NEEDSANALYSISRESULTACTIVITYKEY;
				to.SELECTED = from.SELECTED;
				to.TARGETYEAR = from.TARGETYEAR;
			}
		}

		private NeedsAnalysisResultActivityBaseData _needsAnalysisResultActivityBaseData = new NeedsAnalysisResultActivityBaseData();

		public NeedsAnalysisResultActivityBase()
		{
			m_sTableName = "NEEDSANALYSISRESULTACTIVITY";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "NEEDSANALYSISRESULTACTIVITYKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ACTIVITY", "ACTKEY", "ACTDEFN"));
			this.ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT", "NEEDSANALYSISRESULTKEY", "NEEDSANALYSISRESULT"));

			SetDefaultValues();
		}

		public NeedsAnalysisResultActivityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "NEEDSANALYSISRESULTACTIVITY";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "NEEDSANALYSISRESULTACTIVITYKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ACTIVITY", "ACTKEY", "ACTDEFN"));
			this.ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISRESULT", "NEEDSANALYSISRESULTKEY", "NEEDSANALYSISRESULT"));
			SetDefaultValues();
		}

		// Properties. 
		
		public virtual Welririx.WorkManagement.IActivityDefinition Activity
		{
			get
			{
				if (CanAutoLoad("ACTIVITY"))
				{
					LoadByKey();
				}

				Result result = null;

				IComponent child = null; 
				if (_needsAnalysisResultActivityBaseData.ACTIVITY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_needsAnalysisResultActivityBaseData.ACTIVITY = 1;
					_needsAnalysisResultActivityBaseData.SetNotNull("ACTIVITY");
				}
				result = this.GetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", ref child, true);

				if (result[0].Code == 30L)
				{
					((IActivityDefinitionBase)((IActivityDefinition)child)).ActivityDefinitionKey = _needsAnalysisResultActivityBaseData.ACTIVITY;
				}
				else if (child != null)
				{
					_needsAnalysisResultActivityBaseData.ACTIVITY = ((IActivityDefinitionBase)((IActivityDefinition)child)).ActivityDefinitionKey;
					InternalOnPropertyChanged("ACTIVITY", _needsAnalysisResultActivityBaseData.ACTIVITY);
				}

				return (IActivityDefinition) child;
			}
			set
			{
				if (CanAutoLoad("ACTIVITY"))
				{
					LoadByKey();
				}

				bool bRaiseChangedEvent = false;
				if (((value == null && _needsAnalysisResultActivityBaseData.ACTIVITY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _needsAnalysisResultActivityBaseData.ACTIVITY != ((IActivityDefinitionBase)value).ActivityDefinitionKey)))
				{
					_needsAnalysisResultActivityBaseData.SetDirty("ACTIVITY");
					bRaiseChangedEvent = true;
				}


				if (value==null || ((IActivityDefinitionBase)value).ActivityDefinitionKey == 0)
				{
					RemoveChild("Welririx.WorkManagement.ActivityDefinition", "Activity");
					_needsAnalysisResultActivityBaseData.ACTIVITY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", value);
					_needsAnalysisResultActivityBaseData.ACTIVITY = ((IActivityDefinitionBase)value).ActivityDefinitionKey;
				}
				_needsAnalysisResultActivityBaseData.SetNotNull("ACTIVITY");

				if (bRaiseChangedEvent)
				{
					InternalOnPropertyChanged("ACTIVITY", _needsAnalysisResultActivityBaseData.ACTIVITY);
				}

			}
		}
		
		public virtual System.Double Benefit
		{
			get
			{
				if (CanAutoLoad("BENEFIT"))
				{
					LoadByKey();
				}

				return _needsAnalysisResultActivityBaseData.BENEFIT;
			}
			set
			{
				if (CanAutoLoad("BENEFIT"))
				{
					LoadByKey();
				}

				bool bRaiseChangedEvent = false;
				if (_needsAnalysisResultActivityBaseData.BENEFIT != value)
				{
					_needsAnalysisResultActivityBaseData.SetDirty("BENEFIT");
					bRaiseChangedEvent = true;
				}


				if (IsEmptyValue(value))
				{
					_needsAnalysisResultActivityBaseData.SetNull("BENEFIT");
					_needsAnalysisResultActivityBaseData.BENEFIT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_needsAnalysisResultActivityBaseData.SetNotNull("BENEFIT");
					_needsAnalysisResultActivityBaseData.BENEFIT = value;
				}


				if (bRaiseChangedEvent)
				{
					InternalOnPropertyChanged("BENEFIT", _needsAnalysisResultActivityBaseData.BENEFIT);
				}

			}
		}
		
		public virtual System.Double Cost
		{
			get
			{
				if (CanAutoLoad("COST"))
				{
					LoadByKey();
				}

				return _needsAnalysisResultActivityBaseData.COST;
			}
			set
			{
				if (CanAutoLoad("COST"))
				{
					LoadByKey();
				}

				bool bRaiseChangedEvent = false;
				if (_needsAnalysisResultActivityBaseData.COST != value)
				{
					_needsAnalysisResultActivityBaseData.SetDirty("COST");
					bRaiseChangedEvent = true;
				}


				if (IsEmptyValue(value))
				{
					_needsAnalysisResultActivityBaseData.SetNull("COST");
					_needsAnalysisResultActivityBaseData.COST = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_needsAnalysisResultActivityBaseData.SetNotNull("COST");
					_needsAnalysisResultActivityBaseData.COST = value;
				}


				if (bRaiseChangedEvent)
				{
					InternalOnPropertyChanged("COST", _needsAnalysisResultActivityBaseData.COST);
				}

			}
		}
		
		public virtual System.Double CostBenefit
		{
			get
			{
				if (CanAutoLoad("COSTBENEFIT"))
				{
					LoadByKey();
				}

				return _needsAnalysisResultActivityBaseData.COSTBENEFIT;
			}
			set
			{
				if (CanAutoLoad("COSTBENEFIT"))
				{
					LoadByKey();
				}

				bool bRaiseChangedEvent = false;
				if (_needsAnalysisResultActivityBaseData.COSTBENEFIT != value)
				{
					_needsAnalysisResultActivityBaseData.SetDirty("COSTBENEFIT");
					bRaiseChangedEvent = true;
				}


				if (IsEmptyValue(value))
				{
					_needsAnalysisResultActivityBaseData.SetNull("COSTBENEFIT");
					_needsAnalysisResultActivityBaseData.COSTBENEFIT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_needsAnalysisResultActivityBaseData.SetNotNull("COSTBENEFIT");
					_needsAnalysisResultActivityBaseData.COSTBENEFIT = value;
				}


				if (bRaiseChangedEvent)
				{
					InternalOnPropertyChanged("COSTBENEFIT", _needsAnalysisResultActivityBaseData.COSTBENEFIT);
				}

			}
		}
		
		public virtual Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResult NeedsAnalysisResult
		{
			get
			{
				if (CanAutoLoad("NEEDSANALYSISRESULT"))
				{
					LoadByKey();
				}

				Result result = null;

				IComponent child = null; 
				if (_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = 1;
					_needsAnalysisResultActivityBaseData.SetNotNull("NEEDSANALYSISRESULT");
				}
				result = this.GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult", ref child, true);

				if (result[0].Code == 30L)
				{
					((INeedsAnalysisResultBase)((INeedsAnalysisResult)child)).NeedsAnalysisResultKey = _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT;
				}
				else if (child != null)
				{
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = ((INeedsAnalysisResultBase)((INeedsAnalysisResult)child)).NeedsAnalysisResultKey;
					InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT);
				}

				return (INeedsAnalysisResult) child;
			}
			set
			{
				if (CanAutoLoad("NEEDSANALYSISRESULT"))
				{
					LoadByKey();
				}

				bool bRaiseChangedEvent = false;
				if (((value == null && _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT != ((INeedsAnalysisResultBase)value).NeedsAnalysisResultKey)))
				{
					_needsAnalysisResultActivityBaseData.SetDirty("NEEDSANALYSISRESULT");
					bRaiseChangedEvent = true;
				}


				if (value==null || ((INeedsAnalysisResultBase)value).NeedsAnalysisResultKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult");
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", "NeedsAnalysisResult", value);
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = ((INeedsAnalysisResultBase)value).NeedsAnalysisResultKey;
				}
				_needsAnalysisResultActivityBaseData.SetNotNull("NEEDSANALYSISRESULT");

				if (bRaiseChangedEvent)
				{
					InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT);
				}

			}
		}
		
		public virtual int NeedsAnalysisResultActivityKey
		{
			get
			{
				return _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bRaiseChangedEvent = false;
				if (_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY != value)
				{
					_needsAnalysisResultActivityBaseData.SetDirty("NEEDSANALYSISRESULTACTIVITYKEY");
					bRaiseChangedEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}


				if (IsEmptyValue(value))
				{
					_needsAnalysisResultActivityBaseData.SetNull("NEEDSANALYSISRESULTACTIVITYKEY");
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultActivityBaseData.SetNotNull("NEEDSANALYSISRESULTACTIVITYKEY");
					_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY = value;
				}


				if (bNotifyParent)
				{
					NotifyParent();
				}

				if (bRaiseChangedEvent)
				{
					InternalOnPropertyChanged("NEEDSANALYSISRESULTACTIVITYKEY", _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY);
				}

			}
		}
		
		public virtual System.Boolean Selected
		{
			get
			{
				if (CanAutoLoad("SELECTED"))
				{
					LoadByKey();
				}

				return _needsAnalysisResultActivityBaseData.SELECTED == "Y";
			}
			set
			{
				if (CanAutoLoad("SELECTED"))
				{
					LoadByKey();
				}

				bool bRaiseChangedEvent = false;
				if (_needsAnalysisResultActivityBaseData.SELECTED != (value ? "Y" : "N"))
				{
					_needsAnalysisResultActivityBaseData.SetDirty("SELECTED");
					bRaiseChangedEvent = true;
				}


				if (IsEmptyValue(value))
				{
					_needsAnalysisResultActivityBaseData.SetNull("SELECTED");
					_needsAnalysisResultActivityBaseData.SELECTED = "N";
				}
				else
				{
					_needsAnalysisResultActivityBaseData.SetNotNull("SELECTED");
					_needsAnalysisResultActivityBaseData.SELECTED = value ? "Y" : "N";
				}


				if (bRaiseChangedEvent)
				{
					InternalOnPropertyChanged("SELECTED", _needsAnalysisResultActivityBaseData.SELECTED);
				}

			}
		}
		
		public virtual System.Int32 TargetYear
		{
			get
			{
				if (CanAutoLoad("TARGETYEAR"))
				{
					LoadByKey();
				}

				return _needsAnalysisResultActivityBaseData.TARGETYEAR;
			}
			set
			{
				if (CanAutoLoad("TARGETYEAR"))
				{
					LoadByKey();
				}

				bool bRaiseChangedEvent = false;
				if (_needsAnalysisResultActivityBaseData.TARGETYEAR != value)
				{
					_needsAnalysisResultActivityBaseData.SetDirty("TARGETYEAR");
					bRaiseChangedEvent = true;
				}


				if (IsEmptyValue(value))
				{
					_needsAnalysisResultActivityBaseData.SetNull("TARGETYEAR");
					_needsAnalysisResultActivityBaseData.TARGETYEAR = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultActivityBaseData.SetNotNull("TARGETYEAR");
					_needsAnalysisResultActivityBaseData.TARGETYEAR = value;
				}


				if (bRaiseChangedEvent)
				{
					InternalOnPropertyChanged("TARGETYEAR", _needsAnalysisResultActivityBaseData.TARGETYEAR);
				}

			}
		}
		
		public override string SystemLicense
		{
			get
			{
				return "Asset Analysis";
			}
		}

		/// <summary>
		/// Data values.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.All)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _needsAnalysisResultActivityBaseData;
			}
		}

		// Override methods. 
		
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			Result tmpResult = Result.Success;
			result = base.CheckAllRequired();
			
			Selected = Selected;
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			Result tmpResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			
			if (Activity != null)
			{
				tmpResult = ((IActivityDefinitionBase)((IActivityDefinition)Activity)).CheckInDatabase();

				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(9039000L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]
					{
						"Activity"
					})));
					result = result.Add(tmpResult);
				}
				else
				{
					if (IsDirty("ACTIVITY")
						&& !((IActivityDefinitionBase) Activity).IsEffective
						&& ((IActivityDefinition) Activity).IsLoaded) 
					{
						result = result.Add(new Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]
						{
							"Activity"
						})));
					}
					else
					{
						Activity=Activity;
					}
				}
			}

			if (NeedsAnalysisResult != null)
			{
				tmpResult = ((INeedsAnalysisResultBase)((INeedsAnalysisResult)NeedsAnalysisResult)).CheckInDatabase();

				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(9039001L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]
					{
						"NeedsAnalysisResult"
					})));
					result = result.Add(tmpResult);
				}
				else
				{
					if (IsDirty("NEEDSANALYSISRESULT")
						&& !((INeedsAnalysisResultBase)((INeedsAnalysisResult) NeedsAnalysisResult)).IsEffective
						&& ((INeedsAnalysisResult) NeedsAnalysisResult).IsLoaded) 
					{
						result = result.Add(new Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]
						{
							"NeedsAnalysisResult"
						})));
					}
					else
					{
						NeedsAnalysisResult=NeedsAnalysisResult;
					}
				}
			}
			return result;
		}
		
		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				case "ACTIVITY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.ACTIVITY;
					break;
				case "ADDBY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.ADDDTTM;
					break;
				case "BENEFIT":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.BENEFIT;
					break;
				case "COST":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.COST;
					break;
				case "COSTBENEFIT":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.COSTBENEFIT;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.MODDTTM;
					break;
				case "NEEDSANALYSISRESULT":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT;
					break;
				case "NEEDSANALYSISRESULTACTIVITYKEY":
					result = _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY;
					break;
				case "SELECTED":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.SELECTED;
					break;
				case "TARGETYEAR":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}
					result = _needsAnalysisResultActivityBaseData.TARGETYEAR;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
		}

		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_NEEDSANALYSISRESULTACT_ACT1"))
			{	
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
	
				// Relationship Name
				oRelation.Name = "FK_NEEDSANALYSISRESULTACT_ACT";
	
				// Child Table
				oRelation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULTACTIVITY";
	
				// Child Column
				oRelation.FromKey = "ACTIVITY";
	
				// Parent Table
				oRelation.ToProdFamAndTable = "WorkManagement.ACTDEFN";
	
				// Parent Column
				oRelation.ToKey = "ACTKEY";
	
				// CommonID
				oRelation.CommonID = "NeedsAnalysisResultActivities";
	
				oFKRelationships.Add("FK_NEEDSANALYSISRESULTACT_ACT1", oRelation);
	
			}
			if(!oFKRelationships.ContainsKey("FK_NEEDSANALYSISRESULTACT_RES1"))
			{	
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
	
				// Relationship Name
				oRelation.Name = "FK_NEEDSANALYSISRESULTACT_RES";
	
				// Child Table
				oRelation.FromProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULTACTIVITY";
	
				// Child Column
				oRelation.FromKey = "NEEDSANALYSISRESULT";
	
				// Parent Table
				oRelation.ToProdFamAndTable = "AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
	
				// Parent Column
				oRelation.ToKey = "NEEDSANALYSISRESULTKEY";
	
				// CommonID
				oRelation.CommonID = "ResultActivities";
	
				oFKRelationships.Add("FK_NEEDSANALYSISRESULTACT_RES1", oRelation);
	
			}

			return result;
		}

		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable==null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable==null)
					{
						oTable = new SchemaTable();

						oTable.Name = "NEEDSANALYSISRESULTACTIVITY";
						oTable.Owner = "AssetManagement_AssetAnalysis";
						oTable.CommonID = "NeedsAnalysisResultActivity";
						oTable.ProductFamily = "AssetManagement.AssetAnalysis";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultActivity";
						oTable.TableType = Welririx.Core.Data.TableType.Detail;

						Welririx.Core.Data.SchemaColumn oColumnACTIVITY = new SchemaColumn();
						oColumnACTIVITY.Name = "ACTIVITY";
						oColumnACTIVITY.CommonID = "Activity";
						oColumnACTIVITY.DataType = "I";
						oColumnACTIVITY.ParentObject = oTable;
						oColumnACTIVITY.Length = (short)0;
						oColumnACTIVITY.UseSearchOrder = (short)3;
						oColumnACTIVITY.ShowSearchOrder = (short)3;
						oColumnACTIVITY.DefaultValue="1";
						oColumnACTIVITY.HasCheckConstraint = false;
						oColumnACTIVITY.FKey="WorkManagement.ACTDEFN";
						oColumnACTIVITY.FKeyAsCommonID="WorkManagement.ActivityDefinition";
						oColumnACTIVITY.FKeyColName="ACTKEY";
						oTable.Columns.Add("ACTIVITY", oColumnACTIVITY);

						Welririx.Core.Data.SchemaColumn oColumnADDBY = new SchemaColumn();
						oColumnADDBY.Name = "ADDBY";
						oColumnADDBY.CommonID = "AddedBy";
						oColumnADDBY.DataType = "V";
						oColumnADDBY.ParentObject = oTable;
						oColumnADDBY.Length = (short)30;
						oColumnADDBY.UseSearchOrder = (short)0;
						oColumnADDBY.ShowSearchOrder = (short)0;
						oColumnADDBY.DefaultValue="";
						oColumnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumnADDBY);

						Welririx.Core.Data.SchemaColumn oColumnADDDTTM = new SchemaColumn();
						oColumnADDDTTM.Name = "ADDDTTM";
						oColumnADDDTTM.CommonID = "AddedDateTime";
						oColumnADDDTTM.DataType = "T";
						oColumnADDDTTM.ParentObject = oTable;
						oColumnADDDTTM.Length = (short)0;
						oColumnADDDTTM.UseSearchOrder = (short)0;
						oColumnADDDTTM.ShowSearchOrder = (short)0;
						oColumnADDDTTM.DefaultValue="GETDATE()";
						oColumnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);

						Welririx.Core.Data.SchemaColumn oColumnBENEFIT = new SchemaColumn();
						oColumnBENEFIT.Name = "BENEFIT";
						oColumnBENEFIT.CommonID = "Benefit";
						oColumnBENEFIT.DataType = "F";
						oColumnBENEFIT.ParentObject = oTable;
						oColumnBENEFIT.Length = (short)0;
						oColumnBENEFIT.UseSearchOrder = (short)5;
						oColumnBENEFIT.ShowSearchOrder = (short)5;
						oColumnBENEFIT.DefaultValue="";
						oColumnBENEFIT.HasCheckConstraint = false;
						oTable.Columns.Add("BENEFIT", oColumnBENEFIT);

						Welririx.Core.Data.SchemaColumn oColumnCOST = new SchemaColumn();
						oColumnCOST.Name = "COST";
						oColumnCOST.CommonID = "Cost";
						oColumnCOST.DataType = "F";
						oColumnCOST.ParentObject = oTable;
						oColumnCOST.Length = (short)0;
						oColumnCOST.UseSearchOrder = (short)4;
						oColumnCOST.ShowSearchOrder = (short)4;
						oColumnCOST.DefaultValue="";
						oColumnCOST.HasCheckConstraint = false;
						oTable.Columns.Add("COST", oColumnCOST);

						Welririx.Core.Data.SchemaColumn oColumnCOSTBENEFIT = new SchemaColumn();
						oColumnCOSTBENEFIT.Name = "COSTBENEFIT";
						oColumnCOSTBENEFIT.CommonID = "CostBenefit";
						oColumnCOSTBENEFIT.DataType = "F";
						oColumnCOSTBENEFIT.ParentObject = oTable;
						oColumnCOSTBENEFIT.Length = (short)0;
						oColumnCOSTBENEFIT.UseSearchOrder = (short)8;
						oColumnCOSTBENEFIT.ShowSearchOrder = (short)8;
						oColumnCOSTBENEFIT.DefaultValue="";
						oColumnCOSTBENEFIT.HasCheckConstraint = false;
						oTable.Columns.Add("COSTBENEFIT", oColumnCOSTBENEFIT);

						Welririx.Core.Data.SchemaColumn oColumnMODBY = new SchemaColumn();
						oColumnMODBY.Name = "MODBY";
						oColumnMODBY.CommonID = "LastModifiedBy";
						oColumnMODBY.DataType = "V";
						oColumnMODBY.ParentObject = oTable;
						oColumnMODBY.Length = (short)30;
						oColumnMODBY.UseSearchOrder = (short)0;
						oColumnMODBY.ShowSearchOrder = (short)0;
						oColumnMODBY.DefaultValue="";
						oColumnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumnMODBY);

						Welririx.Core.Data.SchemaColumn oColumnMODDTTM = new SchemaColumn();
						oColumnMODDTTM.Name = "MODDTTM";
						oColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oColumnMODDTTM.DataType = "T";
						oColumnMODDTTM.ParentObject = oTable;
						oColumnMODDTTM.Length = (short)0;
						oColumnMODDTTM.UseSearchOrder = (short)0;
						oColumnMODDTTM.ShowSearchOrder = (short)0;
						oColumnMODDTTM.DefaultValue="";
						oColumnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumnMODDTTM);

						Welririx.Core.Data.SchemaColumn oColumnNEEDSANALYSISRESULT = new SchemaColumn();
						oColumnNEEDSANALYSISRESULT.Name = "NEEDSANALYSISRESULT";
						oColumnNEEDSANALYSISRESULT.CommonID = "NeedsAnalysisResult";
						oColumnNEEDSANALYSISRESULT.DataType = "I";
						oColumnNEEDSANALYSISRESULT.ParentObject = oTable;
						oColumnNEEDSANALYSISRESULT.Length = (short)0;
						oColumnNEEDSANALYSISRESULT.UseSearchOrder = (short)2;
						oColumnNEEDSANALYSISRESULT.ShowSearchOrder = (short)2;
						oColumnNEEDSANALYSISRESULT.DefaultValue="1";
						oColumnNEEDSANALYSISRESULT.HasCheckConstraint = false;
						oColumnNEEDSANALYSISRESULT.FKey="AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
						oColumnNEEDSANALYSISRESULT.FKeyAsCommonID="AssetManagement.AssetAnalysis.NeedsAnalysisResult";
						oColumnNEEDSANALYSISRESULT.FKeyColName="NEEDSANALYSISRESULTKEY";
						oTable.Columns.Add("NEEDSANALYSISRESULT", oColumnNEEDSANALYSISRESULT);

						Welririx.Core.Data.SchemaColumn oColumnNEEDSANALYSISRESULTACTIVITYKEY = new SchemaColumn();
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.Name = "NEEDSANALYSISRESULTACTIVITYKEY";
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.CommonID = "NeedsAnalysisResultActivityKey";
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.DataType = "I";
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.ParentObject = oTable;
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.Length = (short)0;
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.UseSearchOrder = (short)0;
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.ShowSearchOrder = (short)0;
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.DefaultValue="";
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.HasCheckConstraint = false;
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.Key="PRIMARY";
						oColumnNEEDSANALYSISRESULTACTIVITYKEY.RefTable = "ZEQ_NEEDSANALYSISRESULTACTIVIT";
						oTable.PrimaryKeyColl.Add("NEEDSANALYSISRESULTACTIVITYKEY");
						oTable.Columns.Add("NEEDSANALYSISRESULTACTIVITYKEY", oColumnNEEDSANALYSISRESULTACTIVITYKEY);

						Welririx.Core.Data.SchemaColumn oColumnSELECTED = new SchemaColumn();
						oColumnSELECTED.Name = "SELECTED";
						oColumnSELECTED.CommonID = "Selected";
						oColumnSELECTED.DataType = "V";
						oColumnSELECTED.ParentObject = oTable;
						oColumnSELECTED.Length = (short)1;
						oColumnSELECTED.UseSearchOrder = (short)7;
						oColumnSELECTED.ShowSearchOrder = (short)7;
						oColumnSELECTED.DefaultValue="N";
						oColumnSELECTED.HasCheckConstraint = true;
						oTable.Columns.Add("SELECTED", oColumnSELECTED);

						Welririx.Core.Data.SchemaColumn oColumnTARGETYEAR = new SchemaColumn();
						oColumnTARGETYEAR.Name = "TARGETYEAR";
						oColumnTARGETYEAR.CommonID = "TargetYear";
						oColumnTARGETYEAR.DataType = "I";
						oColumnTARGETYEAR.ParentObject = oTable;
						oColumnTARGETYEAR.Length = (short)0;
						oColumnTARGETYEAR.UseSearchOrder = (short)6;
						oColumnTARGETYEAR.ShowSearchOrder = (short)6;
						oColumnTARGETYEAR.DefaultValue="";
						oColumnTARGETYEAR.HasCheckConstraint = false;
						oTable.Columns.Add("TARGETYEAR", oColumnTARGETYEAR);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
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

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ACTIVITY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if ((int) value != _needsAnalysisResultActivityBaseData.ACTIVITY)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("ACTIVITY");
							_needsAnalysisResultActivityBaseData.ACTIVITY = (int) value;
							InternalOnPropertyChanged("ACTIVITY", _needsAnalysisResultActivityBaseData.ACTIVITY);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("ACTIVITY");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("ACTIVITY");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ADDBY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string) value != _needsAnalysisResultActivityBaseData.ADDBY)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("ADDBY");
							_needsAnalysisResultActivityBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _needsAnalysisResultActivityBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("ADDBY");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("ADDBY");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _needsAnalysisResultActivityBaseData.ADDDTTM)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("ADDDTTM");
							_needsAnalysisResultActivityBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _needsAnalysisResultActivityBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("ADDDTTM");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "BENEFIT":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is System.Double)
					{
						if ((System.Double) value != _needsAnalysisResultActivityBaseData.BENEFIT)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("BENEFIT");
							_needsAnalysisResultActivityBaseData.BENEFIT = (System.Double) value;
							InternalOnPropertyChanged("BENEFIT", _needsAnalysisResultActivityBaseData.BENEFIT);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("BENEFIT");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("BENEFIT");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "COST":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is System.Double)
					{
						if ((System.Double) value != _needsAnalysisResultActivityBaseData.COST)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("COST");
							_needsAnalysisResultActivityBaseData.COST = (System.Double) value;
							InternalOnPropertyChanged("COST", _needsAnalysisResultActivityBaseData.COST);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("COST");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("COST");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "COSTBENEFIT":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is System.Double)
					{
						if ((System.Double) value != _needsAnalysisResultActivityBaseData.COSTBENEFIT)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("COSTBENEFIT");
							_needsAnalysisResultActivityBaseData.COSTBENEFIT = (System.Double) value;
							InternalOnPropertyChanged("COSTBENEFIT", _needsAnalysisResultActivityBaseData.COSTBENEFIT);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("COSTBENEFIT");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("COSTBENEFIT");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string) value != _needsAnalysisResultActivityBaseData.MODBY)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("MODBY");
							_needsAnalysisResultActivityBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _needsAnalysisResultActivityBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("MODBY");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("MODBY");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime) value != _needsAnalysisResultActivityBaseData.MODDTTM)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("MODDTTM");
							_needsAnalysisResultActivityBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _needsAnalysisResultActivityBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("MODDTTM");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("MODDTTM");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "NEEDSANALYSISRESULT":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if ((int) value != _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("NEEDSANALYSISRESULT");
							_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = (int) value;
							InternalOnPropertyChanged("NEEDSANALYSISRESULT", _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("NEEDSANALYSISRESULT");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("NEEDSANALYSISRESULT");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "NEEDSANALYSISRESULTACTIVITYKEY":
					if (value is int)
					{
						if ((int) value != _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("NEEDSANALYSISRESULTACTIVITYKEY");
							this.IsValid= false;
							this.IsLoaded= false;
							_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("NEEDSANALYSISRESULTACTIVITYKEY", _needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("NEEDSANALYSISRESULTACTIVITYKEY");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("NEEDSANALYSISRESULTACTIVITYKEY");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SELECTED":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string) value != _needsAnalysisResultActivityBaseData.SELECTED)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("SELECTED");
							_needsAnalysisResultActivityBaseData.SELECTED = (string) value;
							InternalOnPropertyChanged("SELECTED", _needsAnalysisResultActivityBaseData.SELECTED);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("SELECTED");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("SELECTED");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "TARGETYEAR":
					if (this.CanAutoLoad(name)) 
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if ((int) value != _needsAnalysisResultActivityBaseData.TARGETYEAR)
						{
							_needsAnalysisResultActivityBaseData.SetDirty("TARGETYEAR");
							_needsAnalysisResultActivityBaseData.TARGETYEAR = (int) value;
							InternalOnPropertyChanged("TARGETYEAR", _needsAnalysisResultActivityBaseData.TARGETYEAR);
						}

						if (IsEmptyValue(value))
						{
							_needsAnalysisResultActivityBaseData.SetNull("TARGETYEAR");
						}
						else
						{
							_needsAnalysisResultActivityBaseData.SetNotNull("TARGETYEAR");
						}


					}
					else
					{
						result = new Welririx.Core.Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Recoverable, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		public override void SetDefaultValues()
		{
			_needsAnalysisResultActivityBaseData.ACTIVITY = Welririx.Core.Business.NullDefault.IntDefault;
			_needsAnalysisResultActivityBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_needsAnalysisResultActivityBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_needsAnalysisResultActivityBaseData.BENEFIT = Welririx.Core.Business.NullDefault.DoubleDefault;
			_needsAnalysisResultActivityBaseData.COST = Welririx.Core.Business.NullDefault.DoubleDefault;
			_needsAnalysisResultActivityBaseData.COSTBENEFIT = Welririx.Core.Business.NullDefault.DoubleDefault;
			_needsAnalysisResultActivityBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_needsAnalysisResultActivityBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULT = Welririx.Core.Business.NullDefault.IntDefault;
			_needsAnalysisResultActivityBaseData.NEEDSANALYSISRESULTACTIVITYKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_needsAnalysisResultActivityBaseData.SELECTED = "N";
			_needsAnalysisResultActivityBaseData.TARGETYEAR = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}    
		
		private static object m_SchemaTableSync = new object();
		
	}

	/// <summary>
    /// Interface for NeedsAnalysisResultActivityBase
	/// </summary>
	/// 
	[GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public interface INeedsAnalysisResultActivityBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		// Properties.
		
		Welririx.WorkManagement.IActivityDefinition Activity
		{
			get;
			set;
		}

		System.Double Benefit
		{
			get;
			set;
		}

		System.Double Cost
		{
			get;
			set;
		}

		System.Double CostBenefit
		{
			get;
			set;
		}

		Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResult NeedsAnalysisResult
		{
			get;
			set;
		}

		int NeedsAnalysisResultActivityKey
		{
			get;
			set;
		}
		
		System.Boolean Selected
		{
			get;
			set;
		}

		System.Int32 TargetYear
		{
			get;
			set;
		}

		IComponentData UnderlyingDataStore
		{
			get;
		}

	}
}
