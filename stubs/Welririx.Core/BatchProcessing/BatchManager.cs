// Stand-in for the vendor's application server framework (Welririx.Core): the batch manager, in the namespaces
// the product imports: the one local server, the process interface its components implement, and the proxy
// that runs an immediate schedule at once, in process, and logs the run.
using System;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>A server that runs schedules.</summary>
	public interface IServer
	{
		string ServerName { get; }
	}
}

namespace Welririx.Core.ConfigurationNew.Derived.BatchManager
{
	public static class BatchManagerConfig
	{
		private static readonly IServer s_local = new LocalServer();

		/// <summary>The one server: the stand-in runs batch tasks in its own process.</summary>
		public static IServer GetDefaultServer(UserInfo user) { return s_local; }

		private class LocalServer : IServer
		{
			public string ServerName { get { return "LOCAL"; } }
		}
	}
}

namespace Welririx.Core.BatchManager
{
	/// <summary>A component that a batch task runs: the task's moniker names it.</summary>
	public interface IBatchProcess
	{
		Result Run(IWelririxBatchTask task);
		Result Complete(IWelririxBatchTask task);
		Result Halt(IWelririxBatchTask task);
		Result TimeExpired(IWelririxBatchTask task);
	}
}

namespace Welririx.Core.BatchManager.BatchTasks
{
	/// <summary>A running task: its schedule, whose task's condition says what to run on.</summary>
	public interface IWelririxBatchTask
	{
		ISchedule Schedule { get; }
	}
}

namespace Welririx.Core.BatchManager.BatchTasks.Library
{
	public static class BatchManagerProxy
	{
		/// <summary>
		/// Runs an immediate schedule now: creates the component named by the task's moniker, calls its Run, then
		/// Complete (Halt when Run failed), logs the run on the schedule and sets its status. Others stay pending.
		/// </summary>
		public static Result EnqueueWelririxBatchTask(ISchedule schedule)
		{
			if (schedule.TimeSchedule.ScheduleType != TimeScheduleType.Immediate)
				return Result.Success;
			TaskLog log = new TaskLog();
			log.StartDateTime = ServerApplication.GetDateNow();
			Result r = Run(schedule);
			log.EndDateTime = ServerApplication.GetDateNow();
			log.Status = r.IsSuccess ? BatchScheduleStatus.Completed : BatchScheduleStatus.Failed;
			log.Message = r.Description;
			schedule.Schedule.Add(log);
			schedule.ScheduleStatus = log.Status;
			return r + schedule.Update();
		}

		private static Result Run(ISchedule schedule)
		{
			IBatchProcess process = ServerApplication.NewComponent(schedule.Task.Moniker) as IBatchProcess;
			if (process == null)
				return new Result(2040, ResultSeverity.Error, schedule.Task.Moniker + " is not a batch process.");
			IWelririxBatchTask task = new BatchTask { Schedule = schedule };
			try
			{
				Result r = process.Run(task);
				return r + (r.IsSuccess ? process.Complete(task) : process.Halt(task));
			}
			catch (Exception e)
			{
				return new Result(2041, ResultSeverity.Error, e);
			}
		}

		private class BatchTask : IWelririxBatchTask
		{
			public ISchedule Schedule { get; set; }
		}
	}
}
