namespace Welririx.AssetManagement.AssetAnalysis
{
    #region Using Directives
using System;
using System.Runtime.Serialization;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

using Welririx.AssetManagement;

#endregion
    /// <summary>
    /// A collection of <see cref="BudgetAnalysisResult"/> objects.
    /// This manages the business access to the <see cref="BudgetAnalysisResultBase">Table: BUDGETANALYSISRESULT</see> table.
    /// </summary>
    [Serializable]
    public class BudgetAnalysisResultCollection : BudgetAnalysisResultCollectionBase, IBudgetAnalysisResultCollection
    {
        public BudgetAnalysisResultCollection()
        {
        }

        /// <summary>
        /// Deserialization calls this constructor, and the base rebuilds the collection's state
        /// from info.
        /// </summary>
        public BudgetAnalysisResultCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }



        /// <summary>
        /// Gets or sets the value of the field <c>ISFUNDED</c>.
        /// </summary>
        public string IsFunded
        {
            get
            {
                // A stored null comes back as null, but a non-string value makes this cast throw
                // InvalidCastException.
                return (string)this.GetDataValue("ISFUNDED");
            }

            set
            {
                // The key must match the one the getter reads, or reads will not see this write.
                this.SetDataValue("ISFUNDED", value);
            }
        }
    }
}
