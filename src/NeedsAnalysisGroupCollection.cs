using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
	/// Factory class for NEEDSANALYSISGROUP
    /// </summary>
	[Serializable]
    public class NeedsAnalysisGroupCollection : NeedsAnalysisGroupCollectionBase, INeedsAnalysisGroupCollection
    {
        #region constructors

        /// <summary>
        /// Constructor for the NeedsAnalysisGroupCollection
        /// </summary>
        public NeedsAnalysisGroupCollection() : base ()
        {
        }

        #endregion constructors

        /// <summary>
        /// Serialization constructor 
        /// </summary>
        public NeedsAnalysisGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
