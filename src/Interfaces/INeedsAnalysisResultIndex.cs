/*
 * Declares an index record of a needs-analysis result: which inspection index it concerns, plus a
 * dated input value and a dated output value. The two pairs let a caller compare the index on one
 * date with its value on another. Its collection exposes the owning result as an int.
 */
using System;

namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface INeedsAnalysisResultIndexBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		int NeedsAnalysisResultIndexKey { get; set; }
		Welririx.AssetManagement.IAssetInspectionIndex Index { get; set; }
		DateTime InputDate { get; set; }
		double InputValue { get; set; }
		DateTime OutputDate { get; set; }
		double OutputValue { get; set; }
	}

	public interface INeedsAnalysisResultIndex : INeedsAnalysisResultIndexBase { }

	public interface INeedsAnalysisResultIndexCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int NeedsAnalysisResult { get; set; }
	}

	public interface INeedsAnalysisResultIndexCollection : INeedsAnalysisResultIndexCollectionBase { }
}
