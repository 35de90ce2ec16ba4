using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// NeedsAnalysisResultActivity is the child of Activity and of NeedsAnalysisResult
	/// </summary>
	/// <remarks>
	/// This class ties an activity to a Needs Analysis result.  It includes target year and need benefits, cost and
	/// cost/benefit when the activity will be applied to the asset resulting from the Needs Analysis
	/// </remarks>
	[Serializable]
	public class NeedsAnalysisResultActivity : NeedsAnalysisResultActivityBase, INeedsAnalysisResultActivity
	{
		///<summary>
		///  The NeedsAnalysisResultActivity constructor.
		/// </summary>
		/// <remarks>
		///	Initializes this instance of the NeedsAnalysisResultActivity component class.
		/// </remarks>
		public NeedsAnalysisResultActivity() : base()
		{
		}
		
		/// <summary>
		/// Constructor for the NeedsAnalysisResultActivity component that loads the component from a SerializationInfo.
		/// </summary>
		/// <param name="info">SerializationInfo.</param>
		/// <param name="context">StreamingContext.</param>
		/// <remarks>
		/// A constructor for internal use by the .Net Remoting infrastructure, which allows the component to be deserialized
		/// when it is marshalled from the server to the client.
		/// </remarks>
		public NeedsAnalysisResultActivity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public Result DeleteResultActivity()
		{
			Result itemResult = Result.Success;

			// Goes through Delete, so the removal runs in its own transaction and leaves child
			// collections in place.
			itemResult = Delete();
			return itemResult;
		}

		///<summary>
		///  Add method.
		/// </summary>
		/// <remarks>
		///	This method uses the specified ADO.NET data provider to insert a row into
		/// NEEDSANALYSISRESULTACTIVITY.
		///
		/// The NeedsAnalysisResultActivity component must be populated with valid data prior to calling this method.
		/// Call IsValid() to check if the component is valid. If IsValid() returns false, call GetErrors() to get a
		/// collection of errors that describe the validation failures.
		/// </remarks>
		public override Result Add()
		{
			Result itemResult = Result.Success;

			//Create a transaction for safe adding
			itemResult = BeginTransaction("A_1141_9039");

			// When the transaction cannot be opened nothing is written, and the BeginTransaction
			// result is returned as is.
			if (itemResult.IsSuccess)
			{
				try
				{
					//Add the object
					itemResult = AddInternal();

					// A successful commit replaces the result. A failed add keeps its errors and
					// has the rollback outcome appended, so the caller sees both.
					if (itemResult.IsSuccess)
					{
						//Commit any changes made in the object
						itemResult = CommitTransaction("A_1141_9039");
					}
					else
					{
						//Rollback any changes made in the object
						itemResult += RollBackTransaction("A_1141_9039");
					}
				}
				catch(Exception exc)
				{
					//Problem adding - rollback
					itemResult += RollBackTransaction("A_1141_9039");
					// Each operation reports its own code (2031 add, 2032 update, 2033 delete)
					// with the exception attached, after the rollback outcome.
					itemResult += new Result(2031, ResultSeverity.Severe, exc);
				}
			}
			return itemResult;
		}

		///<summary>
		///  Update method.
		/// </summary>
		/// <remarks>
		///	This method uses the specified ADO.NET data provider to update a row into
		/// NEEDSANALYSISRESULTACTIVITY.
		///
		/// The NeedsAnalysisResultActivity must be populated with valid data prior to calling this method.
		/// Call IsValid() to check if the component is valid. If IsValid() returns false, call GetErrors() to get a
		/// collection of errors that describe the validation failures.
		/// </remarks>
		public override Result Update()
		{
			Result itemResult = Result.Success;

			//Create a transaction for safe updating
			itemResult = BeginTransaction("U_1141_9039");

			// The name passed to BeginTransaction must match the one given to CommitTransaction
			// and RollBackTransaction in this method. The same holds for the names used in Add and
			// Delete.
			if (itemResult.IsSuccess)
			{
				try
				{
					//Update the object
					itemResult = UpdateInternal();

					if (itemResult.IsSuccess)
					{
						//Commit any changes made in the object
						itemResult = CommitTransaction("U_1141_9039");
					}
					else
					{
						//Rollback any changes made in the object
						itemResult += RollBackTransaction("U_1141_9039");
					}
				}
				catch(Exception exc)
				{
					//Problem updating - rollback
					itemResult += RollBackTransaction("U_1141_9039");
					itemResult += new Result(2032, ResultSeverity.Severe, exc);
				}
			}
			return itemResult;
		}

		///<summary>
		///  Delete method.
		/// </summary>
		/// <remarks>
		///	This method uses the specified ADO.NET data provider to delete a row from
		///NEEDSANALYSISRESULTACTIVITY.
		/// </remarks>
		public override Result Delete()
		{
			Result itemResult = Result.Success;

			//Create a transaction for safe deleting
			itemResult = BeginTransaction("D_1141_9039");

			// The children flag is set inside the try, so it changes only once the transaction is
			// open.
			if (itemResult.IsSuccess)
			{
				try
				{
					//Ensure any child objects are not also deleted.
					ProcessCollectionsRecursively = false;
					//Delete the object
					itemResult = DeleteInternal();

					// As in Add, a failed delete is rolled back and its errors are kept alongside
					// the rollback outcome.
					if (itemResult.IsSuccess)
					{
						//Commit any changes made in the object
						itemResult = CommitTransaction("D_1141_9039");
					}
					else
					{
						//Rollback any changes made in the object
						itemResult += RollBackTransaction("D_1141_9039");
					}
				}
				catch(Exception exc)
				{
					//Problem deleting - rollback
					itemResult += RollBackTransaction("D_1141_9039");
					itemResult += new Result(2033, ResultSeverity.Severe, exc);
				}
			}
			return itemResult;
		}
	}
}
