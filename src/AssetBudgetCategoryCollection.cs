/*
 * Collection of budget categories that adds a BudgetYear property, read and written by column name
 * through the data-value methods.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{
    [Serializable()]
    public class AssetBudgetCategoryCollection : AssetBudgetCategoryCollectionBase, Welririx.AssetManagement.AssetAnalysis.IAssetBudgetCategoryCollection
    {
        public AssetBudgetCategoryCollection()
            : base()
        {
            return;
        }

        public AssetBudgetCategoryCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            return;
        }
        
        public int BudgetYear
        {
            // The value returned for "BUDGETYEAR" is unboxed with a cast, which throws if it is
            // not a boxed int.
            get { return (int)GetDataValue("BUDGETYEAR"); }
            set { SetDataValue("BUDGETYEAR", value); }
        }
    }
}
