/*
 * Builds an on-demand report from user settings and returns only its body. It checks the start
 * time, asks the provider for a builder that matches the report type and detalization, and passes
 * arguments widened to whole days to the shared generation performer.
 */
using System;
using Enterprise.Common;
using Common.Statistics;
using Statistics.Reports;

namespace Statistics
{
	public sealed class QuickReportBuilder : IReportGenerator
	{
		private readonly ReportGenerationPerformer _reportGenerationPerformer;
		private readonly IReportBuilderProvider _reportBuilderProvider;

		public QuickReportBuilder(
			IReportBuilderProvider reportBuilderProvider,
			ReportGenerationPerformer reportGenerationPerformer)
		{
			_reportBuilderProvider = reportBuilderProvider;
			_reportGenerationPerformer = reportGenerationPerformer;
		}

		public string Build(QuickReportSettings settings)
		{
			// Throws ArgumentOutOfRangeException when ReportGeneratorChecks rejects the start
			// time, and nothing is built in that case.
			Guard.CheckTrue<ArgumentOutOfRangeException>(
                ReportGeneratorChecks.IsStartTimeValid(settings.TimeFrameStart),
				() => new ArgumentOutOfRangeException("settings", "settings.TimeFrameStart has invalid value"));

			// The end day is included: a start at 15:30 on day D and an end at 09:00 on day E give
			// From = D 00:00 and To = E+1 00:00. UtcOffsetTicks becomes the report's UTC offset.
			var builder = _reportBuilderProvider.GetReportBuilder(settings.ReportType, settings.Detalization);

			// Only date is used as we should build reports for whole days.
			return _reportGenerationPerformer.PerformGeneration(
				builder,
				new ReportBuildArguments(
					settings.Name,
					settings.ReportArea,
					settings.TimeFrameStart.Date,
				    settings.TimeFrameEnd.AddDays(1).Date,
					TimeSpan.FromTicks(settings.UtcOffsetTicks),
					settings.Detalization,
					settings.ReportType)).Body;
		}
	}
}
