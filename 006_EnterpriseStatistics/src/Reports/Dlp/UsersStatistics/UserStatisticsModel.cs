/*
 * Serializable, read-only row of the users statistics report. It holds one violator's display
 * name, department, total incident count and the per-category breakdown of those incidents.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
   [Serializable]
   public sealed class UserStatisticsModel
   {
      public UserStatisticsModel(int totalIncidentsCount,
                                 ICollection<DlpCategoryStatisticsModel> incidentsForCategories,
                                 string userName,
                                 string department)
      {
         UserName = userName;
         Department = department;
         TotalIncidentsCount = totalIncidentsCount;
         // The collection is stored as passed. The builder supplies an array sorted by category
         // name, whose counts add up to totalIncidentsCount because zero-count entries add
         // nothing.
         IncidentsForCategories = incidentsForCategories;
      }

      public string UserName { get; private set; }

      public string Department { get; private set; }

      public int TotalIncidentsCount { get; private set; }

      public ICollection<DlpCategoryStatisticsModel> IncidentsForCategories { get; private set; }
   }
}
