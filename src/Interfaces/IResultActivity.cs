/*
 * Declares an activity attached to a decision node: the activity definition, the node, and
 * formulas for its benefit, cost and target year. It adds copy and validation members, and its
 * collection exposes the node as an int.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface IResultActivityBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		Welririx.WorkManagement.IActivityDefinition ActivityKey { get; set; }
		IEventHandler BenefitFormula { get; set; }
		IEventHandler CostFormula { get; set; }
		IEventHandler TargetYearFormula { get; set; }
		IDecisionModelNode NodeKey { get; set; }
	}

	public interface IResultActivity : IResultActivityBase
	{
		string ResultActivityErrors { get; set; }
		Result CopyFromResultActivity(IResultActivity oSrc);
		Result ValidateResultActivity(IValidationOptions oOptions);
	}

	public interface IResultActivityCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int NodeKey { get; set; }
	}

	public interface IResultActivityCollection : IResultActivityCollectionBase
	{
		/// <summary>
		/// Hides the base enumerator so that foreach over this interface type yields
		/// IResultActivity. Cast throws InvalidCastException on reaching an element of another
		/// type.
		/// </summary>
		new System.Collections.Generic.IEnumerator<IResultActivity> GetEnumerator()
		{
			return System.Linq.Enumerable.Cast<IResultActivity>((System.Collections.IEnumerable)this).GetEnumerator();
		}
	}
}
