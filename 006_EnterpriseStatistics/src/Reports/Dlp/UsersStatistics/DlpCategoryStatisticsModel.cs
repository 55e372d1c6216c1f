/*
 * Serializable, read-only record of one DLP category's incident count in a report. The builder
 * also creates it with a count of zero for selected categories that had no incidents.
 */
using System;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
   [Serializable]
   public class DlpCategoryStatisticsModel
   {
      public DlpCategoryStatisticsModel(Guid categoryId,
                                        string categoryName,
                                        int incidentsCount)
      {
         CategoryId = categoryId;
         CategoryName = categoryName;
         IncidentsCount = incidentsCount;
      }

      public Guid CategoryId { get; private set; }

      public string CategoryName { get; private set; }

      public int IncidentsCount { get; private set; }
   }
}
