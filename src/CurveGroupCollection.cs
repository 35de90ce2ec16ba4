using System;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// Collection of CurveGroup objects
    /// </summary>
    [Serializable]
	public class CurveGroupCollection : CurveGroupCollectionBase, ICurveGroupCollection
    { 
		#region Constructors
		
        /// <summary>
        /// Constructs an instance of CurveGroupCollection
        /// </summary>
        public CurveGroupCollection() : base()
        {
        }

		
        /// <summary>
        /// Constructs an instance of CurveGroupCollection
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        public CurveGroupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

		#endregion
    }
}
