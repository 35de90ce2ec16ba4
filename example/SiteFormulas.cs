// The site's formulas (the host's part): the event handlers that the rows of example/site.sql name.
using System;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.WorkManagement;

namespace Welririx.AssetAnalysis.Example
{
	public static class SiteFormulas
	{
		private static readonly string[] s_activities = { "CRACKSEAL", "OVERLAY", "RECONSTRUCT" };
		private static readonly double[] s_costPerFoot = { 2, 25, 90 };

		/// <summary>The predictive curve of an asset's PCI.</summary>
		public static string PavementCurve(IAsset asset) { return "ASPHALT"; }

		/// <summary>The PCI after an activity, from the work order, the index, its date and its deteriorated value.</summary>
		public static double AfterCrackSeal(IWorkOrder workOrder, double value, DateTime date, double deteriorated) { return Math.Min(100, deteriorated + 10); }
		public static double AfterOverlay(IWorkOrder workOrder, double value, DateTime date, double deteriorated) { return 90; }
		public static double AfterReconstruction(IWorkOrder workOrder, double value, DateTime date, double deteriorated) { return 100; }

		/// <summary>Decision: the segment is on a roadway (asset type 100).</summary>
		public static bool Roadway(INeedsAnalysisSegment segment) { return segment.Asset.AssetType.AssetType == 100; }

		/// <summary>Decision: the pavement falls below PCI 60 by the year after the last result.</summary>
		public static bool PavementPoor(INeedsAnalysisSegment segment)
		{
			return segment.GetLastestIndexDeterioratedValue("PCI", segment.GetLastResultYear() + 1) < 60;
		}

		public static double Cost(INeedsAnalysisSegment segment, IActivityDefinition activity)
		{
			return Math.Round((segment.DistToFt - segment.DistFromFt) * s_costPerFoot[Array.IndexOf(s_activities, activity.ActivityCode)], 2);
		}

		/// <summary>Benefit: the PCI points gained, per foot.</summary>
		public static double Benefit(INeedsAnalysisSegment segment, IActivityDefinition activity)
		{
			return Math.Round(((NeedsAnalysisSegment)segment).GetIndexImprovementValueDiff(activity, "PCI") * (segment.DistToFt - segment.DistFromFt), 2);
		}

		/// <summary>Target year: this year for the first result, then every third year.</summary>
		public static int TargetYear(INeedsAnalysisSegment segment, IActivityDefinition activity)
		{
			return segment.Results.Count == 0 ? DateTime.Today.Year : segment.GetLastResultYear() + 3;
		}

		/// <summary>Funding: every result may be funded from any category.</summary>
		public static bool FundAll(INeedsAnalysisSegment segment, IActivityDefinition activity, double cost, double benefit, int year) { return true; }
	}
}
