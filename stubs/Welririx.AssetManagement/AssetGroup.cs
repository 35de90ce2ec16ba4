// Stand-in for the asset management module: asset groups (ASSETGRP) and their items, each an asset with its stretch.
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	public interface IAssetGroupBase : IComponent
	{
		int GroupKey { get; set; }
	}

	public interface IAssetGroup : IAssetGroupBase
	{
		IAssetGroupItemCollection GroupAssets { get; }
	}

	public class AssetGroup : ModuleComponent, IAssetGroup
	{
		public static readonly SchemaTable TableSchema = Table("AssetManagement", "AssetManagement", "ASSETGRP", "AssetGroup", typeof(AssetGroup),
			"GROUPKEY I GroupKey", "DESCRIPTION V Description");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }

		public AssetGroup() : base(TableSchema) { }

		public int GroupKey { get { return Get<int>("GROUPKEY"); } set { SetKey(value); } }
		public IAssetGroupItemCollection GroupAssets { get { return Children<IAssetGroupItemCollection>("Welririx.AssetManagement.AssetGroupItemCollection", "GroupAssets"); } }
	}

	public interface IAssetGroupItem : IComponent
	{
		IAsset Asset { get; }
		double FeetFromEntity { get; }
		double FeetToEntity { get; }
	}

	public class AssetGroupItem : Stretch, IAssetGroupItem
	{
		public static readonly SchemaTable TableSchema = Table("AssetManagement", "AssetManagement", "ASSETGRPITEM", "AssetGroupItem", typeof(AssetGroupItem),
			"GRPITEMKEY I AssetGroupItemKey", "GROUPKEY I AssetGroup AssetManagement.ASSETGRP.GROUPKEY AssetManagement.AssetGroup",
			"COMPKEY I Asset AssetManagement.COMP.COMPKEY AssetManagement.Asset", "FEETFROM F FeetFromEntity", "FEETTO F FeetToEntity");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }

		public AssetGroupItem() : base(TableSchema) { }

		public IAsset Asset { get { return Ref<IAsset>("Welririx.AssetManagement.Asset", "COMPKEY"); } }
	}

	public interface IAssetGroupItemCollection : IComponentCollection { }

	public class AssetGroupItemCollection : ModuleCollection, IAssetGroupItemCollection
	{
		public AssetGroupItemCollection() : base(AssetGroupItem.TableSchema)
		{
			ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "GROUPKEY", "ASSETGRP"));
		}
	}
}
