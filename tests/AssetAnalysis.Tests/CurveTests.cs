/*
 * Tests predictive curves and their code tables on a server started on an in-memory store before
 * each test. Helpers build a curve type labelled Age and PCI, a curve with its own type, a 0 to 40
 * by 0 to 100 range and points from x, y pairs, and reload a curve by name. The tests cover
 * adding, loading, updating and deleting, required values and range checks, interpolation both
 * ways, out-of-range results, and prediction from a reading.
 */
using System;
using Welririx.AssetManagement.AssetAnalysis;
using Welririx.Core;
using Xunit;

namespace AssetAnalysis.Tests
{
	public class CurveTests
	{
		/// <summary>
		/// Start creates a table for every component schema in the loaded Welririx assemblies, so
		/// the curve components can be saved.
		/// </summary>
		public CurveTests() { ServerApplication.Start(":memory:"); }

		private static CurveType NewType(string code)
		{
			CurveType type = new CurveType();
			type.Code = code;
			// The axis labels begin the out-of-range messages: "Age 30 ..." for X and "PCI 20 ..."
			// for Y.
			type.XAxisLabel = "Age";
			type.YAxisLabel = "PCI";
			Assert.True(type.Add().IsSuccess);
			return type;
		}

		private static PredictiveCurve NewCurve(string name, params double[] xy)
		{
			PredictiveCurve curve = new PredictiveCurve();
			curve.Name = name;
			// Each curve gets its own type, coded "T" plus its name, so "ASPHALT" has type
			// "TASPHALT".
			curve.CurveType = NewType("T" + name);
			curve.MinXValue = 0; curve.MaxXValue = 40; curve.MinYValue = 0; curve.MaxYValue = 100;
			for (int i = 0; i < xy.Length; i += 2)
			{
				PredictiveCurvePoint p = new PredictiveCurvePoint();
				p.XValue = xy[i];
				p.YValue = xy[i + 1];
				curve.PredictiveCurvePoints.Add(p);
			}
			// The curve is returned unsaved; tests call Add to save it with its points.
			return curve;
		}

		private static PredictiveCurve Load(string name)
		{
			PredictiveCurve curve = new PredictiveCurve();
			curve.Name = name;
			// The curve is found by its Name.
			curve.LoadByID();
			return curve;
		}

