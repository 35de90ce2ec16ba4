/*
 * Declares decision model nodes and the switches that choose which checks node validation runs.
 * The derived node interface adds child nodes, result activities, copying, validation and two
 * processing steps. ProcessDecision reports through an out bool whether its test held. Both
 * processing steps take the segment by ref.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>The type of a decision model node, stored as its character code.</summary>
	public enum DecisionNodeType
	{
		/// <summary>
		/// N is an alias of None, so both names stand for 0 and parse to the same value.
		/// </summary>
		None = 0, N = None,
		Decision = 'D',
		Result = 'R',
		/// <summary>
		/// Values are character codes, so (DecisionNodeType)'D' is Decision (68), 'R' is Result
		/// (82) and 'F' is Default (70).
		/// </summary>
		Default = 'F'
	}

	public interface IDecisionModelNodeBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		int DecisionModelNodeKey { get; set; }
		IEventHandler DecisionFormula { get; set; }
		IDecisionModel DecisionModel { get; set; }
		string Description { get; set; }
		int NodeID { get; set; }
		string NodeName { get; set; }
		DecisionNodeType NodeType { get; set; }
		int OrderNumber { get; set; }
		/// <summary>
		/// ParentNode is an int, not a node object, whereas Nodes below gives the children as a
		/// collection.
		/// </summary>
		int ParentNode { get; set; }
	}

	public interface IDecisionModelNode : IDecisionModelNodeBase
	{
		bool IsResultNode { get; }
		string NodeErrors { get; set; }
		IDecisionModelNodeCollection Nodes { get; }
		IResultActivityCollection ResultActivities { get; }
		/// <summary>
		/// Write-only: the flag can be set but not read back through this interface.
		/// </summary>
		bool IsVirtualNode { set; }
		Result UpdateNode();
		Result CopyFromNode(IDecisionModelNode oSrcNode);
		Result ValidateNode(IValidationOptions oOptions);
		Result ValidateNode_OnSave();
		Result ProcessDecision(ref INeedsAnalysisSegment oAssetSegment, out bool bCorrectDecision);
		Result ProcessResult(ref INeedsAnalysisSegment oAssetSegment);
	}

	public interface IDecisionModelNodeCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int DecisionModel { get; set; }
	}

	public interface IDecisionModelNodeCollection : IDecisionModelNodeCollectionBase { }

	public interface IValidationOptions
	{
		bool TestMissingResults { get; }
		bool TestDecisionNodeFormula { get; }
		bool TestDecisionNode { get; }
		bool TestResultNode { get; }
		bool TestBenefitFormula { get; }
		bool TestCostFormula { get; }
		bool TestTargetYearFormula { get; }
	}
}
