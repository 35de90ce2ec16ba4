/*
 * Wraps the Add, Update and Delete operations of the CurveGroupBase component each in a named
 * transaction. Each method begins the transaction, runs the matching internal operation, then
 * commits on success or rolls back on a failed result or exception. It returns the combined
 * Result. If the transaction cannot begin, that failure is returned and the internal operation is
 * never run.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// Default implementation of Welririx.AssetManagement.AssetAnalysis.CurveGroup
    /// </summary>
    [Serializable()]
    public class CurveGroup : CurveGroupBase, ICurveGroup
    {
        #region Constructors
        public CurveGroup() : base() {}
        /// <summary>
        /// Deserialization constructor; the base re-runs Init and SetDefaultValues after restoring
        /// from info and context.
        /// </summary>
        public CurveGroup(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion

        #region Public Properties and Methods

        /// <summary>
        /// Performs the Add operation for this component.
        /// </summary>
        /// <returns>The result of the operation (true = success, false = failure).</returns>
        public override Welririx.Core.Result Add()
        {
            Result result = Result.Success;
            
            result = BeginTransaction("A_1141_8923");
            if (result.IsSuccess)
            {
                try
                {
                    // The Result from the framework's AddInternal decides whether to commit or
                    // roll back.
                    result = AddInternal();
                    if (result.IsSuccess)
                    {   
                        // The commit result replaces the success result, so a failed commit is
                        // still reported to the caller.
                        result = CommitTransaction("A_1141_8923");
                    }
                    else
                    {
                        // The rollback result is added to the failing result rather than replacing
                        // it, so the original error is kept.
                        result += RollBackTransaction("A_1141_8923");
                    }
                }
                catch(Exception oEx) 
                {
                    // On an exception the transaction is rolled back first, then the exception is
                    // turned into an error Result instead of propagating.
                    result += RollBackTransaction("A_1141_8923");
                    result += new Result(2031, ResultSeverity.Error, oEx);
                }
            }

            return result;
        }

        /// <summary>
        /// Performs the Update operation for this component.
        /// </summary>
        /// <returns>The result of the operation (true = success, false = failure).</returns>
        public override Welririx.Core.Result Update()
        {
            Result result = Result.Success;
            
            // Follows the same pattern as Add, and the one transaction name must match across
            // begin, commit and rollback.
            result = BeginTransaction("U_1141_8923");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {   
                        result = CommitTransaction("U_1141_8923");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1141_8923");
                    }
                }
                catch(Exception oEx) 
                {
                    result += RollBackTransaction("U_1141_8923");
                    // The exception is wrapped with an error code distinct from those used by Add
                    // and Delete.
                    result += new Result(2032, ResultSeverity.Error, oEx);
                }
            }

            return result;
        }

        /// <summary>
        /// Performs the Delete operation for this component.
        /// </summary>
        /// <returns>The result of the operation (true = success, false = failure).</returns>
        public override Welririx.Core.Result Delete()
        {
            Result result = Result.Success;
            
            // Follows the same pattern for deletion, with its own transaction name.
            result = BeginTransaction("D_1141_8923");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {   
                        result = CommitTransaction("D_1141_8923");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1141_8923");
                    }
                }
                catch(Exception oEx) 
                {
                    result += RollBackTransaction("D_1141_8923");
                    result += new Result(2033, ResultSeverity.Error, oEx);
                }
            }

            // The result is Success only when begin, DeleteInternal and the commit all succeeded.
            return result;
        }

        #endregion
    }
}
