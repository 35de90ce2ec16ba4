/*
 * Declares a stretch of an asset that a needs analysis examines: its start and end in feet and in
 * metres, a processed flag, an error message and its results. Its methods save and update the
 * segment, flag it finished, clear its results, and read the last result and index values.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface INeedsAnalysisSegmentBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		int NeedsAnalysisSegmentKey { get; set; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
		double DistFromFt { get; set; }
		/// <summary>
		/// The example formulas take the length as DistToFt minus DistFromFt, so a segment from 100
		/// to 600 ft is 500 ft long.
		/// </summary>
		double DistToFt { get; set; }
		double DistFromM { get; set; }
		double DistToM { get; set; }
		bool Processed { get; set; }
		string ErrorLogMessage { get; set; }
		INeedsAnalysis NeedsAnalysis { get; set; }
		INeedsAnalysisResultCollection Results { get; }
	}

	public interface INeedsAnalysisSegment : INeedsAnalysisSegmentBase
	{
		Welririx.AssetManagement.IAssetIndexHistory[] AssetIndexHistories { get; set; }
		Result AddSegment();
		Result UpdateSegment();
		Result SetFinishedProcessingFlag();
		Result RemoveResults();
		bool LastResultFailed();
		INeedsAnalysisResult GetLastResult();
		int GetLastResultYear();
		/// <summary>
		/// The example PavementPoor passes GetLastResultYear() + 1 as the year and compares the
		/// returned value with 60.
		/// </summary>
		double GetLastestIndexDeterioratedValue(string sInspectionIndex, int iCurrentYear);
		double GetMinimumIndexValue(string sInspectionIndex);
	}

	public interface INeedsAnalysisSegmentCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int NeedsAnalysis { get; set; }
	}

	public interface INeedsAnalysisSegmentCollection : INeedsAnalysisSegmentCollectionBase { }
}
