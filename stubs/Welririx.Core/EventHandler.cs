// Stand-in for the vendor's application server framework (Welririx.Core): formulas. A formula is an event handler,
// a row of EVENTHANDLER naming a .NET handler ("Namespace.Type.Method"); the site's formulas are the host's part.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public interface IEventHandlerBase : IComponent
	{
		int HandlerKey { get; set; }
	}

	public interface IEventHandler : IEventHandlerBase
	{
		string HandlerDisplayName { get; set; }
		string HandlerClassName { get; set; }
	}

	[Serializable]
	public class EventHandler : Component, IEventHandler
	{
		public class EventHandlerData : ComponentData<EventHandlerData>
		{
			public int HANDLERKEY;
			public string HANDLERDISPLAYNAME;
			public string HANDLERCLASSNAME;

			public EventHandlerData() : base(3) { }

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(new[] { "HANDLERKEY", "HANDLERDISPLAYNAME", "HANDLERCLASSNAME" }, name.ToUpper());
			}

			protected override void Copy(EventHandlerData from, EventHandlerData to)
			{
				to.HANDLERKEY = from.HANDLERKEY;
				to.HANDLERDISPLAYNAME = from.HANDLERDISPLAYNAME;
				to.HANDLERCLASSNAME = from.HANDLERCLASSNAME;
			}
		}

		private readonly EventHandlerData m_data = new EventHandlerData();

		public EventHandler()
		{
			m_sTableName = "EVENTHANDLER";
			KeyColumns.Add(new DBRef(m_sTableName, "HANDLERKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "HANDLERDISPLAYNAME"));
			m_data.HANDLERDISPLAYNAME = m_data.HANDLERCLASSNAME = NullDefault.StringDefault;
		}

		public EventHandler(SerializationInfo info, StreamingContext context) : this() { }

		public override IComponentData UnderlyingDataStore { get { return m_data; } }

		public int HandlerKey
		{
			get { return m_data.HANDLERKEY; }
			set { SetDataValue("HANDLERKEY", value); IsLoaded = false; }
		}

		public string HandlerDisplayName
		{
			get { if (CanAutoLoad("HANDLERDISPLAYNAME")) LoadByKey(); return m_data.HANDLERDISPLAYNAME; }
			set { SetDataValue("HANDLERDISPLAYNAME", value); }
		}

		public string HandlerClassName
		{
			get { if (CanAutoLoad("HANDLERCLASSNAME")) LoadByKey(); return m_data.HANDLERCLASSNAME; }
			set { SetDataValue("HANDLERCLASSNAME", value); }
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = new SchemaTable { Name = "EVENTHANDLER", Owner = "Core", CommonID = "EventHandler", ProductFamily = "Core", HasNullRec = true, Moniker = "Welririx.Core.EventHandler" };
			foreach (string[] c in new[] { new[] { "HANDLERKEY", "HandlerKey", "I" }, new[] { "HANDLERDISPLAYNAME", "HandlerDisplayName", "V" }, new[] { "HANDLERCLASSNAME", "HandlerClassName", "V" } })
				oTable.Columns.Add(c[0], new SchemaColumn { Name = c[0], CommonID = c[1], DataType = c[2], ParentObject = oTable });
			oTable.PrimaryKeyColl.Add("HANDLERKEY");
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		/// <summary>Runs the handler the row names with the arguments: a static method, given as "Namespace.Type.Method".</summary>
		internal Result Invoke(object[] args, ref object value)
		{
			if (!CheckInDatabase().IsSuccess)
				return new Result(2040, ResultSeverity.Error, "No formula " + HandlerKey);
			string name = HandlerClassName;
			int dot = name.LastIndexOf('.');
			Type type = dot < 0 ? null : AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name.Substring(0, dot))).FirstOrDefault(t => t != null);
			MethodInfo method = type == null ? null : type.GetMethod(name.Substring(dot + 1), BindingFlags.Public | BindingFlags.Static);
			if (method == null)
				return new Result(2041, ResultSeverity.Error, "The formula " + HandlerDisplayName + " names no handler: " + name);
			try
			{
				value = method.Invoke(null, args);
				return Result.Success;
			}
			catch (TargetInvocationException e)
			{
				return new Result(2042, ResultSeverity.Error, "The formula " + HandlerDisplayName + " failed: " + e.InnerException.Message, e.InnerException);
			}
		}
	}

	public static partial class ServerApplication
	{
		/// <summary>Runs the formula whose event-handler row has the key; its return value comes back in result.</summary>
		public static Result InvokeSpecificEvent(int handlerKey, UserInfo user, ref object result, params object[] args)
		{
			EventHandler handler = new EventHandler();
			handler.HandlerKey = handlerKey;
			return handler.Invoke(args, ref result);
		}

		/// <summary>Creates the component that implements the interface (IXxx: the class Xxx).</summary>
		public static T NewComponent<T>()
		{
			Type type = ComponentTypes().FirstOrDefault(t => !t.IsAbstract && typeof(T).IsAssignableFrom(t) && "I" + t.Name == typeof(T).Name);
			return (T)Activator.CreateInstance(type);
		}
	}
}
