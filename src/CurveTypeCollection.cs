using System;
using Welririx.Core.Business;
using Welririx.Core;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// A collection of CurveType components.
    /// </summary>
    [Serializable]
    public class CurveTypeCollection : CurveTypeCollectionBase, ICurveTypeCollection 
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CurveTypeCollection()
        { }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The information needed to serialize this component.</param>
        /// <param name="context">The context requirements for serialization.</param>
        public CurveTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        { } 
    }
}
