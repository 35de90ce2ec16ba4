/*
 * Wraps the inherited add, update and delete operations in a named database transaction each.
 * Every method begins its transaction, runs the matching base internal operation, commits on
 * success and rolls back on a failing result or an exception, then returns the accumulated Result.
 * Each method uses one transaction name for its begin, commit and rollback calls. If
 * BeginTransaction fails, that failure is returned unchanged and no data operation runs.
 */
using System;

using Component = Welririx.Core.Business.Component;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

using System.Runtime.Serialization;

namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// Business Rules for NEEDSANALYSISGROUP
    /// </summary>
    [Serializable]
    public class NeedsAnalysisGroup : NeedsAnalysisGroupBase, INeedsAnalysisGroup
    {
        #region constructors

        /// <summary>
        /// Constructor for the NeedsAnalysisGroup class
        /// </summary>
        public NeedsAnalysisGroup() : base( )
        {
        }

        #endregion constructors

        /// <summary>
        /// Deserialization constructor; the serialized state is handed to the base class with no
        /// extra work here.
        /// </summary>
        public NeedsAnalysisGroup(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Result Add()
        {
            Result result = Result.Success;

            // When the transaction cannot start, its failing result is returned as is and
            // AddInternal is never called.
            result = BeginTransaction("A_1141_8967");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1141_8967");
                    }
                    else
                    {
                        // The rollback result is added onto the failing result, so the caller sees
                        // both the original failure and the outcome of the rollback.
                        result += RollBackTransaction("A_1141_8967");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("A_1141_8967");
                    // The try also covers the commit, so an exception from AddInternal or
                    // CommitTransaction is not rethrown; it is rolled back and turned into an
                    // error result with code 2031 that carries the exception.
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            // Same begin, run, commit or roll back pattern as Add, with the update transaction
            // name and error code 2032.
            result = BeginTransaction("U_1141_8967");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1141_8967");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1141_8967");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1141_8967");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;

            // Same pattern as Add for deletion, with its own transaction name and error code 2033.
            result = BeginTransaction("D_1141_8967");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1141_8967");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1141_8967");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1141_8967");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return result;
        }
    }
}
