/*
 * Extends the generated analysis result with a derived status text, a list of sibling results and
 * sort and funding values held in plain fields rather than in the base data. Add, Update and
 * Delete each wrap the base internal call in a named transaction, committing on success and
 * rolling back on failure or exception. DeleteResultLogs removes the result's activities, decision
 * paths and indexes inside one transaction. OtherResults_Load rebuilds the sibling list from the
 * owning segment's results.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.AssetAnalysis
{
	/// <summary>
	/// A generated business object class 
	/// </summary>
	[Serializable()]
	public class NeedsAnalysisResult : NeedsAnalysisResultBase, INeedsAnalysisResult
	{
		/// <summary>
		/// Stays null until OtherResults_Load or the setter fills it; later loads reuse and clear
		/// the same collection.
		/// </summary>
		INeedsAnalysisResultCollection m_oOtherResults;
		int m_iSortNumber = new int();
		decimal m_AmountFunded = new decimal();
		decimal m_AmountToFund = new decimal();
		bool m_HasFunded = new bool();

		public string ActivityStatus 
		{
			get 
			{
				string rtnVal = null;

				// The checks run in order and the first match wins, so a null or empty activity
				// list is reported before a missing Activity or an out-of-range year.
				if( this.ResultActivities == null )
					rtnVal = "No Results Found";
				else if ( this.ResultActivities.Count == 0 )
					rtnVal = "No Results Found";
				else if( this.Activity == null )
					rtnVal = "No Activity Specified";
				else if ( this.TargetYear > this.NeedsAnalysisSegment.NeedsAnalysis.RunDateTime.Year + this.NeedsAnalysisSegment.NeedsAnalysis.Period )
					rtnVal = "Target Year out side of analysis period";
				else
				{
					bool isSelected = false;

					// One selected activity is enough, so the loop stops at the first one found.
					foreach( NeedsAnalysisResultActivity oActivity in ResultActivities )
					{  
						if( oActivity.Selected )
						{
							isSelected = true;
							break;
						}
					}

					if( isSelected )
						rtnVal = "Activity Selected";
					else
						rtnVal = "No Activity Specified";
				}

				return rtnVal;
			}
		}

		public INeedsAnalysisResultCollection OtherResults 
		{			
			get
			{
				return m_oOtherResults;
			}
			set
			{
				m_oOtherResults = value;
			}
		}

		public int SortNumber
		{
			get
			{
				return m_iSortNumber;
			}
			set
			{
				m_iSortNumber = value;
			}
		}

		public decimal AmountFunded
		{
			get
			{
				return m_AmountFunded;
			}
			set
			{
				m_AmountFunded = value;
			}
		}

		public decimal AmountToFund
		{
			get
			{
				return m_AmountToFund;
			}
			set
			{
				m_AmountToFund = value;
			}
		}

		public bool HasFunded
		{
			get
			{
				return m_HasFunded;
			}
			set
			{
				m_HasFunded = value;
			}
		}

		#region Constructors

		public NeedsAnalysisResult() {}

		public NeedsAnalysisResult(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
		#region Methods

		/// <summary>
		/// Adds a NeedsAnalysisResult instance to the data store.
		/// </summary>
		public Welririx.Core.Result AddResult()
		{
			Welririx.Core.Result rtResult = Welririx.Core.Result.Success;
			// Calls the transactional Add override below, so callers get the same commit and
			// rollback handling.
			rtResult = Add();
			return rtResult;
		}

		/// <summary>
		/// Updates this NeedsAnalysisResult instance to the data store.
		/// </summary>
		public Welririx.Core.Result UpdateResult()
		{
			Welririx.Core.Result rtResult = Welririx.Core.Result.Success;
			rtResult = Update();
			return rtResult;
		}

		/// <summary>
		/// Deletes this NeedsAnalysisResult instance from the data store.
		/// </summary>
		public Welririx.Core.Result DeleteResult()
		{
			Welririx.Core.Result rtResult = Welririx.Core.Result.Success;
			rtResult = Delete();
			return rtResult;
		}

		/// <summary>
		/// Deleting all the analysis result logs.
		/// </summary>
		public Welririx.Core.Result DeleteResultLogs()
		{
			Welririx.Core.Result rtResult = Welririx.Core.Result.Success;
			// If the transaction cannot begin, nothing is deleted and the begin failure is
			// returned.
			rtResult = base.BeginTransaction("DeleteNeedsAnalysisResultLogs");
			if ( rtResult.IsSuccess )
			{
				foreach( INeedsAnalysisResultActivity oActivityLog in this.ResultActivities )
				{
					// The first failed delete rolls back the whole transaction and returns at
					// once, so no later item or collection is touched.
					rtResult = ((IComponent)oActivityLog).Delete();
					if ( !rtResult.IsSuccess )
					{
						base.RollBackTransaction("DeleteNeedsAnalysisResultLogs");
						return rtResult;
					}
				}

				foreach( INeedsAnalysisResultPath oPath in this.ResultDecisionPaths )
				{
					rtResult = ((IComponent)oPath).Delete();
					if ( !rtResult.IsSuccess )
					{
						base.RollBackTransaction("DeleteNeedsAnalysisResultLogs");
						return rtResult;
					}
				}
				foreach( INeedsAnalysisResultIndex oResultIndex in this.ResultIndexes )
				{
					rtResult = ((IComponent)oResultIndex).Delete();
					if ( !rtResult.IsSuccess )
					{
						base.RollBackTransaction("DeleteNeedsAnalysisResultLogs");
						return rtResult;
					}
				}
				// The commit's own result is not kept; the caller gets the last delete result, or
				// the begin result when all three collections are empty.
				base.CommitTransaction("DeleteNeedsAnalysisResultLogs");
			}
			return rtResult;
		}

		/// <summary>
		/// Provides the other results if any exists
		/// </summary>
		public Welririx.Core.Result OtherResults_Load()
		{
			Welririx.Core.Result rtResult = Welririx.Core.Result.Success;

			// The collection is created by its full type name with this result's user info; an
			// existing one is cleared so repeated loads do not add duplicates.
			if( m_oOtherResults == null )
				m_oOtherResults = (INeedsAnalysisResultCollection) ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultCollection",this.UserInfo);
			else
				m_oOtherResults.Clear();

			foreach( INeedsAnalysisResult oResult in this.NeedsAnalysisSegment.Results )
			{
				// Skips this result by comparing keys, and skips results with no activity; each
				// add result is combined into the returned result.
				if (  oResult.NeedsAnalysisResultKey != this.NeedsAnalysisResultKey && oResult.Activity != null )
					rtResult += m_oOtherResults.Add((IComponent)oResult);
			}
			return rtResult;
		}

		/// <summary>
		/// Adds the NeedsAnalysisResult instance to the data store within a transaction.
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result rtResult = Welririx.Core.Result.Success;
			// Begin, commit and rollback all use the same transaction name for this operation.
			rtResult = base.BeginTransaction("A_1141_9007");
			if (rtResult.IsSuccess) 
			{
				try 
				{
					// The flag is set before the internal add, so it is in effect for that call.
					this.ProcessCollectionsRecursively = true;
					rtResult = base.AddInternal();
					if (rtResult.IsSuccess)
					{
						rtResult = base.CommitTransaction("A_1141_9007");
					}
					else
					{
						// The rollback result is combined with the failure, so the caller sees
						// both.
						rtResult += base.RollBackTransaction("A_1141_9007");
					}
				}
				catch (Exception ex) 
				{
					rtResult += base.RollBackTransaction("A_1141_9007");
					// An exception is turned into a severe result carrying the exception; Update
					// uses 2032 and Delete uses 2033.
					rtResult += new Result(2031L, ResultSeverity.Severe, ex);
				}
			}
			return rtResult;
		}

		/// <summary>
		/// Updates the NeedsAnalysisResult instance in the data store within a transaction.
		/// </summary>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result rtResult = Welririx.Core.Result.Success;
			rtResult = base.BeginTransaction("U_1141_9007");
			if (rtResult.IsSuccess) 
			{
				try 
				{
					this.ProcessCollectionsRecursively = true;
					rtResult = base.UpdateInternal();
					if (rtResult.IsSuccess)
					{
						rtResult = base.CommitTransaction("U_1141_9007");
					}
					else
					{
						rtResult += base.RollBackTransaction("U_1141_9007");
					}
				}
				catch (Exception ex) 
				{
					rtResult += base.RollBackTransaction("U_1141_9007");
					rtResult += new Result(2032L, ResultSeverity.Severe, ex);
				}
			}
			return rtResult;
		}

		/// <summary>
		/// Deletes the NeedsAnalysisResult instance from the data store within a transaction.
		/// </summary>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result rtResult = Welririx.Core.Result.Success;
			rtResult = base.BeginTransaction("D_1141_9007");
			if (rtResult.IsSuccess) 
			{
				try 
				{
					// Unlike Add and Update, this does not set ProcessCollectionsRecursively
					// before the internal call.
					rtResult = base.DeleteInternal();
					if (rtResult.IsSuccess)
					{
						rtResult = base.CommitTransaction("D_1141_9007");
					}
					else
					{
						rtResult += base.RollBackTransaction("D_1141_9007");
					}
				}
				catch (Exception ex) 
				{
					rtResult += base.RollBackTransaction("D_1141_9007");
					rtResult += new Result(2033L, ResultSeverity.Severe, ex);
				}
			}
			return rtResult;
		}

		#endregion
	}
}
