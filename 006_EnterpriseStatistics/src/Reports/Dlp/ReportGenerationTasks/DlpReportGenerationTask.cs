/*
 * Adapts a DLP report generator to the scheduler's ITask contract. The task keeps its name and
 * report settings from construction and hands both to the generator each time the scheduler runs
 * it.
 */
using Enterprise.Common.Scheduling;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using Enterprise.Scheduling;

namespace Enterprise.Statistics.Reports.Dlp.ReportGenerationTasks
{
   public class DlpReportGenerationTask<TDlpReportSettings> : ITask
      where TDlpReportSettings : ICommonDlpReportSettings
   {
      private readonly string _taskName;
      private readonly TDlpReportSettings _dlpReportSettings;
      private readonly IDlpReportGenerator<TDlpReportSettings> _reportGenerator;

      public DlpReportGenerationTask(string taskName,
                                     TDlpReportSettings dlpReportSettings,
                                     IDlpReportGenerator<TDlpReportSettings> reportGenerator)
      {
         _taskName = taskName;
         _dlpReportSettings = dlpReportSettings;
         _reportGenerator = reportGenerator;
      }

      public void Execute(TaskStartReason taskStartReason)
      {
         // The start reason is ignored, so every kind of start produces the same report.
         _reportGenerator.Generate(_taskName, _dlpReportSettings);
      }

      public void TryAbort()
      {
         // No implementation is required in the current context.
      }
   }
}
