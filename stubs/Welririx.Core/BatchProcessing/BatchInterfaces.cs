// Stand-in for the Welririx.Core framework: the batch side. A batch task (IWelririxBatchTask) runs a schedule
// whose task (ITask) holds the task type and its XML settings (Condition); the host runs it by calling the
// component's IBatchProcess.Run(task), and writes failures to the task log (TaskLog rows by schedule key).
namespace Welririx.Core.BatchProcessing
{
    using Welririx.Core.BatchManager.BatchTasks;

    /// <summary>State of a running batch task. A stop request shows as PendingHalt (value 4), also spelled
    /// StopRequested and WantToStop.</summary>
    public enum BatchTaskStatus
    {
        Idle = 0,
        Running = 1,
        Completed = 2,
        Halted = 3,
        PendingHalt = 4,
        StopRequested = PendingHalt,
        WantToStop = PendingHalt,
        Failed = 5
    }

    public interface IBatchTask
    {
        BatchTaskStatus Status { get; }
    }

    /// <summary>A component that can be run as a batch task.</summary>
    public interface IBatchProcess
    {
        /// <summary>Runs the task.</summary>
        Result Run(IWelririxBatchTask task);
        /// <summary>Called when Run has finished (not after a halt).</summary>
        Result Complete(IWelririxBatchTask task);
        /// <summary>Called when the task is asked to halt.</summary>
        Result Halt(IWelririxBatchTask task);
        /// <summary>Called when the task's time window has run out.</summary>
        Result TimeExpired(IWelririxBatchTask task);
    }

    public interface ITaskBase
    {
        int TaskKey { get; set; }
    }

    /// <summary>A batch task definition: its type (a number, as text) and its XML settings.</summary>
    public interface ITask : ITaskBase, Welririx.Core.Business.IComponent
    {
        string TaskType { get; set; }
        string Condition { get; set; }
    }

    /// <summary>The schedule a batch task runs under.</summary>
    public interface ISchedule
    {
        int ScheduleKey { get; }
        ITask Task { get; }
    }

    public interface ITaskLog
    {
        /// <summary>Writes one log line (status and message) for the schedule.</summary>
        Result AddLog(int scheduleKey, string status, string message);
    }
}
