/*
 * Describes budgets for asset analysis. A definition has a budget period and a flag for splitting
 * across years. Its categories each carry a year, an amount, a name and a funding formula, and the
 * derived category interface adds running amounts. Each entity pairs a Base interface of
 * properties with a derived interface that the rest of the module uses.
 */
namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface IAssetBudgetDefinitionBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		int AssetBudgetDefinitionKey { get; set; }
		int BudgetPeriod { get; set; }
		bool SplitAcrossYears { get; set; }
	}

	public interface IAssetBudgetDefinition : IAssetBudgetDefinitionBase { }

	public interface IAssetBudgetDefinitionCollectionBase : Welririx.Core.Business.IComponentCollection { }

	public interface IAssetBudgetDefinitionCollection : IAssetBudgetDefinitionCollectionBase { }

	public interface IAssetBudgetCategoryBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		decimal BudgetAmount { get; set; }
		int BudgetYear { get; set; }
		/// <summary>
		/// Held as an IEventHandler, so the funding rule is a reference to a handler rather than a
		/// stored number or flag.
		/// </summary>
		Welririx.Core.IEventHandler FundingFormula { get; set; }
		string Name { get; set; }
	}

	public interface IAssetBudgetCategory : IAssetBudgetCategoryBase
	{
		decimal AmountLeft { get; set; }
		decimal LastAmountLeft { get; set; }
	}

	public interface IAssetBudgetCategoryCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int AssetBudgetDefinition { get; set; }
	}

	public interface IAssetBudgetCategoryCollection : IAssetBudgetCategoryCollectionBase { }
}
