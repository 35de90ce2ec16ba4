namespace Welririx.AssetManagement.AssetAnalysis
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core.Data;
	using Welririx.Core;

	/// <summary>
	/// Business object that represents a single Asset Analysis Budget Needs Link.
	/// </summary>
	[Serializable]
	public class BudgetAnalysisNeedsLink: Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisNeedsLinkBase, IBudgetAnalysisNeedsLink
	{					
		/// <summary>
		/// Default constructor.
		/// </summary>
		public BudgetAnalysisNeedsLink() : base()
		{
		}

		/// <summary>
		/// For the binary serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public BudgetAnalysisNeedsLink(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		/// <summary>
		/// This function will add the Budget Analysis Needs Link to the database without validation.
		/// </summary>
		/// <returns>Result.Success if the operation was succesfully completed, an error otherwise.</returns>
		public override Result Add()
		{
			Result eRes = Result.Success;
			// If the transaction cannot begin, its failing result is returned as is and
			// AddInternal never runs, so nothing needs rolling back.
			eRes = BeginTransaction("A_1141_9117");
			if (eRes.IsSuccess)
			{
				try
				{
					eRes = AddInternal();

					// A commit replaces the result, while a failed add keeps its error and appends
					// the rollback outcome, so callers see both.
					if (eRes.IsSuccess)
						eRes = CommitTransaction("A_1141_9117");
					else
						eRes += RollBackTransaction("A_1141_9117");
				}
				catch (Exception e)
				{
					// An exception from AddInternal or the commit still rolls back, and the severe
					// result wraps the exception in the returned result rather than rethrowing it.
					eRes += RollBackTransaction("A_1141_9117");
					eRes += new Result(2031, ResultSeverity.Severe, e);
				}
			}

			return eRes;
		}

		/// <summary>
		/// This function will update the current Budget Analysis Needs Link in the 
		/// database without validation.
		/// </summary>
		/// <returns>Result.Success if the operation was succesfully completed, an error otherwise.</returns>
		public override Result Update()
		{
			Result eRes = Result.Success;
			// Update follows the same begin, commit or roll back pattern as Add, under its own
			// transaction name and error code.
			eRes = BeginTransaction("U_1141_9117");
			if (eRes.IsSuccess)
			{
				try
				{
					eRes = UpdateInternal();

					if (eRes.IsSuccess)
						eRes = CommitTransaction("U_1141_9117");
					else
						eRes += RollBackTransaction("U_1141_9117");
				}
				catch(Exception e)
				{
					eRes += RollBackTransaction("U_1141_9117");
					eRes += new Result(2032, ResultSeverity.Severe, e);
				}
			}

			return eRes;
		}

		/// <summary>
		/// This function will delete the current Budget Analysis Needs Link from the 
		/// database without validation.
		/// </summary>
		/// <returns>Result.Success if the operation was succesfully completed, an error otherwise.</returns>
		public override Result Delete()
		{
			Result eRes = Result.Success;
			// Delete follows the same pattern, with its own transaction name and error code.
			eRes = BeginTransaction("D_1141_9117");
			if (eRes.IsSuccess)
			{
				try
				{
					eRes = DeleteInternal();

					if (eRes.IsSuccess)
						eRes = CommitTransaction("D_1141_9117");
					else
						eRes += RollBackTransaction("D_1141_9117");
				}
				catch(Exception e)
				{
					eRes += RollBackTransaction("D_1141_9117");
					eRes += new Result(2033, ResultSeverity.Severe, e);
				}
			}

			return eRes;
		}
	}
}
