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
			bool raisePropertyChangedEvent = false;
			if (this._decisionModelNodeBaseData.DECISIONFORMULA != value) {
				this._decisionModelNodeBaseData.SetDirty("DECISIONFORMULA");
				raisePropertyChangedEvent = true;
			}
			if (Component.IsEmptyValue(value)) {
				this._decisionModelNodeBaseData.SetNull("DECISIONFORMULA");
				this._decisionModelNodeBaseData.DECISIONFORMULA = NullDefault.IntDefault;
			}
			else {
				this._decisionModelNodeBaseData.SetNotNull("DECISIONFORMULA");
				this._decisionModelNodeBaseData.DECISIONFORMULA = value;
			}
			if (raisePropertyChangedEvent) {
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
			bool raisePropertyChangedEvent = false;
			if (this._decisionModelNodeBaseData.DECISIONMODEL != value) {
				this._decisionModelNodeBaseData.SetDirty("DECISIONMODEL");
				raisePropertyChangedEvent = true;
			}
			if (Component.IsEmptyValue(value)) {
				this._decisionModelNodeBaseData.SetNull("DECISIONMODEL");
				this._decisionModelNodeBaseData.DECISIONMODEL = NullDefault.IntDefault;
			}
			else {
				this._decisionModelNodeBaseData.SetNotNull("DECISIONMODEL");
				this._decisionModelNodeBaseData.DECISIONMODEL = value;
			}
			if (raisePropertyChangedEvent) {
				base.InternalOnPropertyChanged("DECISIONMODEL", this._decisionModelNodeBaseData.DECISIONMODEL);
			}
		}
	}

	public virtual int DecisionModelNodeKey {
		get {
			return this._decisionModelNodeBaseData.DECISIONMODELNODEKEY;
		}
		set {
			bool notifyParent = false;
			bool raisePropertyChangedEvent = false;
			if (this._decisionModelNodeBaseData.DECISIONMODELNODEKEY != value) {
				this._decisionModelNodeBaseData.SetDirty("DECISIONMODELNODEKEY");
				raisePropertyChangedEvent = true;
				base.IsValid = false;
				base.IsLoaded = false;
				notifyParent = true;
			}
			if (Component.IsEmptyValue(value)) {
				this._decisionModelNodeBaseData.SetNull("DECISIONMODELNODEKEY");
				this._decisionModelNodeBaseData.DECISIONMODELNODEKEY = NullDefault.IntDefault;
			}
			else {
				this._decisionModelNodeBaseData.SetNotNull("DECISIONMODELNODEKEY");
				this._decisionModelNodeBaseData.DECISIONMODELNODEKEY = value;
			}
			if (notifyParent) {
				base.NotifyParent();
			}
			if (raisePropertyChangedEvent) {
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
		object value = null;
		switch (name.ToUpper()) {
			case "DECISIONFORMULA":
				if (base.CanAutoLoad(name)) {
					base.LoadByKey();
				}
				value = this._decisionModelNodeBaseData.DECISIONFORMULA;
				break;
			case "DECISIONMODEL":
				if (base.CanAutoLoad(name)) {
					base.LoadByKey();
				}
				value = this._decisionModelNodeBaseData.DECISIONMODEL;
				break;
			case "DECISIONMODELNODEKEY":
				value = this._decisionModelNodeBaseData.DECISIONMODELNODEKEY;
				break;
			default:
				value = base.GetDataValue(name);
				break;
		}
		return value;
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
		switch (name.ToUpper()) {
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
