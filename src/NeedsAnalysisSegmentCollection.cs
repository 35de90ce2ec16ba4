/*
 * Exposes the needs-analysis segment collection, adding nothing to the base class, which maps the
 * NEEDSANALYSISSEGMENT table and its parent links.
 */
using System;
using System.CodeDom.Compiler;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// A collection of needs analysis segments.
	/// </summary>
	[Serializable]
	public class NeedsAnalysisSegmentCollection : NeedsAnalysisSegmentCollectionBase, INeedsAnalysisSegmentCollection
	{
		#region Constructors
		/// <summary>
		/// The base constructor registers the key column and parent linkages, then resets field
		/// defaults.
		/// </summary>
		public NeedsAnalysisSegmentCollection(){}

		/// <summary>
		/// Used when deserializing; the base constructor re-registers the same key and linkages.
		/// </summary>
		public NeedsAnalysisSegmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion
	}
}
