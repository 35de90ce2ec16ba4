using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// NeedsAnalysisResultActivity is the child of Activity and of NeedsAnalysisResult
	/// </summary>
	/// <remarks>
	/// This class ties an activity to a Needs Analysis result.  It includes target year and need benefits, cost and
	/// cost/benefit when the activity will be applied to the asset resulting from the Needs Analysis
	/// </remarks>

	[Serializable]
	public class NeedsAnalysisResultActivityCollection : NeedsAnalysisResultActivityCollectionBase, INeedsAnalysisResultActivityCollection
	{
		///<summary>
		///  The NeedsAnalysisResultActivityCollection constructor.
		/// </summary>
		/// <remarks>
		///	Initializes this instance of the NeedsAnalysisResultActivityCollection component class.
		/// </remarks>
		public NeedsAnalysisResultActivityCollection() : base()
		{
		}
		
		/// <summary>
		/// Constructor for a NeedsAnalysisResultActivityCollection object that loads the components from a SerializationInfo.
		/// </summary>
		/// <param name="info">SerializationInfo.</param>
		/// <param name="context">StreamingContext.</param>
		/// <remarks>
		/// A constructor for internal use by the .Net Remoting infrastructure, which allows the components to be deserialized
		/// when they are marshalled from the server to the client and vice versa.
		/// </remarks>
		public NeedsAnalysisResultActivityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
