// Stand-in for the vendor's application server framework (Welririx.Core): components and collections of link tables.
using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
	/// <summary>A component of a link table (its row links two others); it is stored as any component.</summary>
	[Serializable]
	public abstract class LinkComponent : Component
	{
		protected LinkComponent() { }
		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>A collection of link components.</summary>
	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection() { }
		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
