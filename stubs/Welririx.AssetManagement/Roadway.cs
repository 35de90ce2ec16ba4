// Stand-in for the roadway module: the roadway feature types (attribute, marking, element and lane types) and the
// features placed on a roadway asset (RWCOMP, RWATTR, RWMRK, RWELM, RWLN, each by COMPKEY and its stretch in feet).
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Roadway
{
	public interface IAttributeType : IComponent
	{
		int AttributeTypeKey { get; }
	}

	public interface IMarkingType : IComponent
	{
		int MarkingKey { get; }
	}

	public interface IElementType : IComponent
	{
		int ElementKey { get; }
	}

	public interface ILaneType : IComponent
	{
		int LaneKey { get; }
	}

	public interface IRoadwayFeature : IComponent
	{
		double FeetFromEntity { get; }
		double FeetToEntity { get; }
	}

	public interface IRoadwayAsset : IRoadwayFeature
	{
		IAsset AssociatedAsset { get; }
	}

	public interface IRWAttribute : IRoadwayFeature { }
	public interface IMarking : IRoadwayFeature { }
	public interface IElement : IRoadwayFeature { }
	public interface ILane : IRoadwayFeature { }

	public interface IAttributeTypeCollection : IModuleCollection { }
	public interface IMarkingTypeCollection : IModuleCollection { }
	public interface IElementTypeCollection : IModuleCollection { }
	public interface ILaneTypeCollection : IModuleCollection { }
	public interface IRoadwayAssetCollection : IModuleCollection { }
	public interface IRWAttributeCollection : IModuleCollection { }
	public interface IMarkingCollection : IModuleCollection { }
	public interface IElementCollection : IModuleCollection { }
	public interface ILaneCollection : IModuleCollection { }

	/// <summary>The roadway tables: a feature type has a key, a code and a description; a feature lies on the roadway asset COMPKEY.</summary>
	internal static class Tables
	{
		internal static SchemaTable FeatureType(Type type, string name, string key)
		{
			return ModuleComponent.Table("AssetManagement_Roadway", "AssetManagement.Roadway", name, type.Name, type, key, "CODE V Code", "DESCRIPTION V Description");
		}

		internal static SchemaTable Feature(Type type, string name, string key, params string[] columns)
		{
			string[] all = new[] { key, "COMPKEY I Asset AssetManagement.COMP.COMPKEY AssetManagement.Asset" }.Concat(columns)
				.Concat(new[] { "FEETFROM F FeetFromEntity", "FEETTO F FeetToEntity" }).ToArray();
			return ModuleComponent.Table("AssetManagement_Roadway", "AssetManagement.Roadway", name, type.Name, type, all);
		}
	}

	public class AttributeType : ModuleComponent, IAttributeType
	{
		public static readonly SchemaTable TableSchema = Tables.FeatureType(typeof(AttributeType), "RWATTRTYPE", "ATTRTYPEKEY I AttributeTypeKey");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public AttributeType() : base(TableSchema) { }
		public int AttributeTypeKey { get { return Get<int>("ATTRTYPEKEY"); } }
	}

	public class MarkingType : ModuleComponent, IMarkingType
	{
		public static readonly SchemaTable TableSchema = Tables.FeatureType(typeof(MarkingType), "RWMRKTYPE", "MARKINGKEY I MarkingKey");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public MarkingType() : base(TableSchema) { }
		public int MarkingKey { get { return Get<int>("MARKINGKEY"); } }
	}

	public class ElementType : ModuleComponent, IElementType
	{
		public static readonly SchemaTable TableSchema = Tables.FeatureType(typeof(ElementType), "RWELMTYPE", "ELEMENTKEY I ElementKey");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public ElementType() : base(TableSchema) { }
		public int ElementKey { get { return Get<int>("ELEMENTKEY"); } }
	}

	public class LaneType : ModuleComponent, ILaneType
	{
		public static readonly SchemaTable TableSchema = Tables.FeatureType(typeof(LaneType), "RWLNTYPE", "LANEKEY I LaneKey");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public LaneType() : base(TableSchema) { }
		public int LaneKey { get { return Get<int>("LANEKEY"); } }
	}

	/// <summary>An asset placed along the roadway asset (e.g. a landscape strip): the associated asset.</summary>
	public class RoadwayAsset : Stretch, IRoadwayAsset
	{
		public static readonly SchemaTable TableSchema = Tables.Feature(typeof(RoadwayAsset), "RWCOMP", "RWCOMPKEY I RoadwayAssetKey",
			"ASSOCCOMPKEY I AssociatedAsset AssetManagement.COMP.COMPKEY AssetManagement.Asset");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public RoadwayAsset() : base(TableSchema) { }
		public IAsset AssociatedAsset { get { return Ref<IAsset>("Welririx.AssetManagement.Asset", "ASSOCCOMPKEY"); } }
	}

	public class RWAttribute : Stretch, IRWAttribute
	{
		public static readonly SchemaTable TableSchema = Tables.Feature(typeof(RWAttribute), "RWATTR", "RWATTRKEY I RWAttributeKey",
			"ATTRTYPEKEY I AttributeDefinition AssetManagement.Roadway.RWATTRTYPE.ATTRTYPEKEY AssetManagement.Roadway.AttributeType",
			"CHARVALUE V CharacterFieldValue", "FLOATVALUE F FloatFieldValue", "DATEVALUE T DateFieldValue");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public RWAttribute() : base(TableSchema) { }
	}

	public class Marking : Stretch, IMarking
	{
		public static readonly SchemaTable TableSchema = Tables.Feature(typeof(Marking), "RWMRK", "RWMRKKEY I RWMarkingKey",
			"MARKINGKEY I MarkingDefinition AssetManagement.Roadway.RWMRKTYPE.MARKINGKEY AssetManagement.Roadway.MarkingType", "CHARVALUE V CharacterFieldValue");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Marking() : base(TableSchema) { }
	}

	public class Element : Stretch, IElement
	{
		public static readonly SchemaTable TableSchema = Tables.Feature(typeof(Element), "RWELM", "RWELMKEY I RWElementKey",
			"ELEMENTKEY I ElementDefinition AssetManagement.Roadway.RWELMTYPE.ELEMENTKEY AssetManagement.Roadway.ElementType", "CHARVALUE V CharacterFieldValue");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Element() : base(TableSchema) { }
	}

	public class Lane : Stretch, ILane
	{
		public static readonly SchemaTable TableSchema = Tables.Feature(typeof(Lane), "RWLN", "RWLNKEY I RWLaneKey",
			"LANEKEY I LaneDefinition AssetManagement.Roadway.RWLNTYPE.LANEKEY AssetManagement.Roadway.LaneType", "CHARVALUE V CharacterFieldValue");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = TableSchema; return Result.Success; }
		public Lane() : base(TableSchema) { }
	}

	public class AttributeTypeCollection : ModuleCollection, IAttributeTypeCollection
	{
		public AttributeTypeCollection() : base(AttributeType.TableSchema) { }
	}

	public class MarkingTypeCollection : ModuleCollection, IMarkingTypeCollection
	{
		public MarkingTypeCollection() : base(MarkingType.TableSchema) { }
	}

	public class ElementTypeCollection : ModuleCollection, IElementTypeCollection
	{
		public ElementTypeCollection() : base(ElementType.TableSchema) { }
	}

	public class LaneTypeCollection : ModuleCollection, ILaneTypeCollection
	{
		public LaneTypeCollection() : base(LaneType.TableSchema) { }
	}

	public class RoadwayAssetCollection : ModuleCollection, IRoadwayAssetCollection
	{
		public RoadwayAssetCollection() : base(RoadwayAsset.TableSchema) { }
	}

	public class RWAttributeCollection : ModuleCollection, IRWAttributeCollection
	{
		public RWAttributeCollection() : base(RWAttribute.TableSchema) { }
	}

	public class MarkingCollection : ModuleCollection, IMarkingCollection
	{
		public MarkingCollection() : base(Marking.TableSchema) { }
	}

	public class ElementCollection : ModuleCollection, IElementCollection
	{
		public ElementCollection() : base(Element.TableSchema) { }
	}

	public class LaneCollection : ModuleCollection, ILaneCollection
	{
		public LaneCollection() : base(Lane.TableSchema) { }
	}
}
