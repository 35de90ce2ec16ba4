// Stand-in for the asset-type modules (street, park, sewer, storm, water, plant, industrial waste, railway, reservoir,
// usage area, roadway): each asset type's row of an asset (by COMPKEY) with the length, width or area the analyses read.
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	public interface ILandscape : IAreaSizeDimension
	{
		double Length { get; }
		string LengthUnitOfMeasure { get; }
	}

	public class Landscape : AreaSizeDimensions, ILandscape
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(Landscape), AreaSizeColumns.Concat(LengthColumns).ToArray());
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Landscape() : base(TableSchema) { }
		public double Length { get { return Get<double>("LENGTH"); } }
		public string LengthUnitOfMeasure { get { return Get<string>("LENGTHUOM"); } }
	}

	public interface IStreetAppurtenance : IAreaDimension { }

	public class StreetAppurtenance : AreaDimensions, IStreetAppurtenance
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(StreetAppurtenance), AreaColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public StreetAppurtenance() : base(TableSchema) { }
	}

	public interface IBridge : IDeckDimension { }

	public class Bridge : DeckDimensions, IBridge
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(Bridge), DeckColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Bridge() : base(TableSchema) { }
	}

	public interface IStreetSegment : ILengthDimension
	{
		double SurfaceWidth { get; }
		string SurfaceWidthUOM { get; }
	}

	public class StreetSegment : LengthDimensions, IStreetSegment
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(StreetSegment), LengthColumns.Concat(new[] { "SURFACEWIDTH F SurfaceWidth", "SURFACEWIDTHUOM V SurfaceWidthUOM" }).ToArray());
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public StreetSegment() : base(TableSchema) { }
		public double SurfaceWidth { get { return Get<double>("SURFACEWIDTH"); } }
		public string SurfaceWidthUOM { get { return Get<string>("SURFACEWIDTHUOM"); } }
	}

	public interface ISidewalk : IWidthDimension { }

	public class Sidewalk : WidthDimensions, ISidewalk
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(Sidewalk), WidthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Sidewalk() : base(TableSchema) { }
	}

	public interface ICulvert : ILengthDimension { }

	public class Culvert : LengthDimensions, ICulvert
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(Culvert), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Culvert() : base(TableSchema) { }
	}
}

namespace Welririx.AssetManagement.Park
{
	public interface IPark : IAreaSizeDimension { }

	public class Park : AreaSizeDimensions, IPark
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(Park), AreaSizeColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Park() : base(TableSchema) { }
	}
}

namespace Welririx.AssetManagement.Sewer
{
	public interface ISewerMain : IPipeDimension { }

	public class SewerMain : PipeDimensions, ISewerMain
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(SewerMain), PipeColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public SewerMain() : base(TableSchema) { }
	}

	public interface ISewerServiceLine : ILengthDimension { }

	public class SewerServiceLine : LengthDimensions, ISewerServiceLine
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(SewerServiceLine), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public SewerServiceLine() : base(TableSchema) { }
	}

	public interface ISewerMiscellaneous : IWidthDimension { }

	public class SewerMiscellaneous : WidthDimensions, ISewerMiscellaneous
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(SewerMiscellaneous), WidthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public SewerMiscellaneous() : base(TableSchema) { }
	}
}

namespace Welririx.AssetManagement.Storm
{
	public interface IStormChannel : ILengthDimension { }

	public class StormChannel : LengthDimensions, IStormChannel
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(StormChannel), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public StormChannel() : base(TableSchema) { }
	}

	public interface IStormMain : IPipeDimension { }

	public class StormMain : PipeDimensions, IStormMain
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(StormMain), PipeColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public StormMain() : base(TableSchema) { }
	}

	public interface IStormServiceLine : ILengthDimension { }

	public class StormServiceLine : LengthDimensions, IStormServiceLine
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(StormServiceLine), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public StormServiceLine() : base(TableSchema) { }
	}

	public interface IStormMiscellaneous : IWidthDimension { }

	public class StormMiscellaneous : WidthDimensions, IStormMiscellaneous
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(StormMiscellaneous), WidthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public StormMiscellaneous() : base(TableSchema) { }
	}

	public interface IStormLevee : ILengthDimension { }

	public class StormLevee : LengthDimensions, IStormLevee
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(StormLevee), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public StormLevee() : base(TableSchema) { }
	}
}

