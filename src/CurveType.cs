/*
 * Runs each persistence operation of a CurveType inside a named transaction. Add, Update and
 * Delete each begin a transaction and call the matching internal operation. They commit when that
 * operation succeeds and roll back when it fails or throws. Each method passes the same name to
 * begin, commit and rollback, and returns a single Result that gathers any errors along the way.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core;
 
namespace Welririx.AssetManagement.AssetAnalysis
{
    /// <summary>
    /// A CurveType component.
    /// </summary>
    [Serializable]
    public class CurveType :
        Welririx.AssetManagement.AssetAnalysis.CurveTypeBase,
        Welririx.AssetManagement.AssetAnalysis.ICurveType
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CurveType()
        { }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The information needed to serialize this component.</param>
        /// <param name="context">The context requirements for serialization.</param>
        public CurveType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// This adds a new CurveType component.
        /// </summary>
        /// <returns>An Welririx.Core.Result Object</returns>
        public override Result Add()
        { 
            Result oResult = Result.Success;
            oResult = BeginTransaction ("A_1141_8921");
            // If the transaction cannot begin, its failing result is returned as is and
            // AddInternal is never called.
            if (oResult.IsSuccess == true)
            {
                try
                {
                    oResult =  AddInternal();
                    // On success the commit result replaces the AddInternal result, so the caller
                    // sees the commit's outcome. On failure the rollback result is appended to the
                    // failing result, so both stay visible.
                    if (oResult.IsSuccess == true)               
                           oResult = CommitTransaction ("A_1141_8921");   
                    else
                         oResult += RollBackTransaction ("A_1141_8921");   
                }
                catch (Exception oEx)
                {
                   // An exception from AddInternal or from the commit still ends in a rollback
                   // under the same name. An error carrying the exception is then added; Add uses
                   // 2031, Update 2032 and Delete 2033.
                   oResult +=  RollBackTransaction ("A_1141_8921");   
                   oResult += new Result(2031, ResultSeverity.Error, oEx);
                }
            }     
            return oResult;
        }

        /// <summary>
        /// This updates a CurveType component.
        /// </summary>
        /// <returns>An Welririx.Core.Result Object</returns>
        public override Result Update()
        { 
            Result oResult = Result.Success;
            oResult = BeginTransaction ("U_1141_8921");
            if (oResult.IsSuccess == true)
            {
                try
                {
                    oResult =  UpdateInternal();
                    // Update follows the same begin, then commit-or-rollback pattern as Add, under
                    // its own transaction name.
                    if (oResult.IsSuccess == true)               
                           oResult = CommitTransaction ("U_1141_8921");   
                    else
                         oResult += RollBackTransaction ("U_1141_8921");   
                }
                catch (Exception oEx)
                {
                   oResult +=  RollBackTransaction ("U_1141_8921");   
                   oResult += new Result(2032, ResultSeverity.Error, oEx);
                }
            }     
            return oResult;
        }

        /// <summary>
        /// This deletes a CurveType component.
        /// </summary>
        /// <returns>An Welririx.Core.Result Object</returns>
        public override Result Delete()
        { 
            Result oResult = Result.Success;
            oResult = BeginTransaction ("D_1141_8921");
            if (oResult.IsSuccess == true)
            {
                try
                {
                    oResult = DeleteInternal();
                    // Delete uses the same sequence, so a failed DeleteInternal returns its own
                    // errors plus the rollback result.
                    if (oResult.IsSuccess == true)               
                           oResult = CommitTransaction ("D_1141_8921");   
                    else
                         oResult += RollBackTransaction ("D_1141_8921");   
                }
                catch (Exception oEx)
                {
                   oResult +=  RollBackTransaction ("D_1141_8921");   
                   oResult += new Result(2033, ResultSeverity.Error, oEx);
                }
            }     
            // The returned Result collects every step that ran, so callers should check IsSuccess
            // rather than assume the delete happened.
            return oResult;
        }
    }
}
