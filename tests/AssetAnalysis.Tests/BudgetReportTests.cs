using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Xunit;

namespace AssetAnalysis.Tests
{
	public class BudgetReportTests
	{
		/// <summary>
		/// Every target, funding and begin year is relative to this year, read once, so the needs
		/// results always fall in the first budget year.
		/// </summary>
		private static readonly int Y = DateTime.Today.Year;
		/// <summary>
		/// Each unit name is keyed by itself; the units the tests ask for ("Feet", "Meters",
		/// "Square Meters") must be keys here.
		/// </summary>
		private static readonly Hashtable s_length = new Hashtable { { "Feet", "Feet" }, { "Meters", "Meters" } };
		private static readonly Hashtable s_area = new Hashtable { { "Square Feet", "Square Feet" }, { "Square Meters", "Square Meters" } };

		private readonly BudgetAnalysis m_capital;
		private readonly BudgetAnalysis m_lean;

		/// <summary>
		/// The start's site with an industrial waste main and a rail bridge, the results of a needs analysis (all due this
		/// year; cost/benefit orders them), and two budgets of three years at 10% inflation, both run as the start runs them.
		/// CAPITAL (4000, 20000, 0) funds the rail bridge, sidewalk and waste main this year, the two roadway overlays
		/// next year (at 6600 each), never the sewer; LEAN (1500 a year) funds the sidewalk this year, the waste main next year.
		/// </summary>
		public BudgetReportTests()
		{
			// Segments on comps 2, 3 and 5 rest on assets the started site already holds; only 7
			// and 8 are added here. Cost/benefit order is RB (10), SW (9), IW (8), the overlays
			// (3), the sewer (0.1). CAPITAL's 4000 takes 2000 + 1000 + 1000 exactly, and the
			// overlays at 6000 * 1.1 = 6600 each fit next year's 20000.
			Store.StartSite($@"
INSERT INTO AssetManagement.ASSETTYPE (ASSETTYPE, DESCRIPTION) VALUES (81, 'Industrial Waste Main'), (120, 'Rail Bridge');
INSERT INTO AssetManagement.COMP (COMPKEY, ID, ASSETTYPE) VALUES (7, 'IW-0001', 81), (8, 'RB-0001', 120);
INSERT INTO AssetManagement.INDWASTEMAIN (COMPKEY, PIPELENGTH, PIPELENGTHUOM) VALUES (7, 100, 'Meters');
INSERT INTO AssetManagement.RAILBRIDGE (COMPKEY, LENGTH, LENGTHUOM, DECKWIDTH, DECKWIDTHUOM) VALUES (8, 50, 'Meters', 10, 'Feet');
INSERT INTO AssetManagement_AssetAnalysis.NEEDSANALYSIS (NEEDSANALYSISKEY, DESCRIPTION, PERIOD) VALUES (2, 'Needs', 3);
INSERT INTO AssetManagement_AssetAnalysis.NEEDSANALYSISSEGMENT (NEEDSANALYSISSEGMENTKEY, NEEDSANALYSISKEY, COMPKEY, DISTFROMFT, DISTTOFT) VALUES
	(2, 2, 2, 0, 2000), (3, 2, 2, 2000, 5280), (4, 2, 5, 0, 0), (5, 2, 7, 0, 0), (6, 2, 8, 0, 0), (7, 2, 3, 0, 0);
INSERT INTO AssetManagement_AssetAnalysis.NEEDSANALYSISRESULT (NEEDSANALYSISRESULTKEY, NEEDSANALYSISSEGMENTKEY, ACTIVITYKEY, TARGETYEAR, COST, COSTBENEFIT, FAILED) VALUES
	(2, 2, 3, {Y}, 6000, 3, 'N'), (3, 3, 3, {Y}, 6000, 3, 'N'), (4, 4, 2, {Y}, 1000, 9, 'N'),
	(5, 5, 2, {Y}, 1000, 8, 'N'), (6, 6, 4, {Y}, 2000, 10, 'N'), (7, 7, 4, {Y}, 1000000, 0.1, 'N');
INSERT INTO AssetManagement_AssetAnalysis.ASSETBUDGETDEFN (ASSETBUDGETDEFNKEY, NAME, BUDGETPERIOD, SPLITACROSSYEARS) VALUES (2, 'CAPITAL', 3, 'N'), (3, 'LEAN', 3, 'N');
INSERT INTO AssetManagement_AssetAnalysis.ASSETBUDGETCATEGORY (ASSETBUDGETCATEGORYKEY, ASSETBUDGETDEFNKEY, NAME, BUDGETYEAR, BUDGETAMOUNT, CATEGORYORDER, FUNDINGFORMULA) VALUES
	(2, 2, 'ALL', 1, 4000, 1, 10), (3, 2, 'ALL', 2, 20000, 1, 10), (4, 2, 'ALL', 3, 0, 1, 10),
	(5, 3, 'ALL', 1, 1500, 1, 10), (6, 3, 'ALL', 2, 1500, 1, 10), (7, 3, 'ALL', 3, 1500, 1, 10);
INSERT INTO AssetManagement_AssetAnalysis.BUDGETANALYSIS (BUDGETANALYSISKEY, DESCRIPTION, BUDGETDEFINITION, BEGINYEAR, INFLATIONRATE) VALUES
	(2, 'CAPITAL plan', 2, {Y}, 10), (3, 'LEAN plan', 3, {Y}, 10);
INSERT INTO AssetManagement_AssetAnalysis.BUDGETANALYSISNEEDS (BUDGETANALYSIS, NEEDSANALYSIS) VALUES (2, 2), (3, 2);");
			// the curve that the site's curve formula names, its points saved out of X order: PCI = 100 - 2 * age
			PredictiveCurve curve = new PredictiveCurve();
			curve.Name = "ASPHALT";
			CurveType type = new CurveType();
			type.Code = "PCI";
			Assert.True(type.Add().IsSuccess);
			curve.CurveType = type;
			curve.MinXValue = 0; curve.MaxXValue = 40; curve.MinYValue = 0; curve.MaxYValue = 100;
			foreach (double[] xy in new[] { new double[] { 40, 20 }, new double[] { 0, 100 } })
			{
				PredictiveCurvePoint point = new PredictiveCurvePoint();
				point.XValue = xy[0];
				point.YValue = xy[1];
				curve.PredictiveCurvePoints.Add(point);
			}
			Assert.True(curve.Add().IsSuccess);
			// xUnit builds a new instance for each test, so every test sees both analyses freshly
			// run, and a failed run fails every test.
			m_capital = Run(2);
			m_lean = Run(3);
		}

		private static BudgetAnalysis Run(int key)
		{
			BudgetAnalysis analysis = new BudgetAnalysis();
			analysis.BudgetAnalysisKey = key;
			analysis.LoadByKey();
			Assert.True(analysis.CreateProcess().IsSuccess);
			return analysis;
		}

		/// <summary>
		/// One string per row of the first table, with the named columns joined by single spaces; a
		/// DBNull prints as empty.
		/// </summary>
		private static string[] Rows(DataSetPager ds, params string[] columns)
		{
			return ds.Tables[0].Rows.Cast<DataRow>().Select(row => string.Join(" ", columns.Select(c => row[c]))).ToArray();
		}

		[Fact]
		public void AnnualRehabDataListsTheAnalysisFundedResultsByYearActivityAndAsset()
		{
			// funded in the order RB-0001, SW-0001, IW-0001, then the overlays; the sewer unfunded; LEAN's results left out
			DataSetPager ds;
			Assert.True(m_capital.GetAnnualRehabReportDataWithSummarizedAct(out ds).IsSuccess);
			// COST is the needs cost, 6000 for an overlay, not the 6600 funded next year. Rows go
			// by funding year, then activity code.
			Assert.Equal(new[] { Y + " CRACKSEAL 1000", Y + " CRACKSEAL 1000", Y + " RECONSTRUCT 2000", Y + 1 + " OVERLAY 6000", Y + 1 + " OVERLAY 6000" },
				Rows(ds, "FUNDINGYEAR", "ACTCODE", "COST"));

			Assert.True(m_capital.GetAnnualRehabReportDataWOSummarizedAct(out ds).IsSuccess);
			// Within one year and activity, rows go by asset ID (IW-0001 before SW-0001), not by
			// funding order.
			Assert.Equal(new[] { Y + " CRACKSEAL IW-0001 7", Y + " CRACKSEAL SW-0001 5", Y + " RECONSTRUCT RB-0001 8", Y + 1 + " OVERLAY RD-0001 2", Y + 1 + " OVERLAY RD-0001 2" },
				Rows(ds, "FUNDINGYEAR", "ACTCODE", "ID", "COMPKEY"));
			// TARGETYEAR stays this year even on rows funded next year.
			Assert.All(Rows(ds, "TARGETYEAR"), year => Assert.Equal(Y.ToString(), year));
		}

		[Fact]
		public void BudgetYearDistributionSplitsOnTimeFromLateFundingByCountAndCost()
		{
			double[,] data = null;
			string[] labels = null;
			Assert.True(m_capital.GetBudgetYearDistributionReportData(s_area, s_length, "Feet", "Count", ref data, ref labels).IsSuccess);
			Assert.Equal(new[] { Y.ToString(), (Y + 1).ToString(), (Y + 2).ToString() }, labels);
			// Rows are years and columns are on time and late: three results are funded in their
			// target year, and the two overlays a year late.
			Assert.Equal(new double[,] { { 3, 0 }, { 0, 2 }, { 0, 0 } }, data);

			// in thousands: on time at the needs cost, late at the inflated funded amount
			Assert.True(m_capital.GetBudgetYearDistributionReportData(s_area, s_length, "Feet", "Cost", ref data, ref labels).IsSuccess);
			// 2000 + 1000 + 1000 = 4000 gives 4; 2 * 6600 = 13200 gives 13.2.
			Assert.Equal(new double[,] { { 4, 0 }, { 0, 13.2 }, { 0, 0 } }, data);
		}

		[Fact]
		public void BudgetYearDistributionByLengthAndAreaConvertsEachAssetTypeToTheAskedUnit()
		{
			double[,] data = null;
			string[] labels = null;
			// this year: the rail bridge (50 m), the sidewalk (800 ft) and the waste main (100 m)
			Assert.True(m_capital.GetBudgetYearDistributionReportData(s_area, s_length, "Meters", "Length", ref data, ref labels).IsSuccess);
			// 50 + 243.84 + 100 = 393.84 m.
			Assert.Equal(50 + 800 * 0.3048 + 100, data[0, 0], 6);

			// this year: the rail bridge's deck (50 m by 10 ft) and the sidewalk (800 ft by 6 ft)
			Assert.True(m_capital.GetBudgetYearDistributionReportData(s_area, s_length, "Square Meters", "Area", ref data, ref labels).IsSuccess);
			// 152.4 + 445.934592 = 598.334592 m²; the waste main has no width, so it adds no area.
			Assert.Equal(50 * 3.048 + 800 * 6 * 0.3048 * 0.3048, data[0, 0], 6);
		}

		[Fact]
		public void ComparisonCurveAppliesEachAnalysisFundedActivitiesToTheBacklog()
		{
			BudgetAnalysisCollection both = new BudgetAnalysisCollection();
			both.Add(m_capital);
			both.Add(m_lean);
			double[][,] curves = null;
			// Three curves for two analyses: the first declines untouched, then one follows per
			// analysis in the order added.
			Assert.True(both.GetBudgetComparisionData(100, "PCI", 3, ref curves).IsSuccess);

			// the roadway (two results) was at 64 in 2022 and loses 2 a year; CAPITAL overlays it next year (to 90), LEAN never
			double pci = 64 - 2 * (Y - 2022);
			Assert.Equal(3, curves.Length);
			// With Y 2026, for example: 56, 54, 52.
			Assert.Equal(new[] { pci, pci - 2, pci - 4 }, Enumerable.Range(0, 3).Select(k => curves[0][k, 1]));
			Assert.Equal(new[] { pci, 90, 88 }, Enumerable.Range(0, 3).Select(k => curves[1][k, 1]));
			Assert.Equal(new[] { pci, pci - 2, pci - 4 }, Enumerable.Range(0, 3).Select(k => curves[2][k, 1]));
			// Column 0 holds the year as the ticks of 1 January, and column 1 holds the index
			// value.
			Assert.Equal(new DateTime(Y + 2, 1, 1).Ticks, curves[1][2, 0]);
		}

		[Fact]
		public void ComparisonCurveFallsBackToTheCurveEndsWhenAReadingLeavesItsRange()
		{
			BudgetAnalysisCollection one = new BudgetAnalysisCollection();
			one.Add(m_capital);
			double[][,] curves = null;
			DataSet ds = null;
			// 21 last year: a year later the age is past the curve's end, so the lowest point's 20 (not 0)
			Assert.True(DataServices.ExecSQL(null, $"INSERT INTO AssetManagement.ASSETINDEXHIST (HISTKEY, COMPKEY, INSPNDXKEY, INSPDATE, INDEXVALUE, FEETFROM, FEETTO) VALUES (8, 2, 2, '{Y - 1}-06-01', 21, 0, 5280)", null, ref ds).IsSuccess);
			Assert.True(one.GetBudgetComparisionData(100, "PCI", 2, ref curves).IsSuccess);
			Assert.Equal(20, curves[0][0, 1]);

			// 105 is above the curve: the point of lowest age, 100 (not 98 a year on, nor the first saved point's 20)
			Assert.True(DataServices.ExecSQL(null, $"INSERT INTO AssetManagement.ASSETINDEXHIST (HISTKEY, COMPKEY, INSPNDXKEY, INSPDATE, INDEXVALUE, FEETFROM, FEETTO) VALUES (9, 2, 2, '{Y - 1}-07-01', 105, 0, 5280)", null, ref ds).IsSuccess);
			// The July reading is later than June's 21, so it is what starts the backlog.
			Assert.True(one.GetBudgetComparisionData(100, "PCI", 2, ref curves).IsSuccess);
			Assert.Equal(100, curves[0][0, 1]);
		}
	}
}
