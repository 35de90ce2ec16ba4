/*
 * Declares a curve type: a string Code plus text labels for the X and Y axes of a curve of this
 * type. It follows the same Base and derived pair as the other entities, and its collection takes
 * no parent.
 */
namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface ICurveTypeBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		string Code { get; set; }
		string XAxisLabel { get; set; }
		string YAxisLabel { get; set; }
	}

	public interface ICurveType : ICurveTypeBase { }

	public interface ICurveTypeCollectionBase : Welririx.Core.Business.IComponentCollection { }

	public interface ICurveTypeCollection : ICurveTypeCollectionBase { }
}
