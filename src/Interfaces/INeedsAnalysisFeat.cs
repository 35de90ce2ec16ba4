/*
 * Declares a feature entry of a needs analysis: a FeatureType plus a code string, with
 * GetFeatureTypeDescription returning text for the type. Its collection exposes the owning needs
 * analysis as an int. The type-and-code pair has the same shape as the arguments of
 * INeedsAnalysis.GetFeatureKey.
 */
namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface INeedsAnalysisFeatBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		FeatureType FeatureType { get; set; }
		string FeatureCode { get; set; }
	}

	public interface INeedsAnalysisFeat : INeedsAnalysisFeatBase
	{
		string GetFeatureTypeDescription();
	}

	public interface INeedsAnalysisFeatCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int NeedsAnalysis { get; set; }
	}

	public interface INeedsAnalysisFeatCollection : INeedsAnalysisFeatCollectionBase { }
}
