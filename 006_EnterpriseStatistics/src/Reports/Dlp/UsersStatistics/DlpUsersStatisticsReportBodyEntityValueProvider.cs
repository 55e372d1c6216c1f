/*
 * Produces the body of a DLP users-statistics report as a single "ReportContent" value by filling
 * a body template from two nested providers. One provider builds the category column headers and
 * the other builds the per-user rows and a totals row. Headers and cells both sort categories by
 * name and then id, so each cell lines up with its header column. Per-user cells and total cells
 * share one helper that looks up the count for each header category. Every value is computed
 * inside the constructors, through static methods whose results are passed to the base
 * EntityValueProvider.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Localizing;
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;


namespace Enterprise.Statistics.Reports.Dlp.UsersStatistics
{
    public sealed class DlpUsersStatisticsReportBodyEntityValueProvider : EntityValueProvider
    {
        public DlpUsersStatisticsReportBodyEntityValueProvider(DlpUsersStatisticsReportModel reportModel, 
                                                               DlpUsersStatisticsEntityValueProviderParams providerParams) :
            base(GetEntityValues(reportModel, providerParams))
        {
        }
        /// <summary>
        /// The only key exposed to the outer report template is "ReportContent", so the outer
        /// template sees the body as one pre-rendered string.
        /// </summary>
        private static IDictionary<string, string> GetEntityValues(DlpUsersStatisticsReportModel reportModel,
                                                                   DlpUsersStatisticsEntityValueProviderParams providerParams)
        {
            return new Dictionary<string, string>
            {
                {"ReportContent", GetReportContent(reportModel, providerParams) }
            };
        }

        private static string GetReportContent(DlpUsersStatisticsReportModel reportModel, 
                                               DlpUsersStatisticsEntityValueProviderParams providerParams)
        {
            // The body template is filled from the header provider and the table provider
            // together, passed as one aggregated provider, so a single template can use
            // placeholders from both.
            return providerParams.TemplateTransformer.Transform(providerParams.ResourceProvider.GetString_UsersStatisticsReportBody(),
                                                                new SingleHandlingAggregatedEntityValueProvider
                                                                (
                                                                    new ColumnsHeadersEntityValueProvider(reportModel, providerParams),
                                                                    new TableEntityValueProvider(reportModel, providerParams)
                                                                ));
        }
        
        //допустим имеется список отчетов такого типа
        //Алиса : виолация CategoryA - 3, CategoryC - 4.
        //Боб : нарушения CategoryB - 6, CategoryC - 2.
        //Этот метод формирует "список" категорий, которые нарушил выбранный юзер. Сначала Алиса, потом Бобб
        private static string FillIncidentsCountByCategoriesTemplate(IEnumerable<DlpCategoryStatisticsModel> categoryStatisticsModels, 
                                                                     IEnumerable<DlpCategoryStatisticsModel> categoryModelsInTableHeader, 
                                                                     DlpUsersStatisticsEntityValueProviderParams providerParams)
        {            
            // Materialized once because the user's list is scanned again for every header column,
            // and a lazy source would otherwise be enumerated repeatedly.
            var categoryStatisticsModelsArray = categoryStatisticsModels.ToArray();
            // Emits one cell per header category in the same name-then-id order as the header row,
            // including categories the user has no entry for; e.g. headers A, B, C and user data
            // A=3, C=4 give counts 3, 0, 4 and cells "3", "", "4".
            return categoryModelsInTableHeader.OrderBy(model => model.CategoryName).ThenBy(model => model.CategoryId)
                .Select(categoryNameColumnHeader => providerParams.TemplateTransformer.Transform(providerParams.ResourceProvider.GetString_CategoriesDataForUsersTemplate(),
                    new CategoriesDataForUsersEntityValueProvider(GetIncidentsInCategoryForUserCount(categoryStatisticsModelsArray, categoryNameColumnHeader), providerParams.FormatProvider)))
                .JoinToString();
            
        }

        /// <summary>
        /// Returns the count for one header column, or 0 when the user has no matching category
        /// entry.
        /// </summary>
        private static int GetIncidentsInCategoryForUserCount(IEnumerable<DlpCategoryStatisticsModel> categoryStatisticsModelsArrayForUser,
                                                              DlpCategoryStatisticsModel categoryModelForColumn)
        {
            // A match needs both name and id to be equal; SingleOrDefault throws
            // InvalidOperationException if the list holds more than one entry with the same pair,
            // so each name-id pair must appear at most once per user.
            var modelForColumn = categoryStatisticsModelsArrayForUser
                .SingleOrDefault(model => model.CategoryName == categoryModelForColumn.CategoryName &&
                                 model.CategoryId == categoryModelForColumn.CategoryId);
            return modelForColumn?.IncidentsCount ?? 0;
        }

        private sealed class CategoriesDataForUsersEntityValueProvider : EntityValueProvider
        {
            public CategoriesDataForUsersEntityValueProvider(int incidentsInCategoryForUserCount, System.IFormatProvider formatProvider) :
                base(GetEntityValues(incidentsInCategoryForUserCount, formatProvider))
            {
            }
            
            private static IDictionary<string, string> GetEntityValues(int incidentsInCategoryForUserCount, System.IFormatProvider formatProvider)
            {
                // A zero count becomes an empty string, so the cell is left blank instead of
                // showing "0"; nonzero counts are formatted with the report's format provider.
                var message = incidentsInCategoryForUserCount == 0 ? string.Empty : incidentsInCategoryForUserCount.ToString(formatProvider);
                return new Dictionary<string, string>
                {
                    { "IncidentsForCategoryAndUserCount", message }
                };
            }
        }
        private sealed class ColumnsHeadersEntityValueProvider : EntityValueProvider
        {
            public ColumnsHeadersEntityValueProvider(DlpUsersStatisticsReportModel reportModel, 
                                                     DlpUsersStatisticsEntityValueProviderParams providerParams) :
            base(GetColumnsHeaders(reportModel, providerParams))
            {
            }
            /// <summary>
            /// Column headers come from the report-wide category list, the same list the table uses
            /// as its column set, so header count and cell count per row stay equal.
            /// </summary>
            private static IDictionary<string, string> GetColumnsHeaders(DlpUsersStatisticsReportModel reportModel,
                                                                         DlpUsersStatisticsEntityValueProviderParams providerParams)
            {
                return new Dictionary<string, string>
                {
                    {"CategoriesColumnsHeaders", reportModel.IncidentsForCategories
                        .OrderBy(model => model.CategoryName).ThenBy(model => model.CategoryId)
                        .Select(incidentsByCategory => incidentsByCategory.CategoryName)
                        .Select(category => providerParams.TemplateTransformer.Transform(GetHeaderTemplate(providerParams), 
                                            new ColumnsHeadersTextEntityValueProvider(category))).JoinToString()
                    },
                };
            }

            private static string GetHeaderTemplate(DlpUsersStatisticsEntityValueProviderParams providerParams)
            {
                // Any culture whose two-letter language code is "zh", compared case-insensitively
                // and regardless of region, gets the separate Chinese header template; every other
                // culture gets the default one.
                if (!providerParams.ProductCulture.TwoLetterISOLanguageName.EqualsIgnoreCase("zh"))
                {
                    return providerParams.ResourceProvider.GetString_UsersStatisticsColumnHeaderTemplate();
                }
                return providerParams.ResourceProvider.GetString_UsersStatisticsColumnHeaderChineseTemplate();
            }
        }

        private sealed class ColumnsHeadersTextEntityValueProvider : EntityValueProvider
        {
            public ColumnsHeadersTextEntityValueProvider(string header) : base(GetEntityValues(header))
            {
            }
            private static IDictionary<string, string> GetEntityValues(string header)
            {
                return new Dictionary<string, string>
                {
                    { "ColumnHeaderCategoriesNames", header }
                };
            }
        }

        /// <summary>
        /// Supplies the values for one user's table row.
        /// </summary>
        private sealed class DataForUsersTableEntityValueProvider : EntityValueProvider
        {
            public DataForUsersTableEntityValueProvider(UserStatisticsModel userStatistics, IEnumerable<DlpCategoryStatisticsModel> 
                                                        categoryModelsForColumnHeader, DlpUsersStatisticsEntityValueProviderParams providerParams) :
                base(GetUsersData(userStatistics, categoryModelsForColumnHeader, providerParams))
            {
            }

            private static IDictionary<string, string> GetUsersData(UserStatisticsModel userStatistics,
                                                                    IEnumerable<DlpCategoryStatisticsModel> categoryModelsForColumnHeader,
                                                                    DlpUsersStatisticsEntityValueProviderParams providerParams)
            {
                return new Dictionary<string, string>
                {
                    {"Name", userStatistics.UserName.HtmlEncode()},
                    {"Department", userStatistics.Department.HtmlEncode()},
                    {"TotalIncidentsCount", userStatistics.TotalIncidentsCount.ToString(providerParams.FormatProvider)},
                    {"CategoriesDataForUser", FillIncidentsCountByCategoriesTemplate(userStatistics.IncidentsForCategories, categoryModelsForColumnHeader, providerParams)}
                };
            }
        }

        /// <summary>
        /// Supplies the table body: all user rows, the overall total and the per-category totals
        /// row.
        /// </summary>
        private sealed class TableEntityValueProvider : EntityValueProvider
        {
            public TableEntityValueProvider(DlpUsersStatisticsReportModel reportModel,
                                            DlpUsersStatisticsEntityValueProviderParams providerParams) : 
                                            base(GetUsersData(reportModel, providerParams))
            {
            }
            
            private static IDictionary<string, string> GetUsersData(DlpUsersStatisticsReportModel reportModel,
                                                                    DlpUsersStatisticsEntityValueProviderParams providerParams)
            {
                return new Dictionary<string, string>
                {
                    {"DataForUsers", reportModel.Users.Select(model => UserModelToReportPart(model, reportModel.IncidentsForCategories, providerParams)).JoinToString()},
                    {"IncidentsCountForAllUsers", reportModel.IncidentsCount.ToString(providerParams.FormatProvider)},
                    {"CategoriesDataTotal", FillIncidentsCountByCategoriesTemplate(reportModel.IncidentsForCategories, reportModel.IncidentsForCategories, providerParams)}
                };
            }

            private static string UserModelToReportPart(UserStatisticsModel userStatistics,
                                                        IEnumerable<DlpCategoryStatisticsModel> categoryModelsForColumnHeader,
                                                        DlpUsersStatisticsEntityValueProviderParams providerParams)
            {
                // Each row template is filled through an aggregated provider that wraps the single
                // row provider.
                return providerParams.TemplateTransformer.Transform(providerParams.ResourceProvider.GetString_DataForUsersTableTemplate(),
                                                                    new SingleHandlingAggregatedEntityValueProvider(
                                                                        new DataForUsersTableEntityValueProvider(userStatistics, 
                                                                                                                 categoryModelsForColumnHeader, 
                                                                                                                 providerParams)));
            }
        }
    }
}
