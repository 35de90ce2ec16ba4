/*
 * Exercises the needs analysis over the site that Store.StartSite seeds plus the SQL below:
 * setting up, validating and looking up features, running through the batch manager, splitting
 * linear assets into segments, the logging options, failing formulas and reruns, the index, result
 * and feature helpers a formula calls on a segment, and re-creating and deleting an analysis.
 * NeedsFormulas adds formulas reached through event-handler rows 20-24. The constructor adds a PCI
 * curve and the PAVEMENT model that many tests reuse. Helpers build models from compact node
 * arrays, build and schedule analyses, and reload segments and results in a fixed order so plans
 * compare as strings.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.AssetManagement.AssetConstants;
using Welririx.Core;
using Welririx.Core.BatchManager.BatchTasks.Library;
using Welririx.Core.BatchProcessing;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.Data;
using Welririx.WorkManagement;
using Xunit;
using EventHandler = Welririx.Core.EventHandler;

namespace AssetAnalysis.Tests
{
	/// <summary>Formulas of the needs-analysis tests, beside the site's (event-handler rows 20-24 below).</summary>
	public static class NeedsFormulas
	{
		/// <summary>Target year: this year for an overlay; no year (the formula fails) for any other activity.</summary>
		public static int OverlayYearOnly(INeedsAnalysisSegment segment, IActivityDefinition activity)
		{
			// Throws for every activity but OVERLAY, so a node offering overlay and reconstruction
			// gets a year for one and a failure for the other.
			return activity.ActivityCode == "OVERLAY" ? DateTime.Today.Year : throw new InvalidOperationException("no year for " + activity.ActivityCode);
		}

		/// <summary>
		/// Throws on every call, so any model reaching this decision fails there.
		/// </summary>
		public static bool Broken(INeedsAnalysisSegment segment) { throw new InvalidOperationException("no survey"); }

		/// <summary>Decision: the asset has index history; the formula fails when it has none.</summary>
		public static bool Surveyed(INeedsAnalysisSegment segment)
		{
			// Gives true or throws, never false, so the model's no branch is never taken.
			return segment.AssetIndexHistories.Length > 0 ? true : throw new InvalidOperationException("not surveyed");
		}

		/// <summary>A decision formula that gives a number, not a yes or no.</summary>
		public static double Condition(INeedsAnalysisSegment segment) { return 64; }

		/// <summary>SCI (reverse scale: 5 worst, 1 best) after a repair.</summary>
		public static double SciAfterRepair(IWorkOrder workOrder, double value, DateTime date, double deteriorated) { return 1; }
	}

	public class NeedsAnalysisTests
	{
		/// <summary>
		/// The type a batch task names; Run puts it in the task's Moniker and the analysis key in
		/// its Condition.
		/// </summary>
		private const string Moniker = "Welririx.AssetManagement.AssetAnalysis.NeedsAnalysis";
		/// <summary>
		/// Expected target years are written as offsets from this year.
		/// </summary>
		private static readonly int Y = DateTime.Today.Year;

		// The roadway's PCI inspected four years ago (71 up to 3000 ft, 64 beyond), so the run gives the same plan every year.
		private const string Site = @"
DELETE FROM AssetManagement.ASSETINDEXHIST WHERE COMPKEY = 2;
INSERT INTO AssetManagement.ASSETINDEXHIST (HISTKEY, COMPKEY, INSPNDXKEY, INSPDATE, INDEXVALUE, FEETFROM, FEETTO) VALUES
	(2, 2, 2, date('now', '-4 years'), 71, 0, 3000), (3, 2, 2, date('now', '-4 years'), 64, 3000, 5280);
INSERT INTO AssetManagement.ASSETGRP (GROUPKEY, DESCRIPTION) VALUES (3, 'Pavement and a sewer'), (4, 'Sewers'), (5, 'Mid-town'), (6, 'Sewer and landscape');
INSERT INTO AssetManagement.ASSETGRPITEM (GRPITEMKEY, GROUPKEY, COMPKEY, FEETFROM, FEETTO) VALUES
	(7, 3, 2, 2500, 4000), (8, 3, 3, 0, 0), (9, 4, 3, 0, 0), (10, 4, 6, 0, 0),
	(11, 5, 2, 500, 1150), (12, 5, 2, 1150, 4100), (13, 5, 2, 1250, 1400), (14, 5, 3, 0, 0), (15, 5, 3, 0, 0),
	(16, 6, 3, 0, 0), (17, 6, 4, 0, 0);
INSERT INTO AssetManagement_Roadway.RWATTRTYPE (ATTRTYPEKEY, CODE, DESCRIPTION) VALUES (4, 'WIDTH', 'Width in feet'), (5, 'PAVED', 'Paved on');
INSERT INTO AssetManagement_Roadway.RWATTR (RWATTRKEY, COMPKEY, ATTRTYPEKEY, FLOATVALUE, FEETFROM, FEETTO) VALUES (5, 2, 4, 24, 0, 5280);
INSERT INTO AssetManagement_Roadway.RWATTR (RWATTRKEY, COMPKEY, ATTRTYPEKEY, DATEVALUE, FEETFROM, FEETTO) VALUES (6, 2, 5, '2015-07-01', 0, 5280);
INSERT INTO WorkManagement.ACTDEFN (ACTKEY, ACTCODE, DESCRIPTION) VALUES (5, 'RELINE', 'Sewer relining');
INSERT INTO WorkManagement.ACTDEFNINDEX (AFFNDXKEY, ACTKEY, INSPNDXKEY, HANDLERKEY) VALUES (6, 5, 3, 22);
INSERT INTO Core.EVENTHANDLER (HANDLERKEY, HANDLERDISPLAYNAME, HANDLERCLASSNAME) VALUES
	(20, 'Overlay year only', 'AssetAnalysis.Tests.NeedsFormulas.OverlayYearOnly'),
	(21, 'Broken', 'AssetAnalysis.Tests.NeedsFormulas.Broken'),
	(22, 'SCI after repair', 'AssetAnalysis.Tests.NeedsFormulas.SciAfterRepair'),
	(23, 'Surveyed', 'AssetAnalysis.Tests.NeedsFormulas.Surveyed'),
	(24, 'Condition', 'AssetAnalysis.Tests.NeedsFormulas.Condition');";

		/// <summary>
		/// The PAVEMENT model as reloaded by name after saving, so it carries its stored key.
		/// </summary>
		private readonly DecisionModel m_pavement;

		public NeedsAnalysisTests()
		{
			// The site's formulas are found among the loaded assemblies: naming their class makes this assembly
			// refer to the start's, which the server then loads when it starts.
			Assert.NotNull(typeof(Welririx.AssetAnalysis.Example.SiteFormulas));
			Store.StartSite(Site);
			CurveType type = new CurveType();
			type.Code = "PCI";
			type.XAxisLabel = "Age";
			type.YAxisLabel = "PCI";
			Assert.True(type.Add().IsSuccess);
			PredictiveCurve curve = new PredictiveCurve();
			curve.Name = "ASPHALT";
			curve.CurveType = type;
			curve.MinXValue = 0; curve.MaxXValue = 40; curve.MinYValue = 0; curve.MaxYValue = 100;
			// Points (age, PCI): 100 new, 85 at 10, 60 at 20, 30 at 30, 5 at 40; the expected
			// values read between them in straight lines, so 64 lies 8.4 years past age 10 at 2.5
			// a year, age 18.4.
			double[] xy = { 0, 100, 10, 85, 20, 60, 30, 30, 40, 5 };
			for (int i = 0; i < xy.Length; i += 2)
			{
				PredictiveCurvePoint point = new PredictiveCurvePoint();
				point.XValue = xy[i];
				point.YValue = xy[i + 1];
				curve.PredictiveCurvePoints.Add(point);
			}
			Assert.True(curve.Add().IsSuccess);

			// the start's model: a roadway? If its pavement is poor, overlay or reconstruct; else crack seal
			m_pavement = Model("PAVEMENT",
				new[] { 2, 1, 11 }, new[] { 3, 2, 6 }, new[] { 4, 3, 0, 9, 3, 4 }, new[] { 5, 2, 0, 9, 2 });
		}

		#region helpers
		private static EventHandler Formula(int key)
		{
			EventHandler formula = new EventHandler();
			formula.HandlerKey = key;
			return formula;
		}

		/// <summary>A model of nodes { id, parent, decision formula } or { id, parent, 0, target-year formula, activity keys... }.</summary>
		private static DecisionModel Model(string name, params int[][] nodes)
		{
			DecisionModel model = new DecisionModel();
			model.Name = name;
			model.Description = name;
			foreach (int[] n in nodes)
			{
				DecisionModelNode node = new DecisionModelNode();
				node.NodeID = n[0];
				node.ParentNode = n[1];
				// Order follows the node id, and the names N2, N3 and N4 are what the logged
				// decision paths show.
				node.OrderNumber = n[0];
				node.NodeName = node.Description = "N" + n[0];
				// Decision rows have three values, so Skip(4) gives them no activities and n[3] is
				// read only for result rows.
				node.NodeType = n[2] != 0 ? DecisionNodeType.Decision : DecisionNodeType.Result;
				if (n[2] != 0)
					node.DecisionFormula = Formula(n[2]);
				foreach (int key in n.Skip(4))
				{
					ActivityDefinition definition = new ActivityDefinition();
					definition.ActivityDefinitionKey = key;
					definition.LoadByKey();
					ResultActivity activity = new ResultActivity();
					activity.ActivityKey = definition;
					// Every activity shares the site's cost and benefit handlers 7 and 8; only the
					// target-year formula differs per node.
					activity.CostFormula = Formula(7);
					activity.BenefitFormula = Formula(8);
					activity.TargetYearFormula = Formula(n[3]);
					node.ResultActivities.Add(activity);
				}
				model.DecisionModelNodes.Add(node);
			}
			Result added = model.Add();
			Assert.True(added.IsSuccess, added.Description);
			// Reloaded by name so the caller gets the saved model with its key.
			model = new DecisionModel();
			model.Name = name;
			model.Load();
			return model;
		}

		/// <summary>
		/// Built without saving; a null model is stored as key 1. Features come as FeatureType and
		/// code pairs, so their count must be even.
		/// </summary>
		private static NeedsAnalysis New(string description, DecisionModel primary, DecisionModel secondary, int group, double maxFeet, params object[] features)
		{
			NeedsAnalysis analysis = new NeedsAnalysis();
			analysis.Description = description;
			analysis.Period = 10;
			analysis.PrimaryModel = primary;
			analysis.SecondaryModel = secondary;
			analysis.MaximumLengthInFeet = maxFeet;
			NeedsAnalysisGroup link = new NeedsAnalysisGroup();
			AssetGroup assets = new AssetGroup();
			assets.GroupKey = group;
			link.AssetGroup = assets;
			analysis.NeedsAnalysisGroup.Add(link);
			for (int i = 0; i < features.Length; i += 2)
			{
				NeedsAnalysisFeat feature = new NeedsAnalysisFeat();
				feature.FeatureType = (FeatureType)features[i];
				feature.FeatureCode = (string)features[i + 1];
				analysis.NeedsAnalysisFeature.Add(feature);
			}
			return analysis;
		}

		/// <summary>Schedules the analysis as the batch manager's task and runs it now, as the start does.</summary>
		private static Result Run(NeedsAnalysis analysis)
		{
			// Runs on the default batch server, scheduled for at once.
			ISchedule schedule = (ISchedule)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Schedule");
			schedule.Server = BatchManagerConfig.GetDefaultServer(null);
			schedule.Task.TaskName = "NeedsAnalysis - " + analysis.Description;
			schedule.Task.TaskType = "1";
			schedule.Task.Moniker = Moniker;
			// The key as text in Condition ties the task to the analysis; the delete test finds
			// the remaining task by it.
			schedule.Task.Condition = analysis.NeedsAnalysisKey.ToString();
			Result r = schedule.Task.Add();
			schedule.TimeSchedule.StartingDate = DateTime.Now;
			schedule.TimeSchedule.ScheduleType = TimeScheduleType.Immediate;
			// Results are summed so that a failure in any of the three saves fails the assert.
			r += schedule.TimeSchedule.Add();
			r += schedule.Add();
			Assert.True(r.IsSuccess);
			// The returned result is the run's, so a failing formula's message comes back as its
			// Description.
			return BatchManagerProxy.EnqueueWelririxBatchTask(schedule);
		}

		private static NeedsAnalysis Load(int key)
		{
			NeedsAnalysis analysis = new NeedsAnalysis();
			analysis.NeedsAnalysisKey = key;
			analysis.LoadByKey();
			return analysis;
		}

		private static INeedsAnalysisSegment[] Segments(NeedsAnalysis analysis)
		{
			// A fresh load reads the stored segments; ordering by asset key, then start distance,
			// gives a fixed order to compare.
			return Load(analysis.NeedsAnalysisKey).Segments.Cast<INeedsAnalysisSegment>().OrderBy(s => s.Asset.AssetKey).ThenBy(s => s.DistFromFt).ToArray();
		}

		private static INeedsAnalysisResult[] Results(INeedsAnalysisSegment segment)
		{
			// By key, so results read in a fixed order.
			return segment.Results.Cast<INeedsAnalysisResult>().OrderBy(r => r.NeedsAnalysisResultKey).ToArray();
		}

		private static string Plan(INeedsAnalysisSegment segment)
		{
			// Gives, for example, "0 OVERLAY, 3 CRACKSEAL" or "failed No Results Found"; an empty
			// string means no result was kept.
			return string.Join(", ", Results(segment).Select(r => (r.Failed ? "failed " + r.Reason : (r.TargetYear - Y) + " " + r.Activity.ActivityCode)));
		}

		/// <summary>A segment of the asset as the run gives it to the formulas: with the asset's current indexes on its stretch.</summary>
		private static NeedsAnalysisSegment Segment(int asset, double from, double to)
		{
			Asset owner = new Asset();
			owner.AssetKey = asset;
			owner.LoadByKey();
			NeedsAnalysisSegment segment = new NeedsAnalysisSegment();
			segment.Asset = owner;
			segment.DistFromFt = from;
			segment.DistToFt = to;
			IAssetIndexHistory[] histories = null;
			// On the roadway's 2500-4000 stretch this gives the PCI of 64 the tests expect.
			owner.GetCurrentIndexes(true, ref histories, from, to);
			segment.AssetIndexHistories = histories;
			return segment;
		}

		private static ActivityDefinition Activity(int key)
		{
			ActivityDefinition activity = new ActivityDefinition();
			activity.ActivityDefinitionKey = key;
			activity.LoadByKey();
			return activity;
		}

		private static long Count(string table)
		{
			DataSet ds = null;
			// Counts whole tables, so the delete test compares against counts taken before it adds
			// anything.
			Assert.True(DataServices.ExecSQL(null, "SELECT COUNT(*) FROM " + table, null, ref ds).IsSuccess);
			return Convert.ToInt64(ds.Tables[0].Rows[0][0]);
		}

		private static void Sql(string sql)
		{
			DataSet ds = null;
			Assert.True(DataServices.ExecSQL(null, sql, null, ref ds).IsSuccess);
		}
		#endregion

		[Fact]
		public void SetUpAddsTheAnalysisWithItsGroupAndFeatureAndUpdatesIt()
		{
			// Group 2, segments of at most 2000 ft, no secondary model and a bike-lane feature.
			NeedsAnalysis analysis = New("Downtown", m_pavement, null, 2, 2000, FeatureType.Lane, "BIKE");
			Assert.True(analysis.Add().IsSuccess);

			NeedsAnalysis loaded = Load(analysis.NeedsAnalysisKey);
			Assert.Equal(2, loaded.NeedsAnalysisGroup.Cast<INeedsAnalysisGroup>().Single().AssetGroup.GroupKey);
			NeedsAnalysisFeat lane = loaded.NeedsAnalysisFeature.Cast<NeedsAnalysisFeat>().Single();
			Assert.Equal("BIKE", lane.FeatureCode);
			Assert.Equal("Lane", lane.GetFeatureTypeDescription());
			Assert.Equal(m_pavement.DecisionModelKey, loaded.PrimaryModel.DecisionModelKey);
			// The missing secondary model is stored as key 1.
			Assert.Equal(1, loaded.SecondaryModel.DecisionModelKey);
			// The ID joins NA, the key and the period of 10.
			Assert.Equal("NA" + analysis.NeedsAnalysisKey + "-10", loaded.NeedsAnalysisID);
			Assert.Equal("10 Years", loaded.PeriodYears);
			Assert.Equal("Max Length 2000 Feet (0 Meters)", loaded.SegmentationRules);
			Assert.True(loaded.LinearAssetsExists());
			// Group 4 holds only the two sewer mains, so it has no linear asset.
			Assert.False(New("Sewers", m_pavement, null, 4, 0).LinearAssetsExists());
			double processed, segments;
			loaded.GetCounts(out processed, out segments);
			Assert.Equal(0, segments);
			// Before any run there are no segments and the status reads 0%.
			Assert.Equal("In Progress - 0% Complete", loaded.StatusDescription);

			loaded.Description = "Downtown roads";
			loaded.Period = 5;
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal("Downtown roads", Load(analysis.NeedsAnalysisKey).Description);
			Assert.Equal(5, Load(analysis.NeedsAnalysisKey).Period);
		}

		[Fact]
		public void ValidateDataGivesTheFirstMissingOrUnknownPartOfEachPage()
		{
			NeedsAnalysis analysis = new NeedsAnalysis();
			analysis.Period = 0;
			// Checks go in a fixed order, the period first, and only the first failing one is
			// returned.
			Assert.Equal("The analysis period must be greater than zero.", analysis.ValidateData("CREATE"));
			analysis.Period = 10;
			// Create in mixed case gets the same checks as CREATE.
			Assert.Equal("A primary decision model is required.", analysis.ValidateData("Create"));
			// A name with no saved decision model fails; PAVEMENT is the one the constructor
			// saved.
			analysis.PrimaryModel.Name = "GRAVEL";
			Assert.Equal("The primary decision model is not a decision model.", analysis.ValidateData("CREATE"));
			analysis.PrimaryModel.Name = "PAVEMENT";
			analysis.SecondaryModel.Name = "GRAVEL";
			Assert.Equal("The secondary decision model is not a decision model.", analysis.ValidateData("CREATE"));
			// An empty name counts as no secondary model, so the check moves on to the groups.
			analysis.SecondaryModel.Name = "";
			Assert.Equal("At least one asset group is required.", analysis.ValidateData("CREATE"));
			// the names were resolved to the saved models: the primary one by name, no secondary one (the null record)
			Assert.Equal(m_pavement.DecisionModelKey, analysis.PrimaryModel.DecisionModelKey);
			Assert.Equal(1, analysis.SecondaryModel.DecisionModelKey);

			NeedsAnalysis unnamed = New("", m_pavement, null, 2, 0, FeatureType.Lane, "TRAM", FeatureType.Marking, "CWALK");
			Assert.Equal("A description is required.", unnamed.ValidateData("CREATE"));
			NeedsAnalysis named = New("Downtown", m_pavement, null, 2, 0, FeatureType.Marking, "CWALK", FeatureType.Lane, "TRAM");
			// The create page passes despite the TRAM lane: features are not checked there.
			Assert.Null(named.ValidateData("CREATE"));
			string noKey = "Feature code 'TRAM' is not a code of the feature type 'Lane'.";
			// The feature page, an empty page name and null all check the features; TRAM is
			// reported although it comes second here.
			Assert.Equal(noKey, named.ValidateData("FEATURE"));
			Assert.Equal(noKey, named.ValidateData(""));
			Assert.Equal(noKey, named.ValidateData(null));
			// With no page, the description is checked before the features.
			Assert.Equal("A description is required.", unnamed.ValidateData());
			Assert.Null(New("Downtown", m_pavement, m_pavement, 2, 0, FeatureType.Lane, "BIKE").ValidateData());
		}

		[Fact]
		public void GetFeatureKeyFindsTheKeysOfTheCodeForEachFeatureType()
		{
			NeedsAnalysis analysis = new NeedsAnalysis();
			Func<FeatureType, string, int[]> keys = (type, code) =>
			{
				int[] found;
				Assert.True(analysis.GetFeatureKey(type, code, out found).IsSuccess);
				return found;
			};
			Assert.Equal(new[] { 3 }, keys(FeatureType.Attribute, "CURB"));
			Assert.Equal(new[] { 14 }, keys(FeatureType.Asset, "Landscape"));
			Assert.Equal(new[] { 2 }, keys(FeatureType.Marking, "CWALK"));
			Assert.Equal(new[] { 2 }, keys(FeatureType.Element, "MEDIAN"));
			Assert.Equal(new[] { 3 }, keys(FeatureType.Lane, "BIKE"));
			// CURB is an attribute code, not a lane code, and a partial name matches nothing: both
			// succeed with no keys.
			Assert.Empty(keys(FeatureType.Lane, "CURB"));
			Assert.Empty(keys(FeatureType.Asset, "Landscap"));
			int[] none;
			// Usage gives no-data-found, unlike the empty matches above, and still sets an empty
			// array.
			Assert.True(analysis.GetFeatureKey(FeatureType.Usage, "BIKE", out none).IsNoDataFound);
			Assert.Empty(none);

			NeedsAnalysisFeat feature = new NeedsAnalysisFeat();
			// Usage reads as None.
			Assert.Equal(new[] { "Asset", "Attribute", "Element", "Lane", "Marking", "None" },
				new[] { FeatureType.Asset, FeatureType.Attribute, FeatureType.Element, FeatureType.Lane, FeatureType.Marking, FeatureType.Usage }
					.Select(type => { feature.FeatureType = type; return feature.GetFeatureTypeDescription(); }).ToArray());
		}

		[Fact]
		public void RunAsABatchTaskSplitsTheGroupAndSavesEachSegmentsPlan()
		{
			// Group 2, segments of at most 2000 ft, PAVEMENT as both models, and every log kept
			// except results with no activity.
			NeedsAnalysis analysis = New("Downtown", m_pavement, m_pavement, 2, 2000, FeatureType.Lane, "BIKE");
			analysis.LogPaths = analysis.LogIndexes = analysis.LogAllActivities = analysis.LogErrors = true;
			Assert.True(analysis.Add().IsSuccess);
			Result ran = Run(analysis);
			Assert.True(ran.IsSuccess, ran.Description);

			INeedsAnalysisSegment[] segments = Segments(analysis);
			// The roadway is cut at 2000 by the maximum length and at 2500 and 4000 where the bike
			// lane starts and ends; every other asset is one 0-0 segment.
			Assert.Equal(new[] { "RD-0001 0-2000", "RD-0001 2000-2500", "RD-0001 2500-4000", "RD-0001 4000-5280", "SM-0001 0-0", "LS-0001 0-0", "SW-0001 0-0", "SM-0002 0-0" },
				segments.Select(s => s.Asset.ID + " " + s.DistFromFt + "-" + s.DistToFt).ToArray());
			// Metre distances: 2500 × 0.3048 = 762 and 4000 × 0.3048 = 1219.2.
			Assert.Equal(762, segments[2].DistFromM);
			Assert.Equal(1219.2, segments[2].DistToM);
			Assert.All(segments, s => Assert.True(s.Processed));
			// poor pavement is overlaid (best cost/benefit), then crack sealed every third year within the period
			Assert.Equal("0 OVERLAY, 3 CRACKSEAL, 6 CRACKSEAL, 9 CRACKSEAL", Plan(segments[2]));
			// The first 2000 ft lie in the stretch where PCI is 71, so they are crack sealed from
			// the start.
			Assert.Equal("0 CRACKSEAL, 3 CRACKSEAL, 6 CRACKSEAL, 9 CRACKSEAL", Plan(segments[0]));
			INeedsAnalysisResult overlay = Results(segments[2])[0];
			Assert.Equal(37500, overlay.Cost);
			Assert.Equal(55800, overlay.Benefit, 6);
			Assert.Equal("Activity Selected", ((NeedsAnalysisResult)overlay).ActivityStatus);
			// the failed result past the period is not kept (no LogNoActivity), nor any for the other assets
			Assert.Equal("", Plan(segments[4]));
			// LogErrors keeps this message on the landscape's segment.
			Assert.Equal("The asset Landscape LS-0001 has no index history.", segments[5].ErrorLogMessage);
			NeedsAnalysis loaded = Load(analysis.NeedsAnalysisKey);
			Assert.Equal("Complete", loaded.StatusDescription);
			// All eight segments count as processed.
			Assert.Equal(8, loaded.NoOfAssetsProcessed());
		}

		[Fact]
		public void TheRoadwayIsSplitAtItsFeaturesWithinTheItemAndCutToTheMaximumLength()
		{
			// mid-town: the roadway from 500 to 1150 and on to 4100 ft, a stretch of it again, and a sewer main twice
			NeedsAnalysis analysis = New("Mid-town", null, null, 5, 1000, FeatureType.Lane, "BIKE", FeatureType.Marking, "CWALK",
				FeatureType.Element, "MEDIAN", FeatureType.Attribute, "CURB", FeatureType.Asset, "Landscape");
			Assert.True(analysis.Add().IsSuccess);
			// The overlapping 1250-1400 item adds no segments of its own, and the twice-listed
			// sewer gives one; the 2500-4000 bike lane is cut into 1000 and 500 ft by the maximum,
			// and the median, past 4100, cuts nothing.
			Assert.True(Run(analysis).IsSuccess);

			// features: curb 1000-2000, crosswalk 1200-1210, landscape 1500-1700, bike lane 2500-4000, median 4200-4800
			Assert.Equal(new[] { "RD-0001 500-1000", "RD-0001 1000-1150", "RD-0001 1150-1200", "RD-0001 1200-1210", "RD-0001 1210-1500",
				"RD-0001 1500-1700", "RD-0001 1700-2000", "RD-0001 2000-2500", "RD-0001 2500-3500", "RD-0001 3500-4000", "RD-0001 4000-4100",
				"SM-0001 0-0" },
				Segments(analysis).Select(s => s.Asset.ID + " " + s.DistFromFt + "-" + s.DistToFt).ToArray());
		}

		[Fact]
		public void LoggingOptionsKeepOnlyWhatTheyAskFor()
		{
			// an overlay also sets the SCI, which the roadway has no history of: a new one from the index's minimum
			Sql("INSERT INTO WorkManagement.ACTDEFNINDEX (AFFNDXKEY, ACTKEY, INSPNDXKEY, HANDLERKEY) VALUES (5, 3, 3, 22)");
			// The only decision calls Broken, which always throws, so every segment reaching it
			// fails.
			DecisionModel broken = Model("BROKEN", new[] { 2, 1, 21 }, new[] { 3, 2, 0, 9, 2 });
			// Group 3: the roadway's 2500-4000 ft item and one sewer main, with no maximum length.
			NeedsAnalysis loud = New("Loud", m_pavement, broken, 3, 0);
			loud.LogPaths = loud.LogIndexes = loud.LogAllActivities = loud.LogErrors = true;
			NeedsAnalysis quiet = New("Quiet", m_pavement, broken, 3, 0);
			// Quiet logs only results without an activity.
			quiet.LogNoActivity = true;
			Assert.True(loud.Add().IsSuccess);
			Assert.True(quiet.Add().IsSuccess);
			// the secondary model's formula fails on the roadway after the primary model's overlay
			Assert.Equal("The formula Broken failed: no survey", Run(loud).Description);
			Run(quiet);

			INeedsAnalysisSegment[] segments = Segments(loud);
			// One result: the secondary model fails right after the overlay, so no later year is
			// planned.
			Assert.Equal("0 OVERLAY", Plan(segments[0]));
			Assert.Equal("The formula Broken failed: no survey", segments[0].ErrorLogMessage);
			INeedsAnalysisResult overlay = Results(segments[0])[0];
			// LogAllActivities keeps the rejected reconstruction beside the selected overlay.
			Assert.Equal(new[] { "OVERLAY 37500 selected", "RECONSTRUCT 135000" }, overlay.ResultActivities.Cast<INeedsAnalysisResultActivity>()
				.OrderBy(a => a.Cost).Select(a => a.Activity.ActivityCode + " " + a.Cost + (a.Selected ? " selected" : "")).ToArray());
			// LogPaths keeps each node passed, each with a yes on the way to the overlay.
			Assert.Equal(new[] { "N2 yes", "N3 yes", "N4 yes" }, overlay.ResultDecisionPaths.Cast<INeedsAnalysisResultPath>()
				.OrderBy(p => p.NodeOrder).Select(p => p.DecisionNode.NodeName + (p.TestResult ? " yes" : " no")).ToArray());
			INeedsAnalysisResultIndex[] indexes = overlay.ResultIndexes.Cast<INeedsAnalysisResultIndex>().OrderBy(i => i.Index.InspectionIndex).ToArray();
			// LogIndexes keeps each affected index: PCI from 64 to 90, and SCI from 5, its
			// minimum, to the 1 that SciAfterRepair gives.
			Assert.Equal(new[] { "PCI 64 > 90", "SCI 5 > 1" }, indexes.Select(i => i.Index.InspectionIndex + " " + i.InputValue + " > " + i.OutputValue).ToArray());
			Assert.Equal(Y - 4, indexes[0].InputDate.Year);
			// Both output dates are the last day of the target year.
			Assert.All(indexes, i => Assert.Equal(new DateTime(Y, 12, 31), i.OutputDate.Date));
			// Without LogNoActivity the sewer's failed result is dropped.
			Assert.Equal("", Plan(segments[1]));

			segments = Segments(quiet);
			Assert.Equal("0 OVERLAY", Plan(segments[0]));
			// Without LogErrors no message is stored, though the run failed the same way.
			Assert.Equal("", segments[0].ErrorLogMessage);
			overlay = Results(segments[0])[0];
			// None of the three logs is on.
			Assert.Equal(0, overlay.ResultActivities.Count + overlay.ResultDecisionPaths.Count + overlay.ResultIndexes.Count);
			// LogNoActivity keeps the sewer's failed result.
			Assert.Equal("failed No Results Found", Plan(segments[1]));

			// without LogErrors, the stored segments keep no message either: the landscape has no index history
			NeedsAnalysis silent = New("Silent", m_pavement, null, 6, 0);
			Assert.True(silent.Add().IsSuccess);
			Run(silent);
			// Segment 1 is the landscape, after the sewer by asset key.
			Assert.Equal("", Segments(silent)[1].ErrorLogMessage);
		}

		[Fact]
		public void ATargetYearFormulaThatGivesNothingFailsTheResult()
		{
			// a roadway result node of overlay and reconstruction, whose target-year formula gives a year for an overlay only
			DecisionModel model = Model("YEARS", new[] { 2, 1, 11 }, new[] { 3, 2, 0, 20, 3, 4 });
			NeedsAnalysis analysis = New("Years", model, null, 3, 0);
			analysis.LogNoActivity = analysis.LogErrors = true;
			Assert.True(analysis.Add().IsSuccess);
			Assert.Equal("The formula Overlay year only failed: no year for RECONSTRUCT", Run(analysis).Description);

			// the reconstruction does not take the overlay's year, and the run reports it
			INeedsAnalysisSegment roadway = Segments(analysis)[0];
			// One failing target year fails the whole result: the overlay, which had a year, is
			// not kept either.
			Assert.Equal("failed No Activity Specified", Plan(roadway));
			// LogErrors keeps the formula's message on the segment.
			Assert.Equal("The formula Overlay year only failed: no year for RECONSTRUCT", roadway.ErrorLogMessage);
		}

		[Fact]
		public void ASegmentTheModelFailsOnStaysUnprocessedUntilTheNextRun()
		{
			// surveyed assets are crack sealed; the landscape has no index history yet
			NeedsAnalysis analysis = New("Survey", Model("SURVEY", new[] { 2, 1, 23 }, new[] { 3, 2, 0, 9, 2 }), null, 6, 0);
			Assert.True(analysis.Add().IsSuccess);
			Assert.Equal("The formula Surveyed failed: not surveyed", Run(analysis).Description);
			Assert.Equal(new[] { "0 CRACKSEAL", "" }, Segments(analysis).Select(Plan).ToArray());
			// A segment whose model fails is left unprocessed, while the sewer's is done.
			Assert.Equal(new[] { true, false }, Segments(analysis).Select(s => s.Processed).ToArray());
			// One of two segments done gives 50%.
			Assert.Equal("In Progress - 50% Complete", Load(analysis.NeedsAnalysisKey).StatusDescription);

			// the landscape is surveyed now, and the sewer's history is gone: the processed sewer is not run again
			Sql("INSERT INTO AssetManagement.ASSETINDEXHIST (HISTKEY, COMPKEY, INSPNDXKEY, INSPDATE, INDEXVALUE) VALUES (8, 4, 2, date('now'), 90);"
				+ "DELETE FROM AssetManagement.ASSETINDEXHIST WHERE COMPKEY = 3");
			// Only the unprocessed landscape runs; the sewer, whose history would now make
			// Surveyed throw, keeps its plan.
			Assert.True(Run(analysis).IsSuccess);
			Assert.Equal(new[] { "0 CRACKSEAL", "0 CRACKSEAL" }, Segments(analysis).Select(Plan).ToArray());
			Assert.Equal("Complete", Load(analysis.NeedsAnalysisKey).StatusDescription);

			// a decision that gives no yes or no takes neither branch: the segment fails and stays unprocessed
			NeedsAnalysis numbers = New("Numbers", Model("NUMBERS", new[] { 2, 1, 24 }, new[] { 3, 2, 0, 9, 2 }), null, 6, 0);
			Assert.True(numbers.Add().IsSuccess);
			// The run fails and neither segment is marked processed.
			Assert.False(Run(numbers).IsSuccess);
			Assert.Equal(new[] { false, false }, Segments(numbers).Select(s => s.Processed).ToArray());
		}

		[Fact]
		public void IndexHelpersGiveTheLatestValueItsDeteriorationAndAnActivitysImprovement()
		{
			// the roadway's PCI: 64 four years ago, on the asphalt curve (age 18.4 at 64)
			NeedsAnalysisSegment roadway = Segment(2, 2500, 4000);
			// PCI and IRI give 0; SCI gives 5, the worst end of its reverse scale.
			Assert.Equal(0, roadway.GetMinimumIndexValue("PCI"));
			Assert.Equal(5, roadway.GetMinimumIndexValue("SCI"));
			Assert.Equal(0, roadway.GetMinimumIndexValue("IRI"));
			Assert.Equal(64, roadway.GetLastestIndexValue("PCI"));
			// The roadway has no SCI history, and the latest value is the minimum, 5.
			Assert.Equal(5, roadway.GetLastestIndexValue("SCI"));
			// Four years past the inspection, age 18.4 + 4 = 22.4 on the curve gives 60 - 3 × 2.4
			// = 52.8; in the inspection year it is still 64.
			Assert.Equal(52.8, roadway.GetLastestIndexDeterioratedValue("PCI", Y), 6);
			Assert.Equal(64, roadway.GetLastestIndexDeterioratedValue("PCI", Y - 4), 6);
			// SCI has no curve here, so it does not change.
			Assert.Equal(5, roadway.GetLastestIndexDeterioratedValue("SCI", Y));
			// without a result, the year after last year
			Assert.Equal(52.8, roadway.GetLastestIndexDeterioratedValue("PCI"), 6);
			// An overlay takes PCI to 90, a gain of 90 - 52.8 = 37.2; relining affects only SCI,
			// so its PCI gain is 0.
			Assert.Equal(90 - 52.8, roadway.GetIndexImprovementValueDiff(Activity(3), "PCI"), 6);
			Assert.Equal(0, roadway.GetIndexImprovementValueDiff(Activity(5), "PCI"));

			// the sewer's SCI (3, no curve: it stays) on its reverse scale: relining to 1 improves it by 2
			NeedsAnalysisSegment sewer = Segment(3, 0, 0);
			Assert.Equal(3, sewer.GetLastestIndexDeterioratedValue("SCI", Y + 5));
			Assert.Equal(2, sewer.GetIndexImprovementValueDiff(Activity(5), "SCI"));
		}

		[Fact]
		public void ResultHelpersReadTheLastResults()
		{
			NeedsAnalysisSegment roadway = Segment(2, 2500, 4000);
			// With no results, the last result counts as failed, its year is last year and its
			// target year is 0.
			Assert.True(roadway.LastResultFailed());
			Assert.Equal(Y - 1, roadway.GetLastResultYear());
			Assert.Equal(0, roadway.GetLastResult().TargetYear);

			foreach (int year in new[] { Y + 1, -(Y + 4) })
			{
				NeedsAnalysisResult result = new NeedsAnalysisResult();
				// Keys 1 and 2: a result in Y + 1, then a failed one in Y + 4.
				result.NeedsAnalysisResultKey = roadway.Results.Count + 1;
				result.TargetYear = Math.Abs(year);
				result.Failed = year < 0;
				roadway.Results.Add(result);
			}
			Assert.True(roadway.LastResultFailed());
			// The year comes from the last result that did not fail, Y + 1, while the last result
			// itself is the failed one.
			Assert.Equal(Y + 1, roadway.GetLastResultYear());
			INeedsAnalysisResult last = roadway.GetLastResult();
			Assert.Equal(2, last.NeedsAnalysisResultKey);
			Assert.Equal(Y + 4, last.TargetYear);
			// The result given back is not one of the objects in Results.
			Assert.DoesNotContain(last, roadway.Results.Cast<INeedsAnalysisResult>());
			// deterioration and improvement count from the year after the last result: 64 six years on is 46.8
			Assert.Equal(46.8, roadway.GetLastestIndexDeterioratedValue("PCI"), 6);
			// The overlay's gain is measured from that aged value.
			Assert.Equal(90 - 46.8, roadway.GetIndexImprovementValueDiff(Activity(3), "PCI"), 6);
		}

		[Fact]
		public void FeatureExistsLooksForTheFeatureOnTheSegmentsStretch()
		{
			NeedsAnalysisSegment roadway = Segment(2, 2500, 4000);
			// Without distances the segment's own 2500-4000 stretch is searched; the type name
			// ignores case, and an optional third value must match as well.
			Assert.True(roadway.FeatureExists("LANE", "BIKE"));
			Assert.True(roadway.FeatureExists("lane", "BIKE", "NB"));
			Assert.False(roadway.FeatureExists("LANE", "BIKE", "SB"));
			Assert.True(roadway.FeatureExists("ATTRIBUTE", "SURFACE", "CONCRETE"));
			Assert.False(roadway.FeatureExists("ATTRIBUTE", "SURFACE", "GRAVEL"));
			Assert.False(roadway.FeatureExists("MARKING", "CWALK"));
			// The crosswalk, at 1200-1210, lies off the stretch; given 1000-1300 it is found, with
			// its value checked.
			Assert.True(roadway.FeatureExists(1000, 1300, "MARKING", "CWALK", "ZEBRA"));
			Assert.False(roadway.FeatureExists(1000, 1300, "MARKING", "CWALK", "PELICAN"));
			Assert.False(roadway.FeatureExists("ELEMENT", "MEDIAN"));
			// The median at 4200-4800 and the landscape at 1500-1700 are likewise found only
			// through ranges that reach them.
			Assert.True(roadway.FeatureExists(4000, 5280, "ELEMENT", "MEDIAN", "GRASS"));
			Assert.False(roadway.FeatureExists("ASSET", "Landscape"));
			Assert.True(roadway.FeatureExists(1000, 2000, "ASSET", "Landscape"));
			Assert.False(roadway.FeatureExists("LANE", "TRAM"));
			// a width of 24 ft
			Assert.True(roadway.FeatureExists("ATTRIBUTE", "WIDTH", 24.0));
			Assert.False(roadway.FeatureExists("ATTRIBUTE", "WIDTH", 30.0));
			Assert.True(roadway.FeatureExistsEqualToGreaterThan("ATTRIBUTE", "WIDTH", 24));
			Assert.False(roadway.FeatureExistsEqualToGreaterThan("ATTRIBUTE", "WIDTH", 30));
			Assert.True(roadway.FeatureExistsEqualToLessThan("ATTRIBUTE", "WIDTH", 24));
			Assert.False(roadway.FeatureExistsEqualToLessThan("ATTRIBUTE", "WIDTH", 20));
			// paved on 1 July 2015
			Assert.True(roadway.FeatureExists("ATTRIBUTE", "PAVED", new DateTime(2015, 7, 1)));
			// A date must match to the day.
			Assert.False(roadway.FeatureExists("ATTRIBUTE", "PAVED", new DateTime(2015, 7, 2)));
			// only a roadway has features
			Assert.False(Segment(3, 0, 0).FeatureExists("LANE", "BIKE"));
		}

		[Fact]
		public void ReCreateClearsTheSegmentsAndDeleteRemovesTheAnalysisWithItsBudgetAnalysesAndSchedules()
		{
			// Result tables, which re-creation must empty; all adds the analysis, budget and batch
			// tables that deletion touches.
			string[] results = { "NEEDSANALYSISSEGMENT", "NEEDSANALYSISRESULT", "NEEDSANALYSISRESULTACTIVITY", "NEEDSANALYSISRESULTPATH", "NEEDSANALYSISRESULTINDEX" };
			string[] all = results.Concat(new[] { "NEEDSANALYSIS", "NEEDSANALYSISGROUP", "NEEDSANALYSISFEAT", "BUDGETANALYSIS", "BUDGETANALYSISNEEDS" })
				.Select(t => "AssetManagement_AssetAnalysis." + t).Concat(new[] { "Core_BatchProcessing.TASK", "Core_BatchProcessing.SCHEDULE", "Core_BatchProcessing.TASKLOG" }).ToArray();
			results = results.Select(t => "AssetManagement_AssetAnalysis." + t).ToArray();
			// Counts taken before anything is added, so the checks hold whatever the site seeded.
			long[] before = all.Select(Count).ToArray();

			NeedsAnalysis analysis = New("Corridor", m_pavement, null, 3, 0, FeatureType.Lane, "BIKE");
			analysis.LogPaths = analysis.LogIndexes = analysis.LogAllActivities = true;
			Assert.True(analysis.Add().IsSuccess);
			Assert.True(Run(analysis).IsSuccess);
			AssetBudgetDefinition definition = new AssetBudgetDefinition();
			definition.Name = "CAPITAL";
			definition.Description = "Capital budget";
			definition.BudgetPeriod = 5;
			Assert.True(definition.Add().IsSuccess);
			BudgetAnalysis budget = new BudgetAnalysis();
			budget.Description = "Capital plan";
			budget.AssetBudgetDefinition = definition;
			budget.BeginningAnalysisYear = Y;
			BudgetAnalysisNeedsLink link = new BudgetAnalysisNeedsLink();
			link.NeedsAnalysis = analysis;
			budget.BudgetAnalysisNeedsLinks.Add(link);
			Assert.True(budget.Add().IsSuccess);
			// Every table has gained rows, the batch log included.
			Assert.All(all, t => Assert.True(Count(t) > before[Array.IndexOf(all, t)], t));
			// a schedule of another analysis, whose key ends in this one's
			NeedsAnalysis other = new NeedsAnalysis();
			// Never saved: its schedule is saved, but enqueuing it gives no-data-found.
			other.NeedsAnalysisKey = 10 + analysis.NeedsAnalysisKey;
			other.Description = "Other";
			Assert.True(Run(other).IsNoDataFound);

			// Re-creating needs a loaded analysis.
			Assert.Equal("The needs analysis must be loaded before it is re-created.", new NeedsAnalysis().ReCreateProcess().Description);
			NeedsAnalysis loaded = Load(analysis.NeedsAnalysisKey);
			Assert.True(loaded.ReCreateProcess().IsSuccess);
			Assert.Equal(0, loaded.Segments.Count);
			// Re-creation brings the result tables back to their starting counts, while the
			// analysis, its group and its feature stay.
			Assert.Equal(results.Select(t => before[Array.IndexOf(all, t)]), results.Select(Count));
			loaded = Load(analysis.NeedsAnalysisKey);
			Assert.Equal("Corridor", loaded.Description);
			Assert.Equal(3, loaded.NeedsAnalysisGroup.Cast<INeedsAnalysisGroup>().Single().AssetGroup.GroupKey);
			Assert.Equal("BIKE", loaded.NeedsAnalysisFeature.Cast<INeedsAnalysisFeat>().Single().FeatureCode);
			// and it runs again
			Assert.True(Run(loaded).IsSuccess);
			Assert.Equal("0 OVERLAY", Plan(Segments(analysis)[0]));

			Assert.True(Load(analysis.NeedsAnalysisKey).Delete().IsSuccess);
			// Deletion brings every analysis and budget table back to its starting count; each
			// batch table keeps one row more, the other analysis's.
			Assert.Equal(before.Select((n, i) => all[i].StartsWith("Core_") ? n + 1 : n), all.Select(Count));
			TaskCollection tasks = new TaskCollection();
			tasks.Load();
			// The task left is the other analysis's, so deletion matched this key exactly and not
			// as the end of a longer one.
			Assert.Equal(other.NeedsAnalysisKey.ToString(), tasks.Cast<ITask>().Single().Condition);
		}
	}
}
