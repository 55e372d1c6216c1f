/*
 * Builds the detailed antivirus report. It first strips from every statistics item the data items
 * that the configured element source does not accept. It then hands the filtered data and the
 * attachment-filtering flag to the detailed model.
 */
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Enterprise.Statistics.Reports.Model;
using Common.Statistics;
using Statistics.Reports.Model;

namespace Statistics.Reports
{
	public sealed class AntivirusDetailedReportTransformer : ModelBasedReportTransformer<AntivirusDetailedReportModel, AntivirusStatisticsVerdict>
	{
		public AntivirusDetailedReportTransformer(string fileName, ModelBasedReportTransformerParameters modelBasedReportTransformerParameters, AntivirusStatisticsElementSource source, bool showAttachmentFiltering) : base(new XDocumentTransformer(fileName), modelBasedReportTransformerParameters)
		{
			_source = source;
			_showAttachmentFiltering = showAttachmentFiltering;
		}

		protected override AntivirusDetailedReportModel CreateReportModel(ScanResultReportStatisticsData serializedStatisticsData, ReportMetadata reportMetadata)
		{
			// This changes the caller's statistics data in place, so the removed items are also
			// gone from that object afterwards. MakeFilter runs again for every data item checked.
			serializedStatisticsData.StatisticsItems.ForEach(statisticsItem =>
			{
				statisticsItem.Items.RemoveAll(dataItem => !_source.MakeFilter().Invoke(dataItem));
			});
			
			return new AntivirusDetailedReportModel(serializedStatisticsData, ModelBasedReportTransformerParameters.StatisticsReportModelBaseParameters, reportMetadata, _showAttachmentFiltering);
		}


		private readonly AntivirusStatisticsElementSource _source;
		private readonly bool _showAttachmentFiltering;
	}
}
