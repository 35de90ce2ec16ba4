/*
 * Checks the reports a needs analysis builds from one run: the split into selected and rejected
 * results, the priority report's rows, the target-year distributions by count, cost, length and
 * area, each result's status, its other results and the removal of its logs. ReportFormulas gives
 * cost, benefit and target year from a fixed plan per asset type, and 100 as every index value
 * after an activity. The constructor seeds the site, saves a one-node model and an analysis, runs
 * it once and keeps that loaded analysis in m_analysis. xUnit builds a new instance for each test,
 * so each test reads its own run of the same data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.Core.Data.Paging;
using Welririx.WorkManagement;
using Xunit;
using EventHandler = Welririx.Core.EventHandler;

namespace AssetAnalysis.Tests
{
	/// <summary>The formulas of the report tests' site: one plan per asset type.</summary>
	public static class ReportFormulas
	{
		// asset type: first target year and the next ones (from this year), cost, benefit; REPLACE costs four times more.
		// The sidewalk (97) has none: its cost formula fails, which leaves it one result without an activity and fails the run.
		private static readonly Dictionary<int, int[]> s_plan = new Dictionary<int, int[]>
		{
			{ 100, new[] { 0, 20, 1000, 5000 } }, { 120, new[] { 0, 20, 2000, 4000 } },
			{ 14, new[] { 1, 1, 100, 300 } }, { 81, new[] { 1, 20, 500, 500 } },
		};

		/// <summary>
		/// Looks the plan up by the asset's type number; a type with no entry, such as the
		/// sidewalk's 97, makes the dictionary lookup throw, and that is how the cost formula fails
		/// for it.
		/// </summary>
		private static int[] Plan(INeedsAnalysisSegment segment) { return s_plan[segment.Asset.AssetType.AssetType]; }

		public static double Cost(INeedsAnalysisSegment segment, IActivityDefinition activity)
		{
			// Column 2 is the REPAIR cost, so a roadway REPAIR costs 1000 and a REPLACE 4000; with
			// one benefit for both, REPAIR always has the better cost/benefit.
			return Plan(segment)[2] * (activity.ActivityCode == "REPLACE" ? 4 : 1);
		}

		/// <summary>
		/// Cost/benefit is this over the cost: roadway 5000/1000 = 5, rail bridge 2, landscape 3,
		/// main 1, the COSTBENEFIT values of the priority report.
		/// </summary>
		public static double Benefit(INeedsAnalysisSegment segment, IActivityDefinition activity) { return Plan(segment)[3]; }

		public static int TargetYear(INeedsAnalysisSegment segment, IActivityDefinition activity)
		{
			// Column 0 applies while the segment has no result yet, column 1 after that: the
			// roadway gets 0 and then 20, past the ten-year period, and the landscape gets 1
			// twice, so its second result falls in the year of its first.
			return DateTime.Today.Year + Plan(segment)[segment.Results.Count == 0 ? 0 : 1];
		}

		/// <summary>
		/// Gives 100 for every work order and index, whatever the value before.
		/// </summary>
		public static double After(IWorkOrder workOrder, double value, DateTime date, double deteriorated) { return 100; }
	}

	public class NeedsAnalysisReportTests
	{
		private const string Site = @"
INSERT INTO AssetManagement.ASSETTYPE (ASSETTYPE, DESCRIPTION) VALUES (100, 'Roadway'), (120, 'Rail Bridge'), (14, 'Landscape'), (81, 'Industrial Waste Main'), (97, 'Sidewalk');
INSERT INTO AssetManagement.COMP (COMPKEY, ID, ASSETTYPE) VALUES (2, 'IW', 81), (3, 'RB', 120), (4, 'RD', 100), (5, 'LS', 14), (6, 'SW', 97);
INSERT INTO AssetManagement.ASSETGRP (GROUPKEY, DESCRIPTION) VALUES (2, 'All');
INSERT INTO AssetManagement.ASSETGRPITEM (GRPITEMKEY, GROUPKEY, COMPKEY, FEETFROM, FEETTO) VALUES (2, 2, 2, 0, 0), (3, 2, 3, 0, 0), (4, 2, 4, 200, 1200), (5, 2, 5, 0, 0), (6, 2, 6, 0, 0);
INSERT INTO AssetManagement.INDWASTEMAIN (COMPKEY, PIPELENGTH, PIPELENGTHUOM) VALUES (2, 500, 'Feet');
INSERT INTO AssetManagement.RAILBRIDGE (COMPKEY, LENGTH, LENGTHUOM, DECKWIDTH, DECKWIDTHUOM) VALUES (3, 30, 'Meters', 20, 'Feet');
INSERT INTO AssetManagement.LANDSCAPE (COMPKEY, AREASIZE, AREASIZEUOM, LENGTH, LENGTHUOM) VALUES (5, 1, 'Acres', 100, 'Feet');
INSERT INTO AssetManagement.ASSETINSPINDEX (INSPNDXKEY, INSPNDXID, DESCRIPTION, LOWRANGE, HIGHRANGE, ASSETTYPE, CURVEFORMULA) VALUES (2, 'CI', 'Condition', 0, 100, 100, 1);
INSERT INTO AssetManagement.ASSETINDEXHIST (HISTKEY, COMPKEY, INSPNDXKEY, INSPDATE, INDEXVALUE, FEETFROM, FEETTO) VALUES (2, 4, 2, '2024-01-01', 50, 0, 2000);
INSERT INTO WorkManagement.ACTDEFN (ACTKEY, ACTCODE, DESCRIPTION) VALUES (2, 'REPAIR', 'Repair'), (3, 'REPLACE', 'Replace');
INSERT INTO WorkManagement.ACTDEFNINDEX (AFFNDXKEY, ACTKEY, INSPNDXKEY, HANDLERKEY) VALUES (2, 2, 2, 5);
INSERT INTO Core.EVENTHANDLER (HANDLERKEY, HANDLERDISPLAYNAME, HANDLERCLASSNAME) VALUES
	(2, 'Cost', 'AssetAnalysis.Tests.ReportFormulas.Cost'), (3, 'Benefit', 'AssetAnalysis.Tests.ReportFormulas.Benefit'),
	(4, 'Target year', 'AssetAnalysis.Tests.ReportFormulas.TargetYear'), (5, 'After', 'AssetAnalysis.Tests.ReportFormulas.After');";

		private static readonly int Year = DateTime.Today.Year;
		/// <summary>
		/// Reloaded by key after Add and then run, so the tests read the segments and results that
		/// RunProcess leaves on it.
		/// </summary>
		private readonly NeedsAnalysis m_analysis;

		/// <summary>
		/// Runs a needs analysis of ten years over the site with a one-node model, primary and secondary, keeping every log.
		/// Each asset with a plan gets a selected REPAIR, then a failed one: out of the period, or not after the first (LS).
		/// </summary>
		public NeedsAnalysisReportTests()
		{
			// Seeds five assets, one group over all of them with the roadway limited to 200-1200
			// ft, a condition index that REPAIR affects through handler 5, and the four formula
			// handlers.
			Store.Start(Site);
			DecisionModel model = new DecisionModel();
			model.Name = "ALL";
			model.Description = "Repair or replace";
			DecisionModelNode node = new DecisionModelNode();
			node.NodeID = 2;
			node.ParentNode = 1;
			node.OrderNumber = 1;
			// A single result node with both activities, so every segment that reaches it gets
			// REPAIR and REPLACE as candidates.
			node.NodeType = DecisionNodeType.Result;
			node.NodeName = node.Description = "Treat";
			foreach (int key in new[] { 2, 3 })
			{
				ActivityDefinition definition = new ActivityDefinition();
				definition.ActivityDefinitionKey = key;
				definition.LoadByKey();
				ResultActivity activity = new ResultActivity();
				activity.ActivityKey = definition;
				// Handler keys 2, 3 and 4 are the EVENTHANDLER rows naming ReportFormulas.Cost,
				// Benefit and TargetYear.
				activity.CostFormula = Formula(2);
				activity.BenefitFormula = Formula(3);
				activity.TargetYearFormula = Formula(4);
				node.ResultActivities.Add(activity);
			}
			model.DecisionModelNodes.Add(node);
			Assert.True(model.Add().IsSuccess);

			NeedsAnalysis analysis = new NeedsAnalysis();
			analysis.Description = "All";
			analysis.Period = 10;
			analysis.PrimaryModel = model;
			analysis.SecondaryModel = model;
			// Logging results with no activity is what keeps the sidewalk's failed result for the
			// tests to read.
			analysis.LogPaths = analysis.LogIndexes = analysis.LogAllActivities = analysis.LogErrors = analysis.LogNoActivity = true;
			NeedsAnalysisGroup group = new NeedsAnalysisGroup();
			AssetGroup all = new AssetGroup();
			all.GroupKey = 2;
			group.AssetGroup = all;
			analysis.NeedsAnalysisGroup.Add(group);
			Assert.True(analysis.Add().IsSuccess);

			m_analysis = new NeedsAnalysis();
			m_analysis.NeedsAnalysisKey = analysis.NeedsAnalysisKey;
			m_analysis.LoadByKey();
			// The run still stores the other assets' results after the sidewalk fails, yet reports
			// that failure as its description.
			Assert.StartsWith("The formula Cost failed", m_analysis.RunProcess().Description); // the sidewalk's
		}

		/// <summary>
		/// A handler reference by key only; saving the model stores the key of one of the
		/// EVENTHANDLER rows.
		/// </summary>
		private static EventHandler Formula(int key)
		{
			EventHandler formula = new EventHandler();
			formula.HandlerKey = key;
			return formula;
		}

		private static string Describe(INeedsAnalysisResult result)
		{
			// Target year as an offset from this year, with 0 kept for a result that has none (the
			// sidewalk's), then the activity code, blank when there is none, then the result's
			// position in its list.
			return result.NeedsAnalysisSegment.Asset.ID + " " + (result.TargetYear == 0 ? 0 : result.TargetYear - Year) + " " + result.Activity.ActivityCode + " #" + ((NeedsAnalysisResult)result).SortNumber;
		}

		private double[] Distribution(string unit, string scale)
		{
			// Each table maps a unit name to itself; they are passed as the area and length units
			// the report reads.
			Hashtable area = new Hashtable { { "Square Feet", "Square Feet" }, { "Square Meters", "Square Meters" }, { "Acres", "Acres" } };
			Hashtable length = new Hashtable { { "Feet", "Feet" }, { "Meters", "Meters" } };
			double[,] data = null;
			string[] labels = null;
			Assert.True(m_analysis.GetTargetYearDistributionReportData(area, length, unit, scale, ref data, ref labels).IsSuccess);
			// The labels are the ten years of the period from this year on, so row i of the data
			// is year Year + i.
			Assert.Equal(Enumerable.Range(Year, 10).Select(y => y.ToString()), labels);
			// Only column 0 is read, rounded to three places so that converted units compare
			// exactly.
			return Enumerable.Range(0, 10).Select(i => Math.Round(data[i, 0], 3)).ToArray();
		}

		private NeedsAnalysisResult ResultOf(string asset, int index)
		{
			// Throws unless the asset has exactly one segment, which holds on this site.
			INeedsAnalysisSegment segment = m_analysis.Segments.Cast<INeedsAnalysisSegment>().Single(s => s.Asset.ID == asset);
			return segment.Results.Cast<NeedsAnalysisResult>().ElementAt(index);
		}

		[Fact]
		public void ResultsAreSplitIntoSelectedAndRejectedByTargetYearThenCostBenefit()
		{
			Assert.True(m_analysis.VirtualResults_Load().IsSuccess);
			Assert.True(m_analysis.VirtualResults_Load().IsSuccess); // loading again starts the lists anew
			// Selected results are ordered by target year, then by cost/benefit from high to low:
			// RD (5) before RB (2) this year, LS (3) before IW (1) next year.
			Assert.Equal(new[] { "RD 0 REPAIR #0", "RB 0 REPAIR #1", "LS 1 REPAIR #2", "IW 1 REPAIR #3" },
				m_analysis.SelectedResults.Cast<INeedsAnalysisResult>().Select(Describe));
			// The sidewalk's result, with neither target year nor activity, comes first; then the
			// landscape's second REPAIR and the three results twenty years out, again by
			// cost/benefit.
			Assert.Equal(new[] { "SW 0  #0", "LS 1 REPAIR #1", "RD 20 REPAIR #2", "RB 20 REPAIR #3", "IW 20 REPAIR #4" },
				m_analysis.RejectedResults.Cast<INeedsAnalysisResult>().Select(Describe));
		}

		[Fact]
		public void PriorityReportHasARowPerResultWithAnActivityByTargetYearThenCostBenefit()
		{
			DataSetPager ds;
			Assert.True(m_analysis.GetNeedsAnalysisPriorityReportData(out ds).IsSuccess);
			DataTable table = ds.Tables[0];
			Assert.Equal(new[] { "TARGETYEAR", "COSTBENEFIT", "COST", "ACTCODE", "COMPKEY", "DISTFROMFT", "DISTTOFT" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
			// One row per result that has an activity, selected or not, so the sidewalk is absent
			// and the landscape appears twice; only the roadway has distances, those of its
			// 200-1200 ft group item.
			Assert.Equal(new[]
			{
				"0 5 1000 REPAIR 4 200 1200", "0 2 2000 REPAIR 3  ", "1 3 100 REPAIR 5  ", "1 3 100 REPAIR 5  ", "1 1 500 REPAIR 2  ",
				"20 5 1000 REPAIR 4 200 1200", "20 2 2000 REPAIR 3  ", "20 1 500 REPAIR 2  ",
			}, table.Rows.Cast<DataRow>().Select(r => (Convert.ToInt32(r[0]) - Year) + " " + string.Join(" ", r.ItemArray.Skip(1))));
		}

		[Fact]
		public void DistributionByCountAndCostTakesSelectedResultsPerYear()
		{
			// Only selected results count: RD and RB this year, LS and IW next year; the
			// landscape's rejected second REPAIR adds nothing.
			Assert.Equal(new double[] { 2, 2, 0, 0, 0, 0, 0, 0, 0, 0 }, Distribution("Feet", "Count"));
			// This year 1000 + 2000, next year 100 + 500.
			Assert.Equal(new double[] { 3, 0.6, 0, 0, 0, 0, 0, 0, 0, 0 }, Distribution("Feet", "Cost")); // in thousands
		}

		[Fact]
		public void DistributionByLengthAddsSegmentsAndAssetLengthsInTheAskedUnit()
		{
			// this year: the roadway's 1000 ft segment and the rail bridge's 30 m; next year: the landscape's 100 ft and the main's 500 ft
			Assert.Equal(new[] { 334.8, 182.88, 0, 0, 0, 0, 0, 0, 0, 0 }, Distribution("Meters", "Length"));
		}

		[Fact]
		public void DistributionByAreaTakesAreaSizeOrLengthTimesWidthInTheAskedUnit()
		{
			// this year: the rail bridge's 30 m by 20 ft deck; next year: the landscape's acre; the roadway and the main have no area
			Assert.Equal(new[] { 182.88, 4046.856, 0, 0, 0, 0, 0, 0, 0, 0 }, Distribution("Square Meters", "Area"));
			Assert.Equal(1, Distribution("Acres", "Area")[1]); // asked in the landscape's own unit
		}

		[Fact]
		public void ActivityStatusTellsWhyAResultWasOrWasNotSelected()
		{
			// The roadway's first result is selected; its second, twenty years out, lies past the
			// ten-year period.
			Assert.Equal("Activity Selected", ResultOf("RD", 0).ActivityStatus);
			Assert.Equal("Target Year out side of analysis period", ResultOf("RD", 1).ActivityStatus);
			// The landscape's second result, in the same year as its first, gets this status.
			Assert.Equal("No Activity Specified", ResultOf("LS", 1).ActivityStatus);
			Assert.Equal("No Results Found", ResultOf("SW", 0).ActivityStatus);
		}

		[Fact]
		public void OtherResultsAreTheSegmentsResultsBesidesThisOne()
		{
			NeedsAnalysisResult first = ResultOf("RD", 0);
			Assert.True(first.OtherResults_Load().IsSuccess);
			Assert.True(first.OtherResults_Load().IsSuccess); // loading again starts the list anew
			// The roadway's other result is the one twenty years out; the sidewalk has a single
			// result and so none.
			Assert.Equal(new[] { Year + 20 }, first.OtherResults.Cast<INeedsAnalysisResult>().Select(r => r.TargetYear));
			NeedsAnalysisResult alone = ResultOf("SW", 0);
			Assert.True(alone.OtherResults_Load().IsSuccess);
			Assert.Equal(0, alone.OtherResults.Count);
		}

		[Fact]
		public void DeleteResultLogsRemovesTheResultsActivitiesPathsAndIndexesOnly()
		{
			NeedsAnalysisResult first = ResultOf("RD", 0);
			// Two activities because LogAllActivities keeps REPLACE beside REPAIR, one path for
			// the single node, and one index, the condition index REPAIR affects.
			Assert.Equal(new[] { 2, 1, 1 }, new[] { first.ResultActivities.Count, first.ResultDecisionPaths.Count, first.ResultIndexes.Count });
			Assert.True(first.DeleteResultLogs().IsSuccess);

			// A fresh instance loaded by key shows what is stored, not what the first object still
			// holds.
			NeedsAnalysisResult again = new NeedsAnalysisResult();
			again.NeedsAnalysisResultKey = first.NeedsAnalysisResultKey;
			Assert.True(again.LoadByKey().IsSuccess);
			Assert.True(again.IsLoaded);
			Assert.Equal(new[] { 0, 0, 0 }, new[] { again.ResultActivities.Count, again.ResultDecisionPaths.Count, again.ResultIndexes.Count });
			// The roadway's second result keeps its logs: only the one result's logs are removed.
			Assert.Equal(2, ResultOf("RD", 1).ResultActivities.Count);
		}
	}
}
