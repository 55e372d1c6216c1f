/*
 * Stores a report's text with its metadata; the metadata must pass validation, and the text must
 * be non-null, trimmed and non-empty.
 */
using Enterprise.Configuration.Subsets.Statistics;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Storage
{
    public interface IReportStorage<in TReport> where TReport : IReport
    {
        void Store([ValidObject] TReport reportMetadata, [NotNull, Trimmed, Required, NotEmpty] string reportText);
    }
}
