namespace Welririx.AssetManagement.AssetAnalysis
{
	using System;
	using Welririx.Core.Data;
	using Welririx.Core;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;	

	/// <summary>
	/// Business object that represents a collection of Asset Analysis Budget Needs Link.
	/// </summary>
	[Serializable]
	public class BudgetAnalysisNeedsLinkCollection: Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkCollectionBase, IBudgetAnalysisNeedsLinkCollection
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public BudgetAnalysisNeedsLinkCollection() : base()
		{
		}

		/// <summary>
		/// For the binary serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public BudgetAnalysisNeedsLinkCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
	} // End of class
} // End of namespace
