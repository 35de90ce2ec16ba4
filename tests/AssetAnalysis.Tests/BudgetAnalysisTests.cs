/*
 * Tests a budget analysis end to end. Helpers build a needs analysis on one roadway segment with
 * its results, a budget definition with yearly categories, and an analysis linking the two. Run
 * sends the analysis through the batch manager, and other helpers read back its funded and
 * unfunded results, its result log and its schedule statuses. Each test builds its own data on a
 * site the constructor starts, where event handler rows 20 and 21 name the two methods of
 * BudgetFormulas. Year is the beginning analysis year, so budget year 1 is 2030 and a result's
 * year offset of 1 is 2031.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.WorkManagement;
using Xunit;
using EventHandler = Welririx.Core.EventHandler;

namespace AssetAnalysis.Tests
{
	/// <summary>Funding formulas of the tests (rows 20, 21): one funds results up to 100 only, one fails.</summary>
	public static class BudgetFormulas
	{
		/// <summary>
		/// Accepts a result only when its cost is at most 100, so a cost of 100 passes and 300 is
		/// refused; the other parameters are ignored.
		/// </summary>
		public static bool UpTo100(INeedsAnalysisSegment segment, IActivityDefinition activity, double cost, double benefit, int year) { return cost <= 100; }
		/// <summary>
		/// Throws on every call, so each result the category is asked about logs an error and the
		/// run's schedule ends Failed.
		/// </summary>
		public static bool Broken(INeedsAnalysisSegment segment, IActivityDefinition activity, double cost, double benefit, int year) { throw new InvalidOperationException("no data"); }
	}

	public class BudgetAnalysisTests
	{
		private const int Year = 2030;
		/// <summary>
		/// Keys of the event handler rows the constructor inserts; a formula key of 0 in Budget
		/// means the category has no formula.
		/// </summary>
		private const int UpTo100 = 20, Broken = 21;

		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts its own site with both
		/// handler rows.
		/// </summary>
		public BudgetAnalysisTests()
		{
			Store.StartSite("INSERT INTO Core.EVENTHANDLER (HANDLERKEY, HANDLERDISPLAYNAME, HANDLERCLASSNAME) VALUES"
				+ " (20, 'Up to 100', 'AssetAnalysis.Tests.BudgetFormulas.UpTo100'), (21, 'Broken', 'AssetAnalysis.Tests.BudgetFormulas.Broken')");
		}

		/// <summary>
		/// Only the key is set, which refers to one of the handler rows the constructor inserted.
		/// </summary>
		private static EventHandler Formula(int key)
		{
			EventHandler formula = new EventHandler();
			formula.HandlerKey = key;
			return formula;
		}

		/// <summary>A needs analysis of one roadway segment with results, each (target year from Year, cost, cost/benefit); a negative cost is a failed result.</summary>
		private static NeedsAnalysis Needs(params double[] results)
		{
			NeedsAnalysis needs = new NeedsAnalysis();
			needs.Description = "Needs";
			needs.Period = 5;
			NeedsAnalysisSegment segment = new NeedsAnalysisSegment();
			Asset road = new Asset();
			road.AssetKey = 2;
			segment.Asset = road;
			needs.Segments.Add(segment);
			// The needs analysis and its segment are added first, so each result below refers to a
			// saved segment.
			Assert.True(needs.Add().IsSuccess);
			ActivityDefinition overlay = new ActivityDefinition();
			overlay.ActivityDefinitionKey = 3;
			// Reads triples: (0, -10, 9) gives a result due in 2030 that costs 10 with
			// cost/benefit 9 and is marked failed.
			for (int i = 0; i < results.Length; i += 3)
			{
				NeedsAnalysisResult result = new NeedsAnalysisResult();
				result.NeedsAnalysisSegment = segment;
				result.TargetYear = Year + (int)results[i];
				result.Cost = Math.Abs(results[i + 1]);
				result.CostBenefit = results[i + 2];
				result.Failed = results[i + 1] < 0;
				result.Activity = overlay;
				Assert.True(result.Add().IsSuccess);
			}
			return needs;
		}

		/// <summary>A budget definition and its categories, each (budget year, name, amount, formula key).</summary>
		private static AssetBudgetDefinition Budget(string name, bool split, params object[] categories)
		{
			AssetBudgetDefinition definition = new AssetBudgetDefinition();
			definition.Name = name;
			definition.BudgetPeriod = 3;
			definition.SplitAcrossYears = split;
			Assert.True(definition.Add().IsSuccess);
			// Reads quadruples: (1, "PRESERVE", 150, 0) is a 150 category in budget year 1, which
			// is 2030, with no formula.
			for (int i = 0; i < categories.Length; i += 4)
			{
				AssetBudgetCategory category = new AssetBudgetCategory();
				category.BudgetYear = (int)categories[i];
				category.Name = (string)categories[i + 1];
				category.BudgetAmount = (int)categories[i + 2];
				// A key of 0 leaves FundingFormula unset.
				if ((int)categories[i + 3] > 0)
					category.FundingFormula = Formula((int)categories[i + 3]);
				category.AssetBudgetDefinition = definition;
				Assert.True(category.Add().IsSuccess);
			}
			return definition;
		}

		/// <summary>
		/// Builds the analysis with one link to the needs analysis but leaves it unsaved, so a test
		/// can call Add itself.
		/// </summary>
		private static BudgetAnalysis NewAnalysis(NeedsAnalysis needs, AssetBudgetDefinition budget, double inflation, string log)
		{
			BudgetAnalysis analysis = new BudgetAnalysis();
			analysis.Description = "Plan";
			analysis.AssetBudgetDefinition = budget;
			analysis.BeginningAnalysisYear = Year;
			analysis.InflationRate = inflation;
			analysis.LogOptions = log;
			BudgetAnalysisNeedsLink link = new BudgetAnalysisNeedsLink();
			link.NeedsAnalysis = needs;
			analysis.BudgetAnalysisNeedsLinks.Add(link);
			return analysis;
		}

		/// <summary>Adds the analysis and runs it as the client does: through the batch manager.</summary>
		private static BudgetAnalysis Run(NeedsAnalysis needs, AssetBudgetDefinition budget, double inflation = 0, string log = "FULL")
		{
			BudgetAnalysis analysis = NewAnalysis(needs, budget, inflation, log);
			Assert.True(analysis.Add().IsSuccess);
			// The tests read results and log right after this returns and find them filled in.
			Assert.True(analysis.CreateProcess().IsSuccess);
			return analysis;
		}

		/// <summary>The results funded ("Y") or not ("N"), each "cost: funding year funded amount".</summary>
		private static string[] Results(BudgetAnalysis analysis, string isFunded)
		{
			BudgetAnalysisResultCollection results = new BudgetAnalysisResultCollection();
			results.BudgetAnalysis = analysis.BudgetAnalysisKey;
			results.IsFunded = isFunded;
			results.Load();
			// A funded result reads "100: 2030 100"; an unfunded one has funding year and amount
			// 0, as in "1000: 0 0".
			return results.Cast<IBudgetAnalysisResult>().Select(r => r.NeedsAnalysisResult.Cost + ": " + r.FundingYear + " " + (double)r.FundedAmount).ToArray();
		}

		private static string[] Log(BudgetAnalysis analysis)
		{
			BudgetAnalysisResultLogCollection log = new BudgetAnalysisResultLogCollection();
			log.BudgetAnalysis = analysis.BudgetAnalysisKey;
			log.Load();
			// Entries read "2030 Insufficient funds.", in the order the collection loads them.
			return log.Cast<BudgetAnalysisResultLog>().Select(e => e.BudgetYear + " " + e.LogInformation).ToArray();
		}

		/// <summary>The statuses of the analysis's schedules, found through the task that names it.</summary>
		private static BatchScheduleStatus[] Schedules(BudgetAnalysis analysis)
		{
			TaskCollection tasks = new TaskCollection();
			DBOperativeCollection filter = new DBOperativeCollection();
			// A run's task is found by its Condition, which holds the analysis key as text; an
			// analysis with no task gives an empty array.
			filter.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Task.Condition", ComparisonOperator.Equal, analysis.BudgetAnalysisKey.ToString()));
			tasks.Load(filter);
			List<BatchScheduleStatus> statuses = new List<BatchScheduleStatus>();
			foreach (ITask task in tasks)
			{
				Schedule schedule = new Schedule();
				filter = new DBOperativeCollection();
				filter.Add(new IDOperativeByCommonID("Core.BatchProcessing", "Schedule.Task.TaskKey", ComparisonOperator.Equal, task.TaskKey));
				schedule.Load(filter);
				// A task without a schedule adds no status.
				if (schedule.IsLoaded)
					statuses.Add(schedule.ScheduleStatus);
			}
			return statuses.ToArray();
		}

		private static BudgetAnalysis Load(BudgetAnalysis analysis)
		{
			BudgetAnalysis loaded = new BudgetAnalysis();
			loaded.BudgetAnalysisKey = analysis.BudgetAnalysisKey;
			// A fresh object loaded by key shows what the store holds, not the state of the object
			// the test changed.
			loaded.LoadByKey();
			return loaded;
		}

		[Fact]
		public void CategoriesTakeTheNextOrderWithinTheirYearAndDefinition()
		{
			// CategoryOrder counts within each definition and year: CAPITAL's year 1 gets PRESERVE
			// 1 then REHAB 2, its year 2 starts again at 1, and LEAN starts at 1.
			AssetBudgetDefinition capital = Budget("CAPITAL", false, 1, "PRESERVE", 100, 0, 2, "PRESERVE", 100, 0, 1, "REHAB", 200, 0);
			Budget("LEAN", false, 1, "PRESERVE", 50, 0);

			AssetBudgetCategoryCollection all = new AssetBudgetCategoryCollection();
			all.Load();
			Assert.Equal(new[] { "CAPITAL 1 PRESERVE 1", "CAPITAL 2 PRESERVE 1", "CAPITAL 1 REHAB 2", "LEAN 1 PRESERVE 1" },
				all.Cast<AssetBudgetCategory>().Select(c => ((AssetBudgetDefinition)c.AssetBudgetDefinition).Name + " " + c.BudgetYear + " " + c.Name + " " + c.CategoryOrder));

			AssetBudgetCategoryCollection year = new AssetBudgetCategoryCollection();
			year.AssetBudgetDefinition = capital.AssetBudgetDefinitionKey;
			year.BudgetYear = 1;
			year.SetOrderBy("CategoryOrder", OrderByDirection.Descending);
			year.Load();
			Assert.Equal(new[] { "REHAB", "PRESERVE" }, year.Cast<AssetBudgetCategory>().Select(c => c.Name));
		}

		[Fact]
		public void AnalysisIsAddedWithItsNeedsLinkOnceItsRequiredValuesAreSet()
		{
			NeedsAnalysis needs = Needs();
			AssetBudgetDefinition budget = Budget("B", false);
			// Missing required values are reported together, one per line, BeginningAnalysisYear
			// before Description.
			Result r = new BudgetAnalysis().Add();
			Assert.False(r.IsSuccess);
			Assert.Equal("BeginningAnalysisYear is required for BudgetAnalysis." + Environment.NewLine + "Description is required for BudgetAnalysis.", r.Description);

			BudgetAnalysis analysis = NewAnalysis(needs, budget, 3, "FULL");
			AssetBudgetDefinition unknown = new AssetBudgetDefinition();
			// Key 99 matches no saved definition, so Add fails with the asserted code; the same
			// object then succeeds once given the real definition.
			unknown.AssetBudgetDefinitionKey = 99;
			analysis.AssetBudgetDefinition = unknown;
			r = analysis.Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(9116002, r.Code);

			analysis.AssetBudgetDefinition = budget;
			Assert.True(analysis.Add().IsSuccess);
			BudgetAnalysis loaded = Load(analysis);
			Assert.Equal(needs.NeedsAnalysisKey, loaded.BudgetAnalysisNeedsLinks.Cast<IBudgetAnalysisNeedsLink>().Single().NeedsAnalysis.NeedsAnalysisKey);
			Assert.Equal(budget.AssetBudgetDefinitionKey, loaded.AssetBudgetDefinition.AssetBudgetDefinitionKey);
			Assert.Equal(new object[] { Year, 3.0, "FULL" }, new object[] { loaded.BeginningAnalysisYear, loaded.InflationRate, loaded.LogOptions });
		}

		[Fact]
		public void BatchManagerRunsTheAnalysisAndRecordsFundedAndUnfundedResults()
		{
			// a failed result is left out
			NeedsAnalysis needs = Needs(0, 100, 3, 0, 50, 2, 0, 1000, 1, 0, -10, 9);
			// With 150 in 2030 and best cost/benefit first: 100 (3) takes 100, 50 (2) takes the
			// last 50, and 1000 (1) finds nothing left.
			BudgetAnalysis analysis = Run(needs, Budget("B", false, 1, "PRESERVE", 150, 0));
			Assert.Equal(new[] { BatchScheduleStatus.Completed }, Schedules(analysis));
			Assert.Equal(new[] { "100: 2030 100", "50: 2030 50" }, Results(analysis, "Y"));
			Assert.Equal(new[] { "1000: 0 0" }, Results(analysis, "N"));
		}

		[Fact]
		public void BestCostBenefitIsFundedFirstFromTheCategoriesInTheirOrder()
		{
			NeedsAnalysis needs = Needs(0, 80, 1, 0, 120, 5);
			// 120 (cost/benefit 5) goes first: SMALL gives all its 50 and BIG the other 70,
			// leaving 30; 80 then gets only BIG's 30, stays unfunded, and is tried again in 2031
			// and 2032, which have no categories.
			BudgetAnalysis analysis = Run(needs, Budget("B", false, 1, "SMALL", 50, 0, 1, "BIG", 100, 0));
			Assert.Equal(new[] { "120: 2030 120" }, Results(analysis, "Y"));
			Assert.Equal(new[] { "80: 0 0" }, Results(analysis, "N"));
			Assert.Equal(new[] {
				"2030 Partly funded from category SMALL in 2030.", "2030 Funded from category BIG in 2030.",
				"2030 Partly funded from category BIG in 2030.", "2030 Insufficient funds.",
				"2031 Insufficient funds.", "2032 Insufficient funds." }, Log(analysis));
		}

		[Fact]
		public void SplitAcrossYearsFundsAResultFromTheNextYearsBudget()
		{
			NeedsAnalysis needs = Needs(0, 150, 2, 1, 60, 1);
			// Split: 150 due in 2030 cannot fit 2030's 100 but is funded in 2031 with the next
			// year's budget, leaving 50 of 200, too little for 60. Whole: 150 never fits one
			// year's 100, so 60 is funded instead.
			BudgetAnalysis split = Run(needs, Budget("SPLIT", true, 1, "REHAB", 100, 0, 2, "REHAB", 100, 0));
			Assert.Equal(new[] { "150: 2031 150" }, Results(split, "Y"));
			Assert.Equal(new[] { "60: 0 0" }, Results(split, "N"));

			BudgetAnalysis whole = Run(needs, Budget("WHOLE", false, 1, "REHAB", 100, 0, 2, "REHAB", 100, 0));
			Assert.Equal(new[] { "60: 2031 60" }, Results(whole, "Y"));
			Assert.Equal(new[] { "150: 0 0" }, Results(whole, "N"));
		}

		[Fact]
		public void ResultWaitsForItsTargetYearAndCostsMoreWithInflation()
		{
			NeedsAnalysis needs = Needs(0, 100, 2, 1, 100, 1);
			// At 10% a result funded one year after Year costs 100 × 1.1 = 110; in 2030 the second
			// result waits for its 2031 target year.
			BudgetAnalysis analysis = Run(needs, Budget("B", false, 1, "REHAB", 300, 0, 2, "REHAB", 300, 0), 10);
			Assert.Equal(new[] { "100: 2030 100", "100: 2031 110" }, Results(analysis, "Y"));
			Assert.Contains("2030 The target year of the result has not been reached.", Log(analysis));
		}

		[Fact]
		public void CategoryWhoseFormulaRefusesTheResultLeavesItToTheNext()
		{
			NeedsAnalysis needs = Needs(0, 100, 2, 0, 300, 1);
			// CHEAP's formula passes 100 but refuses 300, so 300 falls through to ANY, which holds
			// exactly 300.
			BudgetAnalysis analysis = Run(needs, Budget("B", false, 1, "CHEAP", 1000, UpTo100, 1, "ANY", 300, 0));
			Assert.Equal(new[] { "100: 2030 100", "300: 2030 300" }, Results(analysis, "Y"));
			Assert.Equal(new[] {
				"2030 Funded from category CHEAP in 2030.",
				"2030 The funding formula of category CHEAP rejected the result in 2030.", "2030 Funded from category ANY in 2030." }, Log(analysis));
		}

		[Fact]
		public void ErrorsOnlyLogKeepsJustTheErrors()
		{
			NeedsAnalysis needs = Needs(0, 100, 2, 0, 300, 1);
			// Under "ERROR" logging, funding messages and a formula's refusal of 300 are not
			// errors, so this run writes no entries.
			BudgetAnalysis clean = Run(needs, Budget("CLEAN", false, 1, "CHEAP", 200, UpTo100), log: "ERROR");
			Assert.Equal(new[] { "100: 2030 100" }, Results(clean, "Y"));
			Assert.Empty(Log(clean));

			// The formula's exception text "no data" is carried into each entry, and the schedule
			// ends Failed rather than Completed.
			BudgetAnalysis broken = Run(needs, Budget("BROKEN", false, 1, "ANY", 1000, Broken), log: "ERROR");
			Assert.Equal(new[] { BatchScheduleStatus.Failed }, Schedules(broken));
			// one error for each result the formula was asked about
			Assert.Equal(new[] { "2030 Error: The formula Broken failed: no data", "2030 Error: The formula Broken failed: no data" }, Log(broken));
		}

		[Fact]
		public void DeletingItOrItsNeedsAnalysisRemovesTheAnalysisWithItsLinksLogAndSchedule()
		{
			AssetBudgetDefinition budget = Budget("B", false, 1, "REHAB", 50, 0);
			NeedsAnalysis needs = Needs(0, 100, 1);
			// first and second share one needs analysis while other has its own, so deleting the
			// shared one removes second but leaves other.
			BudgetAnalysis first = Run(needs, budget), second = Run(needs, budget), other = Run(Needs(0, 200, 1), budget);
			Assert.NotEmpty(Log(first));
			// Deleting the analysis also removes its log entries and its task's schedule.
			Assert.True(Load(first).Delete().IsSuccess);
			Assert.False(Load(first).IsLoaded);
			Assert.Empty(Log(first));
			Assert.Empty(Schedules(first));

			// Deleting a needs analysis removes each analysis linked to it, together with the
			// link.
			Assert.True(needs.Delete().IsSuccess);
			Assert.False(Load(second).IsLoaded);
			Assert.Empty(Schedules(second));
			Assert.True(Load(other).IsLoaded);
			BudgetAnalysisNeedsLinkCollection links = new BudgetAnalysisNeedsLinkCollection();
			links.Load();
			Assert.Equal(other.BudgetAnalysisKey, links.Cast<IBudgetAnalysisNeedsLink>().Single().BudgetAnalysis.BudgetAnalysisKey);

			// an analysis added after the last one is deleted takes a new key, not the deleted one's results
			Assert.NotEmpty(Results(other, "N"));
			Assert.True(Load(other).Delete().IsSuccess);
			// next is only added, never run, so any result found for it would have to come from a
			// reused key.
			BudgetAnalysis next = NewAnalysis(Needs(0, 300, 1), budget, 0, "FULL");
			Assert.True(next.Add().IsSuccess);
			Assert.Empty(Results(next, "N"));
		}
	}
}
