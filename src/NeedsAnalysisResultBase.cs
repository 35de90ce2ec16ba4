#pragma warning disable 1591

namespace Welririx.AssetManagement.AssetAnalysis
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	/// <summary>Generated component.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class NeedsAnalysisResultBase : Welririx.Core.Business.Component, INeedsAnalysisResultBase
	{

		protected static SchemaTable m_SchemaTable;

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class NeedsAnalysisResultBaseData : ComponentData<NeedsAnalysisResultBaseData>
		{
			public int ACTIVITYKEY;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public double BENEFIT;
			public double COST;
			public double COSTBENEFIT;
			public string FAILED;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int NEEDSANALYSISRESULTKEY;
			public int NEEDSANALYSISSEGMENTKEY;
			public string REASON;
			public int TARGETYEAR;

			public NeedsAnalysisResultBaseData() : base(13)
			{
			}

			/// <summary>
			/// Used internally to get the index of the underlying property.
			/// </summary>
			/// <param name="name">The name of the property.</param>
			/// <returns>The index of the property's value in the <c>NeedsAnalysisResultBaseData</c>.</returns>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch(name.ToUpper())
				{
					case "ACTIVITYKEY":
						iIndex = 0;
						break;

					case "ADDBY":
						iIndex = 1;
						break;

					case "ADDDTTM":
						iIndex = 2;
						break;

					case "BENEFIT":
						iIndex = 3;
						break;

					case "COST":
						iIndex = 4;
						break;

					case "COSTBENEFIT":
						iIndex = 5;
						break;

					case "FAILED":
						iIndex = 6;
						break;

					case "MODBY":
						iIndex = 7;
						break;

					case "MODDTTM":
						iIndex = 8;
						break;

					case "NEEDSANALYSISRESULTKEY":
						iIndex = 9;
						break;

					case "NEEDSANALYSISSEGMENTKEY":
						iIndex = 10;
						break;

					case "REASON":
						iIndex = 11;
						break;

					case "TARGETYEAR":
						iIndex = 12;
						break;
				}

				return iIndex;
			}

			protected override void Copy(NeedsAnalysisResultBaseData from, NeedsAnalysisResultBaseData to)
			{
				to.ACTIVITYKEY = from.ACTIVITYKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BENEFIT = from.BENEFIT;
				to.COST = from.COST;
				to.COSTBENEFIT = from.COSTBENEFIT;
				to.FAILED = from.FAILED;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEEDSANALYSISRESULTKEY = from.NEEDSANALYSISRESULTKEY;
				to.NEEDSANALYSISSEGMENTKEY = from.NEEDSANALYSISSEGMENTKEY;
				to.REASON = from.REASON;
				to.TARGETYEAR = from.TARGETYEAR;
			}
		}

		private static object m_SchemaTableSync = new object();
		private NeedsAnalysisResultBaseData _needsAnalysisResultBaseData = new NeedsAnalysisResultBaseData();

		public NeedsAnalysisResultBase()
		{
			m_sTableName = "NEEDSANALYSISRESULT";
			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTKEY"));
			ParentLinkages.Add(new DBParentLinkage("ACTIVITYKEY", "ACTKEY", "ACTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISSEGMENTKEY", "NEEDSANALYSISSEGMENTKEY", "NEEDSANALYSISSEGMENT"));
			SetDefaultValues();
		}

		public NeedsAnalysisResultBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "NEEDSANALYSISRESULT";
			KeyColumns.Add(new DBRef(m_sTableName, "NEEDSANALYSISRESULTKEY"));
			ParentLinkages.Add(new DBParentLinkage("ACTIVITYKEY", "ACTKEY", "ACTDEFN"));
			ParentLinkages.Add(new DBParentLinkage("NEEDSANALYSISSEGMENTKEY", "NEEDSANALYSISSEGMENTKEY", "NEEDSANALYSISSEGMENT"));
			SetDefaultValues();
		}

		public virtual Welririx.WorkManagement.IActivityDefinition Activity
		{
			get
			{
				if (CanAutoLoad("ACTIVITYKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oChild = null;

				if (_needsAnalysisResultBaseData.ACTIVITYKEY == NullDefault.IntDefault)
				{
					_needsAnalysisResultBaseData.ACTIVITYKEY = 1;
					_needsAnalysisResultBaseData.SetNotNull("ACTIVITYKEY");
				}

				oResult = GetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", ref oChild, true);

				if (oResult[0].Code == ResultCode.NewBO)
				{
					((Welririx.WorkManagement.IActivityDefinitionBase)oChild as Welririx.WorkManagement.IActivityDefinition).ActivityDefinitionKey = _needsAnalysisResultBaseData.ACTIVITYKEY;
				}
				else if (oChild != null)
				{
					_needsAnalysisResultBaseData.ACTIVITYKEY = ((Welririx.WorkManagement.IActivityDefinitionBase)oChild as Welririx.WorkManagement.IActivityDefinition).ActivityDefinitionKey;
					InternalOnPropertyChanged("ACTIVITYKEY", _needsAnalysisResultBaseData.ACTIVITYKEY);
				}

				return (Welririx.WorkManagement.IActivityDefinition)oChild;
			}
			set
			{
				if (CanAutoLoad("ACTIVITYKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;

				if ((value == null && _needsAnalysisResultBaseData.ACTIVITYKEY != NullDefault.IntDefault) ||
					(value != null && _needsAnalysisResultBaseData.ACTIVITYKEY != ((Welririx.WorkManagement.IActivityDefinitionBase)value).ActivityDefinitionKey))
				{
					_needsAnalysisResultBaseData.SetDirty("ACTIVITYKEY");
					bChanged = true;
				}

				if (value == null || ((Welririx.WorkManagement.IActivityDefinitionBase)value).ActivityDefinitionKey == 0)
				{
					RemoveChild("Welririx.WorkManagement.ActivityDefinition", "Activity");
					_needsAnalysisResultBaseData.ACTIVITYKEY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.ActivityDefinition", "Activity", (IComponent)value);
					_needsAnalysisResultBaseData.ACTIVITYKEY = ((Welririx.WorkManagement.IActivityDefinitionBase)value).ActivityDefinitionKey;
				}
				_needsAnalysisResultBaseData.SetNotNull("ACTIVITYKEY");

				if (bChanged)
				{
					InternalOnPropertyChanged("ACTIVITYKEY", _needsAnalysisResultBaseData.ACTIVITYKEY);
				}
			}
		}

		public virtual double Benefit
		{
			get
			{
				if (CanAutoLoad("BENEFIT"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultBaseData.BENEFIT;
			}
			set
			{
				if (CanAutoLoad("BENEFIT"))
				{
					LoadByKey();
				}

				bool bChanged = false;


				if (_needsAnalysisResultBaseData.BENEFIT != value)
				{
					_needsAnalysisResultBaseData.SetDirty("BENEFIT");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultBaseData.SetNull("BENEFIT");
					_needsAnalysisResultBaseData.BENEFIT = NullDefault.DoubleDefault;
				}
				else
				{
					_needsAnalysisResultBaseData.SetNotNull("BENEFIT");
					_needsAnalysisResultBaseData.BENEFIT = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("BENEFIT", _needsAnalysisResultBaseData.BENEFIT);
				}
			}
		}

		public virtual double Cost
		{
			get
			{
				if (CanAutoLoad("COST"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultBaseData.COST;
			}
			set
			{
				if (CanAutoLoad("COST"))
				{
					LoadByKey();
				}

				bool bChanged = false;


				if (_needsAnalysisResultBaseData.COST != value)
				{
					_needsAnalysisResultBaseData.SetDirty("COST");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultBaseData.SetNull("COST");
					_needsAnalysisResultBaseData.COST = NullDefault.DoubleDefault;
				}
				else
				{
					_needsAnalysisResultBaseData.SetNotNull("COST");
					_needsAnalysisResultBaseData.COST = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("COST", _needsAnalysisResultBaseData.COST);
				}
			}
		}

		public virtual double CostBenefit
		{
			get
			{
				if (CanAutoLoad("COSTBENEFIT"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultBaseData.COSTBENEFIT;
			}
			set
			{
				if (CanAutoLoad("COSTBENEFIT"))
				{
					LoadByKey();
				}

				bool bChanged = false;


				if (_needsAnalysisResultBaseData.COSTBENEFIT != value)
				{
					_needsAnalysisResultBaseData.SetDirty("COSTBENEFIT");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultBaseData.SetNull("COSTBENEFIT");
					_needsAnalysisResultBaseData.COSTBENEFIT = NullDefault.DoubleDefault;
				}
				else
				{
					_needsAnalysisResultBaseData.SetNotNull("COSTBENEFIT");
					_needsAnalysisResultBaseData.COSTBENEFIT = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("COSTBENEFIT", _needsAnalysisResultBaseData.COSTBENEFIT);
				}
			}
		}

		public virtual bool Failed
		{
			get
			{
				if (CanAutoLoad("FAILED"))
				{
					LoadByKey();
				}
				return (_needsAnalysisResultBaseData.FAILED == "Y");
			}
			set
			{
				if (CanAutoLoad("FAILED"))
				{
					LoadByKey();
				}

				bool bChanged = false;


				if (_needsAnalysisResultBaseData.FAILED != (value ? "Y" : "N"))
				{
					_needsAnalysisResultBaseData.SetDirty("FAILED");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultBaseData.SetNull("FAILED");
					_needsAnalysisResultBaseData.FAILED = "N";
				}
				else
				{
					_needsAnalysisResultBaseData.SetNotNull("FAILED");
					_needsAnalysisResultBaseData.FAILED = (value ? "Y" : "N");
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("FAILED", _needsAnalysisResultBaseData.FAILED);
				}
			}
		}

		public virtual int NeedsAnalysisResultKey
		{
			get
			{
				return _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;

				if (_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY != value)
				{
					_needsAnalysisResultBaseData.SetDirty("NEEDSANALYSISRESULTKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultBaseData.SetNull("NEEDSANALYSISRESULTKEY");
					_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultBaseData.SetNotNull("NEEDSANALYSISRESULTKEY");
					_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY = value;
				}

				if (bNotifyParent)
				{
					NotifyParent();
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("NEEDSANALYSISRESULTKEY", _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY);
				}
			}
		}

		public virtual Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisSegment NeedsAnalysisSegment
		{
			get
			{
				if (CanAutoLoad("NEEDSANALYSISSEGMENTKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oChild = null;

				if (_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY == NullDefault.IntDefault)
				{
					_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = 1;
					_needsAnalysisResultBaseData.SetNotNull("NEEDSANALYSISSEGMENTKEY");
				}

				oResult = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", "NeedsAnalysisSegment", ref oChild, true);

				if (oResult[0].Code == ResultCode.NewBO)
				{
					((INeedsAnalysisSegmentBase)oChild as Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisSegment).NeedsAnalysisSegmentKey = _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY;
				}
				else if (oChild != null)
				{
					_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = ((INeedsAnalysisSegmentBase)oChild as Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisSegment).NeedsAnalysisSegmentKey;
					InternalOnPropertyChanged("NEEDSANALYSISSEGMENTKEY", _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY);
				}

				return (Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisSegment)oChild;
			}
			set
			{
				if (CanAutoLoad("NEEDSANALYSISSEGMENTKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;

				if ((value == null && _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY != NullDefault.IntDefault) ||
					(value != null && _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY != ((INeedsAnalysisSegmentBase)value).NeedsAnalysisSegmentKey))
				{
					_needsAnalysisResultBaseData.SetDirty("NEEDSANALYSISSEGMENTKEY");
					bChanged = true;
				}

				if (value == null || ((INeedsAnalysisSegmentBase)value).NeedsAnalysisSegmentKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", "NeedsAnalysisSegment");
					_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment", "NeedsAnalysisSegment", (IComponent)value);
					_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = ((INeedsAnalysisSegmentBase)value).NeedsAnalysisSegmentKey;
				}
				_needsAnalysisResultBaseData.SetNotNull("NEEDSANALYSISSEGMENTKEY");

				if (bChanged)
				{
					InternalOnPropertyChanged("NEEDSANALYSISSEGMENTKEY", _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY);
				}
			}
		}

		public virtual string Reason
		{
			get
			{
				if (CanAutoLoad("REASON"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultBaseData.REASON;
			}
			set
			{
				if (CanAutoLoad("REASON"))
				{
					LoadByKey();
				}

				bool bChanged = false;


				if (_needsAnalysisResultBaseData.REASON != value)
				{
					_needsAnalysisResultBaseData.SetDirty("REASON");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultBaseData.SetNull("REASON");
					_needsAnalysisResultBaseData.REASON = NullDefault.StringDefault;
				}
				else
				{
					_needsAnalysisResultBaseData.SetNotNull("REASON");
					_needsAnalysisResultBaseData.REASON = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("REASON", _needsAnalysisResultBaseData.REASON);
				}
			}
		}

		public virtual Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultActivityCollection ResultActivities
		{
			get
			{
				IComponent oChild = null;
				Result oResult;

				oResult = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultActivityCollection", "ResultActivities", ref oChild);

				if (oResult[0].Code == ResultCode.NewBO)
				{
					(oChild as Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultActivityCollection).NeedsAnalysisResult = _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY;
				}

				return (Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultActivityCollection)oChild;
			}
		}

		public virtual Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultPathCollection ResultDecisionPaths
		{
			get
			{
				IComponent oChild = null;
				Result oResult;

				oResult = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultPathCollection", "ResultDecisionPaths", ref oChild);

				if (oResult[0].Code == ResultCode.NewBO)
				{
					(oChild as Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultPathCollection).NeedsAnalysisResult = _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY;
				}

				return (Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultPathCollection)oChild;
			}
		}

		public virtual Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultIndexCollection ResultIndexes
		{
			get
			{
				IComponent oChild = null;
				Result oResult;

				oResult = GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndexCollection", "ResultIndexes", ref oChild);

				if (oResult[0].Code == ResultCode.NewBO)
				{
					(oChild as Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultIndexCollection).NeedsAnalysisResult = _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY;
				}

				return (Welririx.AssetManagement.AssetAnalysis.INeedsAnalysisResultIndexCollection)oChild;
			}
		}

		public virtual int TargetYear
		{
			get
			{
				if (CanAutoLoad("TARGETYEAR"))
				{
					LoadByKey();
				}
				return _needsAnalysisResultBaseData.TARGETYEAR;
			}
			set
			{
				if (CanAutoLoad("TARGETYEAR"))
				{
					LoadByKey();
				}

				bool bChanged = false;


				if (_needsAnalysisResultBaseData.TARGETYEAR != value)
				{
					_needsAnalysisResultBaseData.SetDirty("TARGETYEAR");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_needsAnalysisResultBaseData.SetNull("TARGETYEAR");
					_needsAnalysisResultBaseData.TARGETYEAR = NullDefault.IntDefault;
				}
				else
				{
					_needsAnalysisResultBaseData.SetNotNull("TARGETYEAR");
					_needsAnalysisResultBaseData.TARGETYEAR = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("TARGETYEAR", _needsAnalysisResultBaseData.TARGETYEAR);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _needsAnalysisResultBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if(Activity != null)
			{
				oTempResult = Activity.CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(9007000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord","Activity")));
					oResult=oResult.Add(oTempResult);
				}
				else if (IsDirty("ACTIVITYKEY") && !Activity.IsEffective && Activity.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Activity")));
				}
				else
				{
					Activity = Activity;
				}
			}

			if(this.NeedsAnalysisSegment != null)
			{
				oTempResult = this.NeedsAnalysisSegment.CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(9007001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord","NeedsAnalysisSegment")));
					oResult=oResult.Add(oTempResult);
				}
				else if (IsDirty("NEEDSANALYSISSEGMENTKEY") && !this.NeedsAnalysisSegment.IsEffective && this.NeedsAnalysisSegment.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "NeedsAnalysisSegment")));
				}
				else
				{
					this.NeedsAnalysisSegment = this.NeedsAnalysisSegment;
				}
			}

			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "ACTIVITYKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.ACTIVITYKEY;
					break;
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.ADDDTTM;
					break;
				case "BENEFIT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.BENEFIT;
					break;
				case "COST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.COST;
					break;
				case "COSTBENEFIT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.COSTBENEFIT;
					break;
				case "FAILED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.FAILED;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.MODDTTM;
					break;
				case "NEEDSANALYSISRESULTKEY":
					value = _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY;
					break;
				case "NEEDSANALYSISSEGMENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY;
					break;
				case "REASON":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.REASON;
					break;
				case "TARGETYEAR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _needsAnalysisResultBaseData.TARGETYEAR;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSISRESULT_ACT1"))
			{
				CRelation oRelation=new CRelation();
				oRelation.Name="FK_NEEDSANALYSISRESULT_ACT";
				oRelation.FromProdFamAndTable="AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
				oRelation.FromKey="ACTIVITYKEY";
				oRelation.ToProdFamAndTable="WorkManagement.ACTDEFN";
				oRelation.ToKey="ACTKEY";
				oRelation.CommonID="NeedsAnalysisResults";
				oFKRelationships.Add("FK_NEEDSANALYSISRESULT_ACT1",oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_NEEDSANALYSISRESULT_SEG1"))
			{
				CRelation oRelation=new CRelation();
				oRelation.Name="FK_NEEDSANALYSISRESULT_SEG";
				oRelation.FromProdFamAndTable="AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
				oRelation.FromKey="NEEDSANALYSISSEGMENTKEY";
				oRelation.ToProdFamAndTable="AssetManagement.AssetAnalysis.NEEDSANALYSISSEGMENT";
				oRelation.ToKey="NEEDSANALYSISSEGMENTKEY";
				oRelation.CommonID="Results";
				oFKRelationships.Add("FK_NEEDSANALYSISRESULT_SEG1",oRelation);
			}

			return oResult;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;

			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name="NEEDSANALYSISRESULT";
						oTable.Owner="AssetManagement_AssetAnalysis";
						oTable.CommonID="NeedsAnalysisResult";
						oTable.ProductFamily="AssetManagement.AssetAnalysis";
						oTable.HasNullRec=true;
						oTable.Moniker="Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult";
						oTable.TableType=TableType.BusinessComponent;

						SchemaColumn ACTIVITYKEY;
						ACTIVITYKEY=new SchemaColumn();
						ACTIVITYKEY.Name="ACTIVITYKEY";
						ACTIVITYKEY.CommonID="Activity";
						ACTIVITYKEY.DataType="I";
						ACTIVITYKEY.ParentObject=oTable;
						ACTIVITYKEY.Length=(short)0;
						ACTIVITYKEY.UseSearchOrder=3;
						ACTIVITYKEY.ShowSearchOrder=3;
						ACTIVITYKEY.DefaultValue="1";
						ACTIVITYKEY.HasCheckConstraint=false;
						ACTIVITYKEY.FKey="WorkManagement.ACTDEFN";
						ACTIVITYKEY.FKeyAsCommonID="WorkManagement.ActivityDefinition";
						ACTIVITYKEY.FKeyColName="ACTKEY";
						oTable.Columns.Add("ACTIVITYKEY",ACTIVITYKEY);

						SchemaColumn ADDBY;
						ADDBY=new SchemaColumn();
						ADDBY.Name="ADDBY";
						ADDBY.CommonID="AddedBy";
						ADDBY.DataType="V";
						ADDBY.ParentObject=oTable;
						ADDBY.Length=(short)30;
						ADDBY.UseSearchOrder=0;
						ADDBY.ShowSearchOrder=0;
						ADDBY.DefaultValue="";
						ADDBY.HasCheckConstraint=false;
						oTable.Columns.Add("ADDBY",ADDBY);

						SchemaColumn ADDDTTM;
						ADDDTTM=new SchemaColumn();
						ADDDTTM.Name="ADDDTTM";
						ADDDTTM.CommonID="AddedDateTime";
						ADDDTTM.DataType="T";
						ADDDTTM.ParentObject=oTable;
						ADDDTTM.Length=(short)0;
						ADDDTTM.UseSearchOrder=0;
						ADDDTTM.ShowSearchOrder=0;
						ADDDTTM.DefaultValue="GETDATE()";
						ADDDTTM.HasCheckConstraint=false;
						oTable.Columns.Add("ADDDTTM",ADDDTTM);

						SchemaColumn BENEFIT;
						BENEFIT=new SchemaColumn();
						BENEFIT.Name="BENEFIT";
						BENEFIT.CommonID="Benefit";
						BENEFIT.DataType="F";
						BENEFIT.ParentObject=oTable;
						BENEFIT.Length=(short)0;
						BENEFIT.UseSearchOrder=6;
						BENEFIT.ShowSearchOrder=6;
						BENEFIT.DefaultValue="";
						BENEFIT.HasCheckConstraint=false;
						oTable.Columns.Add("BENEFIT",BENEFIT);

						SchemaColumn COST;
						COST=new SchemaColumn();
						COST.Name="COST";
						COST.CommonID="Cost";
						COST.DataType="F";
						COST.ParentObject=oTable;
						COST.Length=(short)0;
						COST.UseSearchOrder=5;
						COST.ShowSearchOrder=5;
						COST.DefaultValue="";
						COST.HasCheckConstraint=false;
						oTable.Columns.Add("COST",COST);

						SchemaColumn COSTBENEFIT;
						COSTBENEFIT=new SchemaColumn();
						COSTBENEFIT.Name="COSTBENEFIT";
						COSTBENEFIT.CommonID="CostBenefit";
						COSTBENEFIT.DataType="F";
						COSTBENEFIT.ParentObject=oTable;
						COSTBENEFIT.Length=(short)0;
						COSTBENEFIT.UseSearchOrder=7;
						COSTBENEFIT.ShowSearchOrder=7;
						COSTBENEFIT.DefaultValue="";
						COSTBENEFIT.HasCheckConstraint=false;
						oTable.Columns.Add("COSTBENEFIT",COSTBENEFIT);

						SchemaColumn FAILED;
						FAILED=new SchemaColumn();
						FAILED.Name="FAILED";
						FAILED.CommonID="Failed";
						FAILED.DataType="V";
						FAILED.ParentObject=oTable;
						FAILED.Length=(short)1;
						FAILED.UseSearchOrder=9;
						FAILED.ShowSearchOrder=9;
						FAILED.DefaultValue="N";
						FAILED.HasCheckConstraint=true;
						oTable.Columns.Add("FAILED",FAILED);

						SchemaColumn MODBY;
						MODBY=new SchemaColumn();
						MODBY.Name="MODBY";
						MODBY.CommonID="LastModifiedBy";
						MODBY.DataType="V";
						MODBY.ParentObject=oTable;
						MODBY.Length=(short)30;
						MODBY.UseSearchOrder=0;
						MODBY.ShowSearchOrder=0;
						MODBY.DefaultValue="";
						MODBY.HasCheckConstraint=false;
						oTable.Columns.Add("MODBY",MODBY);

						SchemaColumn MODDTTM;
						MODDTTM=new SchemaColumn();
						MODDTTM.Name="MODDTTM";
						MODDTTM.CommonID="LastModifiedDateTime";
						MODDTTM.DataType="T";
						MODDTTM.ParentObject=oTable;
						MODDTTM.Length=(short)0;
						MODDTTM.UseSearchOrder=0;
						MODDTTM.ShowSearchOrder=0;
						MODDTTM.DefaultValue="";
						MODDTTM.HasCheckConstraint=false;
						oTable.Columns.Add("MODDTTM",MODDTTM);

						SchemaColumn NEEDSANALYSISRESULTKEY;
						NEEDSANALYSISRESULTKEY=new SchemaColumn();
						NEEDSANALYSISRESULTKEY.Name="NEEDSANALYSISRESULTKEY";
						NEEDSANALYSISRESULTKEY.CommonID="NeedsAnalysisResultKey";
						NEEDSANALYSISRESULTKEY.DataType="I";
						NEEDSANALYSISRESULTKEY.ParentObject=oTable;
						NEEDSANALYSISRESULTKEY.Length=(short)0;
						NEEDSANALYSISRESULTKEY.UseSearchOrder=0;
						NEEDSANALYSISRESULTKEY.ShowSearchOrder=0;
						NEEDSANALYSISRESULTKEY.DefaultValue="";
						NEEDSANALYSISRESULTKEY.HasCheckConstraint=false;
						NEEDSANALYSISRESULTKEY.Key="PRIMARY";
						NEEDSANALYSISRESULTKEY.RefTable="ZEQ_NEEDSANALYSISRESULT";
						oTable.PrimaryKeyColl.Add("NEEDSANALYSISRESULTKEY");
						oTable.Columns.Add("NEEDSANALYSISRESULTKEY",NEEDSANALYSISRESULTKEY);

						SchemaColumn NEEDSANALYSISSEGMENTKEY;
						NEEDSANALYSISSEGMENTKEY=new SchemaColumn();
						NEEDSANALYSISSEGMENTKEY.Name="NEEDSANALYSISSEGMENTKEY";
						NEEDSANALYSISSEGMENTKEY.CommonID="NeedsAnalysisSegment";
						NEEDSANALYSISSEGMENTKEY.DataType="I";
						NEEDSANALYSISSEGMENTKEY.ParentObject=oTable;
						NEEDSANALYSISSEGMENTKEY.Length=(short)0;
						NEEDSANALYSISSEGMENTKEY.UseSearchOrder=2;
						NEEDSANALYSISSEGMENTKEY.ShowSearchOrder=2;
						NEEDSANALYSISSEGMENTKEY.DefaultValue="1";
						NEEDSANALYSISSEGMENTKEY.HasCheckConstraint=false;
						NEEDSANALYSISSEGMENTKEY.FKey="AssetManagement.AssetAnalysis.NEEDSANALYSISSEGMENT";
						NEEDSANALYSISSEGMENTKEY.FKeyAsCommonID="AssetManagement.AssetAnalysis.NeedsAnalysisSegment";
						NEEDSANALYSISSEGMENTKEY.FKeyColName="NEEDSANALYSISSEGMENTKEY";
						oTable.Columns.Add("NEEDSANALYSISSEGMENTKEY",NEEDSANALYSISSEGMENTKEY);

						SchemaColumn REASON;
						REASON=new SchemaColumn();
						REASON.Name="REASON";
						REASON.CommonID="Reason";
						REASON.DataType="V";
						REASON.ParentObject=oTable;
						REASON.Length=(short)300;
						REASON.UseSearchOrder=8;
						REASON.ShowSearchOrder=8;
						REASON.DefaultValue="";
						REASON.HasCheckConstraint=false;
						oTable.Columns.Add("REASON",REASON);

						SchemaColumn TARGETYEAR;
						TARGETYEAR=new SchemaColumn();
						TARGETYEAR.Name="TARGETYEAR";
						TARGETYEAR.CommonID="TargetYear";
						TARGETYEAR.DataType="I";
						TARGETYEAR.ParentObject=oTable;
						TARGETYEAR.Length=(short)0;
						TARGETYEAR.UseSearchOrder=4;
						TARGETYEAR.ShowSearchOrder=4;
						TARGETYEAR.DefaultValue="0";
						TARGETYEAR.HasCheckConstraint=false;
						oTable.Columns.Add("TARGETYEAR",TARGETYEAR);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>
		/// Gets the name of the database table corresponding to the type of child contained by the child collection whose FK CommonID is sFKCommonID.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ResultActivities")==0)
			{
				return "AssetManagement.AssetAnalysis.NeedsAnalysisResultActivity";
			}
			if (sFKCommonID.CompareTo("ResultIndexes")==0)
			{
				return "AssetManagement.AssetAnalysis.NeedsAnalysisResultIndex";
			}
			if (sFKCommonID.CompareTo("ResultDecisionPaths")==0)
			{
				return "AssetManagement.AssetAnalysis.NeedsAnalysisResultPath";
			}
			return null;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ACTIVITYKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.Int32)
					{
						if ((int)value!=_needsAnalysisResultBaseData.ACTIVITYKEY)
						{
							_needsAnalysisResultBaseData.SetDirty("ACTIVITYKEY");
							_needsAnalysisResultBaseData.ACTIVITYKEY = (int)value;
							InternalOnPropertyChanged("ACTIVITYKEY", _needsAnalysisResultBaseData.ACTIVITYKEY);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("ACTIVITYKEY");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("ACTIVITYKEY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.String)
					{
						if ((string)value!=_needsAnalysisResultBaseData.ADDBY)
						{
							_needsAnalysisResultBaseData.SetDirty("ADDBY");
							_needsAnalysisResultBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _needsAnalysisResultBaseData.ADDBY);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("ADDBY");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value!=_needsAnalysisResultBaseData.ADDDTTM)
						{
							_needsAnalysisResultBaseData.SetDirty("ADDDTTM");
							_needsAnalysisResultBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _needsAnalysisResultBaseData.ADDDTTM);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "BENEFIT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.Double)
					{
						if ((double)value!=_needsAnalysisResultBaseData.BENEFIT)
						{
							_needsAnalysisResultBaseData.SetDirty("BENEFIT");
							_needsAnalysisResultBaseData.BENEFIT = (double)value;
							InternalOnPropertyChanged("BENEFIT", _needsAnalysisResultBaseData.BENEFIT);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("BENEFIT");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("BENEFIT");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "COST":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.Double)
					{
						if ((double)value!=_needsAnalysisResultBaseData.COST)
						{
							_needsAnalysisResultBaseData.SetDirty("COST");
							_needsAnalysisResultBaseData.COST = (double)value;
							InternalOnPropertyChanged("COST", _needsAnalysisResultBaseData.COST);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("COST");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("COST");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "COSTBENEFIT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.Double)
					{
						if ((double)value!=_needsAnalysisResultBaseData.COSTBENEFIT)
						{
							_needsAnalysisResultBaseData.SetDirty("COSTBENEFIT");
							_needsAnalysisResultBaseData.COSTBENEFIT = (double)value;
							InternalOnPropertyChanged("COSTBENEFIT", _needsAnalysisResultBaseData.COSTBENEFIT);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("COSTBENEFIT");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("COSTBENEFIT");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "FAILED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.String)
					{
						if ((string)value!=_needsAnalysisResultBaseData.FAILED)
						{
							_needsAnalysisResultBaseData.SetDirty("FAILED");
							_needsAnalysisResultBaseData.FAILED = (string)value;
							InternalOnPropertyChanged("FAILED", _needsAnalysisResultBaseData.FAILED);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("FAILED");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("FAILED");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.String)
					{
						if ((string)value!=_needsAnalysisResultBaseData.MODBY)
						{
							_needsAnalysisResultBaseData.SetDirty("MODBY");
							_needsAnalysisResultBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _needsAnalysisResultBaseData.MODBY);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("MODBY");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value!=_needsAnalysisResultBaseData.MODDTTM)
						{
							_needsAnalysisResultBaseData.SetDirty("MODDTTM");
							_needsAnalysisResultBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _needsAnalysisResultBaseData.MODDTTM);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("MODDTTM");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "NEEDSANALYSISRESULTKEY":

					if (value is System.Int32)
					{
						if ((int)value!=_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY)
						{
							_needsAnalysisResultBaseData.SetDirty("NEEDSANALYSISRESULTKEY");
							IsValid = false;
							IsLoaded = false;
							_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("NEEDSANALYSISRESULTKEY", _needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("NEEDSANALYSISRESULTKEY");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("NEEDSANALYSISRESULTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "NEEDSANALYSISSEGMENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.Int32)
					{
						if ((int)value!=_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY)
						{
							_needsAnalysisResultBaseData.SetDirty("NEEDSANALYSISSEGMENTKEY");
							_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = (int)value;
							InternalOnPropertyChanged("NEEDSANALYSISSEGMENTKEY", _needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("NEEDSANALYSISSEGMENTKEY");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("NEEDSANALYSISSEGMENTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "REASON":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.String)
					{
						if ((string)value!=_needsAnalysisResultBaseData.REASON)
						{
							_needsAnalysisResultBaseData.SetDirty("REASON");
							_needsAnalysisResultBaseData.REASON = (string)value;
							InternalOnPropertyChanged("REASON", _needsAnalysisResultBaseData.REASON);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("REASON");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("REASON");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "TARGETYEAR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.Int32)
					{
						if ((int)value!=_needsAnalysisResultBaseData.TARGETYEAR)
						{
							_needsAnalysisResultBaseData.SetDirty("TARGETYEAR");
							_needsAnalysisResultBaseData.TARGETYEAR = (int)value;
							InternalOnPropertyChanged("TARGETYEAR", _needsAnalysisResultBaseData.TARGETYEAR);
						}

						if(IsEmptyValue(value))
						{
							_needsAnalysisResultBaseData.SetNull("TARGETYEAR");
						}
						else
						{
							_needsAnalysisResultBaseData.SetNotNull("TARGETYEAR");
						}
					}
					else
					{
						oResult = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		public override void SetDefaultValues()
		{
			_needsAnalysisResultBaseData.ACTIVITYKEY = NullDefault.IntDefault;
			_needsAnalysisResultBaseData.ADDBY = NullDefault.StringDefault;
			_needsAnalysisResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisResultBaseData.BENEFIT = NullDefault.DoubleDefault;
			_needsAnalysisResultBaseData.COST = NullDefault.DoubleDefault;
			_needsAnalysisResultBaseData.COSTBENEFIT = NullDefault.DoubleDefault;
			_needsAnalysisResultBaseData.FAILED = "N";
			_needsAnalysisResultBaseData.MODBY = NullDefault.StringDefault;
			_needsAnalysisResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_needsAnalysisResultBaseData.NEEDSANALYSISRESULTKEY = NullDefault.IntDefault;
			_needsAnalysisResultBaseData.NEEDSANALYSISSEGMENTKEY = NullDefault.IntDefault;
			_needsAnalysisResultBaseData.REASON = NullDefault.StringDefault;
			_needsAnalysisResultBaseData.TARGETYEAR = 0;

			base.SetDefaultValues();
		}
	}

}
#pragma warning restore 1591
