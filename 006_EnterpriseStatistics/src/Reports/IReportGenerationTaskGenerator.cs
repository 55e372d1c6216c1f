/*
 * Generates one non-null report, taking no arguments, for a report generation task.
 */
using Enterprise.Common;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports
{
    public interface IReportGenerationTaskGenerator
    {
        [NotNull]
        Report Generate();
    }
}
