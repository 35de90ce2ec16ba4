/*
 * Declares a budget analysis, which points at one budget definition and a beginning year. Around
 * it are results that tie a needs-analysis result to a funding year, flag and amount, and log
 * entries that record a cost and text per budget year. Links join budget analyses to needs
 * analyses. Results, log entries and links reach their analysis through an object reference, while
 * their collections expose the same parent as an int.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
	public interface IBudgetAnalysisBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		int BudgetAnalysisKey { get; set; }
		int BeginningAnalysisYear { get; set; }
		IAssetBudgetDefinition AssetBudgetDefinition { get; set; }
	}

	public interface IBudgetAnalysis : IBudgetAnalysisBase { }

	public interface IBudgetAnalysisCollectionBase : Welririx.Core.Business.IComponentCollection { }

	public interface IBudgetAnalysisCollection : IBudgetAnalysisCollectionBase { }

	public interface IBudgetAnalysisResultBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		INeedsAnalysisResult NeedsAnalysisResult { get; set; }
		int FundingYear { get; set; }
		bool IsFunded { get; set; }
		/// <summary>
		/// FundedAmount is decimal, like the budget category amounts, while
		/// INeedsAnalysisResult.Cost is double, so moving a cost into it needs an explicit
		/// conversion.
		/// </summary>
		decimal FundedAmount { get; set; }
		IBudgetAnalysis BudgetAnalysis { get; set; }
	}

	public interface IBudgetAnalysisResult : IBudgetAnalysisResultBase
	{
		/// <summary>
		/// Returns a Result rather than the new record, so callers check that Result before relying
		/// on the stored entry.
		/// </summary>
		Result AddBudgetAnalysisResult();
	}

	public interface IBudgetAnalysisResultCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int BudgetAnalysis { get; set; }
	}

	public interface IBudgetAnalysisResultCollection : IBudgetAnalysisResultCollectionBase { }

	public interface IBudgetAnalysisResultLogBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		IBudgetAnalysis BudgetAnalysis { get; set; }
		int BudgetYear { get; set; }
		/// <summary>
		/// Cost is decimal here, unlike the double Cost of a needs-analysis result.
		/// </summary>
		decimal Cost { get; set; }
		string LogInformation { get; set; }
		INeedsAnalysisResult NeedsAnalysisResult { get; set; }
	}

	public interface IBudgetAnalysisResultLog : IBudgetAnalysisResultLogBase
	{
		Result AddBudgetAnalysisResultLog();
	}

	public interface IBudgetAnalysisResultLogCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int BudgetAnalysis { get; set; }
	}

	public interface IBudgetAnalysisResultLogCollection : IBudgetAnalysisResultLogCollectionBase { }

	/// <summary>
	/// Holds only the two references, so it records pairings between budget analyses and needs
	/// analyses.
	/// </summary>
	public interface IBudgetAnalysisNeedsLinkBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		INeedsAnalysis NeedsAnalysis { get; set; }
		IBudgetAnalysis BudgetAnalysis { get; set; }
	}

	public interface IBudgetAnalysisNeedsLink : IBudgetAnalysisNeedsLinkBase { }

	/// <summary>
	/// Carries both parent keys as ints, one for each side of the link, where the other collections
	/// here carry one.
	/// </summary>
	public interface IBudgetAnalysisNeedsLinkCollectionBase : Welririx.Core.Business.IComponentCollection
	{
		int BudgetAnalysis { get; set; }
		int NeedsAnalysis { get; set; }
	}

	public interface IBudgetAnalysisNeedsLinkCollection : IBudgetAnalysisNeedsLinkCollectionBase { }
}
