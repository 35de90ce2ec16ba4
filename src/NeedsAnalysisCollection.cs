using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// NeedsAnalysisCollection is a collection of NeedsAnalysis objects.  
	/// </summary>
	[Serializable]
	public class NeedsAnalysisCollection : NeedsAnalysisCollectionBase, INeedsAnalysisCollection
	{
		#region Constructors
		/// <summary>
		/// Construct a new Needs Analysis Collection
		/// </summary>
		public NeedsAnalysisCollection()
		{
		}

		#region Serialization

		/// <summary>
		/// Constructor required for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public NeedsAnalysisCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#endregion
	}
}
