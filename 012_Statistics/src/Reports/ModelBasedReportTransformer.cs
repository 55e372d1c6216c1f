/*
 * Shared pipeline for reports built from a model. A subclass turns raw statistics into a model
 * object, and the base publishes a report-built event with that model. The base then serializes
 * the model to XML through the configured serializer, parses it into an XDocument and lets the
 * template transformer render the final string. Creation fails at once if the verdict type
 * argument is not an enum or if any of its values lacks localized text.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.Helpers.FlaggedEnum;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Common.XmlSerialization;
using Enterprise.Statistics;
using Statistics.Reports.Model;

namespace Statistics.Reports
{
	public abstract class ModelBasedReportTransformer<TReportModel, TVerdictEnumeration> : IReportTransformer where TReportModel: StatisticsModelBase where TVerdictEnumeration: struct
	{
		/// <summary>
		/// The verdict check runs here, so a bad verdict type surfaces when the transformer is
		/// created rather than when the first report is built.
		/// </summary>
		protected ModelBasedReportTransformer(IXDocumentTransformer xdocumentTransformer, ModelBasedReportTransformerParameters modelBasedReportTransformerParameters)
		{
			ModelBasedReportTransformerParameters = modelBasedReportTransformerParameters;
			_xdocumentTransformer = xdocumentTransformer;
			_reportLogger = modelBasedReportTransformerParameters.ReportLogger;
			EnsureTVerdictEnumerationIsIndeedEnumerationTypeAndIsFullyLocalized(modelBasedReportTransformerParameters.ResourceProvider);
		}


		#region IReportTransformer Members

		/// <summary>
		/// Steps run in a fixed order: model creation, event publication, serialization, template
		/// transform. A null model throws ContractViolationException before anything is published.
		/// </summary>
		public string Transform(ScanResultReportStatisticsData statisticsData, ReportMetadata reportMetadata)
		{
			var model = Guard.GetNotNull(CreateReportModel(statisticsData, reportMetadata), () => new ContractViolationException(GetType().FullName + ".CreateReportModel() should return non-null reference."));
			_reportLogger.Publish(ReportLoggingEvents.ReportWasBuilt, model);
			var xml = GetTransformedSource(model);

			return _xdocumentTransformer.Transform(xml);
		}

		#endregion

		protected ModelBasedReportTransformerParameters ModelBasedReportTransformerParameters {get;}
		protected abstract TReportModel CreateReportModel(ScanResultReportStatisticsData serializedStatisticsData, ReportMetadata reportMetadata);

		/// <summary>
		/// Goes through a string: the serializer returns XML text, which XDocument.Parse loads.
		/// Malformed serializer output therefore throws an XmlException here.
		/// </summary>
		private XDocument GetTransformedSource(TReportModel model)
		{
			var xmlModel = ModelBasedReportTransformerParameters.XmlSerializerProvider.Serialize(model);

			return XDocument.Parse(xmlModel);
		}

		/// <summary>
		/// The struct constraint cannot require an enum, so IsEnum is checked at run time. Every
		/// value then goes through the attribute-based localizer, and values with null or empty
		/// text are gathered. A single ArgumentException lists all of them by name, joined with
		/// commas; for example, two missing values give one exception naming both.
		/// </summary>
		private static void EnsureTVerdictEnumerationIsIndeedEnumerationTypeAndIsFullyLocalized(IResourceProvider resourceProvider)
		{
			var verdictType = typeof (TVerdictEnumeration);
			Guard.CheckTrue(verdictType.IsEnum, "ModelBasedReportTransformer<," + verdictType.FullName + ">: the second generic parameter should be an enumeration.");

			var unlocalizedVerdicts = EnumExtensions.GetValues<TVerdictEnumeration>().Where(verdict => string.IsNullOrEmpty(AttributeBasedEnumValueLocalizer<TVerdictEnumeration>.GetLocalizedValue(verdict, resourceProvider))).ToArray();
			Guard.CheckFalse(unlocalizedVerdicts.Any(), () => new ArgumentException("verdictCodeToCategoryNameMap does not provide mappings for the following verdicts:" + unlocalizedVerdicts.Select(verdict => Enum.GetName(verdictType, verdict)).JoinToString(",")));
		}


		private readonly IXDocumentTransformer _xdocumentTransformer;
		private readonly IReactiveEventPublisher<ReportLoggingEvents> _reportLogger;
	}
}
