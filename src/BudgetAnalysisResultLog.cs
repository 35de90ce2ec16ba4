using System;

using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// Represents the 'Behaviour' implementation of the 'BudgetAnalysisResultLog' component.
	/// </summary>
	[Serializable]
	public class BudgetAnalysisResultLog : BudgetAnalysisResultLogBase, IBudgetAnalysisResultLog
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public BudgetAnalysisResultLog()
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		public BudgetAnalysisResultLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Inserts the BudgetAnalysisResultLog data.
		/// </summary>
		///
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddBudgetAnalysisResultLog()
		{
			Result oResult = Result.Success;
			// Starting from Success means the returned result is just that of Add.
			oResult += this.Add();
			return (oResult);
		}

		/// <summary>
		/// Updates the BudgetAnalysisResultLog data.
		/// </summary>
		///
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateBudgetAnalysisResultLog()
		{
			Result oResult = Result.Success;
			oResult += this.Update();
			return (oResult);
		}

		/// <summary>
		/// Deletes the BudgetAnalysisResultLog data.
		/// </summary>
		///
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteBudgetAnalysisResultLog()
		{
			Result oResult = Result.Success;
			oResult += this.Delete();
			return (oResult);
		}

		/// <summary>
		/// Inserts this instance.
		/// </summary>
		/// <history>
		/// $History$
		/// </history>
		public override Result Add()
		{
			Result oResult = Result.Success;

			// If the transaction cannot be started, AddInternal never runs and the failed begin
			// result is returned unchanged.
			oResult = this.BeginTransaction("A_1141_9125");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.AddInternal();
					if (oResult.IsSuccess)
					{
						// Assignment rather than +=, so a successful commit's result replaces the
						// insert's. The same name must be passed to begin, commit and rollback.
						oResult = CommitTransaction("A_1141_9125");
					}
					else
					{
						// The += keeps the insert's failure and appends whatever the rollback
						// reports.
						oResult += RollBackTransaction("A_1141_9125");
					}
				}
				catch (Exception ex)
				{
					// An exception also rolls back, and code 9125999 marks the wrapped exception
					// as coming from Add.
					oResult += RollBackTransaction("A_1141_9125");
					oResult += new Result(9125999, ResultSeverity.Error, ex);
				}
			}
			return (oResult);
		}

		/// <summary>
		/// Updates this instance.
		/// </summary>
		/// <history>
		/// $History$
		/// </history>
		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction("U_1141_9125");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("U_1141_9125");
					}
					else
					{
						oResult += this.RollBackTransaction("U_1141_9125");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("U_1141_9125");
					// Code 9125998 marks exceptions from Update, distinct from Add and Delete.
					oResult += new Result(9125998, ResultSeverity.Error, ex);
				}
			}
			return (oResult);
		}

		/// <summary>
		/// Deletes this instance.
		/// </summary>
		/// <history>
		/// $History$
		/// </history>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction("D_1141_9125");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1141_9125");
					}
					else
					{
						oResult += RollBackTransaction("D_1141_9125");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("D_1141_9125");
					// Code 9125997 marks exceptions from Delete.
					oResult += new Result(9125997, ResultSeverity.Error, ex);
				}
			}
			return (oResult);
		}
	}
}
