/*
 * Gives decision-model collections a concrete serializable type; both constructors only forward to
 * DecisionModelCollectionBase, which binds the DECISIONMODEL table, its key and name columns, and
 * default values.
 */
namespace Welririx.AssetManagement.AssetAnalysis
{
    using System;
    using System.Runtime.Serialization;
		

    [Serializable]
    public class DecisionModelCollection : 
        DecisionModelCollectionBase, 
        IDecisionModelCollection
    {
        
        public DecisionModelCollection() : 
                base()
        {
        }
        
        /// <summary>
        /// Deserialization constructor: passes the serialized state to the base, which restores it
        /// and then re-adds the key and ID columns.
        /// </summary>
        public DecisionModelCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
    }
}
