// Stand-in for the asset-type modules: the kinds of measure the asset-type components carry (length, width, deck width,
// pipe length, area), each with its unit of measure, in one table per asset type keyed by the asset's COMPKEY.
using System;
using System.Linq;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	public interface IAssetDimensions : IComponent
	{
		int AssetKey { get; set; }
	}

	public interface ILengthDimension : IAssetDimensions
	{
		double Length { get; }
		string LengthUOM { get; }
	}

	public interface IWidthDimension : ILengthDimension
	{
		double Width { get; }
		string WidthUOM { get; }
	}

	public interface IDeckDimension : ILengthDimension
	{
		double DeckWidth { get; }
		string DeckWidthUOM { get; }
	}

	public interface IAreaDimension : ILengthDimension
	{
		double AreaSize { get; }
		string AreaSizeUOM { get; }
	}

	public interface IPipeDimension : IAssetDimensions
	{
		double PipeLength { get; }
		string PipeLengthUOM { get; }
	}

	public interface IAreaSizeDimension : IAssetDimensions
	{
		double AreaSize { get; }
		string AreaSizeUnitOfMeasure { get; }
	}

	/// <summary>An asset type's row of an asset.</summary>
	public abstract class AssetDimensions : ModuleComponent
	{
		protected static readonly string[] LengthColumns = { "LENGTH F Length", "LENGTHUOM V LengthUOM" };
		protected static readonly string[] WidthColumns = LengthColumns.Concat(new[] { "WIDTH F Width", "WIDTHUOM V WidthUOM" }).ToArray();
		protected static readonly string[] DeckColumns = LengthColumns.Concat(new[] { "DECKWIDTH F DeckWidth", "DECKWIDTHUOM V DeckWidthUOM" }).ToArray();
		protected static readonly string[] AreaColumns = LengthColumns.Concat(new[] { "AREASIZE F AreaSize", "AREASIZEUOM V AreaSizeUOM" }).ToArray();
		protected static readonly string[] PipeColumns = { "PIPELENGTH F PipeLength", "PIPELENGTHUOM V PipeLengthUOM" };
		protected static readonly string[] AreaSizeColumns = { "AREASIZE F AreaSize", "AREASIZEUOM V AreaSizeUnitOfMeasure" };

		protected AssetDimensions(SchemaTable schema) : base(schema) { }

		/// <summary>The table of an asset type, named after it, in the asset management database.</summary>
		protected static SchemaTable Dimensions(Type type, params string[] columns)
		{
			return Table("AssetManagement", "AssetManagement", type.Name.ToUpper(), type.Name, type,
				new[] { "COMPKEY I AssetKey AssetManagement.COMP.COMPKEY AssetManagement.Asset" }.Concat(columns).ToArray());
		}

		public int AssetKey { get { return Get<int>("COMPKEY"); } set { SetKey(value); } }
	}

	public abstract class LengthDimensions : AssetDimensions
	{
		protected LengthDimensions(SchemaTable schema) : base(schema) { }

		public double Length { get { return Get<double>("LENGTH"); } }
		public string LengthUOM { get { return Get<string>("LENGTHUOM"); } }
	}

	public abstract class WidthDimensions : LengthDimensions
	{
		protected WidthDimensions(SchemaTable schema) : base(schema) { }

		public double Width { get { return Get<double>("WIDTH"); } }
		public string WidthUOM { get { return Get<string>("WIDTHUOM"); } }
	}

	public abstract class DeckDimensions : LengthDimensions
	{
		protected DeckDimensions(SchemaTable schema) : base(schema) { }

		public double DeckWidth { get { return Get<double>("DECKWIDTH"); } }
		public string DeckWidthUOM { get { return Get<string>("DECKWIDTHUOM"); } }
	}

	public abstract class AreaDimensions : LengthDimensions
	{
		protected AreaDimensions(SchemaTable schema) : base(schema) { }

		public double AreaSize { get { return Get<double>("AREASIZE"); } }
		public string AreaSizeUOM { get { return Get<string>("AREASIZEUOM"); } }
	}

	public abstract class PipeDimensions : AssetDimensions
	{
		protected PipeDimensions(SchemaTable schema) : base(schema) { }

		public double PipeLength { get { return Get<double>("PIPELENGTH"); } }
		public string PipeLengthUOM { get { return Get<string>("PIPELENGTHUOM"); } }
	}

	public abstract class AreaSizeDimensions : AssetDimensions
	{
		protected AreaSizeDimensions(SchemaTable schema) : base(schema) { }

		public double AreaSize { get { return Get<double>("AREASIZE"); } }
		public string AreaSizeUnitOfMeasure { get { return Get<string>("AREASIZEUOM"); } }
	}
}
