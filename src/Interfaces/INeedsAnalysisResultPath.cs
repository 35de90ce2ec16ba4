/*
 * Declares one step in a result's decision path: the node tested, its position as NodeOrder, and
 * whether its test held as TestResult. TestResult is a bool, the same shape as the out value of
 * IDecisionModelNode.ProcessDecision. The collection exposes both the decision node and the result
 * as ints.
 */
namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface INeedsAnalysisResultPathBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		int NodeOrder { get; set; }
		int NeedsAnalysisResultPathKey { get; set; }
		IDecisionModelNode DecisionNode { get; set; }
		bool TestResult { get; set; }
	}

	public interface INeedsAnalysisResultPath : INeedsAnalysisResultPathBase { }

	public interface INeedsAnalysisResultPathCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int DecisionNode { get; set; }
		int NeedsAnalysisResult { get; set; }
	}

	public interface INeedsAnalysisResultPathCollection : INeedsAnalysisResultPathCollectionBase { }
}