		[Fact]
		public void CodeTableIsAddedLoadedUpdatedAndDeleted()
		{
			CurveGroup group = new CurveGroup();
			group.Code = "ROADS";
			group.Description = "Roads";
			Assert.True(group.Add().IsSuccess);

			CurveGroup loaded = new CurveGroup();
			loaded.Code = "ROADS";
			Assert.True(loaded.LoadByKey().IsSuccess);
			Assert.Equal("Roads", loaded.Description);
			loaded.Description = "All roads";
			Assert.True(loaded.Update().IsSuccess);
			CurveGroup again = new CurveGroup();
			again.Code = "ROADS";
			again.LoadByKey();
			Assert.Equal("All roads", again.Description);

			Assert.True(again.Delete().IsSuccess);
			CurveGroup gone = new CurveGroup();
			gone.Code = "ROADS";
			// CheckInDatabase fails once the row is deleted.
			Assert.False(gone.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void CodeTableIsEffectiveBetweenItsDates()
		{
			CurveType type = new CurveType();
			type.Code = "OLD";
			// With no dates set the type counts as effective; a future effective date or a past
			// expire date makes it not effective.
			Assert.True(type.IsEffective);
			type.EffectiveDate = DateTime.Today.AddDays(1);
			Assert.False(type.IsEffective);
			type.EffectiveDate = DateTime.Today.AddYears(-2);
			type.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.False(type.IsEffective);
		}

		[Fact]
		public void RequiredValuesAreRefusedWithTheirMessage()
		{
			Result r = new CurveType().Add();
			Assert.False(r.IsSuccess);
			Assert.Equal("Code is required for CurveType.", r.Description);

			r = NewCurve("").Add();
			Assert.False(r.IsSuccess);
			Assert.Equal(8925002, r.Code);
			Assert.Equal("Name is required for PredictiveCurve.", r.Description);
		}

		[Fact]
		public void CurveIsAddedWithItsPointsAndLoadedByName()
		{
			Assert.True(NewCurve("ASPHALT", 0, 100, 10, 80, 20, 50).Add().IsSuccess);
			PredictiveCurve curve = Load("ASPHALT");
			Assert.True(curve.IsLoaded);
			Assert.Equal("TASPHALT", curve.CurveType.Code);
			Assert.Equal(3, curve.PredictiveCurvePoints.Count);
		}

		[Fact]
		public void PointOutOfTheCurveRangeIsRefused()
		{
			// 50 is past the maximum X of 40, so the whole add is refused and the curve itself is
			// not saved.
			Result r = NewCurve("BAD", 0, 100, 50, 80).Add();
			Assert.False(r.IsSuccess);
			Assert.Equal("The X value is greater than the curve's maximum X value.", r.Description);
			Assert.False(Load("BAD").IsLoaded);

			PredictiveCurve curve = NewCurve("GOOD", 0, 100);
			Assert.True(curve.Add().IsSuccess);
			PredictiveCurvePoint p = new PredictiveCurvePoint();
			p.XValue = 10;
			p.YValue = 120;
			curve.PredictiveCurvePoints.Add(p);
			// A Y of 120 is above the maximum of 100, so this point is refused and the saved curve
			// keeps its one point.
			Assert.False(p.Add().IsSuccess);
			Assert.Single(Load("GOOD").PredictiveCurvePoints);
		}

		[Fact]
		public void ValidateCurveReportsInvertedRanges()
		{
			PredictiveCurve curve = NewCurve("C");
			// A valid curve's result holds no messages; inverted ranges still return success, with
			// each problem in the description: minimum X 50 above the maximum 40, and minimum Y
			// equal to the maximum 100.
			Assert.Equal(0, curve.ValidateCurve().Count);
			curve.MinXValue = 50;
			curve.MinYValue = 100;
			Result r = curve.ValidateCurve();
			Assert.True(r.IsSuccess);
			Assert.Contains("The minimum X value is greater than the maximum X value.", r.Description);
			Assert.Contains("The minimum Y value equals the maximum Y value.", r.Description);
		}

		[Fact]
		public void ValuesAreInterpolatedBetweenPoints()
		{
			Assert.True(NewCurve("LIN", 0, 100, 10, 80, 20, 50).Add().IsSuccess);
			PredictiveCurve curve = Load("LIN");
			double v;
			// 15 lies halfway between (10, 80) and (20, 50), so 80 - 30 / 2 = 65; Y 90 lies
			// halfway between (0, 100) and (10, 80), giving X 5.
			Assert.True(curve.GetYValue(15, out v).IsSuccess);
			Assert.Equal(65, v, 6);
			Assert.True(curve.GetYValue(10, out v).IsSuccess);
			Assert.Equal(80, v, 6);
			Assert.True(curve.GetXValue(90, out v).IsSuccess);
			Assert.Equal(5, v, 6);
		}

		[Fact]
		public void OutOfRangeGivesInformationalResult()
		{
			Assert.True(NewCurve("RNG", 0, 100, 10, 80).Add().IsSuccess);
			PredictiveCurve curve = Load("RNG");
			double v;
			// Age 30 is past the last point at 10; the call still succeeds but with an
			// informational code, and GetXValue below leaves its value at 0.
			Result r = curve.GetYValue(30, out v);
			Assert.True(r.IsSuccess);
			Assert.Equal(8925999, r.Code);
			Assert.Equal("Age 30 is out of the range of the curve RNG.", r.Description);
			r = curve.GetXValue(20, out v);
			Assert.Equal(8925998, r.Code);
			Assert.Equal("PCI 20 is out of the range of the curve RNG.", r.Description);
			Assert.Equal(0, v);
		}

		[Fact]
		public void PredictionShiftsAReadingAlongTheCurve()
		{
			Assert.True(NewCurve("PRED", 0, 100, 10, 80, 20, 50, 30, 20).Add().IsSuccess);
			PredictiveCurve curve = Load("PRED");
			double v;
			// a reading of 80 in 2020 sits at age 10; in 2025 the asset is as at age 15
			Assert.True(curve.PredictedYValue(2020, 80, 2025, out v).IsSuccess);
			Assert.Equal(65, v, 6);
			// from 80 in 2020, the reading falls to 50 ten years later
			Assert.True(curve.PredictedXValue(2020, 80, 50, out v).IsSuccess);
			Assert.Equal(2030, v, 6);
		}

		[Fact]
		public void DeletingACurveDeletesItsPoints()
		{
			Assert.True(NewCurve("DEL", 0, 100, 10, 80).Add().IsSuccess);
			// Deleting a curve also deletes its points, leaving the point table empty.
			Assert.True(Load("DEL").Delete().IsSuccess);
			Assert.False(Load("DEL").IsLoaded);
			PredictiveCurvePointCollection points = new PredictiveCurvePointCollection();
			points.Load();
			Assert.Empty(points);
		}
	}
}
