/*
 * Declares a needs-analysis run: its key, its period, its run time and three flags for which
 * details to log, namely indexes, all activities and paths.
 */
using System;
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface INeedsAnalysisBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		int NeedsAnalysisKey { get; set; }
		int Period { get; set; }
		DateTime RunDateTime { get; set; }
		bool LogIndexes { get; set; }
		bool LogAllActivities { get; set; }
		bool LogPaths { get; set; }
	}

	public interface INeedsAnalysis : INeedsAnalysisBase
	{
		/// <summary>
		/// The keys come back as an array through the out parameter, so a caller must handle any
		/// count for one feature code, including none.
		/// </summary>
		Result GetFeatureKey(FeatureType oFeatureType, string sFeatureCode, out int[] iFeatKey);
	}

	public interface INeedsAnalysisCollectionBase : Welririx.Core.Business.IComponentCollection { }

	public interface INeedsAnalysisCollection : INeedsAnalysisCollectionBase { }
}
