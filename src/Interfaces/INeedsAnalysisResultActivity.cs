/*
 * Declares the result-activity interface and its collection. The properties come from
 * INeedsAnalysisResultActivityBase, and the collection exposes the owning result as an int.
 */
namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface INeedsAnalysisResultActivity : INeedsAnalysisResultActivityBase { }

	public interface INeedsAnalysisResultActivityCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int NeedsAnalysisResult { get; set; }
	}

	public interface INeedsAnalysisResultActivityCollection : INeedsAnalysisResultActivityCollectionBase { }
}
