/*
 * Extends the budget category component with two in-memory decimal balances and transactional add,
 * update and delete. Add, Update and Delete each open a named transaction, run the matching
 * internal operation of the base class, commit when it succeeds and roll back when it fails or
 * throws. On an exception they also add an error result that wraps it. Before inserting, Add sets
 * the category's order to one past the highest order stored for the same budget year and
 * definition, so a new category sorts after the existing ones. The obsolete methods only forward
 * to these three.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.AssetAnalysis
{
    [Serializable()]
    public class AssetBudgetCategory : AssetBudgetCategoryBase, IAssetBudgetCategory
    {
        /// <summary>
        /// Kept in a plain private field, not in the component's data record, so only the
        /// AmountLeft property reads or writes it.
        /// </summary>
        private decimal m_AmountLeft;
        /// <summary>
        /// Also a plain private field, reached only through LastAmountLeft.
        /// </summary>
        private decimal m_LastAmountLeft;

        public AssetBudgetCategory()
            : base()
        {
        }

        /// <summary>
        /// Deserialization constructor; all restored state comes from the base class.
        /// </summary>
        public AssetBudgetCategory(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public decimal AmountLeft
        {
            get { return m_AmountLeft; }
            set { m_AmountLeft = value; }
        }

        public decimal LastAmountLeft
        {
            get { return m_LastAmountLeft; }
            set { m_LastAmountLeft = value; }
        }

        #region Methods

        #region Obsolete methods

        /// <summary>
        /// Starts from Success and combines it with the result of Add, so callers get what Add
        /// reports.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddAssetBudgetCategory()
        {
            Result retVal = Result.Success;

            retVal += Add();

            return retVal;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateAssetBudgetCategory()
        {
            Result retVal = Result.Success;

            retVal += Update();

            return retVal;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteAssetBudgetCategory()
        {
            Result retVal = Result.Success;

            retVal += Delete();

            return retVal;
        }

        #endregion

        /// <summary>
        /// Computes CategoryOrder as MAX(CATEGORYORDER) + 1 over rows with the same budget year and
        /// definition key. For example, if existing orders are 1, 2 and 5, the new category gets 6.
        /// If the query fails or returns no row, the count stays 0 and the order becomes 1.
        /// </summary>
        private Result SetCategoryOrder()
        {
            Result result = Result.Success;
            int intCategoryOrder = 0;

            // Get maximum CategoryOrder for this AssetBudgetDefintion and BudgetYear
            DataSet oDataSet = new DataSet();
            string strExec = "Select Max( CATEGORYORDER ) From ASSETMANAGEMENT_ASSETANALYSIS.ASSETBUDGETCATEGORY ";
            // BudgetYear and AssetBudgetDefinition must be set before this runs, because their
            // values go straight into the filter.
            strExec += " Where BUDGETYEAR = " + BudgetYear + " And ASSETBUDGETDEFNKEY = " + AssetBudgetDefinition.AssetBudgetDefinitionKey;
            result += DataServices.ExecSQL(UserInfo.UsersDefaultProvider, strExec, null, ref oDataSet);

            //  Pull return data into the record
            if (result.IsSuccess && oDataSet.Tables[0].Rows.Count > 0 && oDataSet.Tables[0].Rows[0][0] != null)
            {
                intCategoryOrder = Converter.CastToInt(oDataSet.Tables[0].Rows[0][0]);
            }

            //  Set CategoryOrder to new values to be inserted
            CategoryOrder = intCategoryOrder + 1;

            return result;
        }

        /// <summary>
        /// Runs SetCategoryOrder after the transaction has begun and before AddInternal, so the
        /// order is set on the record before it is inserted.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            //  Start the transaction
            result = base.BeginTransaction("A_1141_9077");

            if (result.IsSuccess)
            {
                try
                {
                    result += SetCategoryOrder();

                    //  Add the object
                    result = base.AddInternal();

                    if (result.IsSuccess)
                    {
                        // On success, the commit's result becomes the returned result.
                        result = base.CommitTransaction("A_1141_9077");
                    }
                    else
                    {
                        // Rollback transaction
                        result += base.RollBackTransaction("A_1141_9077");
                    }
                }
                catch (Exception e)
                {
                    // Rollback transaction
                    result += base.RollBackTransaction("A_1141_9077");
                    // The rollback result and an error result carrying the exception are both
                    // added, so callers see both the rollback and the cause.
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        /// <summary>
        /// Same begin, commit and rollback pattern as Add, but with its own transaction name and no
        /// order calculation.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            //  start the transaction
            result = base.BeginTransaction("U_1141_9077");

            if (result.IsSuccess)
            {
                try
                {
                    //  Update the object
                    result = base.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("U_1141_9077");
                    }
                    else
                    {
                        // Rollback transaction
                        result += base.RollBackTransaction("U_1141_9077");
                    }
                }
                catch (Exception e)
                {
                    // Rollback transaction
                    result += base.RollBackTransaction("U_1141_9077");
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        /// <summary>
        /// Same pattern as Update, using DeleteInternal and a separate transaction name.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            //  start the transaction
            result = base.BeginTransaction("D_1141_9077");

            if (result.IsSuccess)
            {
                try
                {
                    //  Delete the object
                    result = base.DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("D_1141_9077");
                    }
                    else
                    {
                        // Rollback transaction
                        result += base.RollBackTransaction("D_1141_9077");
                    }
                }
                catch (Exception e)
                {
                    // Rollback transaction
                    result += base.RollBackTransaction("D_1141_9077");
                    result += new Result(9077997, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        #endregion
    }
}
