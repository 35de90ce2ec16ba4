using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// Represents the 'Behaviour' implemenation of the 'BudgetAnalysisResultLogCollection' collection.
	/// </summary>
	[Serializable]
	public class BudgetAnalysisResultLogCollection : BudgetAnalysisResultLogCollectionBase, IBudgetAnalysisResultLogCollection
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public BudgetAnalysisResultLogCollection() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		public BudgetAnalysisResultLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
