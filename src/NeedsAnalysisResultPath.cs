using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;


namespace Welririx.AssetManagement.AssetAnalysis
{
	[Serializable()]
	public class NeedsAnalysisResultPath : NeedsAnalysisResultPathBase,INeedsAnalysisResultPath
	{
		public NeedsAnalysisResultPath()
		{
		}

		/// <summary>
		/// The runtime calls this when deserializing a [Serializable] instance.
		/// </summary>
		public NeedsAnalysisResultPath(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region Methods

		/// <summary>
		/// Deletes the NeedsAnalysisResultPath.
		/// </summary>
		/// <returns>Result</returns>
		public Result DeleteResultPath()
		{
			Result oResult = Result.Success;
			// This calls the Delete override, so deleting a path always runs inside its own
			// transaction.
			oResult = this.Delete();
			return oResult;
		}

		/// <summary>
		/// Override for the Add method.  This creates an explicit transaction boundary that ensures all linked
        /// child objects are added within a single transaction.
		/// </summary>
		/// <returns>A Result object representing the result of this action.</returns>
		public override Result
			Add()
		{
			Result oResult = Result.Success;

            // The same name must be passed to the matching commit and rollback. If starting the
            // transaction fails, AddInternal never runs and that failure is returned.
            oResult = this.BeginTransaction("A_1141_9037");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("A_1141_9037");
                    }
                    else
                    {
                        // The rollback result is appended rather than assigned, so the caller
                        // still sees why AddInternal failed.
                        oResult += this.RollBackTransaction("A_1141_9037");
                    }
                }
                catch (Exception ex)
                {
                    // The transaction is rolled back before the exception is wrapped as error
                    // 2031. Update uses 2032 and Delete uses 2033, so the code tells which
                    // operation threw.
                    oResult += this.RollBackTransaction("A_1141_9037");
                    oResult += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

			return oResult;
		}

		/// <summary>
		/// Override for the Update method.  This creates an explicit transaction boundary that ensures all linked
		/// child objects are updated within a single transaction.
		/// </summary>
		/// <returns>A Result object representing the result of this action.</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;

            oResult = this.BeginTransaction("U_1141_9037");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("U_1141_9037");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("U_1141_9037");
                    }
                }
                catch (Exception ex)
                {
                    oResult += this.RollBackTransaction("U_1141_9037");
                    oResult += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

			return oResult;
		}

		/// <summary>
		/// Override for the Delete method.  This creates an explicit transaction boundary that ensures the
		/// object is deleted within a single transaction.
		/// </summary>
		/// <returns>A Result object representing the result of this action.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

            oResult = this.BeginTransaction("D_1141_9037");
            if (oResult.IsSuccess)
            {
                try
                {
                    // This is switched off before DeleteInternal so the delete skips recursive
                    // processing of child collections. It is never restored, so the instance keeps
                    // the false value afterwards.
                    this.ProcessCollectionsRecursively = false;
                    oResult = this.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("D_1141_9037");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("D_1141_9037");
                    }
                }
                catch (Exception ex)
                {
                    oResult += this.RollBackTransaction("D_1141_9037");
                    oResult += new Result(2033L, ResultSeverity.Error, ex);
                }
            }

			return oResult;
		}

		#endregion
	}
}
