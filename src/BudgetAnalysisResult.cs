/*
 * Wraps each save of a budget analysis result record in its own named transaction. Add, Update and
 * Delete each begin a transaction, run the matching internal step from the base class, then commit
 * on success or roll back on a failed result or exception. The three older-named methods only
 * forward to these. Each operation uses one transaction name for its begin, commit and rollback
 * calls, so any change to a name must be made in all three places.
 */
namespace Welririx.AssetManagement.AssetAnalysis
{
    #region Using Directives
using System;
using System.Runtime.Serialization;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.AssetManagement;

#endregion
    [Serializable]
    public class BudgetAnalysisResult : BudgetAnalysisResultBase, IBudgetAnalysisResult
    {
        public BudgetAnalysisResult()
            : base()
        {
        }

        /// <summary>
        /// Serialization constructor required by the Serializable type; it hands the stored state
        /// to the base class.
        /// </summary>
        public BudgetAnalysisResult(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddBudgetAnalysisResult()
        {
            // Starting from success and adding Add's result leaves the outcome of Add as the value
            // returned.
            Result r = Result.Success;
            r += Add();
            return r;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateBudgetAnalysisResult()
        {
            Result r = Result.Success;
            r += Update();
            return r;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteBudgetAnalysisResult()
        {
            Result r = Result.Success;
            r += Delete();
            return r;
        }

        public override Result Add()
        {
            Result r = Result.Success;
            // The begin result replaces the initial success; if the transaction cannot start,
            // AddInternal never runs and that failure is returned.
            r = BeginTransaction("A_1141_9123");
            if (r.IsSuccess)
            {
                try
                {
                    r = AddInternal();
                    if (r.IsSuccess)
                    {
                        // The commit result becomes the return value, so a failed commit still
                        // reaches the caller.
                        r = CommitTransaction("A_1141_9123");
                    }
                    else
                    {
                        // The rollback result is added to the failed insert result rather than
                        // replacing it, so the original error is kept.
                        r += RollBackTransaction("A_1141_9123");
                    }
                }
                catch (Exception ex)
                {
                    // A thrown exception also rolls back, and the exception is wrapped in an error
                    // result with this method's own code, so callers get a Result rather than an
                    // exception.
                    r += RollBackTransaction("A_1141_9123");
                    r += new Result(912399, ResultSeverity.Error, ex);
                }
            }
            return r;
        }

        /// <summary>
        /// Same begin, run, and commit-or-rollback flow as Add, under its own transaction name and
        /// exception code.
        /// </summary>
        public override Result Update()
        {
            Result r = Result.Success;
            r = BeginTransaction("U_1141_9123");
            if (r.IsSuccess)
            {
                try
                {
                    r = UpdateInternal();
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("U_1141_9123");
                    }
                    else
                    {
                        r += RollBackTransaction("U_1141_9123");
                    }
                }
                catch (Exception ex)
                {
                    r += RollBackTransaction("U_1141_9123");
                    r += new Result(9123998, ResultSeverity.Error, ex);
                }
            }
            return r;
        }

        /// <summary>
        /// Same flow again for removal, with its own transaction name and exception code.
        /// </summary>
        public override Result Delete()
        {
            Result r = Result.Success;
            r = BeginTransaction("D_1141_9123");
            if (r.IsSuccess)
            {
                try
                {
                    r = DeleteInternal();
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("D_1141_9123");
                    }
                    else
                    {
                        r += RollBackTransaction("D_1141_9123");
                    }
                }
                catch (Exception ex)
                {
                    r += RollBackTransaction("D_1141_9123");
                    r += new Result(9123997, ResultSeverity.Error, ex);
                }
            }
            return r;
        }

    }
}
