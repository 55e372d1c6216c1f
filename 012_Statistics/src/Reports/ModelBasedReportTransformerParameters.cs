/*
 * Bundles the serializer, resource provider, model parameters and report event publisher that
 * model-based report transformers use, so a subclass passes one object to the base.
 */
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.XmlSerialization;
using Enterprise.Statistics;
using Statistics.Reports.Model;

namespace Statistics.Reports
{
	public sealed class ModelBasedReportTransformerParameters
	{
		public IXmlSerializerProvider XmlSerializerProvider { get; private set; }
		
		public IResourceProvider ResourceProvider { get; private set; }

		public StatisticsReportModelBaseParameters StatisticsReportModelBaseParameters { get; private set; }

		public IReactiveEventPublisher<ReportLoggingEvents> ReportLogger { get; private set; }

		/// <summary>
		/// Stores the arguments exactly as given, with no null checks. The properties can only be
		/// set here, so they stay fixed for the object's lifetime.
		/// </summary>
		public ModelBasedReportTransformerParameters(IXmlSerializerProvider xmlSerializerProvider,
			IResourceProvider resourceProvider,
			StatisticsReportModelBaseParameters statisticsReportModelBaseParameters,
			IReactiveEventPublisher<ReportLoggingEvents> reportLogger)
		{
			XmlSerializerProvider = xmlSerializerProvider;
			ResourceProvider = resourceProvider;
			StatisticsReportModelBaseParameters = statisticsReportModelBaseParameters;
			ReportLogger = reportLogger;
		}
	}
}
