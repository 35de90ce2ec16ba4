// Stand-in for the asset management module: inspection indexes (ASSETINSPINDEX) and the assets' index history.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	public partial interface IAssetInspectionIndex : IComponent
	{
		int InspectionIndexKey { get; set; }
		string InspectionIndex { get; set; }
		string IndexDescription { get; }
		double LowRange { get; }
		double HighRange { get; }
		IAssetType AssetType { get; }
	}

	/// <summary>An inspection index of an asset type, identified by its ID (e.g. PCI) and asset type.</summary>
	public partial class AssetInspectionIndex : ModuleComponent, IAssetInspectionIndex
	{
		public static readonly SchemaTable TableSchema = Table("AssetManagement", "AssetManagement", "ASSETINSPINDEX", "AssetInspectionIndex", typeof(AssetInspectionIndex),
			"INSPNDXKEY I InspectionIndexKey", "INSPNDXID V InspectionIndex", "DESCRIPTION V IndexDescription", "LOWRANGE F LowRange", "HIGHRANGE F HighRange",
			"ASSETTYPE I AssetType AssetManagement.ASSETTYPE.ASSETTYPE AssetManagement.AssetType",
			"CURVEFORMULA I CurveFormular Core.EVENTHANDLER.HANDLERKEY Core.EventHandler");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }

		public AssetInspectionIndex() : base(TableSchema) { }

		public int InspectionIndexKey { get { return Get<int>("INSPNDXKEY"); } set { SetKey(value); } }
		public string InspectionIndex { get { return Get<string>("INSPNDXID"); } set { Set("INSPNDXID", value); } }
		public string IndexDescription { get { return Get<string>("DESCRIPTION"); } }
		public double LowRange { get { return Get<double>("LOWRANGE"); } }
		public double HighRange { get { return Get<double>("HIGHRANGE"); } }
		public IAssetType AssetType { get { return Ref<IAssetType>("Welririx.AssetManagement.AssetType", "ASSETTYPE"); } }

		/// <summary>Loads the index of the ID for the asset type set on AssetType, or the first of the ID when no type is set.</summary>
		public new Result LoadByID()
		{
			IComponent type = null;
			GetChild("Welririx.AssetManagement.AssetType", "ASSETTYPE", ref type, false);
			if (type != null)
				SetDataValue("ASSETTYPE", ((IAssetType)type).AssetType);
			IDColumns.Clear();
			IDColumns.Add(new DBRef(m_sTableName, "INSPNDXID"));
			if ((int)GetDataValue("ASSETTYPE") > 1)
				IDColumns.Add(new DBRef(m_sTableName, "ASSETTYPE"));
			return base.LoadByID();
		}
	}

	public interface IAssetIndexHistory : IComponent
	{
		IAssetInspectionIndex Index { get; set; }
		IWorkOrder WorkOrder { get; set; }
		DateTime InspectionDate { get; set; }
		double IndexValue { get; set; }
		double DeterioratedValue { get; set; }
		string Curve { get; set; }
		int Inspection { set; }
	}

	/// <summary>An inspection's value of an index for an asset, on a stretch of it or (no stretch) on all of it.</summary>
	public class AssetIndexHistory : ModuleComponent, IAssetIndexHistory
	{
		public static readonly SchemaTable TableSchema = Table("AssetManagement", "AssetManagement", "ASSETINDEXHIST", "AssetIndexHistory", typeof(AssetIndexHistory),
			"HISTKEY I AssetIndexHistoryKey", "COMPKEY I Asset AssetManagement.COMP.COMPKEY AssetManagement.Asset",
			"INSPNDXKEY I Index AssetManagement.ASSETINSPINDEX.INSPNDXKEY AssetManagement.AssetInspectionIndex",
			"INSPDATE T InspectionDate", "INDEXVALUE F IndexValue", "DETERIORATEDVALUE F DeterioratedValue", "CURVE V Curve",
			"WORKORDER I WorkOrder WorkManagement.WORKORDER.WORKORDERNUMBER WorkManagement.WorkOrder", "INSPKEY I Inspection",
			"FEETFROM F FeetFromEntity", "FEETTO F FeetToEntity");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }

		public AssetIndexHistory() : base(TableSchema) { }

		public IAssetInspectionIndex Index
		{
			get { return Ref<IAssetInspectionIndex>("Welririx.AssetManagement.AssetInspectionIndex", "INSPNDXKEY"); }
			set { SetRef("Welririx.AssetManagement.AssetInspectionIndex", "INSPNDXKEY", value); }
		}

		/// <summary>The work order of the inspection: key 1 (number below 2) when there is none.</summary>
		public IWorkOrder WorkOrder
		{
			get { return Ref<IWorkOrder>("Welririx.WorkManagement.WorkOrder", "WORKORDER"); }
			set { SetRef("Welririx.WorkManagement.WorkOrder", "WORKORDER", value); }
		}

		public DateTime InspectionDate { get { return Get<DateTime>("INSPDATE"); } set { Set("INSPDATE", value); } }
		public double IndexValue { get { return Get<double>("INDEXVALUE"); } set { Set("INDEXVALUE", value); } }
		public double DeterioratedValue { get { return Get<double>("DETERIORATEDVALUE"); } set { Set("DETERIORATEDVALUE", value); } }
		public string Curve { get { return Get<string>("CURVE"); } set { Set("CURVE", value); } }
		public int Inspection { set { Set("INSPKEY", value); } }

		internal int IndexKey { get { return Get<int>("INSPNDXKEY"); } }

		/// <summary>True when the history is on all of the asset or overlaps the stretch.</summary>
		internal bool Covers(double dFromFt, double dToFt)
		{
			double from = Get<double>("FEETFROM"), to = Get<double>("FEETTO");
			return to <= from || (from < dToFt && to > dFromFt);
		}
	}

	public class AssetIndexHistoryCollection : ModuleCollection
	{
		public AssetIndexHistoryCollection() : base(AssetIndexHistory.TableSchema) { }
	}
}
