/*
 * Builds DlpReportGenerator instances for KPI reports. The time zone manager, format provider and
 * KPI report creator are injected once and shared by every generator, while each call supplies its
 * own schedule settings.
 */
using System;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.Subsets.Statistics;

namespace Enterprise.Statistics.Reports.Dlp.ReportGenerationTasks
{
   public class DlpKpiReportGeneratorFactory
   {
      private readonly ITimeZoneInfoSubsetManager _timeZoneManager;
      private readonly IFormatProvider _formatProvider;
      private readonly IDlpReportCreator<ICommonDlpReportSettings> _kpiReportCreator;

      public DlpKpiReportGeneratorFactory(ITimeZoneInfoSubsetManager timeZoneManager,
                                          IFormatProvider formatProvider,
                                          IDlpReportCreator<ICommonDlpReportSettings> kpiReportCreator)
      {
         _timeZoneManager = timeZoneManager;
         _formatProvider = formatProvider;
         _kpiReportCreator = kpiReportCreator;
      }

      /// <summary>
      /// Returns a new generator on every call and caches nothing. Two calls with the same schedule
      /// settings therefore give two separate generators that share the same injected dependencies.
      /// </summary>
      public DlpReportGenerator<ICommonDlpReportSettings> CreateReportGenerator(IDlpReportGenerationTaskScheduleSettings scheduleSettings)
      {
         return new DlpReportGenerator<ICommonDlpReportSettings>(_timeZoneManager,
                                                                 scheduleSettings,
                                                                 _formatProvider,
                                                                 _kpiReportCreator);
      }
   }
}
