/*
 * Runs a budget analysis that spreads yearly category budgets over needs-analysis results, and
 * supplies the data for two kinds of report. An analysis is saved inside transactions.
 * CreateProcess then queues a batch schedule whose task condition holds BudgetAnalysisKey, and the
 * batch runner later calls Run, which reloads the record and calls RunProcess. RunProcess loads
 * the results in cost-benefit order and the categories in category order, then walks each year of
 * the budget period. In each year it funds results from the categories of that year, using
 * AmountLeft as the live balance and LastAmountLeft as the committed balance, and at the end it
 * writes a funded or unfunded result row for every segment. The report methods read those stored
 * rows back and total them per year by count, cost, length or area.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Mapping;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchManager.BatchTasks.Library;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.AssetManagement.IndWaste;
using Welririx.AssetManagement.Park;
using Welririx.AssetManagement.Plant;
using Welririx.AssetManagement.Railway;
using Welririx.AssetManagement.Reservoir;
using Welririx.AssetManagement.Roadway;
using Welririx.AssetManagement.Sewer;
using Welririx.AssetManagement.Storm;
using Welririx.AssetManagement.Street;
using Welririx.AssetManagement.UsageArea;
using Welririx.AssetManagement.Water;

namespace Welririx.AssetManagement.AssetAnalysis
{
	#region BudgetAnalysis

	/// <summary>
	/// The persisted analysis record comes from the base class, while the Segments and Categories
	/// working sets exist only in memory; each RunProcess call replaces them.
	/// </summary>
	[Serializable]
	public class BudgetAnalysis : BudgetAnalysisBase, IBudgetAnalysis, Welririx.Core.BatchManager.IBatchProcess
	{
		#region Business Logic
        /// <summary>
        /// Needs-analysis results being funded in the current run, in descending CostBenefit order;
        /// their AmountToFund, AmountFunded and HasFunded values are changed in place while funding
        /// proceeds.
        /// </summary>
        INeedsAnalysisResultCollection m_Segments;
		/// <summary>
		/// Budget categories of the analysis's budget definition in ascending CategoryOrder;
		/// AmountLeft is the live balance and LastAmountLeft the committed balance that rollbacks
		/// and the year-end reset return to.
		/// </summary>
		IAssetBudgetCategoryCollection m_Categories;
 
		#region Constructors

        public BudgetAnalysis() {}

		/// <summary>
		/// This constructor restores nothing of its own, so Segments and Categories stay null after
		/// deserialization until LoadOrderedSegments and LoadOrderedCategories run again.
		/// </summary>
		public BudgetAnalysis(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Private Properties
		/// <summary>
		/// Private wrappers over the two working-set fields; only the two Load methods assign them.
		/// </summary>
		private INeedsAnalysisResultCollection Segments
		{
			get{ return m_Segments;}
			set{ m_Segments = value;}
		}
		private IAssetBudgetCategoryCollection Categories
		{
			get{ return m_Categories;}
			set{ m_Categories = value;}
		}

		/// <summary>
		/// True only when LogOptions is exactly "FULL", compared case-sensitively. It gates the
		/// informational entries about target years, rejections, partial and full funding and
		/// insufficient funds, while error entries are written regardless.
		/// </summary>
		private bool IsFullLogging
		{
			get
			{
				if (this.LogOptions == "FULL") return true;
				return false;
			}
		}
		#endregion

		#region Obsolete Members

		/// <summary>
		/// Kept for older callers; it only forwards to Add, and the update and delete wrappers
		/// below forward the same way.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddBudgetAnalysis()
		{
			Result result = Result.Success;
				
			result += this.Add();
			
			return result;
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateBudgetAnalysis()
		{
			Result result = Result.Success;
				
			result += this.Update();
			
			return result;
		}

		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteBudgetAnalysis()
		{
			Result result = Result.Success;
				
			result += this.Delete();
			
			return result;
		}
		#endregion  // obsolete members
		#region Public Members
		
		/// <summary>
		/// Saves a new analysis inside the transaction named A_1141_9116.
		/// ProcessCollectionsRecursively is set and RunDateTime is taken from
		/// ServerApplication.GetDateNow before AddInternal runs. The commit happens only when
		/// AddInternal succeeds; a failed result or an exception both roll back.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("A_1141_9116");

			if (result.IsSuccess)
			{
				try
				{
					this.ProcessCollectionsRecursively = true;
					this.RunDateTime = ServerApplication.GetDateNow();
					result = this.AddInternal();

					if (result.IsSuccess)
					{
						// On success the commit result replaces the collected result instead of
						// being added to it.
						result = this.CommitTransaction("A_1141_9116");
					}
					else
					{
						result += this.RollBackTransaction("A_1141_9116");
					}
				}
				catch (Exception e)
				{
					// Exceptions are not rethrown: the transaction is rolled back and the
					// exception is wrapped in an error result with code 9116999, so callers learn
					// of the failure only through the returned Result.
					result += this.RollBackTransaction("A_1141_9116");
					result += new Result(9116999, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Follows the same transaction pattern as Add under its own transaction name, but does not
		/// stamp RunDateTime; an exception becomes an error result with code 9116998.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("U_1141_9116");

			if (result.IsSuccess)
			{
				try
				{
					this.ProcessCollectionsRecursively = true;
					result = this.UpdateInternal();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1141_9116");
					}
					else
					{
						result += this.RollBackTransaction("U_1141_9116");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1141_9116");
					result += new Result(9116998, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>

		/// Deletes the BudgetAnalysis component, using the supplied value for BudgetAnalysisKey.

		/// </summary>

		/// <returns>Result of the operation.</returns>

		public override Result Delete()
		{
			Result finalResult = Result.Success;
            
			finalResult = this.BeginTransaction("D_1141_9116");

			if (finalResult.IsSuccess)
			{
				try
				{
					// The analysis row and its queued batch schedules are removed in one
					// transaction. DeleteSchedule runs only if DeleteInternal succeeded, and a
					// failure in either step rolls both back.
					finalResult = this.DeleteInternal();
					if (finalResult.IsSuccess) 
					{
						 finalResult += this.DeleteSchedule();
					}
					
					if (finalResult.IsSuccess)
					{
						finalResult = this.CommitTransaction("D_1141_9116");
					}
					else
					{
						finalResult += this.RollBackTransaction("D_1141_9116");
					}
				}
				catch (Exception ex)
				{
					finalResult += this.RollBackTransaction("D_1141_9116");
					finalResult += new Result(9116997, ResultSeverity.Error, ex); 
				}
			}

			return finalResult;	
		}
		#endregion
		#region Init Members

		/// <summary>
		/// Call this method to kick off a background batch process
		/// </summary>
		public Result CreateProcess()
		{
			Result result = Result.Success;

			IServer server = this.GetServer();
			// When no default batch server exists, nothing is queued and a fatal result carrying
			// the localized NoBatchManagerServer message is returned.
			if (server == null)
			{
				string sMessage = ServerApplication.Strings.LoadLocalString("NoBatchManagerServer",this);
				result += new Result(this, 100, ResultSeverity.Fatal, sMessage);				
				
			}
			else
			{
				// Each call builds a new Schedule component with its own task and time schedule,
				// so calling CreateProcess twice queues two runs for the same analysis.
				ISchedule schedule = 
					(ISchedule)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Schedule", this.UserInfo);

				schedule.Server = server;

				if (schedule != null)
				{
					// The task name keeps at most 30 characters of Description. For example, a
					// 45-character description yields "BudgetAnalysis - " plus its first 30
					// characters. DeleteSchedule later matches on this prefix.
					if (this.Description.Length > 30)

						schedule.Task.TaskName = "BudgetAnalysis - " + this.Description.Substring(0, 30);
					else
						schedule.Task.TaskName = "BudgetAnalysis - " + this.Description;

					schedule.Task.TaskType = "1"; 
										
					// Moniker, TaskType and Condition are the fields DeleteSchedule filters on,
					// and Condition carries BudgetAnalysisKey as text so that Run can reload this
					// analysis; keep them in step with that filter.
					schedule.Task.Moniker = "Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis";
					schedule.Task.Condition = this.BudgetAnalysisKey.ToString();
					schedule.Task.UccappletName = "TaskManagerBudgetAnalysisApplet";
					schedule.ScheduleStatus = BatchScheduleStatus.Pending;

					// The task, time schedule and schedule are saved in that order, each only if
					// everything before it succeeded, and the schedule is handed to the batch
					// manager last.
					result += schedule.Task.Add();


					if (result.IsSuccess)
					{
						// The time schedule starts at the local clock time and uses the immediate
						// schedule type.
						schedule.TimeSchedule.StartingDate = System.DateTime.Now;
						schedule.TimeSchedule.ScheduleType = TimeScheduleType.Immediate; //run now

						result += schedule.TimeSchedule.Add();
					}

					if (result.IsSuccess)
					{
						result += schedule.Add();
					}

					if (result.IsSuccess)			
					{
						// The schedule is enqueued only after all three records were added
						// successfully.
						BatchManagerProxy.EnqueueWelririxBatchTask(schedule);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Returns the default batch server for the current user from the batch manager
		/// configuration; CreateProcess treats null as meaning no server is available.
		/// </summary>
		public IServer GetServer()
		{
			return BatchManagerConfig.GetDefaultServer(this.UserInfo);
		}
		#endregion
		#region IWelririxBatchTask Implementation

		/// <summary>
		/// There is nothing to stop, so this returns success; Complete delegates here.
		/// </summary>
		public Result Halt(IWelririxBatchTask p_TaskRunner)
		{
			Result result = Result.Success;
			
			return result;
		}

		/// <summary>
		/// The batch task will execute this operation when it is complete
		/// </summary>
		public Result Complete(IWelririxBatchTask p_TaskRunner)
		{
			Result result = Result.Success;

			// Completion does no work of its own beyond calling Halt.
			result = this.Halt(p_TaskRunner);

			return result;
		}


		/// <summary>
		/// The batch task will execute this operation when it is invoked
		/// </summary>
		public Result Run(IWelririxBatchTask oTask)
		{
			Result result = Result.Success;
			// CreateProcess wrote Condition as the decimal text of BudgetAnalysisKey. It is
			// converted back and the analysis is reloaded, so the batch run always works from
			// stored data rather than from the object that queued it.
			this.BudgetAnalysisKey = Converter.CastToInt(oTask.Schedule.Task.Condition.ToString());
			result += this.LoadByKey();

			if (result.IsSuccess)
			{
				// A load that succeeds but finds no row yields NoDataFound, and the analysis is
				// not run.
				if (this.IsLoaded == true)
				{
					result += this.RunProcess();
				}
				else
				{
					result = Result.NoDataFound;
				}
			}

			return result;
		}

		/// <summary>
		/// An expired time is accepted without any action.
		/// </summary>
		public Result TimeExpired(IWelririxBatchTask p_TaskRunner)
		{
			Result result = Result.Success;
			
			return result;
		}

		/// <summary>
		/// Returns success without recreating anything.
		/// </summary>
		public Result ReCreateProcess()
		{
			Result result = Result.Success;
			
			return result;
		}

		/// <summary>
		/// Finds every task whose name, type, moniker and condition match what CreateProcess wrote
		/// for this BudgetAnalysisKey, then loads and deletes the schedule attached to each task.
		/// Any failing load stops the loop and returns its result. One Schedule component is reused
		/// for every task, with a fresh filter each time.
		/// </summary>
		private Result DeleteSchedule()
		{
			Result result = Result.Success;
			
			ISchedule iSchedule = (ISchedule)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Schedule", this.UserInfo);
			ITaskCollection iTaskColl = (ITaskCollection)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskCollection", this.UserInfo);
	
			DBOperativeCollection filter = new DBOperativeCollection();
			// The task name is compared with Like against the same prefix that CreateProcess uses.
			filter.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.TaskName", ComparisonOperator.Like, "BudgetAnalysis - "));
			filter.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.TaskType", ComparisonOperator.Equal, "1"));
			filter.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.Moniker", ComparisonOperator.Equal, "Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis"));
			filter.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.Condition", ComparisonOperator.Equal, this.BudgetAnalysisKey.ToString()));


			// If the task lookup fails, nothing is deleted and its result is returned to Delete,
			// which then rolls back.
			result += iTaskColl.Load(filter);

			if (!result.IsSuccess) 
			{
				return result;
			}

			foreach (ITask task in iTaskColl) 
			{
				if(!iTaskColl.IsLoaded)
				{
					return result;
				}
				
				filter = new DBOperativeCollection();
				
				// Each pass replaces the filter so the schedule is matched by this task's key
				// alone.
				filter.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Schedule.Task.TaskKey", ComparisonOperator.Equal, task.TaskKey));
				result += iSchedule.Load(filter);
				
				if (!result.IsSuccess) 
				{
					return result;
				}
				
				// A task with no schedule attached is skipped.
				if (iSchedule.IsLoaded) 
				{
					result += iSchedule.DeleteSchedule();
				}
				
			}	
			return result;
		}
		#endregion



		#region Budget Analysis Scenario Implementation


		/// <summary>
		/// This is the core funding pass. For example, BeginningAnalysisYear 2020 with BudgetPeriod
		/// 5 gives analysis years 2020 to 2024. In each year every still-unfunded segment whose
		/// TargetYear has been reached is offered to that year's categories in cost-benefit order,
		/// so higher-ranked segments claim budget first. After each year, costs are inflated and
		/// balances are reset to their committed values.
		/// </summary>
		public Result RunProcess()
		{
			Result result = Result.Success;

			result += this.LoadOrderedSegments();

			result += this.LoadOrderedCategories();

			// Nothing is computed or written when either load fails or either set is empty, so no
			// result rows are created in that case.
			if (result.IsSuccess && this.Segments.Count > 0 && this.Categories.Count > 0)
			{

				// The first-time call sets AmountToFund from Cost, and sets every category's
				// AmountLeft and LastAmountLeft to its BudgetAmount.
				result += this.InitializeFundingAmounts(true);

				// The loop also stops early as soon as result reports failure, skipping the
				// remaining years; RecordNonFundedResults still runs afterwards because it sits
				// inside the same block.
				for (int iAnalysisYear = this.BeginningAnalysisYear; (result.IsSuccess && iAnalysisYear <= (this.BeginningAnalysisYear + this.AssetBudgetDefinition.BudgetPeriod - 1) ); iAnalysisYear++)
				{

					foreach( INeedsAnalysisResult oSeg in this.Segments)
					{

						if (oSeg.HasFunded == false)
						{
							// A segment becomes eligible in its TargetYear and stays eligible in
							// every later year until it is funded, which is how deferred work gets
							// funded late.
							if (iAnalysisYear >= oSeg.TargetYear)
							{

								result += this.ProcessSegments(oSeg, iAnalysisYear);
							}
							else
							{
								// Segments that are still waiting for their target year are only
								// logged, and only with full logging.
								if (this.IsFullLogging == true)
								{
									string sLog = ServerApplication.Strings.LoadLocalString("TargetYearNotReached",this);
									result += this.AddLogEntry(iAnalysisYear, oSeg.AmountToFund, sLog, oSeg.NeedsAnalysisResultKey);
								}

							}
						}
					}
 
					// Inflation is applied after the year's funding, so a segment funded in a
					// later year needs a compounded amount. For example, 1000 at 3 percent becomes
					// 1030 after one year and 1060.90 after two.
					result += this.InflateCosts();  
					// Resets AmountFunded on every segment and restores each category's AmountLeft
					// to LastAmountLeft. This drops any partial allocation of the year that was
					// never committed by a full funding.
					result += this.InitializeFundingAmounts(false); 

				}				
				  
				result += this.RecordNonFundedResults();

			}
	
			return result;
		}


		/// <summary>
		/// This gets all segments within the NeedsAnalysis, and orders them by value over cost.
		/// </summary>
		private Result LoadOrderedSegments()
		{

			Result result = Result.Success;

			// Starting from an empty collection means that an analysis with no linked needs
			// analyses leaves Segments empty, and RunProcess then does nothing.
			this.Segments = new NeedsAnalysisResultCollection();
			ArrayList arrNeedsAnalysisKeys = new ArrayList();

			foreach(IBudgetAnalysisNeedsLink oNALink in this.BudgetAnalysisNeedsLinks)
			{

				arrNeedsAnalysisKeys.Add(oNALink.NeedsAnalysis.NeedsAnalysisKey);
			}
 

			if (arrNeedsAnalysisKeys.Count > 0)	
			{			
				INeedsAnalysisResultCollection coll = (INeedsAnalysisResultCollection) ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResultCollection", this.UserInfo);
	
				if (coll != null)
				{
					DBOperativeCollection filter = new DBOperativeCollection();
									
					// Results are restricted to the keys of the linked needs analyses and to rows
					// whose Failed flag is "N".
					filter.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.NeedsAnalysisSegment.NeedsAnalysis.NeedsAnalysisKey", ComparisonOperator.AsterixCompare, arrNeedsAnalysisKeys));
		
		
					filter.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.Failed", ComparisonOperator.Equal, "N"));

					DBOperativeCollection orderBy = new DBOperativeCollection();
					// Descending CostBenefit sets the funding priority that RunProcess uses.
					orderBy.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "NeedsAnalysisResult.CostBenefit", OrderByDirection.Descending));
		
					result += coll.Load(null, filter, orderBy, true, true, MappingScope.PropertyAndAssociation);
										
					this.Segments = coll;
					this.Segments.MaxRecords = 0; // remove record limit
					
					// HasFunded is reset in memory on every loaded result, so state from an
					// earlier run does not carry over.
					foreach(INeedsAnalysisResult res in this.Segments)
					{
						res.HasFunded = false;
					}
				}
				// A load failure is written to the result log against the beginning year, a zero
				// cost and result key 1. The failed result is still returned, so RunProcess skips
				// funding.
				if ( !result.IsSuccess )
				{
					string sError = ServerApplication.Strings.LoadLocalString("ErrorMessage",this);
					string sMessage = String.Format(sError, result.Description);					
					result += this.AddLogEntry(this.BeginningAnalysisYear, new decimal(0), sMessage, 1);
				}
			}
			
			return result;
		}
		 
		/// <summary>
		/// Loads the categories of this analysis's AssetBudgetDefinition in ascending
		/// CategoryOrder. ProcessSegments tries categories in this order and stops at the first one
		/// that completes a segment. Load errors are logged the same way as in LoadOrderedSegments.
		/// </summary>
		private Result LoadOrderedCategories()
		{
			Result result = Result.Success;

			// An empty collection remains if the component cannot be created, which leaves
			// RunProcess with no categories.
			this.Categories = new AssetBudgetCategoryCollection();

			IAssetBudgetCategoryCollection coll = 
				(IAssetBudgetCategoryCollection) ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.AssetBudgetCategoryCollection", this.UserInfo);

			if (coll != null)
			{
				coll.AssetBudgetDefinition = this.AssetBudgetDefinition.AssetBudgetDefinitionKey;
				coll.SetOrderBy("CategoryOrder", OrderByDirection.Ascending);

				result += coll.Load();

				this.Categories = coll;
                this.Categories.MaxRecords = 0; // remove record limit
			}

			if ( !result.IsSuccess )
			{
				string sError = ServerApplication.Strings.LoadLocalString("ErrorMessage",this);
				string sMessage = String.Format(sError, result.Description);					
				result += this.AddLogEntry(this.BeginningAnalysisYear, new decimal(0), sMessage, 1);
			}

			return result;
		}

		/// <summary>
		/// With bFirstTime true, it seeds AmountToFund from Cost and both category balances from
		/// BudgetAmount. With false, it keeps the inflated AmountToFund and restores AmountLeft
		/// from the committed LastAmountLeft. AmountFunded is zeroed in both cases, so allocations
		/// never carry across years except through committed balances.
		/// </summary>
		private Result InitializeFundingAmounts(bool bFirstTime)
		{
			Result result = Result.Success;

			foreach(INeedsAnalysisResult seg in this.Segments)
			{
				if (bFirstTime)
					seg.AmountToFund = (decimal)seg.Cost;

				seg.AmountFunded = new decimal(0);

			}

			foreach(IAssetBudgetCategory cat in this.Categories)
			{
				if (bFirstTime)
				{
					cat.AmountLeft = cat.BudgetAmount;
					cat.LastAmountLeft = cat.BudgetAmount;
				}
				else
				{
					cat.AmountLeft = cat.LastAmountLeft;
				}

			}

			return result;
		}

		/// <summary>
		/// InflationRate is a percentage: 3 becomes 0.03, and AmountToFund 2000 grows to 2060. A
		/// rate of zero leaves amounts untouched. Already-funded segments grow as well, but they
		/// are no longer offered funding.
		/// </summary>
		private Result InflateCosts()
		{
			Result result = Result.Success;

			if (this.InflationRate != 0)
			{
				decimal dInflation = ((decimal)this.InflationRate) / 100;

				foreach (INeedsAnalysisResult seg in this.Segments)
				{
					seg.AmountToFund = seg.AmountToFund + (seg.AmountToFund * dInflation);
				}
			}

			return result;
		}


		/// <summary>
		/// Makes the current balances the new rollback point for every category whose calendar
		/// year, BudgetYear + BeginningAnalysisYear - 1, falls at or before the analysis year. For
		/// example, with a start of 2020, BudgetYear 1 maps to 2020 and BudgetYear 3 to 2022, so
		/// committing at 2021 covers only BudgetYears 1 and 2. Covering earlier years keeps the
		/// amounts a split segment drew from a previous year.
		/// </summary>
		private Result CommitAmountsAfterFunding(int iAnalysisYear)
		{
			Result result = Result.Success;

			int iCategoryYear;
			foreach(IAssetBudgetCategory budgetcat in this.Categories)
			{

				iCategoryYear = budgetcat.BudgetYear + this.BeginningAnalysisYear - 1;

				if (iCategoryYear <= iAnalysisYear)
				{
					budgetcat.LastAmountLeft = budgetcat.AmountLeft;
				}
			}

			return result;
		}

		/// <summary>
		/// Undoes an incomplete allocation by restoring AmountLeft from LastAmountLeft, but only
		/// for categories whose calendar year equals iAnalysisYear, and then clears the segment's
		/// AmountFunded. With split funding, each recursive level rolls back its own year.
		/// </summary>
		private Result RollbackFundingValues(int iAnalysisYear, INeedsAnalysisResult oSeg)
		{
			Result result = Result.Success;

			int iCategoryYear;
			foreach(IAssetBudgetCategory budgetcat in this.Categories)
			{
				iCategoryYear = budgetcat.BudgetYear + this.BeginningAnalysisYear - 1;

				if (iCategoryYear == iAnalysisYear)
				{
					budgetcat.AmountLeft = budgetcat.LastAmountLeft;
				}
			}

			oSeg.AmountFunded = new decimal(0);

			return result;
		}


		/// <summary>
		/// Writes one result row for each segment that was never funded, with FundingYear 0,
		/// IsFunded false and an amount of 0. A failed insert is logged against the segment's
		/// target year, and the loop continues.
		/// </summary>
		private Result RecordNonFundedResults()
		{
			Result result = Result.Success;

			foreach(INeedsAnalysisResult oSeg in this.Segments)
			{
				if (oSeg.HasFunded == false)
				{
					IBudgetAnalysisResult oResult = (IBudgetAnalysisResult)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisResult", this.UserInfo);
					if(oResult != null)
					{
						oResult.NeedsAnalysisResult = oSeg;
						oResult.FundingYear = 0;
						oResult.IsFunded = false;
						oResult.FundedAmount = new decimal(0);
						oResult.BudgetAnalysis.BudgetAnalysisKey = this.BudgetAnalysisKey;

						result += oResult.AddBudgetAnalysisResult();
                
						if ( !result.IsSuccess )
						{
							string sError = ServerApplication.Strings.LoadLocalString("ErrorMessage",this);
							string sMessage = String.Format(sError, result.Description);					
							result += this.AddLogEntry(oSeg.TargetYear, oSeg.AmountToFund, sMessage, oSeg.NeedsAnalysisResultKey);
						}
					}

				}

			}

			return result;
		}

		/// <summary>
		/// Writes the funded row with the year in which funding completed and the final
		/// AmountFunded, which equals the inflated AmountToFund at that point.
		/// </summary>
		private Result RecordFundedResults(INeedsAnalysisResult oSeg, int AnalysisYear)
		{
			Result result = Result.Success;


			IBudgetAnalysisResult oResult = (IBudgetAnalysisResult)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisResult", this.UserInfo);
			if(oResult != null)
			{
				oResult.NeedsAnalysisResult = oSeg;
				oResult.FundingYear = AnalysisYear;
				oResult.IsFunded = true;
				oResult.FundedAmount = oSeg.AmountFunded;
				oResult.BudgetAnalysis.BudgetAnalysisKey = this.BudgetAnalysisKey;

				result += oResult.AddBudgetAnalysisResult();
			}
			// A failed insert is logged against the beginning year, not the funding year.
			if (!result.IsSuccess)
			{
				string sError = ServerApplication.Strings.LoadLocalString("ErrorMessage", this);
				string sMessage = String.Format(sError, result.Description);
				result += this.AddLogEntry(this.BeginningAnalysisYear, oSeg.AmountToFund, sMessage, oSeg.NeedsAnalysisResultKey);
			}

			return result;
		}


		/// <summary>
		/// Funds one segment from the categories of calendar year AnalysisYear, taking them in
		/// category order. Each category's funding formula may veto the segment. The segment takes
		/// its whole remaining need when the category can cover it; otherwise it drains the
		/// category and moves on. When the segment is complete, balances are committed and a funded
		/// row is written; otherwise the draw is rolled back for this year or, with
		/// SplitAcrossYears, continued into the next year by recursion.
		/// </summary>
		private Result ProcessSegments(INeedsAnalysisResult oSeg, int AnalysisYear)
		{
			Result result = Result.Success;

			int iCategoryYear;
			foreach(IAssetBudgetCategory budgetcat in this.Categories)
			{
				iCategoryYear = budgetcat.BudgetYear + this.BeginningAnalysisYear - 1;

				// A category is used only in its own year, only while it has a positive balance,
				// and only while the segment still needs money.
				if (iCategoryYear == AnalysisYear && budgetcat.AmountLeft > 0 && oSeg.AmountToFund > oSeg.AmountFunded)
				{
					bool bContinue = true;

					// A formula whose HandlerKey is above 1 calls a registered handler with the
					// segment, its activity, cost, benefit and the year; the handler's boxed bool
					// decides whether this category may fund the segment.
					if (budgetcat.FundingFormula.HandlerKey > 1) 
					{
						object oReturn = null;

						result += ServerApplication.InvokeSpecificEvent(budgetcat.FundingFormula.HandlerKey, this.UserInfo, ref oReturn,
							oSeg.NeedsAnalysisSegment, oSeg.Activity, oSeg.Cost, oSeg.Benefit, AnalysisYear);

						if (result.IsSuccess)
						{
							// Only a non-null return is unboxed as a bool; a null return counts as
							// a rejection, the same as false.
							if (oReturn != null)
							{

								bContinue = (bool)oReturn;

								if (bContinue == false && this.IsFullLogging == true)
								{
									string sLog = ServerApplication.Strings.LoadLocalString("SegmentRejected",this);
									string sMessage = String.Format(sLog, budgetcat.Name, AnalysisYear.ToString() );					
									result += this.AddLogEntry(AnalysisYear, oSeg.AmountToFund, sMessage, oSeg.NeedsAnalysisResultKey);
								}						
							}
							else
							{
								bContinue = false;

								if (this.IsFullLogging == true)
								{
									string sLog = ServerApplication.Strings.LoadLocalString("SegmentRejected", this);
									string sMessage = String.Format(sLog, budgetcat.Name, AnalysisYear.ToString() );					
									result += this.AddLogEntry(AnalysisYear, oSeg.AmountToFund, sMessage, oSeg.NeedsAnalysisResultKey);
								}
							}
						}
						else if (!result.IsSuccess)
						{
							// A failed handler call is logged with the result's description, and
							// bContinue is not changed here.
							string sError = ServerApplication.Strings.LoadLocalString("ErrorMessage",this);
							string sMessage = String.Format(sError, result.Description);					
							result += this.AddLogEntry(AnalysisYear, oSeg.AmountToFund, sMessage, oSeg.NeedsAnalysisResultKey);
						}

					}
					
					
					if (bContinue)
					{
						// For example, AmountToFund 1000 with 600 already funded gives a
						// difference of 400. A category holding 500 pays the 400 and keeps 100,
						// while one holding 300 is drained to 0 and the segment reaches 900.
						decimal dDifference = oSeg.AmountToFund - oSeg.AmountFunded;

						if (dDifference > new decimal(0))
						{
							if (dDifference <= budgetcat.AmountLeft)
							{
								budgetcat.AmountLeft = budgetcat.AmountLeft - dDifference;
								oSeg.AmountFunded += dDifference;
							}
							else
							{
								oSeg.AmountFunded += budgetcat.AmountLeft;
								budgetcat.AmountLeft = new decimal(0);

								if (this.IsFullLogging == true)
								{
									string sLog = ServerApplication.Strings.LoadLocalString("SegmentPartialFunded",this);
									string sMessage = String.Format(sLog, budgetcat.Name, AnalysisYear.ToString() );					
									result += this.AddLogEntry(AnalysisYear, oSeg.AmountToFund, sMessage, oSeg.NeedsAnalysisResultKey);
								}
							}

							// Exact decimal equality is reached only through the full-coverage
							// branch, which adds exactly the remaining difference.
							if (oSeg.AmountFunded == oSeg.AmountToFund)
							{
								oSeg.HasFunded = true;

								// Committing before the row is written locks in this segment's
								// draw, along with any earlier-year draws from a split, so the
								// year-end reset keeps them.
								result += this.CommitAmountsAfterFunding(AnalysisYear);

								result += this.RecordFundedResults(oSeg, AnalysisYear);

								if (this.IsFullLogging == true)
								{
									string sLog = ServerApplication.Strings.LoadLocalString("SegmentFunded",this);
									string sMessage = String.Format(sLog, budgetcat.Name, AnalysisYear.ToString() );					
									result += this.AddLogEntry(AnalysisYear, oSeg.AmountToFund, sMessage, oSeg.NeedsAnalysisResultKey);

								}

								// The loop stops at the first category that completes the segment,
								// leaving later categories untouched.
								break;
							}

						}
					}

				}

			}

			// This is reached with a partial or zero allocation, including when every category
			// rejected the segment or had no money left.
			if (oSeg.AmountFunded < oSeg.AmountToFund)  // Did not fully fund this segment
			{


				// Without splitting, the partial draw is undone and the segment stays unfunded for
				// this year; RunProcess offers it again the next year at its inflated amount.
				if(this.AssetBudgetDefinition.SplitAcrossYears == false)
				{

					result += this.RollbackFundingValues(AnalysisYear, oSeg);

					if (this.IsFullLogging == true)
					{
						string sLog = ServerApplication.Strings.LoadLocalString("InsufficientFunds", this);

						result += AddLogEntry(AnalysisYear, oSeg.AmountToFund, sLog, oSeg.NeedsAnalysisResultKey);
					}
				}
				else
				{
					// With splitting, the remainder is sought from the next year's categories
					// while the amount already drawn is kept, as long as that year lies inside the
					// budget period. For example, if 700 of 1000 is drawn in 2021, the 2022
					// categories can supply the remaining 300, and the result is recorded in 2022.
					if ( AnalysisYear + 1 <= (this.BeginningAnalysisYear + this.AssetBudgetDefinition.BudgetPeriod - 1) )
					{
						result += this.ProcessSegments(oSeg, AnalysisYear + 1);
					}

					// If the chain of later years still could not finish the segment, this year's
					// draw is rolled back as well; the deeper calls have already rolled back their
					// own years.
					if (oSeg.HasFunded == false)
					{
						result += this.RollbackFundingValues(AnalysisYear, oSeg);
	
						if (this.IsFullLogging == true)
						{
							string sLog = ServerApplication.Strings.LoadLocalString("InsufficientFunds", this);

							result += this.AddLogEntry(AnalysisYear, oSeg.AmountToFund, sLog, oSeg.NeedsAnalysisResultKey);
						}
					}
				}
			
			}

			return result;

		}

		/// <summary>
		/// Writes one log row tied to this analysis, a year, a cost and a needs-analysis result
		/// key. LogInfo longer than 300 characters is cut to its first 300. Callers add the
		/// returned insert result to their own.
		/// </summary>
		private Result AddLogEntry(int BudgetYear, decimal BudgetCost, string LogInfo, int NeedsAnalysisResultKey)
		{
			Result result = Result.Success;

			IBudgetAnalysisResultLog oLog = (IBudgetAnalysisResultLog)ServerApplication.NewComponent("Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisResultLog", this.UserInfo);
			if(oLog != null)
			{
				oLog.BudgetAnalysis.BudgetAnalysisKey = this.BudgetAnalysisKey;
				oLog.BudgetYear = BudgetYear;
				oLog.Cost = BudgetCost;

				if (LogInfo.Length > 300)
				{
					oLog.LogInformation = LogInfo.Substring(0, 300);
				}
				else
				{
					oLog.LogInformation = LogInfo;
				}
				oLog.NeedsAnalysisResult.NeedsAnalysisResultKey = NeedsAnalysisResultKey;

				result += oLog.AddBudgetAnalysisResultLog();
			}

			return result;

		}
		#endregion // budget analysis scenario implementation
		#region Annual Rehab Report
		/// <summary>
		/// Builds a schema from BudgetAnalysisResult joined to its NeedsAnalysisResult and
		/// Activity, then returns one flat table of funding year, cost and activity code for this
		/// analysis's funded rows, ordered by year and then activity code. Each schema step runs
		/// only if the one before it succeeded, and ds stays null on any failure.
		/// </summary>
		public Result GetAnnualRehabReportDataWithSummarizedAct(out DataSetPager ds)
		{
			Result result = Result.Success;

			ds = null;

			CDBSchema schema = null;
			DataSource oDataSource = new DataSource();

			SchemaLoader loader = ServerApplication.GetSchemaLoader(this.GetProvider());

			DBOperativeCollection returnColumn = new DBOperativeCollection();

			returnColumn.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.FundingYear"));
			returnColumn.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.Cost"));
			returnColumn.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.Activity.ActivityCode"));

			DBOperativeCollection filter = new DBOperativeCollection();	

			filter.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.BudgetAnalysis", ComparisonOperator.Equal, this.BudgetAnalysisKey ));
			filter.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.IsFunded", ComparisonOperator.Equal, 'Y'));
			

			DBOperativeCollection orderBy = new DBOperativeCollection();
			orderBy.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.FundingYear", OrderByDirection.Ascending));
			orderBy.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.Activity.ActivityCode", OrderByDirection.Ascending));

			// The schema starts from the analysis link, and each joined entity is added to it
			// before the data source is initialized with it.
			result = loader.GenerateSchemaByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.BudgetAnalysis", ref schema);


			if(result.IsSuccess)
			{
				result = loader.AddToSchemaByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult", ref schema);
			}

			if(result.IsSuccess)
			{
				result = loader.AddToSchemaByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.Activity", ref schema);
			}

			if(result.IsSuccess)
			{
				result = oDataSource.Init(schema, this.GetProvider());
			}

			if(result.IsSuccess)
			{
				result = oDataSource.Select_AsSingleTable(returnColumn, filter, orderBy, ref ds);
			}
			
			return result;
		}

		/// <summary>
		/// Runs the same query as the summarized version but adds the target year and the asset ID
		/// and key, which needs the segment and asset joined into the schema; rows are also ordered
		/// by asset ID within each year and activity.
		/// </summary>
		public Result GetAnnualRehabReportDataWOSummarizedAct(
			out DataSetPager ds)
		{
			Result result = Result.Success;

			ds = null;

			CDBSchema schema = null;
			DataSource oDataSource = new DataSource();

			SchemaLoader loader = ServerApplication.GetSchemaLoader(this.GetProvider());

			DBOperativeCollection returnColumn = new DBOperativeCollection();
			returnColumn.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.FundingYear"));
			returnColumn.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.TargetYear"));
			returnColumn.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.Cost"));
			returnColumn.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.Activity.ActivityCode"));
			returnColumn.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.NeedsAnalysisSegment.Asset.ID"));
			returnColumn.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.NeedsAnalysisSegment.Asset.ASSETKEY"));
			
			DBOperativeCollection filter = new DBOperativeCollection();	
			filter.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.BudgetAnalysis", ComparisonOperator.Equal, this.BudgetAnalysisKey ));
			filter.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis", "BudgetAnalysisResult.IsFunded", ComparisonOperator.Equal, 'Y'));
			
			DBOperativeCollection orderBy = new DBOperativeCollection();
			orderBy.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.FundingYear", OrderByDirection.Ascending));
			orderBy.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.Activity.ActivityCode", OrderByDirection.Ascending));
			orderBy.Add(new IDOperativeByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.NeedsAnalysisSegment.Asset.ID", OrderByDirection.Ascending));
			
			result = loader.GenerateSchemaByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.BudgetAnalysis", ref schema);
			if(result.IsSuccess)
			{
				result = loader.AddToSchemaByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult", ref schema);
			}
			if(result.IsSuccess)
			{
				result = loader.AddToSchemaByCommonID("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.Activity", ref schema);
			}
			if(result.IsSuccess)
			{
				result = loader.AddToSchemaByCommonID ("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.NeedsAnalysisSegment", ref schema);
			}
			if(result.IsSuccess)
			{
                result = loader.AddToSchemaByCommonID ("AssetManagement.AssetAnalysis","BudgetAnalysisResult.NeedsAnalysisResult.NeedsAnalysisSegment.Asset", ref schema);
			}
			if(result.IsSuccess)
			{
				result = oDataSource.Init(schema, this.GetProvider());
			}
			if(result.IsSuccess)
			{
				result = oDataSource.Select_AsSingleTable(returnColumn, filter, orderBy, ref ds);
			}
			
			return result;
		}
		#endregion // Annual Rehab Report
		#region Budget Year Distribution Report
		/// <summary>
		/// Fills a two-column chart series with one row per budget year. Column 0 totals funded
		/// results whose funding year equals their target year, and column 1 totals those funded in
		/// a different year. sScaleValue chooses the measure, and the analysis is reloaded by key,
		/// so the period and start year come from stored data.
		/// </summary>
		public Result GetBudgetYearDistributionReportData(
			Hashtable htArea, 
			Hashtable htLength,
			string sUOM,
			string sScaleValue,
			ref double[,] data,
			ref string[] x_labels)
		{
			Result result = Result.Success;

			Hashtable htFundedList = new Hashtable();
			Hashtable htLateFundedList = new Hashtable();

			IBudgetAnalysis oBudgetAnalysis = 
				(IBudgetAnalysis)ServerApplication.NewComponent(
				"Welririx.AssetManagement.AssetAnalysis.BudgetAnalysis", this.UserInfo);

			oBudgetAnalysis.BudgetAnalysisKey = this.BudgetAnalysisKey;
			result = oBudgetAnalysis.LoadByKey();

			// data and x_labels are replaced only when the reload finds the row; otherwise the
			// caller's arrays are left as they were.
			if(result.IsSuccess && !result.IsNoDataFound)
			{

				int iBeginningYear = oBudgetAnalysis.BeginningAnalysisYear;
				int iBudgetPeriod = oBudgetAnalysis.AssetBudgetDefinition.BudgetPeriod;

				// For example, start 2020 with period 3 gives the labels "2020", "2021" and "2022"
				// and a 3 by 2 array of zeros.
				x_labels = new string[iBudgetPeriod];
				data = new double[iBudgetPeriod, 2];

				int year = iBeginningYear;

				for (int i = 0; i < iBudgetPeriod; i++)
				{
					x_labels[i] = 
						System.Convert.ToString(year);
					htFundedList.Add(year, 0);
					htLateFundedList.Add(year, 0);
					data[i, 0] = 0.0;
					data[i, 1] = 0.0;
					year++;
				}

				// Get the BAR's
				IBudgetAnalysisResultCollection oBARColl =
					(IBudgetAnalysisResultCollection)ServerApplication.NewComponent(
					"Welririx.AssetManagement.AssetAnalysis.BudgetAnalysisResultCollection", this.UserInfo);

				// Results are loaded for this analysis only, funded and unfunded alike; the
				// helpers skip the unfunded ones.
				oBARColl.BudgetAnalysis = this.BudgetAnalysisKey;

				result = oBARColl.Load();
				if(result.IsSuccess && !result.IsNoDataFound)
				{
					// The scale string is compared exactly, so its case must match; any value
					// other than the four handled here leaves every cell at zero.
					if (sScaleValue == "Count")
					{
						ActivityCount(oBARColl, htFundedList, 
							htLateFundedList, iBeginningYear, ref data);
					}
					else if (sScaleValue == "Cost")
					{
						ActivityCosts(oBARColl, htFundedList, 
							htLateFundedList, iBeginningYear, ref data);
					}
					else if (sScaleValue == "Length")
					{
						CalculateAssetLength(htArea, htLength, sUOM,
							oBARColl, htFundedList, 
							htLateFundedList, iBeginningYear, ref data);
					}
					else if (sScaleValue == "Area")
					{
						CalculateAssetArea(htArea, htLength, sUOM,
							oBARColl, htFundedList, 
							htLateFundedList, iBeginningYear, ref data);
					}

				}

			}

			return result;
		}

		/// <summary>
		/// Returns dValue multiplied by the current unit's conversion factor and divided by the
		/// target unit's factor. A current unit of "None" or blank text returns dValue unchanged.
		/// </summary>
		private double AreaUnitConverter(
			string sTargetUOM, string sCurrentUOM, double dValue)
		{
			double dRC = 0.0;

			double dRCValue = 0.0;
			double dTargetValue = 0.0;
			if (sCurrentUOM != "None" && sCurrentUOM.Trim() != "")
			{
				AreaUnit au = ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sCurrentUOM);
				dRCValue = au.ConversionFactor;

				au = ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sTargetUOM);
				dTargetValue = au.ConversionFactor;

				dRC = dValue*(dRCValue/dTargetValue);
			}
			else
			{
				dRC = dValue;
			}
			return dRC;
		}

		/// <summary>
		/// Looks up both linear units and returns dValue multiplied by the current unit's factor
		/// over the target unit's factor, the same ratio AreaUnitConverter uses. A current unit of
		/// "None" or blank text returns dValue unchanged.
		/// </summary>
		private double LengthUnitConverter(
			string sTargetUOM, string sCurrentUOM, double dValue)
		{
			double dRC = 0.0;

			double dRCValue = 0.0;
			double dTargetValue = 0.0;
			if (sCurrentUOM != "None" && sCurrentUOM.Trim() != "")
			{
				LinearUnit lu = ServerApplication.UnitsOfMeasureConfig.GetLinearUnit(sTargetUOM);
				dRCValue = lu.ConversionFactor;

				lu = ServerApplication.UnitsOfMeasureConfig.GetLinearUnit(sCurrentUOM);
				dTargetValue = lu.ConversionFactor;

				dRC = dValue*(dTargetValue/dRCValue);
			}
			else
			{
				dRC = dValue;
			}
			return dRC;
		}

		/// <summary>
		/// Maps an asset type code to the component that holds that asset's length, loads it by key
		/// and returns the length in Feet, converting when the stored unit is something else.
		/// Roadway and Railway expose lengths already in feet. Any type code not listed returns 0,
		/// so those assets add nothing to the length report.
		/// </summary>
		private double GetAssetLength(int intAssetType, int intAssetKey)
		{
			string sTargetUOM = "Feet";
			string sCurrentUOM = "";
			double dLength = 0.0;
			switch (intAssetType)
			{
				case 14:
				{
					ILandscape iLandscape =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.Landscape", this.UserInfo) as ILandscape;
					// Each case follows the same pattern: create the component by name, set
					// AssetKey and load it, then read its length and unit.
					iLandscape.AssetKey = intAssetKey;
					iLandscape.LoadByKey();

					dLength = iLandscape.Length;
					sCurrentUOM = iLandscape.LengthUnitOfMeasure;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 16:
				{
					IStreetAppurtenance iStreetAppurtenance =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.StreetAppurtenance", this.UserInfo) as IStreetAppurtenance;
					iStreetAppurtenance.AssetKey = intAssetKey;
					iStreetAppurtenance.LoadByKey();

					dLength = iStreetAppurtenance.Length;
					sCurrentUOM = iStreetAppurtenance.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 21:
				{
					ISewerMain iSewerMain = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Sewer.SewerMain", this.UserInfo) as ISewerMain;
					iSewerMain.AssetKey = intAssetKey;
					iSewerMain.LoadByKey();

					dLength = iSewerMain.PipeLength;
					sCurrentUOM = iSewerMain.PipeLengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 26:
				{
					ISewerServiceLine iSewerServiceLine = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Sewer.SewerServiceLine", this.UserInfo) as ISewerServiceLine;
					iSewerServiceLine.AssetKey = intAssetKey;
					iSewerServiceLine.LoadByKey();

					dLength = iSewerServiceLine.Length;
					sCurrentUOM = iSewerServiceLine.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 28:
				{
					IStormChannel iStormChannel = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Storm.StormChannel", this.UserInfo) as IStormChannel;
					iStormChannel.AssetKey = intAssetKey;
					iStormChannel.LoadByKey();

					dLength = iStormChannel.Length;
					sCurrentUOM = iStormChannel.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 31:
				{
					IStormMain iStormMain = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Storm.StormMain", this.UserInfo) as IStormMain;
					iStormMain.AssetKey = intAssetKey;
					iStormMain.LoadByKey();

					dLength = iStormMain.PipeLength;
					sCurrentUOM = iStormMain.PipeLengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 33:
				{
					IStormServiceLine iStormServiceLine =
						ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormServiceLine", this.UserInfo) as IStormServiceLine;
					iStormServiceLine.AssetKey = intAssetKey;
					iStormServiceLine.LoadByKey();

					dLength = iStormServiceLine.Length;
					sCurrentUOM = iStormServiceLine.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 41:
				{
					IWaterMain iWaterMain = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Water.WaterMain", this.UserInfo) as IWaterMain;
					iWaterMain.AssetKey = intAssetKey;
					iWaterMain.LoadByKey();

					dLength = iWaterMain.Length;
					sCurrentUOM = iWaterMain.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 45:
				{
					IWaterServiceLine iWaterServiceLine = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Water.WaterServiceLine", this.UserInfo) as IWaterServiceLine;
					iWaterServiceLine.AssetKey = intAssetKey;
					iWaterServiceLine.LoadByKey();

					dLength = iWaterServiceLine.Length;
					sCurrentUOM = iWaterServiceLine.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 66:
				{
					IBridge iBridge = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.Bridge", this.UserInfo) as IBridge;
					iBridge.AssetKey = intAssetKey;
					iBridge.LoadByKey();

					dLength = iBridge.Length;
					sCurrentUOM = iBridge.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 68:
				{
					IStreetSegment iStreetSegment = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.StreetSegment", this.UserInfo) as IStreetSegment;
					iStreetSegment.AssetKey = intAssetKey;
					iStreetSegment.LoadByKey();

					dLength = iStreetSegment.Length;
					sCurrentUOM = iStreetSegment.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 69:
				{
					ISewerMiscellaneous iSewerMiscellaneous =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Sewer.SewerMiscellaneous", this.UserInfo) as ISewerMiscellaneous;
					iSewerMiscellaneous.AssetKey = intAssetKey;
					iSewerMiscellaneous.LoadByKey();

					dLength = iSewerMiscellaneous.Length;
					sCurrentUOM = iSewerMiscellaneous.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 70:
				{
					IWaterMiscellaneous iWaterMiscellaneous =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Water.WaterMiscellaneous", this.UserInfo) as IWaterMiscellaneous;
					iWaterMiscellaneous.AssetKey = intAssetKey;
					iWaterMiscellaneous.LoadByKey();

					dLength = iWaterMiscellaneous.Length;
					sCurrentUOM = iWaterMiscellaneous.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 72:
				{
					IStormMiscellaneous iStormMiscellaneous =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Storm.StormMiscellaneous", this.UserInfo) as IStormMiscellaneous;
					iStormMiscellaneous.AssetKey = intAssetKey;
					iStormMiscellaneous.LoadByKey();

					dLength = iStormMiscellaneous.Length;
					sCurrentUOM = iStormMiscellaneous.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 75:
				{
					IPlantMiscellaneous iPlantMiscellaneous = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Plant.PlantMiscellaneous", this.UserInfo) as IPlantMiscellaneous;
					iPlantMiscellaneous.AssetKey = intAssetKey;
					iPlantMiscellaneous.LoadByKey();

					dLength = iPlantMiscellaneous.Length;
					sCurrentUOM = iPlantMiscellaneous.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 81:
				{
					IIndWasteMain iIndWasteMain =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.IndWaste.IndWasteMain", this.UserInfo) as IIndWasteMain;
					iIndWasteMain.AssetKey = intAssetKey;
					iIndWasteMain.LoadByKey();

					dLength = iIndWasteMain.PipeLength;
					sCurrentUOM = iIndWasteMain.PipeLengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 83:
				{
					IIndWasteMiscellaneous iIndWasteMiscellaneous = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous", this.UserInfo) as IIndWasteMiscellaneous;
					iIndWasteMiscellaneous.AssetKey = intAssetKey;
					iIndWasteMiscellaneous.LoadByKey();

					dLength = iIndWasteMiscellaneous.Length;
					sCurrentUOM = iIndWasteMiscellaneous.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 85:
				{
					IIndWasteServiceLine iIndWasteServiceLine =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.IndWaste.IndWasteServiceLine", this.UserInfo) as IIndWasteServiceLine;
					iIndWasteServiceLine.AssetKey = intAssetKey;
					iIndWasteServiceLine.LoadByKey();

					dLength = iIndWasteServiceLine.Length;
					sCurrentUOM = iIndWasteServiceLine.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 89:
				{
					IRailSegment iRailSegment = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Railway.RailSegment", this.UserInfo) as IRailSegment;
					iRailSegment.AssetKey = intAssetKey;
					iRailSegment.LoadByKey();

					dLength = iRailSegment.Length;
					sCurrentUOM = iRailSegment.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 90:
				{
					IRailAppurtenance iRailAppurtenance =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Railway.RailAppurtenance", this.UserInfo) as IRailAppurtenance;
					iRailAppurtenance.AssetKey = intAssetKey;
					iRailAppurtenance.LoadByKey();

					dLength = iRailAppurtenance.Length;
					sCurrentUOM = iRailAppurtenance.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 97:
				{
					ISidewalk iSidewalk =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.Sidewalk", this.UserInfo) as ISidewalk;
					iSidewalk.AssetKey = intAssetKey;
					iSidewalk.LoadByKey();

					dLength = iSidewalk.Length;
					sCurrentUOM = iSidewalk.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 100:
				{
					IRoadway iRoadway =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Roadway.Roadway", this.UserInfo) as IRoadway;
					iRoadway.AssetKey = intAssetKey;
					iRoadway.LoadByKey();
					// there is no UOM on Roadway
					dLength = iRoadway.RoadwayLengthInFeet;
					break;
				}
				case 101:
				{
					IRailway iRailway =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Railway.Railway", this.UserInfo) as IRailway;
					iRailway.AssetKey = intAssetKey;
					iRailway.LoadByKey();
					// there is no UOM on Railway
					dLength = iRailway.LengthInFeet;
					break;
				}
				case 105:
				{
					IReservoirEmbankment iReservoirEmbankment = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Reservoir.ReservoirEmbankment", this.UserInfo) as IReservoirEmbankment;
					iReservoirEmbankment.AssetKey = intAssetKey;
					iReservoirEmbankment.LoadByKey();
					dLength = iReservoirEmbankment.Length;
					sCurrentUOM = iReservoirEmbankment.LengthUOM;
					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 107:
				{
					IReservoirMiscellaneous iReservoirMiscellaneous = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous", this.UserInfo) as IReservoirMiscellaneous;
					iReservoirMiscellaneous.AssetKey = intAssetKey;
					iReservoirMiscellaneous.LoadByKey();

					dLength = iReservoirMiscellaneous.Length;
					sCurrentUOM = iReservoirMiscellaneous.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 111:
				{
					IStormLevee iStormLevee =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Storm.StormLevee", this.UserInfo) as IStormLevee;
					iStormLevee.AssetKey = intAssetKey;
					iStormLevee.LoadByKey();
					dLength = iStormLevee.Length;
					sCurrentUOM = iStormLevee.LengthUOM;
					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 113:
				{
					ICulvert iCulvert =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.Culvert", this.UserInfo) as ICulvert;
					iCulvert.AssetKey = intAssetKey;
					iCulvert.LoadByKey();
					dLength = iCulvert.Length;
					sCurrentUOM = iCulvert.LengthUOM;
					if (sCurrentUOM != sTargetUOM)
					{
						dLength = this.LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
				case 120:
				{
					IRailBridge iRailBridge = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Railway.RailBridge", this.UserInfo) as IRailBridge;
					iRailBridge.AssetKey = intAssetKey;
					iRailBridge.LoadByKey();

					dLength = iRailBridge.Length;
					sCurrentUOM = iRailBridge.LengthUOM;

					if (sCurrentUOM != sTargetUOM)
					{
						dLength = LengthUnitConverter(
							sTargetUOM, sCurrentUOM, dLength);
					}
					break;
				}
			}

			return dLength;
		}

		/// <summary>
		/// Returns an area in Square Feet from either an explicit area or a length and width, and
		/// returns 0 when either lookup table is null. Unit names stored on assets are first
		/// translated through htLength or htArea into the names the units-of-measure configuration
		/// uses. The boxed values are unboxed with a double cast, so callers must pass doubles.
		/// </summary>
		private double ConvertandCalculateArea(
			Hashtable htArea,
			Hashtable htLength,
			object oArea,
			object oAreaUOM,
			object oLength,
			object oLengthUOM,
			object oWidth,
			object oWidthUOM)
		{
			double dRC = 0.0;

			double dLength = 0.0;
			double dWidth = 0.0;
			double dArea = 0.0;
			double dRCValue = 0.0;
			double dTargetValue = 0.0;

			string sLengthUOM = "";
			string sWidthUOM = "";
			string sTargetUOM = "Square Feet";
			string sAreaUOM = "";

			if (htArea != null && htLength != null)
			{
				// With no area given, length and width are each converted to feet and multiplied;
				// for example, 100 ft by 20 ft gives 2000. A zero or negative dimension gives 0.
				if (oArea == null)
				{
					dLength = (double)oLength;
					dWidth = (double)oWidth;
					sLengthUOM = (string)oLengthUOM;
					sWidthUOM = (string)oWidthUOM;
					sLengthUOM = (string)htLength[sLengthUOM];
					sWidthUOM = (string)htLength[sWidthUOM];

					if (dLength > 0 && dWidth > 0)
					{
						if (sLengthUOM != "Feet")
						{
							dLength = LengthUnitConverter("Feet", sLengthUOM, dLength);
						}

						if (sWidthUOM != "Feet")
						{
							dWidth = LengthUnitConverter("Feet", sWidthUOM, dWidth);
						}

						dRC = dLength*dWidth;
					}
				}
				else 
				{
					// An explicit area is used only when the length or width is absent, and only
					// when it is positive; it is scaled by the ratio of its unit's factor to the
					// Square Feet factor.
					if (oLength == null || oWidth == null)
					{
						dArea = (double)oArea;
						sAreaUOM = (string)oAreaUOM;
						sAreaUOM = (string)htArea[sAreaUOM];

						if (dArea > 0)
						{
							AreaUnit au = ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sAreaUOM);
							dRCValue = au.ConversionFactor;

							au = ServerApplication.UnitsOfMeasureConfig.GetAreaUnit(sTargetUOM);
							dTargetValue = au.ConversionFactor;

							dRC = dArea*(dRCValue/dTargetValue);
						}
					}
				}
			}

			return dRC;
		}

		/// <summary>
		/// Maps an asset type code to its component, loads it by key and returns its area in Square
		/// Feet through ConvertandCalculateArea. It passes either a stored area with its unit or a
		/// length and width with their units. Types not listed return 0.
		/// </summary>
		private double GetAssetArea(
			Hashtable htArea,
			Hashtable htLength,
			string sUOM, int intAssetType, int intAssetKey)
		{
			double dArea = 0.0;
			string sAreaUOM = "";
			switch (intAssetType)
			{
				case 14:
				{
					ILandscape iLandscape =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.Landscape", this.UserInfo) as ILandscape;
					iLandscape.AssetKey = intAssetKey;
					iLandscape.LoadByKey();

					dArea = iLandscape.AreaSize;
					sAreaUOM = iLandscape.AreaSizeUnitOfMeasure;
					dArea = ConvertandCalculateArea(htArea, htLength, 
						dArea, sAreaUOM, null, null, null, null);
					break;
				}
				case 16:
				{
					IStreetAppurtenance iStreetAppurtenance = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.StreetAppurtenance", this.UserInfo) as IStreetAppurtenance;
					iStreetAppurtenance.AssetKey = intAssetKey;
					iStreetAppurtenance.LoadByKey();

					dArea = iStreetAppurtenance.AreaSize;
					sAreaUOM = iStreetAppurtenance.AreaSizeUOM;
					dArea = ConvertandCalculateArea(htArea, htLength,
						dArea, sAreaUOM, null, null, null, null);
					break;
				}
				case 18:
				{
					IPark iPark = 
						ServerApplication.NewComponent("Welririx.AssetManagement.Park.Park", this.UserInfo) as IPark;
					iPark.AssetKey = intAssetKey;
					iPark.LoadByKey();

					dArea = iPark.AreaSize;
					sAreaUOM = iPark.AreaSizeUnitOfMeasure;
					dArea = ConvertandCalculateArea(htArea, htLength,
						dArea, sAreaUOM, null, null, null, null);
					break;
				}
				case 66:
				{
					IBridge iBridge =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.Bridge", this.UserInfo) as IBridge;
					iBridge.AssetKey = intAssetKey;
					iBridge.LoadByKey();

					dArea = ConvertandCalculateArea(htArea, htLength,
						null, null, iBridge.Length, iBridge.LengthUOM, 
						iBridge.DeckWidth, iBridge.DeckWidthUOM);
					break;
				}
				case 68:
				{
					IStreetSegment iStreetSegment = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.StreetSegment", this.UserInfo) as IStreetSegment;
					iStreetSegment.AssetKey = intAssetKey;
					iStreetSegment.LoadByKey();

					dArea = ConvertandCalculateArea(htArea, htLength,
						null, null, iStreetSegment.Length, iStreetSegment.LengthUOM, 
						iStreetSegment.SurfaceWidth, iStreetSegment.SurfaceWidthUOM);
					break;
				}
				case 69:
				{
					ISewerMiscellaneous iSewerMiscellaneous =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Sewer.SewerMiscellaneous", this.UserInfo) as ISewerMiscellaneous;
					iSewerMiscellaneous.AssetKey = intAssetKey;
					iSewerMiscellaneous.LoadByKey();

					dArea = ConvertandCalculateArea(htArea, htLength,
						null, null, iSewerMiscellaneous.Length, iSewerMiscellaneous.LengthUOM, 
						iSewerMiscellaneous.Width, iSewerMiscellaneous.WidthUOM);
					break;
				}
				case 70:
				{
					IWaterMiscellaneous iWaterMiscellaneous = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Water.WaterMiscellaneous", this.UserInfo) as IWaterMiscellaneous;
					iWaterMiscellaneous.AssetKey = intAssetKey;
					iWaterMiscellaneous.LoadByKey();

					dArea = ConvertandCalculateArea(htArea, htLength,
						null, null, iWaterMiscellaneous.Length, iWaterMiscellaneous.LengthUOM, 
						iWaterMiscellaneous.Width, iWaterMiscellaneous.WidthUOM);
					break;
				}
				case 72:
				{
					IStormMiscellaneous iStormMiscellaneous = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Storm.StormMiscellaneous", this.UserInfo) as IStormMiscellaneous;
					iStormMiscellaneous.AssetKey = intAssetKey;
					iStormMiscellaneous.LoadByKey();

					dArea = ConvertandCalculateArea(htArea, htLength,
						null, null, iStormMiscellaneous.Length, iStormMiscellaneous.LengthUOM, 
						iStormMiscellaneous.Width, iStormMiscellaneous.WidthUOM);
					break;
				}
				case 75:
				{
					IPlantMiscellaneous iPlantMiscellaneous =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Plant.PlantMiscellaneous", this.UserInfo) as IPlantMiscellaneous;
					iPlantMiscellaneous.AssetKey = intAssetKey;
					iPlantMiscellaneous.LoadByKey();

					dArea = ConvertandCalculateArea(htArea, htLength,
						null, null, iPlantMiscellaneous.Length, iPlantMiscellaneous.LengthUOM, 
						iPlantMiscellaneous.Width, iPlantMiscellaneous.WidthUOM);
					break;
				}
				case 83:
				{
					IIndWasteMiscellaneous iIndWasteMiscellaneous =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous", this.UserInfo) as IIndWasteMiscellaneous;
					iIndWasteMiscellaneous.AssetKey = intAssetKey;
					iIndWasteMiscellaneous.LoadByKey();

					dArea = this.ConvertandCalculateArea(
						htArea, htLength, null, null, iIndWasteMiscellaneous.Length, 
						iIndWasteMiscellaneous.LengthUOM, iIndWasteMiscellaneous.Width, 
						iIndWasteMiscellaneous.WidthUOM);
					break;
				}
				case 90:
				{
					IRailAppurtenance iRailAppurtenance =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Railway.RailAppurtenance", this.UserInfo) as IRailAppurtenance;
					iRailAppurtenance.AssetKey = intAssetKey;
					iRailAppurtenance.LoadByKey();

					dArea = ConvertandCalculateArea(
						htArea, htLength, iRailAppurtenance.AreaSize, 
						iRailAppurtenance.AreaSizeUOM, null, null, 
						null, null);
					break;
				}
				case 97:
				{
					ISidewalk iSidewalk =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Street.Sidewalk", this.UserInfo) as ISidewalk;
					iSidewalk.AssetKey = intAssetKey;
					iSidewalk.LoadByKey();

					dArea = this.ConvertandCalculateArea(
						htArea, htLength, null, null, iSidewalk.Length, iSidewalk.LengthUOM, 
						iSidewalk.Width, iSidewalk.WidthUOM);
					break;
				}
				case 107:
				{
					IReservoirMiscellaneous iReservoirMiscellaneous = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous", this.UserInfo) as IReservoirMiscellaneous;
					iReservoirMiscellaneous.AssetKey = intAssetKey;
					iReservoirMiscellaneous.LoadByKey();

					dArea = ConvertandCalculateArea(htArea, htLength,
						null, null, iReservoirMiscellaneous.Length, iReservoirMiscellaneous.LengthUOM, 
						iReservoirMiscellaneous.Width, iReservoirMiscellaneous.WidthUOM);
					break;
				}
				case 109:
				{
					IUsageArea iUsageArea =
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.UsageArea.UsageArea", this.UserInfo) as IUsageArea;
					iUsageArea.AssetKey = intAssetKey;
					iUsageArea.LoadByKey();
				
					dArea = ConvertandCalculateArea(htArea, htLength,
						iUsageArea.AreaSize, iUsageArea.AreaSizeUnitOfMeasure,
						null, null, null, null);
					break;
				}
				case 120:
				{
					IRailBridge iRailBridge = 
						ServerApplication.NewComponent(
						"Welririx.AssetManagement.Railway.RailBridge", this.UserInfo) as IRailBridge;
					iRailBridge.AssetKey = intAssetKey;
					iRailBridge.LoadByKey();

					dArea = ConvertandCalculateArea(htArea, htLength,
						null, null, iRailBridge.Length, iRailBridge.LengthUOM, 
						iRailBridge.DeckWidth, iRailBridge.DeckWidthUOM);
					break;
				}
			}

			return dArea;
		}

		/// <summary>
		/// Totals costs per year for funded results whose activity key is above 1, reloading each
		/// needs-analysis result by key. On-target funding adds the needs result's Cost, while late
		/// funding adds the stored FundedAmount, and the Contains checks skip years outside the
		/// period.
		/// </summary>
		private Result ActivityCosts(
			IBudgetAnalysisResultCollection oBARColl,
			Hashtable htFundedList,
			Hashtable htLateFundedList,
			int iBeginningYear,
			ref double[,] data)
		{
			Result result = Result.Success;

			int iNARKey = 0;
			bool bIsFunded;
			int iFundingYear;
			decimal dFundedCost = 0;

			INeedsAnalysisResult iNAResult;

			foreach(IBudgetAnalysisResult oResult in oBARColl)
			{

				iNARKey = oResult.NeedsAnalysisResult.NeedsAnalysisResultKey;
				bIsFunded = oResult.IsFunded;
				iFundingYear = oResult.FundingYear;
				dFundedCost = oResult.FundedAmount;

				iNAResult =
					(INeedsAnalysisResult)ServerApplication.NewComponent(
					"Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult",
					this.UserInfo);

				iNAResult.NeedsAnalysisResultKey = iNARKey;
				// result is overwritten for each row, so a row that fails to load is skipped, and
				// only the last row's outcome is returned.
				result = iNAResult.LoadByKey();

				if (result.IsSuccess && !result.IsNoDataFound)
				{
					int iActKey = iNAResult.Activity.ActivityDefinitionKey;
					double dCost = iNAResult.Cost;
					int iTargetYear = iNAResult.TargetYear;

					if (bIsFunded == true && iActKey > 1)
					{
						if (iFundingYear == iTargetYear)
						{
							if (htFundedList.Contains(iTargetYear))
							{
								double dCashFlow = System.Convert.ToDouble(htFundedList[iTargetYear]) + dCost;
								htFundedList[iTargetYear] = dCashFlow;
							}
						}
						else
						{
							if (htLateFundedList.Contains(iFundingYear))
							{
								double dCashFlow = System.Convert.ToDouble(htLateFundedList[iFundingYear]) + 
									System.Convert.ToDouble(dFundedCost);
								htLateFundedList[iFundingYear] = dCashFlow;
							}
						}
					}
				}
			}

			// Rows are filled while iBeginningYear walks forward, so row i holds year start + i.
			// Each value is divided by 1000; for example, 12,500 and 7,500 in 2021 show as 20.
			for (int i = 0; i < data.GetLength(0); i++)
			{
				data[i, 0] = System.Convert.ToDouble(
					htFundedList[iBeginningYear])/1000;
				data[i, 1] = System.Convert.ToDouble(
					htLateFundedList[iBeginningYear])/1000;

				iBeginningYear++;
			}

			return result;
		}

		/// <summary>
		/// Uses the same selection as ActivityCosts but adds one per result instead of an amount,
		/// and reports raw counts without scaling. For example, two on-target results and one late
		/// result in 2022 give 2 in column 0 and 1 in column 1.
		/// </summary>
		private Result ActivityCount(
			IBudgetAnalysisResultCollection oBARColl,
			Hashtable htFundedList,
			Hashtable htLateFundedList,
			int iBeginningYear,
			ref double[,] data)
		{
			Result result = Result.Success;

			int iNARKey = 0;
			bool bIsFunded;
			int iFundingYear;

			INeedsAnalysisResult iNAResult;

			foreach(IBudgetAnalysisResult oResult in oBARColl)
			{

				iNARKey = oResult.NeedsAnalysisResult.NeedsAnalysisResultKey;
				bIsFunded = oResult.IsFunded;
				iFundingYear = oResult.FundingYear;

				iNAResult =
					(INeedsAnalysisResult)ServerApplication.NewComponent(
					"Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult",
					this.UserInfo);

				iNAResult.NeedsAnalysisResultKey = iNARKey;
				result = iNAResult.LoadByKey();

				if (result.IsSuccess && !result.IsNoDataFound)
				{
					int iActKey = iNAResult.Activity.ActivityDefinitionKey;
					int iTargetYear = iNAResult.TargetYear;

					if (bIsFunded == true && iActKey > 1)
					{
						if (iFundingYear == iTargetYear)
						{
							if (htFundedList.Contains(iTargetYear))
							{
								int iCount = (int)htFundedList[iFundingYear] + 1;
								htFundedList[iFundingYear] = iCount;
							}
						}
						else
						{
							if (htLateFundedList.Contains(iFundingYear))
							{
								int iCount = (int)htLateFundedList[iFundingYear] + 1;
								htLateFundedList[iFundingYear] = iCount;
							}
						}
					}
				}
			}

			for (int i = 0; i < data.GetLength(0); i++)
			{
				data[i, 0] = System.Convert.ToDouble(
					htFundedList[iBeginningYear]);
				data[i, 1] = System.Convert.ToDouble(
					htLateFundedList[iBeginningYear]);

				iBeginningYear++;
			}

			return result;
		}

		/// <summary>
		/// For each funded result with an asset key above 1, reloads the needs result and its
		/// segment to find the asset type and key. It adds the asset's area in Square Feet to the
		/// on-target or late total, then converts each nonzero yearly total into the unit named by
		/// htArea[sUOM].
		/// </summary>
		private Result CalculateAssetArea(
			Hashtable htArea,
			Hashtable htLength,
			string sUOM,
			IBudgetAnalysisResultCollection oBARColl,
			Hashtable htFundedList,
			Hashtable htLateFundedList,
			int iBeginningYear,
			ref double[,] data)
		{
			Result result = Result.Success;

			int iNARKey = 0;
			bool bIsFunded;
			int iFundingYear;

			INeedsAnalysisResult iNAResult;
			INeedsAnalysisSegment iNASegment;

			foreach(IBudgetAnalysisResult oResult in oBARColl)
			{
				iNARKey = oResult.NeedsAnalysisResult.NeedsAnalysisResultKey;
				bIsFunded = oResult.IsFunded;
				iFundingYear = oResult.FundingYear;

				iNAResult =
					(INeedsAnalysisResult)ServerApplication.NewComponent(
					"Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult",
					this.UserInfo);

				iNAResult.NeedsAnalysisResultKey = iNARKey;
				result = iNAResult.LoadByKey();

				if (result.IsSuccess && !result.IsNoDataFound)
				{
					int iNASegKey = iNAResult.NeedsAnalysisSegment.NeedsAnalysisSegmentKey;
					int iTargetYear = iNAResult.TargetYear;

					iNASegment = 
						(INeedsAnalysisSegment)ServerApplication.NewComponent(
						"Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment",
						this.UserInfo);

					iNASegment.NeedsAnalysisSegmentKey = iNASegKey;
					result = iNASegment.LoadByKey();

					if (result.IsSuccess && !result.IsNoDataFound)
					{
						int iAssetKey = iNASegment.Asset.AssetKey;
						int iAssetType = 
							iNASegment.Asset.AssetType.AssetType;

						if (bIsFunded == true && iAssetKey > 1)
						{
							double dAreaSize = 
								GetAssetArea(htArea, htLength, sUOM, iAssetType, iAssetKey);

							if (iFundingYear == iTargetYear)
							{
								if (htFundedList.Contains(iTargetYear))
								{
									double dCashFlow = System.Convert.ToDouble(htFundedList[iTargetYear]) + dAreaSize;
									htFundedList[iTargetYear] = dCashFlow;
								}
							}
							else
							{
								if (htLateFundedList.Contains(iFundingYear))
								{
									double dCashFlow = System.Convert.ToDouble(htLateFundedList[iFundingYear]) + dAreaSize;
									htLateFundedList[iFundingYear] = dCashFlow;
								}
							}
						}
					}
				}
			}

			string scompLength = "Square Feet";
			// sUOM is translated through htArea before the comparison, and totals stay in Square
			// Feet when it already names that unit.
			sUOM = (string)htArea[sUOM];
			for (int i = 0; i < data.GetLength(0); i++)
			{
				double dCashFlow = System.Convert.ToDouble(
					htFundedList[iBeginningYear]);

				if (dCashFlow > 0 && sUOM != scompLength)
				{
					// Square Feet is passed as the current unit and the chosen unit as the target,
					// so each total becomes its value multiplied by the Square Feet factor over
					// the chosen unit's factor.
					dCashFlow = this.AreaUnitConverter(
						sUOM, scompLength, dCashFlow);
				}

				data[i, 0] = dCashFlow;

				dCashFlow = System.Convert.ToDouble(
					htLateFundedList[iBeginningYear]);

				if (dCashFlow > 0 && sUOM != scompLength)
				{
					dCashFlow = this.AreaUnitConverter(
						sUOM, scompLength, dCashFlow);
				}

				data[i, 1] = dCashFlow;
				iBeginningYear++;
			}

			return result;
		}

		/// <summary>
		/// This is the length counterpart of CalculateAssetArea. Lengths in Feet from
		/// GetAssetLength are summed per year by on-target or late funding, and the yearly totals
		/// are then converted into the unit named by htLength[sUOM].
		/// </summary>
		private Result CalculateAssetLength(
			Hashtable htArea,
			Hashtable htLength,
			string sUOM,
			IBudgetAnalysisResultCollection oBARColl,
			Hashtable htFundedList,
			Hashtable htLateFundedList,
			int iBeginningYear,
			ref double[,] data)
		{
			Result result = Result.Success;

			int iNARKey = 0;
			bool bIsFunded;
			int iFundingYear;

			INeedsAnalysisResult iNAResult;
			INeedsAnalysisSegment iNASegment;

			foreach(IBudgetAnalysisResult oResult in oBARColl)
			{
				iNARKey = oResult.NeedsAnalysisResult.NeedsAnalysisResultKey;
				bIsFunded = oResult.IsFunded;
				iFundingYear = oResult.FundingYear;

				iNAResult =
					(INeedsAnalysisResult)ServerApplication.NewComponent(
					"Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisResult",
					this.UserInfo);

				iNAResult.NeedsAnalysisResultKey = iNARKey;
				result = iNAResult.LoadByKey();

				if (result.IsSuccess && !result.IsNoDataFound)
				{
					int iNASegKey = iNAResult.NeedsAnalysisSegment.NeedsAnalysisSegmentKey;
					int iTargetYear = iNAResult.TargetYear;

					iNASegment = 
						(INeedsAnalysisSegment)ServerApplication.NewComponent(
						"Welririx.AssetManagement.AssetAnalysis.NeedsAnalysisSegment",
						this.UserInfo);

					iNASegment.NeedsAnalysisSegmentKey = iNASegKey;
					result = iNASegment.LoadByKey();

					if (result.IsSuccess && !result.IsNoDataFound)
					{
						int iAssetKey = iNASegment.Asset.AssetKey;
						int iAssetType = 
							iNASegment.Asset.AssetType.AssetType;

						if (bIsFunded == true && iAssetKey > 1)
						{
							double dLength = 
								GetAssetLength(iAssetType, iAssetKey);

							if (iFundingYear == iTargetYear)
							{
								if (htFundedList.Contains(iTargetYear))
								{
									double dCashFlow = System.Convert.ToDouble(htFundedList[iTargetYear]) + dLength;
									htFundedList[iTargetYear] = dCashFlow;
								}
							}
							else
							{
								if (htLateFundedList.Contains(iFundingYear))
								{
									double dCashFlow = System.Convert.ToDouble(htLateFundedList[iFundingYear]) + dLength;
									htLateFundedList[iFundingYear] = dCashFlow;
								}
							}
						}
					}
				}
			}

			string scompLength = "Feet";
			// For example, if the chosen unit's factor were 5280 times that of Feet, a total of
			// 10,560 feet would show as 2.
			sUOM = (string)htLength[sUOM];
			for (int i = 0; i < data.GetLength(0); i++)
			{
				double dCashFlow = System.Convert.ToDouble(
					htFundedList[iBeginningYear]);

				if (dCashFlow > 0 && sUOM != scompLength)
				{
					dCashFlow = this.LengthUnitConverter(
						sUOM, scompLength, dCashFlow);
				}

				data[i, 0] = dCashFlow;

				dCashFlow = System.Convert.ToDouble(
					htLateFundedList[iBeginningYear]);

				if (dCashFlow > 0 && sUOM != scompLength)
				{
					dCashFlow = this.LengthUnitConverter(
						sUOM, scompLength, dCashFlow);
				}

				data[i, 1] = dCashFlow;
				iBeginningYear++;
			}

			return result;
		}
		#endregion // Budget Year Distribution Report

		#endregion
	}
	#endregion
}
