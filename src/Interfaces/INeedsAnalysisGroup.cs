/*
 * Declares an entry that attaches an asset group to a needs analysis. The entry holds only the
 * IAssetGroup reference, and its collection exposes the owning needs analysis as an int. It is the
 * group counterpart of the feature entries, which hold a type and a code instead.
 */
namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface INeedsAnalysisGroupBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		Welririx.AssetManagement.IAssetGroup AssetGroup { get; set; }
	}

	public interface INeedsAnalysisGroup : INeedsAnalysisGroupBase { }

	public interface INeedsAnalysisGroupCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int NeedsAnalysis { get; set; }
	}

	public interface INeedsAnalysisGroupCollection : INeedsAnalysisGroupCollectionBase { }
}
