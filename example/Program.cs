// The start: does the host's part. It starts the stand-in server on a store, loads the site (a SQL file), then
// drives the product's components the way a client and the batch manager do, and prints what came back.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetConstants;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks.Library;
using Welririx.Core.BatchProcessing;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.WorkManagement;
using EventHandler = Welririx.Core.EventHandler;

namespace Welririx.AssetAnalysis.Example
{
	/// <summary>
	/// Main calls the steps of this class in a fixed order, and each step uses records saved by an
	/// earlier one. Results are only printed and never passed back up, so a failed step does not
	/// stop the steps after it.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The server keeps its store in memory, so every record exists only for this run. The site
		/// file must be loaded first: the code below loads activity definitions 2, 3 and 4 and
		/// asset group 2 by key, and adds none of them itself.
		/// </summary>
		public static int Main(string[] args)
		{
			ServerApplication.Start(":memory:");
			DataSet loaded = null;
			// A first argument overrides the site file. With no arguments, site.sql is read from
			// the folder of the executable.
			string site = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "site.sql");
			// The whole file text goes to ExecSQL as one batch. The data set it fills is never
			// read afterwards.
			Print("Load site " + Path.GetFileName(site), DataServices.ExecSQL(null, File.ReadAllText(site), null, ref loaded));

