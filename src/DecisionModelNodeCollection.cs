/*
 * Wraps the generated node collection base in a serializable class whose two constructors defer
 * all table, key, parent-link and default setup to that base.
 */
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
/// <summary>
/// The attribute allows the type to be serialized, and the constructor at the next comment is what
/// rebuilds it afterward.
/// </summary>
[Serializable]
public class DecisionModelNodeCollection : DecisionModelNodeCollectionBase, IDecisionModelNodeCollection, IDecisionModelNodeCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, System.ComponentModel.IListSource {

	// Methods
	public DecisionModelNodeCollection() : base() {

	}

	
	/// <summary>
	/// Deserialization path: the base re-registers table, key column and parent linkage, then
	/// reapplies default values.
	/// </summary>
	public DecisionModelNodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {

	}

}



}
