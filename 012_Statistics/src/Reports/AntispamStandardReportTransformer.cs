/*
 * Same flow as the detailed antispam transformer, but it builds the standard antispam model. The
 * template file name becomes an XDocumentTransformer handed straight to the base, which serializes
 * the model and applies the template.
 */
using Enterprise.Common.Localizing;
using Statistics.Reports;
using Statistics.Reports.Model;

namespace Statistics.Reports
{
	public sealed class AntispamStandardReportTransformer : ModelBasedReportTransformer<AntispamStandardReport, AntispamStatisticsVerdict>
	{
		public AntispamStandardReportTransformer(string fileName, ModelBasedReportTransformerParameters modelBasedReportTransformerParameters) : base(new XDocumentTransformer(fileName), modelBasedReportTransformerParameters)
		{
		}

		protected override AntispamStandardReport CreateReportModel(ScanResultReportStatisticsData serializedStatisticsData, ReportMetadata reportMetadata)
		{
			return new AntispamStandardReport(serializedStatisticsData, ModelBasedReportTransformerParameters.StatisticsReportModelBaseParameters, reportMetadata);
		}
	}
}
