/*
 * Declares a decision model: a key, a name, a description and its node collection, which the
 * property exposes read-only. ProcessAssetSegment takes a needs-analysis segment by ref and
 * returns a Result. Because the segment is passed by ref, the implementation may replace the
 * caller's reference as well as change the segment.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface IDecisionModelBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		int DecisionModelKey { get; set; }
		string Name { get; set; }
		string Description { get; set; }
		IDecisionModelNodeCollection DecisionModelNodes { get; }
	}

	public interface IDecisionModel : IDecisionModelBase
	{
		Result ProcessAssetSegment(ref INeedsAnalysisSegment oAssetSegment);
	}

	public interface IDecisionModelCollectionBase : Welririx.Core.Business.IComponentCollection { }

	public interface IDecisionModelCollection : IDecisionModelCollectionBase { }
}
