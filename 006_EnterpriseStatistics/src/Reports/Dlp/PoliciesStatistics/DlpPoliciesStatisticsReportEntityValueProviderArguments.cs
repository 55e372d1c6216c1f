/*
 * Bundles the culture, template transformer and resource provider that the DLP policies statistics
 * header and body providers share. From them it also builds, up front, the header strings and
 * helper objects those providers read.
 */
namespace Enterprise.Statistics.Reports.Dlp.PoliciesStatistics
{
	using System;
	using System.Globalization;

	using Common;
    using Common.Localizing;
	using Common.Dlp;
	using Enterprise.Notifications;
	using Notifications.Transformation;

	public sealed class DlpPoliciesStatisticsReportEntityValueProviderArguments
	{
		public DlpPoliciesStatisticsReportEntityValueProviderArguments(ITemplateTransformer templateTransformer,
																		CultureInfo regionalSettings,
																		IResourceProvider resourceProvider)
		{
			TemplateTransformer = templateTransformer;
			// FormatProvider and RegionalSettings are the same CultureInfo instance exposed under
			// two types; the body formats its numbers through FormatProvider, and the time frame
			// in the header is formatted the same way.
			FormatProvider = regionalSettings;
			ResourceProvider = resourceProvider;
			RegionalSettings = regionalSettings;
			// Header texts are looked up once at construction. All properties have private
			// setters, so an instance stays fixed and can be passed to both the header provider
			// and the body provider.
			ReportHeader = EnterpriseResourcesStringsResourceProviderHelper.GetString_DlpReports_PoliciesStatisticsReport(resourceProvider);
			CategoriesListHeader = EnterpriseResourcesStringsResourceProviderHelper.GetString_DlpReports_CategoriesListHeader(resourceProvider);
			SelectedCategoriesProvider = new PoliciesStatisticsReportSelectedCategoriesProvider(resourceProvider);
			ReportCommonPartsCreator = new DlpReportCommonPartsCreator(templateTransformer,
																		regionalSettings,
																		resourceProvider);
		}
		
	    public string ReportHeader { get; private set; }
		
		public string CategoriesListHeader { get; private set; }
		
		public ITemplateTransformer TemplateTransformer { get; private set; }
		
		public IFormatProvider FormatProvider { get; private set; }
		
		public IResourceProvider ResourceProvider { get; private set; }
		
	    public CultureInfo RegionalSettings { get; private set; }
		
		public IReportSelectedCategoriesProvider<PoliciesStatisticsReportModel> SelectedCategoriesProvider { get; private set; }

		public DlpReportCommonPartsCreator ReportCommonPartsCreator { get; private set; }
	}
}
