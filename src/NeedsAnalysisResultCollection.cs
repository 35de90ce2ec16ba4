/*
 * Result collection with no members of its own; table name, key column, parent linkages and child
 * type all come from its base, and OtherResults_Load creates it by its full type name.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// A generated business object class 
	/// </summary>
	[Serializable()]
	public class NeedsAnalysisResultCollection : NeedsAnalysisResultCollectionBase, INeedsAnalysisResultCollection
	{

		#region Constructors

		public NeedsAnalysisResultCollection() {}

		public NeedsAnalysisResultCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Methods

		#endregion
	}
} // namespace Welririx.AssetManagement.AssetAnalysis