namespace Welririx.AssetManagement.Water
{
	public interface IWaterMain : ILengthDimension { }

	public class WaterMain : LengthDimensions, IWaterMain
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(WaterMain), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public WaterMain() : base(TableSchema) { }
	}

	public interface IWaterServiceLine : ILengthDimension { }

	public class WaterServiceLine : LengthDimensions, IWaterServiceLine
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(WaterServiceLine), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public WaterServiceLine() : base(TableSchema) { }
	}

	public interface IWaterMiscellaneous : IWidthDimension { }

	public class WaterMiscellaneous : WidthDimensions, IWaterMiscellaneous
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(WaterMiscellaneous), WidthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public WaterMiscellaneous() : base(TableSchema) { }
	}
}

namespace Welririx.AssetManagement.Plant
{
	public interface IPlantMiscellaneous : IWidthDimension { }

	public class PlantMiscellaneous : WidthDimensions, IPlantMiscellaneous
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(PlantMiscellaneous), WidthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public PlantMiscellaneous() : base(TableSchema) { }
	}
}

namespace Welririx.AssetManagement.IndWaste
{
	public interface IIndWasteMain : IPipeDimension { }

	public class IndWasteMain : PipeDimensions, IIndWasteMain
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(IndWasteMain), PipeColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public IndWasteMain() : base(TableSchema) { }
	}

	public interface IIndWasteServiceLine : ILengthDimension { }

	public class IndWasteServiceLine : LengthDimensions, IIndWasteServiceLine
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(IndWasteServiceLine), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public IndWasteServiceLine() : base(TableSchema) { }
	}

	public interface IIndWasteMiscellaneous : IWidthDimension { }

	public class IndWasteMiscellaneous : WidthDimensions, IIndWasteMiscellaneous
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(IndWasteMiscellaneous), WidthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public IndWasteMiscellaneous() : base(TableSchema) { }
	}
}

namespace Welririx.AssetManagement.Railway
{
	public interface IRailSegment : ILengthDimension { }

	public class RailSegment : LengthDimensions, IRailSegment
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(RailSegment), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public RailSegment() : base(TableSchema) { }
	}

	public interface IRailAppurtenance : IAreaDimension { }

	public class RailAppurtenance : AreaDimensions, IRailAppurtenance
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(RailAppurtenance), AreaColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public RailAppurtenance() : base(TableSchema) { }
	}

	public interface IRailBridge : IDeckDimension { }

	public class RailBridge : DeckDimensions, IRailBridge
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(RailBridge), DeckColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public RailBridge() : base(TableSchema) { }
	}

	public interface IRailway : IAssetDimensions
	{
		double LengthInFeet { get; }
	}

	public class Railway : AssetDimensions, IRailway
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(Railway), "LENGTHINFEET F LengthInFeet");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Railway() : base(TableSchema) { }
		public double LengthInFeet { get { return Get<double>("LENGTHINFEET"); } }
	}
}

namespace Welririx.AssetManagement.Reservoir
{
	public interface IReservoirEmbankment : ILengthDimension { }

	public class ReservoirEmbankment : LengthDimensions, IReservoirEmbankment
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(ReservoirEmbankment), LengthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public ReservoirEmbankment() : base(TableSchema) { }
	}

	public interface IReservoirMiscellaneous : IWidthDimension { }

	public class ReservoirMiscellaneous : WidthDimensions, IReservoirMiscellaneous
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(ReservoirMiscellaneous), WidthColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public ReservoirMiscellaneous() : base(TableSchema) { }
	}
}

namespace Welririx.AssetManagement.UsageArea
{
	public interface IUsageArea : IAreaSizeDimension { }

	public class UsageArea : AreaSizeDimensions, IUsageArea
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(UsageArea), AreaSizeColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public UsageArea() : base(TableSchema) { }
	}
}

namespace Welririx.AssetManagement.Roadway
{
	public interface IRoadway : IAssetDimensions
	{
		double RoadwayLengthInFeet { get; }
	}

	public class Roadway : AssetDimensions, IRoadway
	{
		public static readonly SchemaTable TableSchema = Dimensions(typeof(Roadway), "LENGTHINFEET F RoadwayLengthInFeet");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Roadway() : base(TableSchema) { }
		public double RoadwayLengthInFeet { get { return Get<double>("LENGTHINFEET"); } }
	}
}
