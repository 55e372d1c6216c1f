/*
 * WCF contract that creates and stores the report for a task id; the id must be non-null, trimmed
 * and non-empty, and faults are declared as HumanReadableException.
 */
using System.ServiceModel;
using Enterprise.Common;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp
{
    [ServiceContract]
    public interface IDlpReportGenerationTaskRunner
    {
        [OperationContract, FaultContract(typeof(HumanReadableException))]
        Report CreateAndStoreReport([NotNull, Required, Trimmed, NotEmpty] string taskId);
    }
}
