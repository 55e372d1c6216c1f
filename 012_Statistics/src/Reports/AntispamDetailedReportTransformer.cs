/*
 * Turns antispam scan statistics into a detailed report. The public constructor wraps the template
 * file name in an XDocumentTransformer and passes it through the private constructor to the shared
 * base. The base then calls CreateReportModel to get the detailed model, serializes it and applies
 * the template.
 */
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Statistics.Reports;
using Statistics.Reports.Model;

namespace Statistics.Reports
{
	public sealed class AntispamDetailedReportTransformer : ModelBasedReportTransformer<AntispamDetailedReportModel, AntispamStatisticsVerdict>
	{
		public AntispamDetailedReportTransformer(string fileName, ModelBasedReportTransformerParameters modelBasedReportTransformerParameters) : this(new XDocumentTransformer(fileName), modelBasedReportTransformerParameters)
		{
		}

		/// <summary>
		/// The base Transform calls this and throws ContractViolationException if it returns null.
		/// </summary>
		protected override AntispamDetailedReportModel CreateReportModel(ScanResultReportStatisticsData serializedStatisticsData, ReportMetadata reportMetadata)
		{
			return new AntispamDetailedReportModel(serializedStatisticsData, ModelBasedReportTransformerParameters.StatisticsReportModelBaseParameters, reportMetadata);
		}


		private AntispamDetailedReportTransformer(IXDocumentTransformer transformer, ModelBasedReportTransformerParameters modelBasedReportTransformerParameters) : base(transformer, modelBasedReportTransformerParameters)
		{
		}
	}
}
