/*
 * Declares one result of a needs-analysis segment. It holds an activity with its cost, benefit,
 * cost-benefit and target year, plus a failed flag with a reason. It also has read-only
 * collections of decision path steps, activities and index values. The derived interface adds
 * sorting and funding fields and DeleteResult.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface INeedsAnalysisResultBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		Welririx.WorkManagement.IActivityDefinition Activity { get; set; }
		double Benefit { get; set; }
		/// <summary>
		/// The example formulas round Cost and Benefit to two decimals; for a 500 ft segment,
		/// OVERLAY at 25 per foot costs 12500.
		/// </summary>
		double Cost { get; set; }
		double CostBenefit { get; set; }
		bool Failed { get; set; }
		int TargetYear { get; set; }
		string Reason { get; set; }
		int NeedsAnalysisResultKey { get; set; }
		INeedsAnalysisSegment NeedsAnalysisSegment { get; set; }
		INeedsAnalysisResultPathCollection ResultDecisionPaths { get; }
		INeedsAnalysisResultActivityCollection ResultActivities { get; }
		INeedsAnalysisResultIndexCollection ResultIndexes { get; }
	}

	public interface INeedsAnalysisResult : INeedsAnalysisResultBase
	{
		int SortNumber { get; set; }
		decimal AmountFunded { get; set; }
		decimal AmountToFund { get; set; }
		bool HasFunded { get; set; }
		Result DeleteResult();
	}

	public interface INeedsAnalysisResultCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int NeedsAnalysisSegment { get; set; }
	}

	public interface INeedsAnalysisResultCollection : INeedsAnalysisResultCollectionBase { }
}
