/*
 * Tries to write a task's last run time and returns the outcome as a bool; the interface is marked
 * concurrent.
 */
using Enterprise.Common.Threading;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports
{
    [Concurrent]
    public interface IReportGenerationTaskStatusWriter
    {
        bool TryWriteLastRunTime([Required, Trimmed, NotEmpty] string taskId);
    }
}
