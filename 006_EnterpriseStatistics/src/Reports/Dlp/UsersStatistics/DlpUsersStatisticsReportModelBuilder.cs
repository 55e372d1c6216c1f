/*
 * Builds the users statistics model for a DLP report. Build first fetches the incidents that pass
 * an AND of status, category, AD user or group, and period filters, deserializing their metadata
 * on the way. It then groups those incidents per violator: domain users are keyed by object GUID
 * and given an AD department, while non-domain users are keyed by name. Incidents are also counted
 * per category, both per user and for the whole report. The user rows are ordered by the report's
 * sort properties, and everything goes into a DlpUsersStatisticsReportModel stamped with the
 * current time in the report's time zone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Enterprise.Common.Dlp;
using Enterprise.Common.Helpers;
using Enterprise.Common.Helpers.FlaggedEnum;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;
using static Enterprise.Common.ExceptionHandling;

namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
   [Concurrent]
   public class DlpUsersStatisticsReportModelBuilder : DlpReportModelBuilder, IDlpUsersStatisticsReportModelBuilder
   {
      private readonly AdObjectsFilteringExpressionProvider _adObjectsFilteringExpressionProvider;
      private readonly IDlpIncidentDeserializer _incidentDeserializer;
      private readonly IDirectoryEntryFactory _directoryEntryFactory;
      private readonly ISupportInformationLogger _supportInformationLogger;
      private readonly ICurrentTimeProviderFactory _currentTimeProviderFactory;
      private readonly IDlpIncidentsForReportProvider<DlpIncidentForReportModel> _incidentsForReportProvider;

      public DlpUsersStatisticsReportModelBuilder(Func<IDlpCategory[]> getAllCategories,
                                                  IMetadataProvider metadataProvider,
                                                  AdObjectsFilteringExpressionProvider adObjectsFilteringExpressionProvider,
                                                  IDlpIncidentDeserializer incidentDeserializer,
                                                  IDirectoryEntryFactory directoryEntryFactory,
                                                  ISupportInformationLogger supportInformationLogger,
                                                  ICurrentTimeProviderFactory currentTimeProviderFactoryFactory)
         : base(getAllCategories, 600000)
      {
         _adObjectsFilteringExpressionProvider = adObjectsFilteringExpressionProvider;
         _incidentDeserializer = incidentDeserializer;
         _directoryEntryFactory = directoryEntryFactory;
         _supportInformationLogger = supportInformationLogger;
         _currentTimeProviderFactory = currentTimeProviderFactoryFactory;
         // The provider is created per builder with the base class's MaxIncidentsCount, so every
         // report from this builder is subject to the same incident limit.
         _incidentsForReportProvider = new DlpIncidentsForReportProvider<DlpIncidentForReportModel>(metadataProvider, MaxIncidentsCount);
      }

      public DlpUsersStatisticsReportModel Build(IDlpIncidentsBasedReportSettings reportSettings,
                                                 ReportPeriod reportPeriod,
                                                 TimeZoneInfo reportCreationTimeZone)
      {
         // No sorting rules are passed; the only ordering applied happens afterwards, to the
         // aggregated user rows and category lists. The out flag is copied into the model
         // unchanged.
         var filteredIncidents = _incidentsForReportProvider.GetFilteredIncidents(CreateIncidentsFilteringCriteria(reportPeriod, reportSettings),
                                                                                  new MetadataSortingRule[] { },
                                                                                  _incidentDeserializer.DeserializeMetadata,
                                                                                  out var reportCanBeIncomplete);

         // The creation timestamp is taken in the requested report time zone, through a time
         // provider created for each build.
         var reportCurrentTimeProvider = _currentTimeProviderFactory.CreateCurrentTimeProvider(reportCreationTimeZone);
         // filteredIncidents.Length becomes the report's total incident count. The same array
         // feeds both the per-user and the report-wide category statistics, so their counts agree
         // with each other and with that total.
         return new DlpUsersStatisticsReportModel(reportCurrentTimeProvider.GetCurrentLocalDateTimeOffset(),
                                                  reportPeriod,
                                                  reportSettings.AdUsersFiltrationMode,
                                                  reportSettings.SelectedUsersAndGroups,
                                                  reportSettings.IncludeNonAdUsers,
                                                  reportSettings.CategoriesAndPoliciesFilter.FiltrationMode,
                                                  GetSelectedCategoriesNames(reportSettings.CategoriesAndPoliciesFilter),
                                                  reportSettings.SelectedStatuses,
                                                  SortUsersStatistics(GetUsersStatistics(filteredIncidents, reportSettings.CategoriesAndPoliciesFilter.SelectedCategoryIds),
                                                                      reportSettings.SortedProperties),
                                                  filteredIncidents.Length,
                                                  reportCanBeIncomplete,
                                                  GetDlpCategoriesStatistics(filteredIncidents, reportSettings.CategoriesAndPoliciesFilter.SelectedCategoryIds));
      }

      /// <summary>
      /// An incident is included only if all four expressions hold. Because the method is virtual,
      /// a subclass can change which incidents reach the report without touching the aggregation.
      /// </summary>
      protected virtual AndAggregatedExpression CreateIncidentsFilteringCriteria(ReportPeriod reportPeriod,
                                                                                 IDlpIncidentsBasedReportSettings reportSettings)
      {
         return new AndAggregatedExpression(GetIncidentStatusFilteringExpression(reportSettings.SelectedStatuses),
                                            GetCategoriesOnlyFilteringExpression(reportSettings.CategoriesAndPoliciesFilter),
                                            _adObjectsFilteringExpressionProvider.GetAdObjectsFilteringExpression(reportSettings),
                                            GetReportPeriodFilteringExpression(reportPeriod));
      }

      /// <summary>
      /// With no sort properties, the input sequence is returned as it is, in the non-AD-then-AD
      /// order from GetUsersStatistics. Otherwise the first property drives OrderBy and each later
      /// one a ThenBy, all ascending. LINQ ordering is stable, so users equal on every key keep
      /// their original order. Example: [Department, TotalIncidents] sorts by department, then by
      /// count within each department.
      /// </summary>
      private static IEnumerable<UserStatisticsModel> SortUsersStatistics(IEnumerable<UserStatisticsModel> usersStatistics,
                                                                          IEnumerable<ISortedProperty> sortedProperties)
      {
         if (!sortedProperties.Any())
         {
            return usersStatistics;
         }

         var usersStatisticsOrderedBy = usersStatistics.OrderBy(userStatistics => GetOrderByKey(userStatistics, sortedProperties.First()));
         foreach (var sortedProperty in sortedProperties.Skip(1))
         {
            usersStatisticsOrderedBy = usersStatisticsOrderedBy.ThenBy(userStatistics => GetOrderByKey(userStatistics, sortedProperty));
         }
         return usersStatisticsOrderedBy.ToArray();
      }

      /// <summary>
      /// Keys are boxed as object, so ordering falls back to the default comparer on the underlying
      /// int or string. Within one property all keys share a type, which that comparison needs. The
      /// property name is parsed on every key lookup. A parsed value outside the three handled
      /// cases throws InvalidEnumValueException and aborts the build.
      /// </summary>
      private static object GetOrderByKey(UserStatisticsModel userStatistics, ISortedProperty sortedProperty)
      {
         var dlpByUsersReportSortedProperty = EnumExtensions.Parse<DlpByUsersReportSortedProperties>(sortedProperty.Name);
         switch (dlpByUsersReportSortedProperty)
         {
            case DlpByUsersReportSortedProperties.TotalIncidents: return userStatistics.TotalIncidentsCount;
            case DlpByUsersReportSortedProperties.UserName: return userStatistics.UserName;
            case DlpByUsersReportSortedProperties.Department: return userStatistics.Department;
            default: throw new InvalidEnumValueException(dlpByUsersReportSortedProperty);
         }
      }

      /// <summary>
      /// Counts incidents per CategoryId and names each group through the base class. It then
      /// appends a zero-count entry for each selected category that had no incidents but is among
      /// the existing categories; categories missing from that list appear only when they have
      /// incidents. Example: incidents A×3 and B×1, with selection {A, C} and C existing, give A 3,
      /// B 1, C 0, sorted by name. This runs once for the report and once per user, reloading the
      /// categories each time.
      /// </summary>
      private DlpCategoryStatisticsModel[] GetDlpCategoriesStatistics(IEnumerable<DlpIncidentForReportModel> filteredIncidents,
                                                                      IEnumerable<Guid> selectedCategoryIds)
      {
         var existingCategories = GetAllCategories();

         var incidentsForAllCategories = filteredIncidents.GroupBy(incident => incident.CategoryId)
                                                          .Select(incidentsByCategory => new DlpCategoryStatisticsModel(incidentsByCategory.Key,
                                                                                                                         GetIncidentsCategoryName(incidentsByCategory, existingCategories),
                                                                                                                         incidentsByCategory.Count()))
                                                          .ToArray();

         var allSelectedCategoriesWithZeroIncidents = selectedCategoryIds.Except(incidentsForAllCategories.Select(category => category.CategoryId))
                                                                         .Where(categoryId => IsCategoryExist(categoryId, existingCategories))
                                                                         .Select(categoryId => new DlpCategoryStatisticsModel(categoryId, GetExistingCategoryNameById(categoryId, existingCategories), 0));

         return incidentsForAllCategories.Concat(allSelectedCategoriesWithZeroIncidents)
                                         .OrderBy(incidents => incidents.CategoryName)
                                         .ToArray();
      }

      /// <summary>
      /// Incidents from violators without an AD object are grouped by violator name and get an
      /// empty department. Domain violators are grouped by object GUID, so one user with differing
      /// names across incidents is still one row. Non-domain rows come first. ToArray forces
      /// evaluation here, so each department lookup runs once per user rather than on every
      /// enumeration.
      /// </summary>
      private IEnumerable<UserStatisticsModel> GetUsersStatistics(DlpIncidentForReportModel[] filteredIncidents,
                                                                  IEnumerable<Guid> selectedCategoryIds)
      {
         var incidentsForNotAdUsers = filteredIncidents.Where(incident => !IsViolatorDomainUser(incident))
                                                       .GroupBy(incident => incident.ViolatorName)
                                                       .Select(incidentsByUser => new UserStatisticsModel(incidentsByUser.Count(),
                                                                                                          GetDlpCategoriesStatistics(incidentsByUser, selectedCategoryIds),
                                                                                                          incidentsByUser.Key,
                                                                                                          string.Empty));

         var incidentsForAdUsers = filteredIncidents.Where(IsViolatorDomainUser)
                                                    .GroupBy(incident => incident.ViolatorObjectGuid)
                                                    .Select(incidentsByUser => new UserStatisticsModel(incidentsByUser.Count(),
                                                                                                       GetDlpCategoriesStatistics(incidentsByUser, selectedCategoryIds),
                                                                                                       GetUserDisplayName(incidentsByUser),
                                                                                                       GetAdMemberDepartment(incidentsByUser.Key)));

         return incidentsForNotAdUsers.Concat(incidentsForAdUsers).ToArray();
      }

      /// <summary>
      /// An incident whose violator GUID equals DlpUnknownViolatorId counts as non-domain; any
      /// other GUID is treated as an AD object.
      /// </summary>
      private static bool IsViolatorDomainUser(DlpIncidentForReportModel incident)
      {
         return incident.ViolatorObjectGuid != DlpConstants.DlpUnknownViolatorId;
      }

      /// <summary>
      /// Takes the name from the incident with the highest IncidentId in the group. The group
      /// always holds at least one incident, so MaxBy has an element to return.
      /// </summary>
      private static string GetUserDisplayName(IEnumerable<DlpIncidentForReportModel> filteredIncidents)
      {
         var mostOutdatedIncident = filteredIncidents.MaxBy(incident => incident.IncidentId);
         return mostOutdatedIncident.ViolatorName;
      }

      /// <summary>
      /// Queries the directory once per domain user. Exceptions passed to the handler are logged
      /// and replaced by an empty department, so a failed lookup leaves that user's department
      /// blank instead of failing the whole report.
      /// </summary>
      private string GetAdMemberDepartment(Guid adMemberGuid)
      {
         return CriticalExceptionSafeHandle(() => _directoryEntryFactory.GetAdMemberDepartment(adMemberGuid),
                                            exception =>
                                            {
                                               _supportInformationLogger.Log("Error occured while getting user's department: " + exception);
                                               return string.Empty;
                                            });
      }
   }
}
