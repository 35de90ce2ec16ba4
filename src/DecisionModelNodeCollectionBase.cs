using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
namespace Welririx.AssetManagement.AssetAnalysis {
[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
public class DecisionModelNodeCollectionBase : ComponentCollection, IDecisionModelNodeCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, System.ComponentModel.IListSource {

	// Methods
	public DecisionModelNodeCollectionBase() {
		base.m_sTableName = "DECISIONMODELNODE";
		base.KeyColumns.Add(new DBRef(base.m_sTableName, "DECISIONMODELNODEKEY"));
		base.ParentLinkages.Add(new DBParentLinkage("DECISIONMODEL", "DECISIONMODELKEY", "DECISIONMODEL"));
		this.SetDefaultValues();
	}
	
	public DecisionModelNodeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
		base.m_sTableName = "DECISIONMODELNODE";
		base.KeyColumns.Add(new DBRef(base.m_sTableName, "DECISIONMODELNODEKEY"));
		base.ParentLinkages.Add(new DBParentLinkage("DECISIONMODEL", "DECISIONMODELKEY", "DECISIONMODEL"));
		this.SetDefaultValues();
	}
	
	// Properties
	protected override string ChildMoniker {
		get {
			return "Welririx.AssetManagement.AssetAnalysis.DecisionModelNode";
		}
	}

	public virtual int DecisionFormula {
		get {
			if (base.CanAutoLoad("DECISIONFORMULA")) {
				base.LoadByKey();
			}
			return this._decisionModelNodeBaseData.DECISIONFORMULA;
		}
		set {
			if (base.CanAutoLoad("DECISIONFORMULA")) {
				base.LoadByKey();
			}
			bool flag = false;
			if (this._decisionModelNodeBaseData.DECISIONFORMULA != value) {
				this._decisionModelNodeBaseData.SetDirty("DECISIONFORMULA");
				flag = true;
			}
			if (Component.IsEmptyValue(value)) {
				this._decisionModelNodeBaseData.SetNull("DECISIONFORMULA");
				this._decisionModelNodeBaseData.DECISIONFORMULA = NullDefault.IntDefault;
			}
			else {
				this._decisionModelNodeBaseData.SetNotNull("DECISIONFORMULA");
				this._decisionModelNodeBaseData.DECISIONFORMULA = value;
			}
			if (flag) {
				base.InternalOnPropertyChanged("DECISIONFORMULA", this._decisionModelNodeBaseData.DECISIONFORMULA);
			}
		}
	}

	public virtual int DecisionModel {
		get {
			if (base.CanAutoLoad("DECISIONMODEL")) {
				base.LoadByKey();
			}
			return this._decisionModelNodeBaseData.DECISIONMODEL;
		}
		set {
			if (base.CanAutoLoad("DECISIONMODEL")) {
				base.LoadByKey();
			}
			bool flag = false;
			if (this._decisionModelNodeBaseData.DECISIONMODEL != value) {
				this._decisionModelNodeBaseData.SetDirty("DECISIONMODEL");
				flag = true;
			}
			if (Component.IsEmptyValue(value)) {
				this._decisionModelNodeBaseData.SetNull("DECISIONMODEL");
				this._decisionModelNodeBaseData.DECISIONMODEL = NullDefault.IntDefault;
			}
			else {
				this._decisionModelNodeBaseData.SetNotNull("DECISIONMODEL");
				this._decisionModelNodeBaseData.DECISIONMODEL = value;
			}
			if (flag) {
				base.InternalOnPropertyChanged("DECISIONMODEL", this._decisionModelNodeBaseData.DECISIONMODEL);
			}
		}
	}

	public virtual int DecisionModelNodeKey {
		get {
			return this._decisionModelNodeBaseData.DECISIONMODELNODEKEY;
		}
		set {
			bool flag = false;
			bool flag2 = false;
			if (this._decisionModelNodeBaseData.DECISIONMODELNODEKEY != value) {
				this._decisionModelNodeBaseData.SetDirty("DECISIONMODELNODEKEY");
				flag2 = true;
				base.IsValid = false;
				base.IsLoaded = false;
				flag = true;
			}
			if (Component.IsEmptyValue(value)) {
				this._decisionModelNodeBaseData.SetNull("DECISIONMODELNODEKEY");
				this._decisionModelNodeBaseData.DECISIONMODELNODEKEY = NullDefault.IntDefault;
			}
			else {
				this._decisionModelNodeBaseData.SetNotNull("DECISIONMODELNODEKEY");
				this._decisionModelNodeBaseData.DECISIONMODELNODEKEY = value;
			}
			if (flag) {
				base.NotifyParent();
			}
			if (flag2) {
				base.InternalOnPropertyChanged("DECISIONMODELNODEKEY", this._decisionModelNodeBaseData.DECISIONMODELNODEKEY);
			}
		}
	}

	public override string SystemLicense {
		get {
			return "Asset Analysis";
		}
	}

	[ClientVisibility(ClientVisibility.VisibilityLevel.ProhibitAll)]
	public override IComponentData UnderlyingDataStore {
		get {
			return this._decisionModelNodeBaseData;
		}
	}

	// Methods
	public override object GetDataValue(string name) {
		object obj2 = null;
		string str = name.ToUpper();
		switch (str) {
			case "DECISIONFORMULA":
				if (base.CanAutoLoad(name)) {
					base.LoadByKey();
				}
				obj2 = this._decisionModelNodeBaseData.DECISIONFORMULA;
				break;
			case "DECISIONMODEL":
				if (base.CanAutoLoad(name)) {
					base.LoadByKey();
				}
				obj2 = this._decisionModelNodeBaseData.DECISIONMODEL;
				break;
			case "DECISIONMODELNODEKEY":
				obj2 = this._decisionModelNodeBaseData.DECISIONMODELNODEKEY;
				break;
			default:
				obj2 = base.GetDataValue(name);
				break;
		}
		return obj2;
	}

	public static Result GetSchemaTable(out SchemaTable oTable) {
		return DecisionModelNodeBase.GetSchemaTable(out oTable);
	}

	protected override Result GetTheSchemaTable(out SchemaTable oTable) {
		oTable = null;
		return DecisionModelNodeBase.GetSchemaTable(out oTable);
	}

	public override Result SetDataValue(string name, object value) {
		Result result = Result.Success;
		string key = name.ToUpper();
		switch (key) {
			case "DECISIONFORMULA":
				if (base.CanAutoLoad(name)) {
					base.LoadByKey();
				}
				if (value is int) {
					if (((int) value) != this._decisionModelNodeBaseData.DECISIONFORMULA) {
						this._decisionModelNodeBaseData.SetDirty("DECISIONFORMULA");
						this._decisionModelNodeBaseData.DECISIONFORMULA = (int) value;
						base.InternalOnPropertyChanged("DECISIONFORMULA", this._decisionModelNodeBaseData.DECISIONFORMULA);
					}
					if (Component.IsEmptyValue(value)) {
						this._decisionModelNodeBaseData.SetNull("DECISIONFORMULA");
					}
					else {
						this._decisionModelNodeBaseData.SetNotNull("DECISIONFORMULA");
					}
				}
				else {
					result = new Result(0x6d53L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				}
				break;
			case "DECISIONMODEL":
				if (base.CanAutoLoad(name)) {
					base.LoadByKey();
				}
				if (value is int) {
					if (((int) value) != this._decisionModelNodeBaseData.DECISIONMODEL) {
						this._decisionModelNodeBaseData.SetDirty("DECISIONMODEL");
						this._decisionModelNodeBaseData.DECISIONMODEL = (int) value;
						base.InternalOnPropertyChanged("DECISIONMODEL", this._decisionModelNodeBaseData.DECISIONMODEL);
					}
					if (Component.IsEmptyValue(value)) {
						this._decisionModelNodeBaseData.SetNull("DECISIONMODEL");
					}
					else {
						this._decisionModelNodeBaseData.SetNotNull("DECISIONMODEL");
					}
				}
				else {
					result = new Result(0x6d53L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				}
				break;
			case "DECISIONMODELNODEKEY":
				if (value is int) {
					if (((int) value) != this._decisionModelNodeBaseData.DECISIONMODELNODEKEY) {
						this._decisionModelNodeBaseData.SetDirty("DECISIONMODELNODEKEY");
						base.IsValid = false;
						base.IsLoaded = false;
						this._decisionModelNodeBaseData.DECISIONMODELNODEKEY = (int) value;
						base.NotifyParent();
						base.InternalOnPropertyChanged("DECISIONMODELNODEKEY", this._decisionModelNodeBaseData.DECISIONMODELNODEKEY);
					}
					if (Component.IsEmptyValue(value)) {
						this._decisionModelNodeBaseData.SetNull("DECISIONMODELNODEKEY");
					}
					else {
						this._decisionModelNodeBaseData.SetNotNull("DECISIONMODELNODEKEY");
					}
				}
				else {
					result = new Result(0x6d53L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
		}
		return result;
	}

	public override void SetDefaultValues() {
		this._decisionModelNodeBaseData.ADDBY = NullDefault.StringDefault;
		this._decisionModelNodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		this._decisionModelNodeBaseData.DECISIONFORMULA = NullDefault.IntDefault;
		this._decisionModelNodeBaseData.DECISIONMODEL = NullDefault.IntDefault;
		this._decisionModelNodeBaseData.DECISIONMODELNODEKEY = NullDefault.IntDefault;
		this._decisionModelNodeBaseData.DESCRIPTION = NullDefault.StringDefault;
		this._decisionModelNodeBaseData.MODBY = NullDefault.StringDefault;
		this._decisionModelNodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
		this._decisionModelNodeBaseData.NODEID = NullDefault.IntDefault;
		this._decisionModelNodeBaseData.NODENAME = NullDefault.StringDefault;
		this._decisionModelNodeBaseData.NODETYPE = "R";
		this._decisionModelNodeBaseData.ORDERNUMBER = 0;
		this._decisionModelNodeBaseData.PARENTNODE = NullDefault.IntDefault;
		base.SetDefaultValues();
	}

	// Fields
	private DecisionModelNodeBase.DecisionModelNodeBaseData _decisionModelNodeBaseData = new DecisionModelNodeBase.DecisionModelNodeBaseData();
}



}
