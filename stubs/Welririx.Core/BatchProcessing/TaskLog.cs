// Stand-in for the vendor's application server framework (Welririx.Core): task logs, one row per run of a
// schedule with its times, status and message (table TASKLOG).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
	public interface ITaskLog : IComponent
	{
		BatchScheduleStatus Status { get; }
		string Message { get; }
	}

	[Serializable]
	public class TaskLog : BatchComponent<TaskLog.TaskLogData>, ITaskLog
	{
		[Serializable]
		public class TaskLogData : BatchData<TaskLogData>
		{
			public int TASKLOGKEY;
			public int SCHEDULEKEY;
			public DateTime STARTDTTM;
			public DateTime ENDDTTM;
			public int STATUS;
			public string MESSAGE;
		}

		private static readonly SchemaTable s_schema = BatchSchema.Table("TASKLOG", "TaskLog", typeof(TaskLog), "TASKLOGKEY")
			.Reference("SCHEDULEKEY", "SCHEDULE", "Schedule").Column("STARTDTTM", "StartDateTime", "T")
			.Column("ENDDTTM", "EndDateTime", "T").Column("STATUS", "Status", "I").Column("MESSAGE", "Message", "V");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_schema; return Result.Success; }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public DateTime StartDateTime { get { return (DateTime)Get("STARTDTTM"); } set { SetDataValue("STARTDTTM", value); } }
		public DateTime EndDateTime { get { return (DateTime)Get("ENDDTTM"); } set { SetDataValue("ENDDTTM", value); } }
		public BatchScheduleStatus Status { get { return (BatchScheduleStatus)(int)Get("STATUS"); } set { SetDataValue("STATUS", (int)value); } }
		public string Message { get { return (string)Get("MESSAGE"); } set { SetDataValue("MESSAGE", value); } }
	}

	/// <summary>The logs of a schedule: a child collection filtered and linked by the schedule's key.</summary>
	[Serializable]
	public class TaskLogCollection : ComponentCollection
	{
		private readonly TaskLog.TaskLogData m_data = new TaskLog.TaskLogData();

		public TaskLogCollection()
		{
			ParentLinkages.Add(new DBParentLinkage("SCHEDULEKEY", "SCHEDULEKEY", "SCHEDULE"));
			SetOrderBy("TASKLOGKEY", OrderByDirection.Ascending);
		}

		protected override string ChildMoniker { get { return typeof(TaskLog).FullName; } }
		public override IComponentData UnderlyingDataStore { get { return m_data; } }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return TaskLog.GetSchemaTable(out oTable); }
	}
}
