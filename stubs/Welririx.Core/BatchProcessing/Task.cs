// Stand-in for the vendor's application server framework (Welririx.Core): batch tasks, what a schedule runs:
// the moniker of the component to run and the condition handed to it (table TASK).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
	public interface ITask : IComponent
	{
		int TaskKey { get; }
		string TaskName { get; set; }
		string TaskType { get; set; }
		/// <summary>The moniker of the component that runs the task (an IBatchProcess).</summary>
		string Moniker { get; set; }
		/// <summary>What the component runs on, e.g. its key.</summary>
		string Condition { get; set; }
		string UccappletName { get; set; }
		Result DeleteTask();
	}

	public interface ITaskCollection : IComponentCollection
	{
	}

	[Serializable]
	public class Task : BatchComponent<Task.TaskData>, ITask
	{
		[Serializable]
		public class TaskData : BatchData<TaskData>
		{
			public int TASKKEY;
			public string TASKNAME;
			public string TASKTYPE;
			public string MONIKER;
			public string CONDITION;
			public string UCCAPPLETNAME;
		}

		private static readonly SchemaTable s_schema = BatchSchema.Table("TASK", "Task", typeof(Task), "TASKKEY")
			.Column("TASKNAME", "TaskName", "V").Column("TASKTYPE", "TaskType", "V").Column("MONIKER", "Moniker", "V")
			.Column("CONDITION", "Condition", "V").Column("UCCAPPLETNAME", "UccappletName", "V");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_schema; return Result.Success; }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public int TaskKey { get { return (int)GetDataValue("TASKKEY"); } }
		public string TaskName { get { return (string)Get("TASKNAME"); } set { SetDataValue("TASKNAME", value); } }
		public string TaskType { get { return (string)Get("TASKTYPE"); } set { SetDataValue("TASKTYPE", value); } }
		public string Moniker { get { return (string)Get("MONIKER"); } set { SetDataValue("MONIKER", value); } }
		public string Condition { get { return (string)Get("CONDITION"); } set { SetDataValue("CONDITION", value); } }
		public string UccappletName { get { return (string)Get("UCCAPPLETNAME"); } set { SetDataValue("UCCAPPLETNAME", value); } }

		/// <summary>Deletes the task's row (its schedules go by DeleteSchedule).</summary>
		public Result DeleteTask() { return Delete(); }
	}

	/// <summary>Tasks; its data store holds the filter of its loads.</summary>
	[Serializable]
	public class TaskCollection : ComponentCollection, ITaskCollection
	{
		private readonly Task.TaskData m_data = new Task.TaskData();

		protected override string ChildMoniker { get { return typeof(Task).FullName; } }
		public override IComponentData UnderlyingDataStore { get { return m_data; } }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return Task.GetSchemaTable(out oTable); }
	}
}
