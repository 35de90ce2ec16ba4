// Stand-in for the work management module: activity definitions (ACTDEFN) with the indexes they affect, and work orders.
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>A work order (Welririx.WorkManagement.WorkOrder), named bare by the asset analyses, hence here.</summary>
	public interface IWorkOrder : IComponent
	{
		int WorkOrderNumber { get; }
		IAsset Asset { get; set; }
	}
}

namespace Welririx.WorkManagement
{
	public class WorkOrder : ModuleComponent, IWorkOrder
	{
		public static readonly SchemaTable TableSchema = Table("WorkManagement", "WorkManagement", "WORKORDER", "WorkOrder", typeof(WorkOrder),
			"WORKORDERNUMBER I WorkOrderNumber", "COMPKEY I Asset AssetManagement.COMP.COMPKEY AssetManagement.Asset");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }

		public WorkOrder() : base(TableSchema) { }

		public int WorkOrderNumber { get { return Get<int>("WORKORDERNUMBER"); } }

		public IAsset Asset
		{
			get { return Ref<IAsset>("Welririx.AssetManagement.Asset", "COMPKEY"); }
			set { SetRef("Welririx.AssetManagement.Asset", "COMPKEY", value); }
		}
	}

	public interface IActivityDefinitionBase : IComponent
	{
		int ActivityDefinitionKey { get; set; }
	}

	public interface IActivityDefinition : IActivityDefinitionBase
	{
		string ActivityCode { get; }
		IAffectedIndexesCollection AffectedIndexes { get; }
	}

	/// <summary>An activity definition; its null record (key 1) is "no activity", code "".</summary>
	public class ActivityDefinition : ModuleComponent, IActivityDefinition
	{
		public static readonly SchemaTable TableSchema = Table("WorkManagement", "WorkManagement", "ACTDEFN", "ActivityDefinition", typeof(ActivityDefinition),
			"ACTKEY I ActivityDefinitionKey", "ACTCODE V ActivityCode", "DESCRIPTION V Description");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }

		public ActivityDefinition() : base(TableSchema) { }

		public int ActivityDefinitionKey { get { return Get<int>("ACTKEY"); } set { SetKey(value); } }
		public string ActivityCode { get { return Get<string>("ACTCODE"); } }
		public IAffectedIndexesCollection AffectedIndexes { get { return Children<IAffectedIndexesCollection>("Welririx.WorkManagement.AffectedIndexesCollection", "AffectedIndexes"); } }
	}

	public partial interface IAffectedIndexes : IComponent
	{
		IAssetInspectionIndex Index { get; }
	}

	/// <summary>An index an activity affects, with the formula (event handler) that gives the index after the activity.</summary>
	public partial class AffectedIndexes : ModuleComponent, IAffectedIndexes
	{
		public static readonly SchemaTable TableSchema = Table("WorkManagement", "WorkManagement", "ACTDEFNINDEX", "AffectedIndex", typeof(AffectedIndexes),
			"AFFNDXKEY I AffectedIndexKey", "ACTKEY I ActivityDefinition WorkManagement.ACTDEFN.ACTKEY WorkManagement.ActivityDefinition",
			"INSPNDXKEY I Index AssetManagement.ASSETINSPINDEX.INSPNDXKEY AssetManagement.AssetInspectionIndex",
			"HANDLERKEY I HandlerKey Core.EVENTHANDLER.HANDLERKEY Core.EventHandler");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }

		public AffectedIndexes() : base(TableSchema) { }

		public IAssetInspectionIndex Index { get { return Ref<IAssetInspectionIndex>("Welririx.AssetManagement.AssetInspectionIndex", "INSPNDXKEY"); } }
	}

	public interface IAffectedIndexesCollection : IComponentCollection { }

	public class AffectedIndexesCollection : ModuleCollection, IAffectedIndexesCollection
	{
		public AffectedIndexesCollection() : base(AffectedIndexes.TableSchema)
		{
			ParentLinkages.Add(new DBParentLinkage("ACTKEY", "ACTKEY", "ACTDEFN"));
		}
	}
}
