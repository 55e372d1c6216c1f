/*
 * Builds the metadata filter predicates and category-name lists that concrete DLP report builders
 * use to select incidents. Filters on status, detection time and category are each a predicate
 * keyed by a DlpIncidentBase property name, which is taken from a lambda so that it follows
 * renames. Category names are resolved against the list returned by the injected GetAllCategories
 * delegate. Ids that are no longer configured are dropped from filter summaries. Incident groups
 * instead fall back to the name stored on their latest incident.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Enterprise.Common.Collections;
using Enterprise.Common.Dlp;
using Enterprise.Common.Helpers;
using Enterprise.Configuration.Subsets.Dlp;
using Enterprise.Configuration.Subsets.Dlp.Reports;

namespace Enterprise.Statistics.Reports.Dlp
{
    public abstract class DlpReportModelBuilder
    {
        /// <summary>
        /// The incident cap defaults to 600000 and is only stored here for subclasses to enforce.
        /// The category delegate is kept unevaluated, so each use sees the current configuration.
        /// </summary>
        protected DlpReportModelBuilder(Func<IDlpCategory[]> getAllCategories, int maxIncidentsCount = 600000)
        {
            MaxIncidentsCount = maxIncidentsCount;
            GetAllCategories = getAllCategories;
        }

        protected int MaxIncidentsCount { get; private set; }

        protected static EnumerationPredicate GetIncidentStatusFilteringExpression(IEnumerable<DlpIncidentStatus> selectedStatuses)
        {
            // Each status is cast to int and then boxed, so the predicate compares against the
            // enum's integer values rather than enum objects.
            return new EnumerationPredicate(
                PropertyInfoExtractor<DlpIncidentBase>.GetName(model => model.Status),
                selectedStatuses.Select(status => (object)(int)status).ToArray());
        }

        protected static RangePredicate GetReportPeriodFilteringExpression(ReportPeriod reportPeriod)
        {
            return new RangePredicate(
                PropertyInfoExtractor<DlpIncidentBase>.GetName(model => model.DetectionTimeUtc),
                reportPeriod.FromDate,
                reportPeriod.ToDate,
                false);
        }

        protected static MetadataFilteringExpression GetCategoriesOnlyFilteringExpression(IDlpCategoriesAndPoliciesFilter categoriesFilter)
        {
            // AllCategoriesAndPolicies means no category restriction, so an everything-match
            // expression is used. Any other mode restricts incidents to SelectedCategoryIds.
            return categoriesFilter.FiltrationMode != CategoriesAndPoliciesFiltrationMode.AllCategoriesAndPolicies
                           ? GetCategoryFilterPredicate(categoriesFilter)
                           : new EverythingMatchExpression();
        }

        protected static MetadataFilteringExpression GetCategoryFilterPredicate(IDlpCategoriesAndPoliciesFilter categoriesAndPoliciesFilter)
        {
            return new EnumerationPredicate(
                PropertyInfoExtractor<DlpIncidentBase>.GetName(model => model.CategoryId),
                categoriesAndPoliciesFilter.SelectedCategoryIds.Cast<object>().ToArray());
        }

        protected static bool IsCategoryExist(Guid categoryId, IEnumerable<IDlpCategory> existingCategories)
        {
            return existingCategories.Any(category => category.Id == categoryId);
        }

        protected IEnumerable<string> GetSelectedCategoriesNames(IDlpCategoriesAndPoliciesFilter categoriesFilter)
        {
            // In "all" mode an empty list is returned rather than every category name.
            if (categoriesFilter.FiltrationMode == CategoriesAndPoliciesFiltrationMode.AllCategoriesAndPolicies)
            {
                return new Collection<string>();
            }

            // The delegate is called once, so the existence check and the name lookup below both
            // use the same snapshot. ToArray runs the query before returning.
            IDlpCategory[] existingCategories = GetAllCategories();
            
            return categoriesFilter.SelectedCategoryIds
                .Where(categoryId => IsCategoryExist(categoryId, existingCategories))
                .Select(categoryId => GetExistingCategoryNameById(categoryId, existingCategories))
                .ToArray();
        }

        protected static string GetExistingCategoryNameById(Guid categoryId, IEnumerable<IDlpCategory> existingCategories)
        {
            // Single throws if no category has the id, or if more than one does, so callers check
            // IsCategoryExist first.
            return existingCategories.Single(category => category.Id == categoryId).Name;
        }

        protected Func<IDlpCategory[]> GetAllCategories {get; private set;}

        protected static string GetIncidentsCategoryName(IEnumerable<DlpIncidentForReportModel> categoryIncidents, IDlpCategory[] existingCategories)
        {
            // The incident with the highest IncidentId decides the name. For example, if a group
            // holds incidents 3 and 7 and the category has since been deleted, incident 7's stored
            // CategoryName is shown.
            DlpIncidentForReportModel latestCategoryIncident = categoryIncidents.MaxBy(incident => incident.IncidentId);

            // A category that still exists shows its current configured name, so a renamed
            // category is reported under its new name rather than the one recorded on the
            // incident.
            return !DlpReportModelBuilder.IsCategoryExist(latestCategoryIncident.CategoryId, existingCategories)
                       ? latestCategoryIncident.CategoryName
                       : DlpReportModelBuilder.GetExistingCategoryNameById(latestCategoryIncident.CategoryId, existingCategories);
        }
    }
}
