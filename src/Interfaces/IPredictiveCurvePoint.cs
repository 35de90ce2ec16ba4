/*
 * Declares a point of a predictive curve, which carries only a Y value and can validate itself.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface IPredictiveCurvePointBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		double YValue { get; set; }
	}

	public interface IPredictiveCurvePoint : IPredictiveCurvePointBase
	{
		Result ValidatePoint();
	}

	public interface IPredictiveCurvePointCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int PredictiveCurve { get; set; }
	}

	public interface IPredictiveCurvePointCollection : IPredictiveCurvePointCollectionBase
	{
		/// <summary>
		/// A default interface indexer that hides the base one. Through this interface type it
		/// casts the base element to IPredictiveCurvePoint, so an element that is not a point
		/// throws InvalidCastException.
		/// </summary>
		new IPredictiveCurvePoint this[int index] { get { return (IPredictiveCurvePoint)((Welririx.Core.Business.IComponentCollection)this)[index]; } }
	}
}
