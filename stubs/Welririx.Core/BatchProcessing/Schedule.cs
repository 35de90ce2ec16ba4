// Stand-in for the vendor's application server framework (Welririx.Core): batch schedules, a task on a server
// at the times of a time schedule, with its status and the logs of its runs (tables SCHEDULE, TIMESCHEDULE).
using System;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.BatchManager;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
	public enum BatchScheduleStatus { Pending = 1, Completed = 2, Failed = 3 }

	public enum TimeScheduleType { Immediate = 1 }

	public interface ISchedule : IComponent
	{
		IServer Server { get; set; }
		ITask Task { get; }
		ITimeSchedule TimeSchedule { get; }
		BatchScheduleStatus ScheduleStatus { get; set; }
		/// <summary>The logs of the schedule's runs (ITaskLog).</summary>
		IComponentCollection Schedule { get; }
		/// <summary>Loads the first schedule that meets the conditions.</summary>
		/// <summary>Deletes the schedule with its logs and its time schedule; the task stays.</summary>
		Result DeleteSchedule();
	}

	public interface ITimeSchedule : IComponent
	{
		DateTime StartingDate { get; set; }
		TimeScheduleType ScheduleType { get; set; }
	}

	[Serializable]
	public class Schedule : BatchComponent<Schedule.ScheduleData>, ISchedule
	{
		[Serializable]
		public class ScheduleData : BatchData<ScheduleData>
		{
			public int SCHEDULEKEY;
			public int TASKKEY;
			public int TIMESCHEDULEKEY;
			public string SERVERNAME;
			public int SCHEDULESTATUS;
		}

		private static readonly SchemaTable s_schema = BatchSchema.Table("SCHEDULE", "Schedule", typeof(Schedule), "SCHEDULEKEY")
			.Reference("TASKKEY", "TASK", "Task").Reference("TIMESCHEDULEKEY", "TIMESCHEDULE", "TimeSchedule")
			.Column("SERVERNAME", "Server", "V").Column("SCHEDULESTATUS", "ScheduleStatus", "I");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_schema; return Result.Success; }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		/// <summary>The server the schedule runs on: the local one, when the schedule names it.</summary>
		public IServer Server
		{
			get
			{
				IServer server = BatchManagerConfig.GetDefaultServer(UserInfo);
				return server.ServerName == (string)Get("SERVERNAME") ? server : null;
			}
			set { SetDataValue("SERVERNAME", value == null ? null : value.ServerName); }
		}

		public BatchScheduleStatus ScheduleStatus
		{
			get { return (BatchScheduleStatus)(int)Get("SCHEDULESTATUS"); }
			set { SetDataValue("SCHEDULESTATUS", (int)value); }
		}

		public ITask Task { get { return Child<ITask>("Welririx.Core.BatchProcessing.Task", "Task", "TASKKEY", "TASKKEY"); } }

		public ITimeSchedule TimeSchedule
		{
			get { return Child<ITimeSchedule>("Welririx.Core.BatchProcessing.TimeSchedule", "TimeSchedule", "TIMESCHEDULEKEY", "TIMESCHEDULEKEY"); }
		}

		/// <summary>The logs of the runs; a child collection, saved and deleted with the schedule.</summary>
		public IComponentCollection TaskLogs
		{
			get { return Child<IComponentCollection>("Welririx.Core.BatchProcessing.TaskLogCollection", "TaskLogs", "SCHEDULEKEY", "SCHEDULEKEY"); }
		}

		IComponentCollection ISchedule.Schedule { get { return TaskLogs; } }

		/// <summary>The schedule keeps the keys of its task and time schedule, which must be in the store.</summary>
		protected override Result CheckChildrenInDatabase()
		{
			SetDataValue("TASKKEY", Task.TaskKey);
			SetDataValue("TIMESCHEDULEKEY", TimeSchedule.GetDataValue("TIMESCHEDULEKEY"));
			return base.CheckChildrenInDatabase() + Task.CheckInDatabase() + TimeSchedule.CheckInDatabase();
		}

		public Result DeleteSchedule()
		{
			ITimeSchedule time = TimeSchedule;
			Result r = BeginTransaction("DeleteSchedule");
			if (!r.IsSuccess) return r;
			r = Delete();
			if (r.IsSuccess) r += time.Delete();
			return r + (r.IsSuccess ? CommitTransaction("DeleteSchedule") : RollBackTransaction("DeleteSchedule"));
		}
	}

	/// <summary>When a schedule runs.</summary>
	[Serializable]
	public class TimeSchedule : BatchComponent<TimeSchedule.TimeScheduleData>, ITimeSchedule
	{
		[Serializable]
		public class TimeScheduleData : BatchData<TimeScheduleData>
		{
			public int TIMESCHEDULEKEY;
			public DateTime STARTINGDATE;
			public int SCHEDULETYPE;
		}

		private static readonly SchemaTable s_schema = BatchSchema.Table("TIMESCHEDULE", "TimeSchedule", typeof(TimeSchedule), "TIMESCHEDULEKEY")
			.Column("STARTINGDATE", "StartingDate", "T").Column("SCHEDULETYPE", "ScheduleType", "I");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_schema; return Result.Success; }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }

		public DateTime StartingDate { get { return (DateTime)Get("STARTINGDATE"); } set { SetDataValue("STARTINGDATE", value); } }

		public TimeScheduleType ScheduleType
		{
			get { return (TimeScheduleType)(int)Get("SCHEDULETYPE"); }
			set { SetDataValue("SCHEDULETYPE", (int)value); }
		}
	}
}
