// Stand-in for the vendor's application server framework (Welririx.Core): the server the components run in.
// The host starts it on a store; it creates components by moniker (their type name) and serves local strings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		private static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();

		public static UserInfo CurrentUser { get; private set; } = new UserInfo { UserName = "ADMIN", UsersDefaultProvider = "Default" };
		public static LocalStrings Strings { get; } = new LocalStrings();

		/// <summary>
		/// Starts the server on a store (a file path, or ":memory:"): makes the table of every component schema
		/// of the loaded Welririx assemblies, each in its owner's database, with its null record.
		/// </summary>
		public static void Start(string dataSource)
		{
			DataStore.Open(dataSource);
			foreach (Type t in ComponentTypes())
			{
				MethodInfo m = t.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
				if (m == null) continue;
				object[] args = new object[1];
				m.Invoke(null, args);
				if (args[0] != null)
					DataStore.Create((SchemaTable)args[0]);
			}
		}

		private static IEnumerable<Assembly> Assemblies()
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies().ToList())
				foreach (AssemblyName n in a.GetReferencedAssemblies().Where(n => n.Name.StartsWith("Welririx")))
					try { Assembly.Load(n); } catch (Exception) { }
			return AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("Welririx"));
		}

		private static IEnumerable<Type> ComponentTypes()
		{
			return Assemblies().SelectMany(a => a.GetTypes()).Where(t => typeof(Component).IsAssignableFrom(t));
		}

		private static Type FindType(string moniker)
		{
			Type t;
			if (!s_types.TryGetValue(moniker, out t))
			{
				t = Assemblies().Select(a => a.GetType(moniker)).FirstOrDefault(x => x != null);
				s_types[moniker] = t;
			}
			return t;
		}

		/// <summary>Creates the component whose moniker (type name) is given.</summary>
		public static IComponent NewComponent(string moniker, UserInfo user)
		{
			Type t = FindType(moniker);
			return t == null || t.IsAbstract ? null : (IComponent)Activator.CreateInstance(t);
		}

		public static IComponent NewComponent(string moniker) { return NewComponent(moniker, CurrentUser); }

		public static DateTime GetDateNow() { return DateTime.Now; }
	}

	/// <summary>Local strings: the product's resources (a .resx in the component's assembly), then the framework's own.</summary>
	public class LocalStrings
	{
		private static readonly Dictionary<string, string> s_framework = new Dictionary<string, string>
		{
			{ "Component_ErrorRequired", "{0} is required for {1}." },
			{ "Component_ErrorInvalidRecord", "{0} is not a valid record." },
			{ "Component_ErrorNotEffective", "{0} is not effective." },
			{ "Component_ErrorInvalidValue", "The value '{2}' of {0} is not a valid {1}." },
		};

		private readonly Dictionary<Assembly, List<ResourceManager>> m_managers = new Dictionary<Assembly, List<ResourceManager>>();

		private List<ResourceManager> Managers(Assembly a)
		{
			List<ResourceManager> list;
			if (!m_managers.TryGetValue(a, out list))
			{
				list = a.GetManifestResourceNames().Where(n => n.EndsWith(".resources"))
					.Select(n => new ResourceManager(n.Substring(0, n.Length - ".resources".Length), a)).ToList();
				m_managers[a] = list;
			}
			return list;
		}

		public string LoadLocalString(string key, object component, params object[] args)
		{
			IEnumerable<Assembly> assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && a.GetName().Name.StartsWith("Welririx"));
			if (component != null)
				assemblies = new[] { component.GetType().Assembly }.Concat(assemblies);
			string text = assemblies.SelectMany(Managers).Select(m => m.GetString(key, CultureInfo.InvariantCulture)).FirstOrDefault(s => s != null);
			if (text == null && !s_framework.TryGetValue(key, out text))
				text = key;
			if (args == null || args.Length == 0)
				return text;
			try { return string.Format(CultureInfo.InvariantCulture, text, args); }
			catch (FormatException) { return text; }
		}
	}
}
