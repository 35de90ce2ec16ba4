using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{
	[GeneratedCode("Model Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class NeedsAnalysisResultPathBase : Welririx.Core.Business.Component, INeedsAnalysisResultPathBase
	{
		#region Internal definition of memento class

		[GeneratedCode("Model Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class NeedsAnalysisResultPathBaseData : Welririx.Core.Business.ComponentData<NeedsAnalysisResultPathBase.NeedsAnalysisResultPathBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int DECISIONNODE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int NEEDSANALYSISRESULT;
			public int NEEDSANALYSISRESULTPATHKEY;
			public int NODEORDER;
			public string TESTRESULT;

			public NeedsAnalysisResultPathBaseData() : base(9) {}

			public override int GetColumnIndex(string name)
			{
				int iColumnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": iColumnIndex = 0; break;
					case "ADDDTTM": iColumnIndex = 1; break;
					case "DECISIONNODE": iColumnIndex = 2; break;
					case "MODBY": iColumnIndex = 3; break;
					case "MODDTTM": iColumnIndex = 4; break;
					case "NEEDSANALYSISRESULT": iColumnIndex = 5; break;
					case "NEEDSANALYSISRESULTPATHKEY": iColumnIndex = 6; break;
					case "NODEORDER": iColumnIndex = 7; break;
					case "TESTRESULT": iColumnIndex = 8; break;
					default: break;
				}

				return iColumnIndex;
			}

			protected override void Copy(NeedsAnalysisResultPathBase.NeedsAnalysisResultPathBaseData from, NeedsAnalysisResultPathBase.NeedsAnalysisResultPathBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DECISIONNODE = from.DECISIONNODE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEEDSANALYSISRESULT = from.NEEDSANALYSISRESULT;
				to.NEEDSANALYSISRESULTPATHKEY = from.NEEDSANALYSISRESULTPATHKEY;
				to.NODEORDER = from.NODEORDER;
				to.TESTRESULT = from.TESTRESULT;
			}
		}
		#endregion

		#region Component Construction and Cleanup
		private NeedsAnalysisResultPathBase.NeedsAnalysisResultPathBaseData _needsAnalysisResultPathBaseData = new NeedsAnalysisResultPathBase.NeedsAnalysisResultPathBaseData();
		public NeedsAnalysisResultPathBase()
		{
			#region Finish Initialization
			m_sTableName = @"NEEDSANALYSISRESULTPATH";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"NEEDSANALYSISRESULTPATHKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"DECISIONNODE", @"DECISIONMODELNODEKEY", @"DECISIONMODELNODE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"NEEDSANALYSISRESULT", @"NEEDSANALYSISRESULTKEY", @"NEEDSANALYSISRESULT"));
			this.SetDefaultValues();
			#endregion
		}

		/// <summary>Constructor for using Component in serialized environment.</summary>
		/// <param name="info">Serialized data.</param>
		/// <param name="context">Serialized context.</param>
		public NeedsAnalysisResultPathBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			#region Finish Initialization
			m_sTableName = @"NEEDSANALYSISRESULTPATH";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"NEEDSANALYSISRESULTPATHKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"DECISIONNODE", @"DECISIONMODELNODEKEY", @"DECISIONMODELNODE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage(@"NEEDSANALYSISRESULT", @"NEEDSANALYSISRESULTKEY", @"NEEDSANALYSISRESULT"));
			this.SetDefaultValues();
			#endregion
		}
		#endregion
		#region Index Fields
		public virtual IDecisionModelNode DecisionNode
		{
			get
			{
				if (this.CanAutoLoad("DECISIONNODE")) this.LoadByKey();
				Result result = null;
				Welririx.Core.Business.IComponent obj = null;
				if (this._needsAnalysisResultPathBaseData.DECISIONNODE == NullDefault.IntDefault)
				{
					this._needsAnalysisResultPathBaseData.DECISIONNODE = 1;
					this._needsAnalysisResultPathBaseData.SetNotNull("DECISIONNODE");
				}
				result = this.GetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModelNode", @"DecisionNode", ref obj, true);
				if (result[0].Code == ResultCode.NewBO)
					((IDecisionModelNodeBase)obj).DecisionModelNodeKey = this._needsAnalysisResultPathBaseData.DECISIONNODE;
				else if (obj != null)
				{
					this._needsAnalysisResultPathBaseData.DECISIONNODE = ((IDecisionModelNodeBase)obj).DecisionModelNodeKey;
					this.InternalOnPropertyChanged("DECISIONNODE", this._needsAnalysisResultPathBaseData.DECISIONNODE);
				}
				return (IDecisionModelNode)obj;
			}
			set
			{
				if (this.CanAutoLoad("DECISIONNODE")) this.LoadByKey();
				bool bDataChanged = false;
				if ((value == null && this._needsAnalysisResultPathBaseData.DECISIONNODE != NullDefault.IntDefault) || (value != null && this._needsAnalysisResultPathBaseData.DECISIONNODE != value.DecisionModelNodeKey))
				{
					this._needsAnalysisResultPathBaseData.SetDirty("DECISIONNODE");
					bDataChanged = true;
				}
				if (value == null || value.DecisionModelNodeKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.AssetAnalysis.DecisionModelNode", @"DecisionNode");
					this._needsAnalysisResultPathBaseData.DECISIONNODE = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetAnalysis.DecisionModelNode", @"DecisionNode", value);
					this._needsAnalysisResultPathBaseData.DECISIONNODE = value.DecisionModelNodeKey;
				}
				this._needsAnalysisResultPathBaseData.SetNotNull("DECISIONNODE");
				if (bDataChanged)
					this.InternalOnPropertyChanged("DECISIONNODE", this._needsAnalysisResultPathBaseData.DECISIONNODE);
			}
		}

		public virtual INeedsAnalysisResult NeedsAnalysisResult
		{
			get
			{
				if (this.CanAutoLoad("NEEDSANALYSISRESULT")) this.LoadByKey();
				Result result = null;
				Welririx.Core.Business.IComponent obj = null;
				if (this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT == NullDefault.IntDefault)
				{
					this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = 1;
					this._needsAnalysisResultPathBaseData.SetNotNull("NEEDSANALYSISRESULT");
				}
				result = this.GetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", @"NeedsAnalysisResult", ref obj, true);
				if (result[0].Code == ResultCode.NewBO)
					((INeedsAnalysisResultBase)obj).NeedsAnalysisResultKey = this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT;
				else if (obj != null)
				{
					this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = ((INeedsAnalysisResultBase)obj).NeedsAnalysisResultKey;
					this.InternalOnPropertyChanged("NEEDSANALYSISRESULT", this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT);
				}
				return (INeedsAnalysisResult)obj;
			}
			set
			{
				if (this.CanAutoLoad("NEEDSANALYSISRESULT")) this.LoadByKey();
				bool bDataChanged = false;
				if ((value == null && this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT != NullDefault.IntDefault) || (value != null && this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT != value.NeedsAnalysisResultKey))
				{
					this._needsAnalysisResultPathBaseData.SetDirty("NEEDSANALYSISRESULT");
					bDataChanged = true;
				}
				if (value == null || value.NeedsAnalysisResultKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", @"NeedsAnalysisResult");
					this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult", @"NeedsAnalysisResult", value);
					this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = value.NeedsAnalysisResultKey;
				}
				this._needsAnalysisResultPathBaseData.SetNotNull("NEEDSANALYSISRESULT");
				if (bDataChanged)
					this.InternalOnPropertyChanged("NEEDSANALYSISRESULT", this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT);
			}
		}
		#endregion
		#region Attributes
		/// <summary>Gets or sets the NEEDSANALYSISRESULTPATHKEY for this component.</summary>
		public virtual int NeedsAnalysisResultPathKey
		{
			get
			{
				return this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY;
			}
			set
			{
				bool bDataChanged = false;
				bool bKeyChanged = false;
				if (this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY != value)
				{
					this._needsAnalysisResultPathBaseData.SetDirty("NEEDSANALYSISRESULTPATHKEY");
					bKeyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bDataChanged = true;
				}
				if (Component.IsEmptyValue(value)) 
				{
					this._needsAnalysisResultPathBaseData.SetNull("NEEDSANALYSISRESULTPATHKEY");
					this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY = NullDefault.IntDefault;
				} 
				else 
				{
					this._needsAnalysisResultPathBaseData.SetNotNull("NEEDSANALYSISRESULTPATHKEY");
					this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY = value;
				}
				if (bDataChanged) this.NotifyParent();
				if (bKeyChanged) this.InternalOnPropertyChanged("NEEDSANALYSISRESULTPATHKEY", this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY);
			}
		}

		/// <summary>Gets or sets the NODEORDER for this component.</summary>
		public virtual int NodeOrder
		{
			get
			{
				if (this.CanAutoLoad("NODEORDER")) this.LoadByKey();
				return this._needsAnalysisResultPathBaseData.NODEORDER;
			}
			set
			{
				if (this.CanAutoLoad("NODEORDER")) this.LoadByKey();
				bool bDataChanged = false;
				if (this._needsAnalysisResultPathBaseData.NODEORDER != value)
				{
					this._needsAnalysisResultPathBaseData.SetDirty("NODEORDER");
					bDataChanged = true;
				}
				if (Component.IsEmptyValue(value)) 
				{
					this._needsAnalysisResultPathBaseData.SetNull("NODEORDER");
					this._needsAnalysisResultPathBaseData.NODEORDER = NullDefault.IntDefault;
				} 
				else 
				{
					this._needsAnalysisResultPathBaseData.SetNotNull("NODEORDER");
					this._needsAnalysisResultPathBaseData.NODEORDER = value;
				}
				if (bDataChanged) this.InternalOnPropertyChanged("NODEORDER", this._needsAnalysisResultPathBaseData.NODEORDER);
			}
		}

		/// <summary>Gets or sets the TESTRESULT for this component.</summary>
		public virtual bool TestResult
		{
			get
			{
				if (this.CanAutoLoad("TESTRESULT")) this.LoadByKey();
				return this._needsAnalysisResultPathBaseData.TESTRESULT == "Y";
			}
			set
			{
				if (this.CanAutoLoad("TESTRESULT")) this.LoadByKey();
				bool bDataChanged = false;
				if (this._needsAnalysisResultPathBaseData.TESTRESULT != (value ? "Y" : "N"))
				{
					this._needsAnalysisResultPathBaseData.SetDirty("TESTRESULT");
					bDataChanged = true;
				}
				if (Component.IsEmptyValue(value)) 
				{
					this._needsAnalysisResultPathBaseData.SetNull("TESTRESULT");
					this._needsAnalysisResultPathBaseData.TESTRESULT = "N";
				} 
				else 
				{
					this._needsAnalysisResultPathBaseData.SetNotNull("TESTRESULT");
					this._needsAnalysisResultPathBaseData.TESTRESULT = value ? "Y" : "N";
				}
				if (bDataChanged) this.InternalOnPropertyChanged("TESTRESULT", this._needsAnalysisResultPathBaseData.TESTRESULT);
			}
		}

		public override string SystemLicense
		{
			get { return @"Asset Analysis"; }
		}
		#endregion
		#region Internal Override
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Restricted)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _needsAnalysisResultPathBaseData; }
		}

		/// <summary>This method verifies that all required attributes/columns are filled.  Instead of
		///		checking if Required is true, this method should check if the strings are null or empty or if the
		///		attribute = m_iNullDefault (for DBInt columns per example).  It should append the result to the
		///		given result object.  It should NOT clear out the given result object.</summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			result = base.CheckAllRequired();
			if (this.IsNull("NODEORDER"))
				result = result.Add(new Result(9037003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{@"NodeOrder", @"NeedsAnalysisResultPath"})));
			this.TestResult = this.TestResult;
			return result;
		}

		/// <summary>This method loops through all parent and child components to check if they are
		///	valid and saves this result to the given result object.  It should NOT clear out the given result object.</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result cResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (this.DecisionNode != null)
			{
				cResult = this.DecisionNode.CheckInDatabase();
				if (cResult.IsSuccess == false)
				{
					result = result.Add(new Result(9037000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{@"DecisionNode"})));
					result = result.Add(cResult);
				}
				else if (this.IsDirty("DECISIONNODE") && this.DecisionNode.IsEffective == false && ((IReadOnlyComponent)this.DecisionNode).IsLoaded)
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{@"DecisionNode"})));
				else
					this.DecisionNode = this.DecisionNode;
			}
			if (this.NeedsAnalysisResult != null)
			{
				cResult = this.NeedsAnalysisResult.CheckInDatabase();
				if (cResult.IsSuccess == false)
				{
					result = result.Add(new Result(9037002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{@"NeedsAnalysisResult"})));
					result = result.Add(cResult);
				}
				else if (this.IsDirty("NEEDSANALYSISRESULT") && this.NeedsAnalysisResult.IsEffective == false && ((IReadOnlyComponent)this.NeedsAnalysisResult).IsLoaded)
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{@"NeedsAnalysisResult"})));
				else
					this.NeedsAnalysisResult = this.NeedsAnalysisResult;
			}
			return result;
		}
		#endregion
		#region Internal Framework Methods

		/// <summary>Retrieve data value.</summary>
		/// <param name="name">Name of data (column) to retrieve.</param>
		/// <returns>Value of data.</returns>
		public override object GetDataValue(string name)
		{
			object oRetVal = null;
			switch (name.ToUpper()) 
			{
				case "ADDBY": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oRetVal = this._needsAnalysisResultPathBaseData.ADDBY;
					break;
				case "ADDDTTM": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oRetVal = this._needsAnalysisResultPathBaseData.ADDDTTM;
					break;
				case "DECISIONNODE": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oRetVal = this._needsAnalysisResultPathBaseData.DECISIONNODE;
					break;
				case "MODBY": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oRetVal = this._needsAnalysisResultPathBaseData.MODBY;
					break;
				case "MODDTTM": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oRetVal = this._needsAnalysisResultPathBaseData.MODDTTM;
					break;
				case "NEEDSANALYSISRESULT": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oRetVal = this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT;
					break;
				case "NEEDSANALYSISRESULTPATHKEY": 
					oRetVal = this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY;
					break;
				case "NODEORDER": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oRetVal = this._needsAnalysisResultPathBaseData.NODEORDER;
					break;
				case "TESTRESULT": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					oRetVal = this._needsAnalysisResultPathBaseData.TESTRESULT;
					break;
				default: oRetVal = base.GetDataValue(name); break;
			}
			return oRetVal;
		}

		/// <summary>Returns foreign key relationships from static pool.</summary>
		/// <param name="oFKRelationships">Pool of foreign key relationships.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey(@"FK_NEEDSANALYSISRESULTPATH_NOD1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_NEEDSANALYSISRESULTPATH_NOD";
				relation.FromProdFamAndTable = @"AssetManagement.AssetAnalysis.NEEDSANALYSISRESULTPATH";
				relation.FromKey = @"DECISIONNODE";
				relation.ToProdFamAndTable = @"AssetManagement.AssetAnalysis.DECISIONMODELNODE";
				relation.ToKey = @"DECISIONMODELNODEKEY";
				relation.CommonID = @"NeedsAnalysisResultPath_DMNode";
				oFKRelationships.Add(@"FK_NEEDSANALYSISRESULTPATH_NOD1", relation);
			}
			if (!oFKRelationships.ContainsKey(@"FK_NEEDSANALYSISRESULTPATH_RES1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_NEEDSANALYSISRESULTPATH_RES";
				relation.FromProdFamAndTable = @"AssetManagement.AssetAnalysis.NEEDSANALYSISRESULTPATH";
				relation.FromKey = @"NEEDSANALYSISRESULT";
				relation.ToProdFamAndTable = @"AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
				relation.ToKey = @"NEEDSANALYSISRESULTKEY";
				relation.CommonID = @"ResultDecisionPaths";
				oFKRelationships.Add(@"FK_NEEDSANALYSISRESULTPATH_RES1", relation);
			}
			return result;
		}

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		
		/// <summary>Returns the schema for this component from a static pool.</summary>
		/// <returns>Schema for this component.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (NeedsAnalysisResultPathBase.m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (NeedsAnalysisResultPathBase.m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = @"NEEDSANALYSISRESULTPATH";
						table.Owner = @"AssetManagement_AssetAnalysis";
						table.CommonID = @"NeedsAnalysisResultPath";
						table.ProductFamily = @"AssetManagement.AssetAnalysis";
						table.HasNullRec = true;
						table.Moniker = @"Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultPath";
						table.TableType = TableType.Editable;

						SchemaColumn column = new SchemaColumn();
						column.Name = @"ADDBY";
						column.CommonID = @"AddedBy";
						column.DataType = @"V";
						column.ParentObject = table;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						table.Columns.Add(@"ADDBY", column);

						column = new SchemaColumn();
						column.Name = @"ADDDTTM";
						column.CommonID = @"AddedDateTime";
						column.DataType = @"T";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
						table.Columns.Add(@"ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = @"DECISIONNODE";
						column.CommonID = @"DecisionNode";
						column.DataType = @"I";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"1";
						column.HasCheckConstraint = false;
						column.FKey = @"AssetManagement.AssetAnalysis.DECISIONMODELNODE";
						column.FKeyAsCommonID = @"AssetManagement.AssetAnalysis.DecisionModelNode";
						column.FKeyColName = @"DECISIONMODELNODEKEY";
						table.Columns.Add(@"DECISIONNODE", column);

						column = new SchemaColumn();
						column.Name = @"MODBY";
						column.CommonID = @"LastModifiedBy";
						column.DataType = @"V";
						column.ParentObject = table;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						table.Columns.Add(@"MODBY", column);

						column = new SchemaColumn();
						column.Name = @"MODDTTM";
						column.CommonID = @"LastModifiedDateTime";
						column.DataType = @"T";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						table.Columns.Add(@"MODDTTM", column);

						column = new SchemaColumn();
						column.Name = @"NEEDSANALYSISRESULT";
						column.CommonID = @"NeedsAnalysisResult";
						column.DataType = @"I";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"1";
						column.HasCheckConstraint = false;
						column.FKey = @"AssetManagement.AssetAnalysis.NEEDSANALYSISRESULT";
						column.FKeyAsCommonID = @"AssetManagement.AssetAnalysis.NeedsAnalysisResult";
						column.FKeyColName = @"NEEDSANALYSISRESULTKEY";
						table.Columns.Add(@"NEEDSANALYSISRESULT", column);

						column = new SchemaColumn();
						column.Name = @"NEEDSANALYSISRESULTPATHKEY";
						column.CommonID = @"NeedsAnalysisResultPathKey";
						column.DataType = @"I";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						column.Key = @"PRIMARY";
						column.RefTable = @"ZEQ_NEEDSANALYSISRESULTPATH";
						table.PrimaryKeyColl.Add("NEEDSANALYSISRESULTPATHKEY");
						table.Columns.Add(@"NEEDSANALYSISRESULTPATHKEY", column);

						column = new SchemaColumn();
						column.Name = @"NODEORDER";
						column.CommonID = @"NodeOrder";
						column.DataType = @"I";
						column.ParentObject = table;
						column.Length = 0;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						table.Columns.Add(@"NODEORDER", column);

						column = new SchemaColumn();
						column.Name = @"TESTRESULT";
						column.CommonID = @"TestResult";
						column.DataType = @"V";
						column.ParentObject = table;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = true;
						table.Columns.Add(@"TESTRESULT", column);
						
						NeedsAnalysisResultPathBase.m_SchemaTable = table;
					}
				}
			}
			oTable = NeedsAnalysisResultPathBase.m_SchemaTable;
			return result;
		}

		/// <summary>Returns the individual table name of a child component collection from a one-to-many relationship.</summary>
		/// <returns> Table name of a child component collection.</returns>
		/// <param name="sFKCommonID">Foreign key for relationship.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return (null);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = NeedsAnalysisResultPathBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		/// <summary>Sets local copy of the component.</summary>
		/// <param name="name">Name of data to be set.</param>
		/// <param name="value">Value of data to be set.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper()) 
			{
				case "ADDBY": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) 
					{
						if ((string)value != this._needsAnalysisResultPathBaseData.ADDBY)
						{
							this._needsAnalysisResultPathBaseData.SetDirty("ADDBY");
							this._needsAnalysisResultPathBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", this._needsAnalysisResultPathBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value)) 
							this._needsAnalysisResultPathBaseData.SetNull("ADDBY");
						else 
							this._needsAnalysisResultPathBaseData.SetNotNull("ADDBY");
					}
					else 
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
					break;
				case "ADDDTTM": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != this._needsAnalysisResultPathBaseData.ADDDTTM)
						{
							this._needsAnalysisResultPathBaseData.SetDirty("ADDDTTM");
							this._needsAnalysisResultPathBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", this._needsAnalysisResultPathBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value)) 
							this._needsAnalysisResultPathBaseData.SetNull("ADDDTTM");
						else 
							this._needsAnalysisResultPathBaseData.SetNotNull("ADDDTTM");
					}
					else 
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.DateTime", System.Convert.ToString(value)}));
					break;
				case "DECISIONNODE": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int) 
					{
						if ((int)value != this._needsAnalysisResultPathBaseData.DECISIONNODE)
						{
							this._needsAnalysisResultPathBaseData.SetDirty("DECISIONNODE");
							this._needsAnalysisResultPathBaseData.DECISIONNODE = (int)value;
							this.InternalOnPropertyChanged("DECISIONNODE", this._needsAnalysisResultPathBaseData.DECISIONNODE);
						}
						if (Component.IsEmptyValue(value)) 
							this._needsAnalysisResultPathBaseData.SetNull("DECISIONNODE");
						else 
							this._needsAnalysisResultPathBaseData.SetNotNull("DECISIONNODE");
					}
					else 
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
					break;
				case "MODBY": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) 
					{
						if ((string)value != this._needsAnalysisResultPathBaseData.MODBY)
						{
							this._needsAnalysisResultPathBaseData.SetDirty("MODBY");
							this._needsAnalysisResultPathBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", this._needsAnalysisResultPathBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value)) 
							this._needsAnalysisResultPathBaseData.SetNull("MODBY");
						else 
							this._needsAnalysisResultPathBaseData.SetNotNull("MODBY");
					}
					else 
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
					break;
				case "MODDTTM": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != this._needsAnalysisResultPathBaseData.MODDTTM)
						{
							this._needsAnalysisResultPathBaseData.SetDirty("MODDTTM");
							this._needsAnalysisResultPathBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", this._needsAnalysisResultPathBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value)) 
							this._needsAnalysisResultPathBaseData.SetNull("MODDTTM");
						else 
							this._needsAnalysisResultPathBaseData.SetNotNull("MODDTTM");
					}
					else 
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.DateTime", System.Convert.ToString(value)}));
					break;
				case "NEEDSANALYSISRESULT": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int) 
					{
						if ((int)value != this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT)
						{
							this._needsAnalysisResultPathBaseData.SetDirty("NEEDSANALYSISRESULT");
							this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = (int)value;
							this.InternalOnPropertyChanged("NEEDSANALYSISRESULT", this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT);
						}
						if (Component.IsEmptyValue(value)) 
							this._needsAnalysisResultPathBaseData.SetNull("NEEDSANALYSISRESULT");
						else 
							this._needsAnalysisResultPathBaseData.SetNotNull("NEEDSANALYSISRESULT");
					}
					else 
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
					break;
				case "NEEDSANALYSISRESULTPATHKEY": 
					if (value is int) 
					{
						if ((int)value != this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY)
						{
							this._needsAnalysisResultPathBaseData.SetDirty("NEEDSANALYSISRESULTPATHKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("NEEDSANALYSISRESULTPATHKEY", this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY);
						}
						if (Component.IsEmptyValue(value)) 
							this._needsAnalysisResultPathBaseData.SetNull("NEEDSANALYSISRESULTPATHKEY");
						else 
							this._needsAnalysisResultPathBaseData.SetNotNull("NEEDSANALYSISRESULTPATHKEY");
					}
					else 
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
					break;
				case "NODEORDER": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is int) 
					{
						if ((int)value != this._needsAnalysisResultPathBaseData.NODEORDER)
						{
							this._needsAnalysisResultPathBaseData.SetDirty("NODEORDER");
							this._needsAnalysisResultPathBaseData.NODEORDER = (int)value;
							this.InternalOnPropertyChanged("NODEORDER", this._needsAnalysisResultPathBaseData.NODEORDER);
						}
						if (Component.IsEmptyValue(value)) 
							this._needsAnalysisResultPathBaseData.SetNull("NODEORDER");
						else 
							this._needsAnalysisResultPathBaseData.SetNotNull("NODEORDER");
					}
					else 
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
					break;
				case "TESTRESULT": 
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is string) 
					{
						if ((string)value != this._needsAnalysisResultPathBaseData.TESTRESULT)
						{
							this._needsAnalysisResultPathBaseData.SetDirty("TESTRESULT");
							this._needsAnalysisResultPathBaseData.TESTRESULT = (string)value;
							this.InternalOnPropertyChanged("TESTRESULT", this._needsAnalysisResultPathBaseData.TESTRESULT);
						}
						if (Component.IsEmptyValue(value)) 
							this._needsAnalysisResultPathBaseData.SetNull("TESTRESULT");
						else 
							this._needsAnalysisResultPathBaseData.SetNotNull("TESTRESULT");
					}
					else 
						result = new Result(ResultIDs.FrameworkErrors.INVALID_VALUE, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
					break;
				default: result = base.SetDataValue(name, value); break;
			}
			return result;
		}

		/// <summary>Sets the data elements of the component to their default values.</summary>
		public override void SetDefaultValues()
		{
			this._needsAnalysisResultPathBaseData.ADDBY = NullDefault.StringDefault;
			this._needsAnalysisResultPathBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._needsAnalysisResultPathBaseData.DECISIONNODE = NullDefault.IntDefault;
			this._needsAnalysisResultPathBaseData.MODBY = NullDefault.StringDefault;
			this._needsAnalysisResultPathBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULT = NullDefault.IntDefault;
			this._needsAnalysisResultPathBaseData.NEEDSANALYSISRESULTPATHKEY = NullDefault.IntDefault;
			this._needsAnalysisResultPathBaseData.NODEORDER = NullDefault.IntDefault;
			this._needsAnalysisResultPathBaseData.TESTRESULT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
