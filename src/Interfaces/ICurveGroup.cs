/*
 * Declares a curve group identified by a string Code, with the usual Base and derived interface
 * pair and a collection that takes no parent. Nothing here ties a group to curves or curve types.
 */
namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface ICurveGroupBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		string Code { get; set; }
	}

	public interface ICurveGroup : ICurveGroupBase { }

	public interface ICurveGroupCollectionBase : Welririx.Core.Business.IComponentCollection { }

	public interface ICurveGroupCollection : ICurveGroupCollectionBase { }
}
