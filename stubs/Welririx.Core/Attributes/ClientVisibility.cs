// Stand-in for the vendor's application server framework (Welririx.Core): what a member shows to clients.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Holds the visibility levels; the product spells them many ways, each named here.</summary>
	public static class ClientVisibility
	{
		public enum VisibilityLevel
		{
			None, Hidden = None, Hide = None, Undisplayed = None, Deny = None, ProhibitAll = None, Private = None, DllPrivate = None,
			Internal, INTERNAL = Internal, INTERNAL_ONLY = Internal, InProc = Internal, Class = Internal, Protected = Internal,
			RemoteAdapterInternal = Internal, BusinessTier = Internal, Restricted = Internal,
			Client, Visible = Client, VisibleFull = Client, FullyVisible = Client, Public = Client, PublicVisibility = Client,
			Standard = Client, ClientAndServer = Client, VISIBLE_IN_SERVER_CLIENT = Client, CLIENT_READ_WRITE = Client, All = Client,
			ObjectVisible = Client, Shared = Client, Transferrable = Client, Documented = Client, Design = Client, Advanced = Client
		}
	}

	[AttributeUsage(AttributeTargets.All)]
	public class ClientVisibilityAttribute : Attribute
	{
		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level) { Level = level; }
		public ClientVisibility.VisibilityLevel Level { get; }
	}
}