			Curves();
			DecisionModel model = Model();
			NeedsAnalysis analysis = NeedsAnalysis(model);
			NeedsAnalysisReports(analysis);
			// Both budgets link the same needs analysis. CAPITAL gets 6000 a year for preservation
			// and 25000 for rehabilitation and prints its results. LEAN gets 2000 and 5000, prints
			// nothing, and serves only as the second line of the comparison in BudgetReports.
			BudgetAnalysis budget = BudgetAnalysis(analysis, "CAPITAL", 6000, 25000, true);
			BudgetAnalysis lean = BudgetAnalysis(analysis, "LEAN", 2000, 5000, false);
			BudgetReports(budget, lean);
			// Main returns 0 even when steps printed a failure.
			return 0;
		}

		/// <summary>
		/// The curve is named ASPHALT, which is the name SiteFormulas.PavementCurve returns for
		/// every asset. Its five points span the X range 0 to 40 and the Y range 0 to 100 set
		/// below.
		/// </summary>
		private static void Curves()
		{
			CurveType type = new CurveType();
			type.Code = "PCI";
			type.Description = "Pavement condition by age";
			type.XAxisLabel = "Age";
			type.YAxisLabel = "PCI";
			Print("Add curve type PCI", type.Add());

			CurveGroup group = new CurveGroup();
			group.Code = "ROADS";
			group.Description = "Road curves";
			Print("Add curve group ROADS", group.Add());

			PredictiveCurve curve = new PredictiveCurve();
			curve.Name = "ASPHALT";
			curve.Description = "Asphalt deterioration";
			curve.CurveType = type;
			curve.CurveGroup = group;
			curve.MinXValue = 0; curve.MaxXValue = 40;
			curve.MinYValue = 0; curve.MaxYValue = 100;
			// Each row is an (X, Y) pair, and Y falls from 100 at X 0 to 5 at X 40. GetLength(0)
			// gives the row count, 5.
			double[,] points = { { 0, 100 }, { 10, 85 }, { 20, 60 }, { 30, 30 }, { 40, 5 } };
			for (int i = 0; i < points.GetLength(0); i++)
			{
				PredictiveCurvePoint point = new PredictiveCurvePoint();
				point.XValue = points[i, 0];
				point.YValue = points[i, 1];
				curve.PredictiveCurvePoints.Add(point);
			}
			Print("Add predictive curve ASPHALT with 5 points", curve.Add());

			// Only Name is set on this fresh object before LoadByID. The key, type code and point
			// count printed next therefore show what the store returned, not what was set in code.
			PredictiveCurve loaded = new PredictiveCurve();
			loaded.Name = "ASPHALT";
			Print("Load curve ASPHALT by name", loaded.LoadByID());
			Console.WriteLine("  key " + loaded.PredictiveCurveKey + ", type " + loaded.CurveType.Code + ", " + loaded.PredictiveCurvePoints.Count + " points");

			double y;
			// X 15 lies between the points (10, 85) and (20, 60).
			Result r = loaded.GetYValue(15, out y);
			Console.WriteLine("GetYValue(15) = " + y + " " + Describe(r));
			// The inspected value 85 equals the curve's Y at X 10.
			r = loaded.PredictedYValue(2020, 85, 2030, out y);
			Console.WriteLine("PredictedYValue(inspected 2020 at 85, in 2030) = " + y + " " + Describe(r));
			// X 55 is past MaxXValue 40, so this call probes the out-of-range case. Describe
			// prints whatever code and description come back.
			r = loaded.GetYValue(55, out y);
			Console.WriteLine("GetYValue(55) = " + y + " " + Describe(r));
		}

		/// <summary>
		/// Only HandlerKey is set and nothing is loaded. The key has to name a handler that the
		/// site file added.
		/// </summary>
		private static EventHandler Formula(int key)
		{
			EventHandler formula = new EventHandler();
			formula.HandlerKey = key;
			return formula;
		}

		/// <summary>
		/// The formula key is used only for Decision nodes, so Result nodes pass 0. Each activity
		/// key loads its definition and gets cost, benefit and target-year handlers 7, 8 and 9. The
		/// node joins the model's collection, which is saved when the caller adds the model.
		/// </summary>
		private static DecisionModelNode Node(DecisionModel model, int id, int parent, int order, DecisionNodeType type, string name, int formula, params int[] activities)
		{
			DecisionModelNode node = new DecisionModelNode();
			node.NodeID = id;
			node.ParentNode = parent;
			node.OrderNumber = order;
			node.NodeType = type;
			node.NodeName = name;
			node.Description = name;
			if (type == DecisionNodeType.Decision)
				node.DecisionFormula = Formula(formula);
			foreach (int key in activities)
			{
				ActivityDefinition definition = new ActivityDefinition();
				definition.ActivityDefinitionKey = key;
				definition.LoadByKey();
				ResultActivity activity = new ResultActivity();
				activity.ActivityKey = definition;
				activity.CostFormula = Formula(7);
				activity.BenefitFormula = Formula(8);
				activity.TargetYearFormula = Formula(9);
				node.ResultActivities.Add(activity);
			}
			model.DecisionModelNodes.Add(node);
			return node;
		}

		/// <summary>A decision model: a roadway? Then, if its pavement is poor, overlay or reconstruct; else crack seal.</summary>
		private static DecisionModel Model()
		{
			DecisionModel model = new DecisionModel();
			model.Name = "PAVEMENT";
			model.Description = "Pavement treatments";
			// The resulting tree has node 2 (parent 1). Under node 2 sit node 3 (order 1) and node
			// 5 (order 2, preserve with activity 2). Under node 3 sits node 4 (rehabilitate with
			// activities 3 and 4).
			Node(model, 2, 1, 1, DecisionNodeType.Decision, "Roadway?", 11);
			Node(model, 3, 2, 1, DecisionNodeType.Decision, "Poor?", 6);
			Node(model, 4, 3, 1, DecisionNodeType.Result, "Rehabilitate", 0, 3, 4);
			Node(model, 5, 2, 2, DecisionNodeType.Result, "Preserve", 0, 2);
			Print("Add decision model PAVEMENT with 4 nodes", model.Add());

			// The model is reloaded by name into a new object, so validation and the tree walk run
			// on stored data rather than on the objects built above.
			model = new DecisionModel();
			model.Name = "PAVEMENT";
			model.Load();
			Print("Validate the model", model.ValidateModel());
			foreach (IDecisionModelNode node in model.DecisionModelNodes)
				Console.WriteLine("  node " + node.NodeID + " " + node.NodeName + ": " + (node.NodeErrors ?? "no errors"));
			model.LoadVirtualNodeTree();
			// Single takes the only top node of the virtual tree, node 2; it throws if there is
			// not exactly one. First then takes node 2's first child, which the walk messages
			// below treat as node 3.
			IDecisionModelNode poor = model.NodeTree.Nodes.Cast<IDecisionModelNode>().Single().Nodes.Cast<IDecisionModelNode>().First();
			IDecisionModelNode next;
			model.GetNextNode(poor, true, out next);
			Console.WriteLine("  walk: yes from node 3 -> node " + next.NodeID + " " + next.NodeName);
			// The no-branch result is kept so that its description can be printed when no next
			// node comes back.
			Result r = model.GetNextNode(poor, false, out next);
			Console.WriteLine("  walk: no from node 3 -> " + (next == null ? r.Description : "node " + next.NodeID + " " + next.NodeName));
			return model;
		}

		/// <summary>Schedules a task for the batch manager, as the host does, and runs it now.</summary>
		private static Result RunAsBatchTask(string name, string moniker, int key)
		{
			// The schedule is created by class name through the server. The task's Moniker names
			// the class the batch manager runs, and Condition carries the record's key as text.
			ISchedule schedule = (ISchedule)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Schedule");
			schedule.Server = BatchManagerConfig.GetDefaultServer(null);
			schedule.Task.TaskName = name;
			schedule.Task.TaskType = "1";
			schedule.Task.Moniker = moniker;
			schedule.Task.Condition = key.ToString();
			// The task and time schedule are added before the schedule itself. The three results
			// are summed with +=, and the schedule is enqueued only if the sum is a success;
			// otherwise the summed result is returned.
			Result r = schedule.Task.Add();
			schedule.TimeSchedule.StartingDate = DateTime.Now;
			schedule.TimeSchedule.ScheduleType = TimeScheduleType.Immediate;
			r += schedule.TimeSchedule.Add();
			r += schedule.Add();
			return r.IsSuccess ? BatchManagerProxy.EnqueueWelririxBatchTask(schedule) : r;
		}

		/// <summary>
		/// The same decision model serves as both primary and secondary model. The two maximum
		/// lengths agree: 2000 ft × 0.3048 = 609.6 m.
		/// </summary>
		private static NeedsAnalysis NeedsAnalysis(DecisionModel model)
		{
			NeedsAnalysis analysis = new NeedsAnalysis();
			analysis.Description = "Downtown 10 years";
			analysis.Period = 10;
			analysis.PrimaryModel = model;
			analysis.SecondaryModel = model;
			analysis.MaximumLengthInFeet = 2000;
			analysis.MaximumLengthInMeters = 609.6;
			analysis.LogPaths = analysis.LogIndexes = analysis.LogAllActivities = analysis.LogErrors = true;
			NeedsAnalysisGroup group = new NeedsAnalysisGroup();
			AssetGroup downtown = new AssetGroup();
			downtown.GroupKey = 2;
			group.AssetGroup = downtown;
			analysis.NeedsAnalysisGroup.Add(group);
			NeedsAnalysisFeat lanes = new NeedsAnalysisFeat();
			lanes.FeatureType = FeatureType.Lane;
			lanes.FeatureCode = "BIKE";
			analysis.NeedsAnalysisFeature.Add(lanes);
			// ValidateData gives null when there are no errors, which prints as "no errors".
			Console.WriteLine("Validate the needs analysis: " + (analysis.ValidateData() ?? "no errors"));
			Print("Add needs analysis " + analysis.Description, analysis.Add());
			Console.WriteLine("  " + analysis.NeedsAnalysisID + ", " + analysis.PeriodYears + ", " + analysis.SegmentationRules + ", linear assets: " + analysis.LinearAssetsExists());

			Print("Run it as a batch task", RunAsBatchTask("NeedsAnalysis - " + analysis.Description, "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis", analysis.NeedsAnalysisKey));
			int analysisKey = analysis.NeedsAnalysisKey;
			// A fresh object loaded by key shows the status and segments stored after the batch
			// run, not the state of the object that was added.
			analysis = new NeedsAnalysis();
			analysis.NeedsAnalysisKey = analysisKey;
			analysis.LoadByKey();
			Console.WriteLine("  " + analysis.StatusDescription + ", " + analysis.NoOfAssetsProcessed() + " assets in " + analysis.Segments.Count + " segments");
			foreach (INeedsAnalysisSegment segment in analysis.Segments)
			{
				// An empty ErrorLogMessage adds nothing to the line. Each result of the segment
				// then prints on its own indented line.
				Console.WriteLine("  segment " + segment.Asset.ID + " " + segment.DistFromFt + "-" + segment.DistToFt + " ft" + (segment.ErrorLogMessage == "" ? "" : " (" + segment.ErrorLogMessage + ")")
					+ string.Concat(segment.Results.Cast<INeedsAnalysisResult>().Select(result => "\n    " + result.TargetYear + " " + result.Activity.ActivityCode
						+ " cost " + result.Cost + " benefit " + result.Benefit + (result.Failed ? " failed: " + result.Reason : ""))));
			}
			return analysis;
		}

		/// <summary>
		/// Both tables map each unit name to itself and are passed as the area and length unit
		/// tables of the report calls. Those calls use the units "Feet" and "Miles", both keys
		/// here.
		/// </summary>
		private static readonly Hashtable s_length = new Hashtable { { "Feet", "Feet" }, { "Meters", "Meters" }, { "Miles", "Miles" } };
		private static readonly Hashtable s_area = new Hashtable { { "Square Feet", "Square Feet" }, { "Square Meters", "Square Meters" }, { "Acres", "Acres" } };

		/// <summary>
		/// After the result, each row of the first table prints as "column value" pairs. Nothing
		/// more is printed when ds is null or has no tables.
		/// </summary>
		private static void PrintTable(string what, Result r, DataSetPager ds)
		{
			Print(what, r);
			if (ds != null && ds.Tables.Count > 0)
				foreach (DataRow row in ds.Tables[0].Rows)
					Console.WriteLine("  " + string.Join(", ", ds.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName + " " + row[c])));
		}

		/// <summary>
		/// Label i is printed with row i of data, its columns joined by "/" and rounded to 2
		/// places. For example, label A with row {3, 1.456} prints "A: 3/1.46". data must have at
		/// least as many rows as there are labels.
		/// </summary>
		private static void PrintChart(string what, Result r, double[,] data, string[] labels)
		{
			Print(what, r);
			if (labels != null)
				Console.WriteLine("  " + string.Join(", ", labels.Select((label, i) => label + ": " + string.Join("/", Enumerable.Range(0, data.GetLength(1)).Select(k => Math.Round(data[i, k], 2))))));
		}

		private static void NeedsAnalysisReports(NeedsAnalysis analysis)
		{
			// This load fills SelectedResults and RejectedResults, which are read next.
			// ActivityStatus needs the cast to the concrete NeedsAnalysisResult.
			Print("Selected and rejected results", analysis.VirtualResults_Load());
			foreach (INeedsAnalysisResult result in analysis.SelectedResults)
				Console.WriteLine("  selected " + result.SortNumber + ": " + result.TargetYear + " " + result.Activity.ActivityCode + " cost/benefit " + Math.Round(result.CostBenefit, 3) + ", " + ((NeedsAnalysisResult)result).ActivityStatus);
			Console.WriteLine("  rejected: " + analysis.RejectedResults.Count);
			DataSetPager ds;
			PrintTable("Priority report data", analysis.GetNeedsAnalysisPriorityReportData(out ds), ds);
			double[,] data = null;
			string[] labels = null;
			// data and labels are passed by ref, and the second chart reuses the same variables.
			// Its arrays replace those of the first chart, which is already printed by then.
			PrintChart("Target-year distribution by count", analysis.GetTargetYearDistributionReportData(s_area, s_length, "Feet", "Count", ref data, ref labels), data, labels);
			PrintChart("Target-year distribution by length in miles", analysis.GetTargetYearDistributionReportData(s_area, s_length, "Miles", "Length", ref data, ref labels), data, labels);
		}

		/// <summary>A budget of five years, with a preservation and a rehabilitation category each year, and its analysis.</summary>
		private static BudgetAnalysis BudgetAnalysis(NeedsAnalysis analysis, string name, decimal preserve, decimal rehab, bool print)
		{
			// The definition covers 5 years split across years. The loop adds 10 categories,
			// PRESERVE and REHAB for each of years 1 to 5, each with funding handler 10. Only a
			// failed add is printed.
			AssetBudgetDefinition definition = new AssetBudgetDefinition();
			definition.Name = name;
			definition.Description = name + " budget";
			definition.BudgetPeriod = 5;
			definition.SplitAcrossYears = true;
			Print("Add budget definition " + name, definition.Add());
			for (int year = 1; year <= 5; year++)
				foreach (string category in new[] { "PRESERVE", "REHAB" })
				{
					AssetBudgetCategory budget = new AssetBudgetCategory();
					budget.Name = category;
					budget.Description = category + " year " + year;
					budget.BudgetYear = year;
					budget.BudgetAmount = category == "PRESERVE" ? preserve : rehab;
					budget.FundingFormula = Formula(10);
					budget.AssetBudgetDefinition = definition;
					Result r = budget.Add();
					if (!r.IsSuccess) Print("Add category " + category, r);
				}
			// CategoryOrder is never set here, so this ordered reload of year 1 shows the order
			// the store assigned.
			AssetBudgetCategoryCollection categories = new AssetBudgetCategoryCollection();
			categories.AssetBudgetDefinition = definition.AssetBudgetDefinitionKey;
			categories.BudgetYear = 1;
			categories.SetOrderBy("CategoryOrder", OrderByDirection.Ascending);
			categories.Load();
			Console.WriteLine("  year 1: " + string.Join(", ", categories.Cast<AssetBudgetCategory>().Select(c => c.CategoryOrder + " " + c.Name + " " + c.BudgetAmount)));

			BudgetAnalysis analysisOfBudget = new BudgetAnalysis();
			analysisOfBudget.Description = name + " plan";
			analysisOfBudget.AssetBudgetDefinition = definition;
			analysisOfBudget.BeginningAnalysisYear = DateTime.Today.Year;
			analysisOfBudget.InflationRate = 3;
			analysisOfBudget.LogOptions = "FULL";
			BudgetAnalysisNeedsLink link = new BudgetAnalysisNeedsLink();
			link.NeedsAnalysis = analysis;
			analysisOfBudget.BudgetAnalysisNeedsLinks.Add(link);
			Print("Add budget analysis " + analysisOfBudget.Description, analysisOfBudget.Add());
			// This run goes through CreateProcess instead of RunAsBatchTask.
			Print("Run it as a batch task", analysisOfBudget.CreateProcess());
			// The LEAN call returns here, without reading results or log.
			if (!print)
				return analysisOfBudget;

			BudgetAnalysisResultCollection results = new BudgetAnalysisResultCollection();
			results.BudgetAnalysis = analysisOfBudget.BudgetAnalysisKey;
			results.Load();
			foreach (IBudgetAnalysisResult result in results)
				Console.WriteLine("  " + (result.IsFunded ? "funded " + result.FundingYear : "unfunded") + ": " + result.NeedsAnalysisResult.TargetYear + " "
					+ result.NeedsAnalysisResult.Activity.ActivityCode + " cost " + result.NeedsAnalysisResult.Cost + ", funded " + result.FundedAmount);
			BudgetAnalysisResultLogCollection log = new BudgetAnalysisResultLogCollection();
			log.BudgetAnalysis = analysisOfBudget.BudgetAnalysisKey;
			log.Load();
			Console.WriteLine("  log: " + log.Count + " entries, the funding ones:");
			// Contains is case-sensitive, hence the two checks. "funded" also matches entries
			// containing "unfunded".
			foreach (BudgetAnalysisResultLog entry in log.Cast<BudgetAnalysisResultLog>().Where(e => e.LogInformation.Contains("funded") || e.LogInformation.Contains("Funded")))
				Console.WriteLine("  log " + entry.BudgetYear + ": " + entry.LogInformation + " (" + entry.Cost + ")");
			return analysisOfBudget;
		}

		/// <summary>
		/// Both reports and the distribution chart cover CAPITAL only. The comparison takes both
		/// analyses in the order they are added.
		/// </summary>
		private static void BudgetReports(BudgetAnalysis budget, BudgetAnalysis lean)
		{
			DataSetPager ds;
			PrintTable("Annual rehabilitation data by activity", budget.GetAnnualRehabReportDataWithSummarizedAct(out ds), ds);
			PrintTable("Annual rehabilitation data by asset", budget.GetAnnualRehabReportDataWOSummarizedAct(out ds), ds);
			double[,] data = null;
			string[] labels = null;
			PrintChart("Budget-year distribution by cost", budget.GetBudgetYearDistributionReportData(s_area, s_length, "Feet", "Cost", ref data, ref labels), data, labels);
			BudgetAnalysisCollection both = new BudgetAnalysisCollection();
			both.Add(budget);
			both.Add(lean);
			double[][,] curves = null;
			// 100 is the asset type that SiteFormulas.Roadway tests for, matching "on roadways" in
			// the message.
			Print("Budget comparison curve of PCI on roadways", both.GetBudgetComparisionData(100, "PCI", 6, ref curves));
			// The print loop labels curve 0 as backlog, curve 1 as CAPITAL and every later curve
			// as LEAN. Column 0 of each row is read as DateTime ticks and shown as a year; column
			// 1 is rounded to 1 place.
			if (curves != null)
				for (int i = 0; i < curves.Length; i++)
					Console.WriteLine("  " + (i == 0 ? "backlog" : i == 1 ? budget.Description : lean.Description) + ": "
						+ string.Join(", ", Enumerable.Range(0, curves[i].GetLength(0)).Select(k => new DateTime((long)curves[i][k, 0]).Year + " " + Math.Round(curves[i][k, 1], 1))));
		}

		/// <summary>
		/// Describe keys on Code 0, while Print checks IsSuccess. Describe is used for the curve
		/// queries, whose outcome is printed next to the value.
		/// </summary>
		private static string Describe(Result r)
		{
			return r.Code == 0 ? "(ok)" : "(result " + r.Code + ": " + r.Description + ")";
		}

		/// <summary>
		/// Print only writes a line; it neither throws nor stops on a failed result.
		/// </summary>
		private static void Print(string what, Result r)
		{
			Console.WriteLine(what + ": " + (r.IsSuccess ? "ok" : "failed " + r.Code + " " + r.Description));
		}
	}
}
