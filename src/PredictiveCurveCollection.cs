/*
 * Collection of predictive curves whose constructors pass straight to
 * PredictiveCurveCollectionBase. That base sets the PREDICTIVECURVE table, the key and name
 * columns, and the default values.
 */
using Welririx.AssetManagement.AssetAnalysis;
using System;

namespace Welririx.AssetManagement.AssetAnalysis
{
    [Serializable()]
    public class PredictiveCurveCollection : PredictiveCurveCollectionBase, IPredictiveCurveCollection
    {
        public PredictiveCurveCollection() : base()
        {
        }
        #region serialization

        /// Serialization Constructor
        public PredictiveCurveCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }


        #endregion

    }
}
