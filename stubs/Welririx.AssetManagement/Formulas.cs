// Stand-in for the other product modules: the members typed by the framework's formulas (Welririx.Core.IEventHandler).
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement
{
	public partial interface IAssetInspectionIndex
	{
		IEventHandler CurveFormular { get; }
	}

	public partial class AssetInspectionIndex
	{
		/// <summary>The formula that gives the name of an asset's curve for this index.</summary>
		public IEventHandler CurveFormular { get { return Ref<IEventHandler>("Welririx.Core.EventHandler", "CURVEFORMULA"); } }
	}
}

namespace Welririx.WorkManagement
{
	public partial interface IAffectedIndexes
	{
		IEventHandler HandlerKey { get; }
	}

	public partial class AffectedIndexes
	{
		/// <summary>The formula that gives the index after the activity.</summary>
		public IEventHandler HandlerKey { get { return Ref<IEventHandler>("Welririx.Core.EventHandler", "HANDLERKEY"); } }
	}
}
