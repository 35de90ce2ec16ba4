// Stand-in for the asset management module: assets (COMP) and their asset types.
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	public interface IAssetBase : IComponent
	{
		int AssetKey { get; set; }
	}

	public interface IAsset : IAssetBase
	{
		string ID { get; }
		IAssetType AssetType { get; }
		string GetFormattedAssetID();
		Result GetCurrentIndexes(bool bReportMissing, ref IAssetIndexHistory[] oHistories);
		Result GetCurrentIndexes(bool bReportMissing, ref IAssetIndexHistory[] oHistories, double dFromFt, double dToFt);
	}

	public class Asset : ModuleComponent, IAsset
	{
		public static readonly SchemaTable TableSchema = Table("AssetManagement", "AssetManagement", "COMP", "Asset", typeof(Asset),
			"COMPKEY I AssetKey", "ID V ID", "ASSETTYPE I AssetType AssetManagement.ASSETTYPE.ASSETTYPE AssetManagement.AssetType", "EXPDATE T ExpiryDate");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }

		public Asset() : base(TableSchema) { }

		public int AssetKey { get { return Get<int>("COMPKEY"); } set { SetKey(value); } }
		public string ID { get { return Get<string>("ID"); } }
		public IAssetType AssetType { get { return Ref<IAssetType>("Welririx.AssetManagement.AssetType", "ASSETTYPE"); } }

		/// <summary>Effective until its expiry date, if it has one.</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime expiry = Get<DateTime>("EXPDATE");
				return expiry == NullDefault.DateTimeDefault || expiry > ServerApplication.GetDateNow();
			}
		}

		public string GetFormattedAssetID() { return (AssetType.Description + " " + ID).Trim(); }

		public Result GetCurrentIndexes(bool bReportMissing, ref IAssetIndexHistory[] oHistories)
		{
			return GetCurrentIndexes(bReportMissing, ref oHistories, 0, double.MaxValue);
		}

		/// <summary>
		/// The latest index history of each inspection index of the asset, among those on the stretch dFromFt..dToFt or on
		/// the whole asset. With bReportMissing, an asset without history gives the recoverable code 21.
		/// </summary>
		public Result GetCurrentIndexes(bool bReportMissing, ref IAssetIndexHistory[] oHistories, double dFromFt, double dToFt)
		{
			AssetIndexHistoryCollection rows = new AssetIndexHistoryCollection();
			rows.SetDataValue("COMPKEY", AssetKey);
			rows.SetOrderBy("INSPDATE", OrderByDirection.Descending);
			rows.SetOrderBy("HISTKEY", OrderByDirection.Descending);
			rows.Load();
			oHistories = rows.Cast<AssetIndexHistory>().Where(h => h.Covers(dFromFt, dToFt))
				.GroupBy(h => h.IndexKey).Select(g => (IAssetIndexHistory)g.First()).ToArray();
			if (oHistories.Length == 0 && bReportMissing)
				return new Result(21, ResultSeverity.Recoverable, "The asset " + GetFormattedAssetID() + " has no index history.");
			return Result.Success;
		}
	}

	public interface IAssetType : IComponent
	{
		int AssetType { get; set; }
		string Description { get; }
	}

	/// <summary>An asset type, keyed by its code (BaseAssetType).</summary>
	public class AssetType : ModuleComponent, IAssetType
	{
		public static readonly SchemaTable TableSchema = Table("AssetManagement", "AssetManagement", "ASSETTYPE", "AssetType", typeof(AssetType),
			"ASSETTYPE I AssetType", "DESCRIPTION V Description");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }

		public AssetType() : base(TableSchema) { }

		int IAssetType.AssetType { get { return Get<int>("ASSETTYPE"); } set { SetKey(value); } }
		public string Description { get { return Get<string>("DESCRIPTION"); } }
	}

	public interface IAssetTypeCollection : IModuleCollection { }

	public class AssetTypeCollection : ModuleCollection, IAssetTypeCollection
	{
		public AssetTypeCollection() : base(AssetType.TableSchema) { }
	}
}
