// Stand-in for the Welririx.Core framework: the host side of a batch task. It runs a schedule's task as a user by
// calling the component's IBatchProcess.Run (then Complete, unless a halt was asked for) and keeps the status;
// the lines the component logs are read back from the task log by schedule key.
namespace Welririx.Core.BatchManager.BatchTasks
{
    using global::System.Data;
    using Welririx.Core.BatchProcessing;

    /// <summary>The schedule a task runs under: its key and the task definition.</summary>
    public class Schedule : ISchedule
    {
        public Schedule(int scheduleKey, ITask task)
        {
            ScheduleKey = scheduleKey;
            Task = task;
        }

        public int ScheduleKey { get; }
        public ITask Task { get; }
    }

    public class WelririxBatchTask : IWelririxBatchTask
    {
        public WelririxBatchTask(UserInfo user, ISchedule schedule)
        {
            User = user;
            Schedule = schedule;
            Status = BatchTaskStatus.Idle;
        }

        public UserInfo User { get; }
        public ISchedule Schedule { get; }
        public BatchTaskStatus Status { get; private set; }

        /// <summary>Runs the task on the component; Complete follows unless a halt was asked for meanwhile.</summary>
        public Result Run(IBatchProcess process)
        {
            Status = BatchTaskStatus.Running;
            Result result = process.Run(this);
            if (Status == BatchTaskStatus.PendingHalt)
            {
                Status = BatchTaskStatus.Halted;
                return result;
            }
            if (result.IsSuccess)
                result += process.Complete(this);
            Status = result.IsSuccess ? BatchTaskStatus.Completed : BatchTaskStatus.Failed;
            return result;
        }

        /// <summary>Asks the running task to stop: the status shows the request and the component is told.</summary>
        public Result Halt(IBatchProcess process)
        {
            Status = BatchTaskStatus.PendingHalt;
            return process.Halt(this);
        }

        /// <summary>The lines logged for this task's schedule.</summary>
        public DataTable GetTaskLog()
        {
            return TaskLog.GetLog(Schedule.ScheduleKey);
        }
    }
}
