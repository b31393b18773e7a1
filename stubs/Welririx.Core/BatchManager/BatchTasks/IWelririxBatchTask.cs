// Stand-in for the Welririx.Core framework: IWelririxBatchTask, a batch task as the component sees it while it runs.
namespace Welririx.Core.BatchManager.BatchTasks
{
    using Welririx.Core.BatchProcessing;

    public interface IWelririxBatchTask : IBatchTask
    {
        /// <summary>The user the task runs as.</summary>
        UserInfo User { get; }

        /// <summary>The schedule (and through it the task type and settings) being run.</summary>
        ISchedule Schedule { get; }
    }
}
