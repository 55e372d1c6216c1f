/*
 * Base for full report models. After the base constructor stores the data and parameters, this
 * constructor fills localized title strings and then value strings from the report metadata, so
 * derived models start with every header field set. The caption is chosen by detail level and
 * report type, and any combination outside the handled ones throws during construction. The
 * metadata itself is not serialized; the public string properties carry the computed text instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Enterprise.Common.Localizing;

namespace Statistics.Reports.Model
{
	[Serializable]
	public abstract class StatisticsReportModelBase : StatisticsModelBase
	{
		[NonSerialized]
		private readonly ReportMetadata _reportMetadata;

		protected StatisticsReportModelBase(ScanResultReportStatisticsData reportStatisticsData, StatisticsReportModelBaseParameters parameters,
			ReportMetadata reportMetadata)
			: base(reportStatisticsData, parameters)
		{
			// This metadata check runs after the base constructor, which has already stored
			// Parameters; the fill steps below need both values.
			AdvancedGuard.CheckValuesNotNull(new { reportMetadata });

			_reportMetadata = reportMetadata;

			// Both fill steps read Parameters and _reportMetadata, so they must run after both are
			// assigned; each step sets its own properties, so their relative order doesn't matter.
			FillTitleStrings();
			FillValuesStrings();
		}

		/// <summary>
		/// default constructor should exist to satisfy serializer
		/// </summary>
		protected StatisticsReportModelBase()
		{
		}

		public string ReportCaption { get; set; }
		public string ReportAreaTitle { get; set; }
		public string ReportAreaName { get; set; }
		public bool IsProfileReport { get; set; }
		public List<string> IncludedServers { get; set; }
		public List<string> ExcludedServers { get; set; }
		public string TimePeriod { get; set; }
		public string DayOfMonthOfReportGeneration { get; set; }
		public string MonthNameDeclensionOfReportGeneration { get; set; }
		public string YearOfReportGeneration { get; set; }
		public string TimeOfReportGeneration { get; set; }
		public string ReportGenerationUtcOffset { get; set; }

		public string ReportTimePeriodTitle { get; set; }
		public string ReportServerNameTitle { get; set; }
		public string IncludedServersTitle { get; set; }
		public string ExcludedServersTitle { get; set; }
		public string ProductNameFirstLineTitle { get; set; }
		public string ProductNameSecondLineTitle { get; set; }

		private string GetReportCaption()
		{
			// Standard and Detailed each map the three report types to a localized caption; for
			// example, Detailed with Antispam picks the detailed antispam caption, and any other
			// detail level or report type throws ArgumentOutOfRangeException.
			switch (_reportMetadata.ReportDetalization)
			{
				case ReportDetalization.Standard:
					switch (_reportMetadata.ReportType)
					{
						case ReportType.AntivirusForMailbox:
							return ResourcesStringsResourceProviderHelper.GetString_Statistics_ReportCaptionStandardAntivirusMailbox(Parameters.ResourceProvider);
						case ReportType.AntivirusForTransport:
							return ResourcesStringsResourceProviderHelper.GetString_Statistics_ReportCaptionStandardAntivirusHub(Parameters.ResourceProvider);
						case ReportType.Antispam:
							return ResourcesStringsResourceProviderHelper.GetString_Statistics_ReportCaptionStandardAntispam(Parameters.ResourceProvider);
						default:
							throw new ArgumentOutOfRangeException();
					}
				case ReportDetalization.Detailed:
					switch (_reportMetadata.ReportType)
					{
						case ReportType.AntivirusForMailbox:
							return ResourcesStringsResourceProviderHelper.GetString_Statistics_ReportCaptionDetailedAntivirusMailbox(Parameters.ResourceProvider);
						case ReportType.AntivirusForTransport:
							return ResourcesStringsResourceProviderHelper.GetString_Statistics_ReportCaptionDetailedAntivirusHub(Parameters.ResourceProvider);
						case ReportType.Antispam:
							return ResourcesStringsResourceProviderHelper.GetString_Statistics_ReportCaptionDetailedAntispam(Parameters.ResourceProvider);
						default:
							throw new ArgumentOutOfRangeException();
					}
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		private void FillValuesStrings()
		{
			ReportCaption = GetReportCaption();
			ReportAreaTitle = _reportMetadata.ReportAreaDescriptor.Title;
			ReportAreaName = _reportMetadata.ReportAreaDescriptor.Name;
			IsProfileReport = _reportMetadata.ReportAreaDescriptor.ReportArea == ReportArea.Profile;
			// Server names are sorted with the default string comparer and copied into lists, so
			// the model no longer depends on the metadata's sequences; a null sequence throws
			// here.
			IncludedServers = _reportMetadata.IncludedServers.OrderBy(serverName => serverName).ToList();
			ExcludedServers = _reportMetadata.ExcludedServers.OrderBy(serverName => serverName).ToList();
			TimePeriod = _reportMetadata.TimePeriod;

			// Example: 10:30 UTC with a +03:00 offset gives 13:30, and a time near midnight can
			// roll over into the next day, month or year.
			DateTime timeOfGeneration = _reportMetadata.UtcGenerationTime.Add(_reportMetadata.UtcOffset);

			DayOfMonthOfReportGeneration = timeOfGeneration.Day.ToString(CultureInfo.InvariantCulture);
			// The month and the time use the current culture because no format provider is passed,
			// while the day and year use the invariant culture and the offset uses the regional
			// settings provider.
			MonthNameDeclensionOfReportGeneration = timeOfGeneration.ToString("MMM");
			YearOfReportGeneration = timeOfGeneration.Year.ToString(CultureInfo.InvariantCulture);
			TimeOfReportGeneration = timeOfGeneration.ToString("t");
			ReportGenerationUtcOffset = _reportMetadata.UtcOffset.ToFormattedUtcOffset(Parameters.RegionalSettingsProvider);
		}

		private void FillTitleStrings()
		{
			// Each title is looked up in the parameters' resource provider, and none of them
			// depend on the metadata.
			ReportTimePeriodTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_ReportTimePeriod(Parameters.ResourceProvider);
			ReportServerNameTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_ReportServerName(Parameters.ResourceProvider);
			IncludedServersTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_IncludedServers(Parameters.ResourceProvider);
			ExcludedServersTitle = ResourcesStringsResourceProviderHelper.GetString_Statistics_ExcludedServers(Parameters.ResourceProvider);
			ProductNameFirstLineTitle = ResourcesStringsResourceProviderHelper.GetString_Report_ProductNameFirstLine(Parameters.ResourceProvider);
			ProductNameSecondLineTitle = ResourcesStringsResourceProviderHelper.GetString_Report_ProductNameSecondLine(Parameters.ResourceProvider);
		}
	}
}
