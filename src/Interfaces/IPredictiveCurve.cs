/*
 * Declares a predictive curve: a key, a name and its points. PredictedYValue takes a known X and Y
 * and a target X. It hands the predicted Y back through its out parameter and keeps the Result
 * return for status.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface IPredictiveCurveBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		int PredictiveCurveKey { get; set; }
		string Name { get; set; }
		IPredictiveCurvePointCollection PredictiveCurvePoints { get; }
	}

	public interface IPredictiveCurve : IPredictiveCurveBase
	{
		Result PredictedYValue(double OriginalXValue, double OriginalYValue, double TargetXValue, out double PredictedYValue);
	}

	public interface IPredictiveCurveCollectionBase : Welririx.Core.Business.IComponentCollection { }

	public interface IPredictiveCurveCollection : IPredictiveCurveCollectionBase { }
}
