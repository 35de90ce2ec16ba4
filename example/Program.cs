// The start: does the host's part. It starts the stand-in server on a store, then drives the product's
// components the way a client does, and prints what came back.
using System;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.Core;

namespace Welririx.AssetAnalysis.Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			ServerApplication.Start(":memory:");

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
			double[,] points = { { 0, 100 }, { 10, 85 }, { 20, 60 }, { 30, 30 }, { 40, 5 } };
			for (int i = 0; i < points.GetLength(0); i++)
			{
				PredictiveCurvePoint point = new PredictiveCurvePoint();
				point.XValue = points[i, 0];
				point.YValue = points[i, 1];
				curve.PredictiveCurvePoints.Add(point);
			}
			Print("Add predictive curve ASPHALT with 5 points", curve.Add());

			PredictiveCurve loaded = new PredictiveCurve();
			loaded.Name = "ASPHALT";
			Print("Load curve ASPHALT by name", loaded.LoadByID());
			Console.WriteLine("  key " + loaded.PredictiveCurveKey + ", type " + loaded.CurveType.Code + ", " + loaded.PredictiveCurvePoints.Count + " points");

			double y;
			Result r = loaded.GetYValue(15, out y);
			Console.WriteLine("GetYValue(15) = " + y + " " + Describe(r));
			r = loaded.PredictedYValue(2020, 85, 2030, out y);
			Console.WriteLine("PredictedYValue(inspected 2020 at 85, in 2030) = " + y + " " + Describe(r));
			r = loaded.GetYValue(55, out y);
			Console.WriteLine("GetYValue(55) = " + y + " " + Describe(r));
			return 0;
		}

		private static string Describe(Result r)
		{
			return r.Code == 0 ? "(ok)" : "(result " + r.Code + ": " + r.Description + ")";
		}

		private static void Print(string what, Result r)
		{
			Console.WriteLine(what + ": " + (r.IsSuccess ? "ok" : "failed " + r.Code + " " + r.Description));
		}
	}
}
