/*
 * Serializable concrete collection of these index records. Table name, key column, parent linkages
 * and defaults all come from NeedsAnalysisResultIndexCollectionBase, and the serialization
 * constructor defers to it.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.AssetAnalysis
{

	[Serializable()]
	public class NeedsAnalysisResultIndexCollection : Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultIndexCollectionBase, INeedsAnalysisResultIndexCollection
	{
		public NeedsAnalysisResultIndexCollection() : base() { }

		public NeedsAnalysisResultIndexCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	}
}
