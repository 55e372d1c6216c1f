/*
 * Runner for one kind of report task: CanRunTask tells whether this runner accepts a task id, and
 * CreateAndStoreReport runs that task.
 */
using Enterprise.Common;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp
{
    public interface ISpecificDlpReportGenerationTaskRunner
    {
        [NotNull]
        Report CreateAndStoreReport([Required, Trimmed, NotEmpty] string taskId);

        bool CanRunTask([Required, Trimmed, NotEmpty] string taskId);
    }
}
