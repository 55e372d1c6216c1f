/*
 * Fetches filtered, sorted incident metadata from a metadata provider one page at a time and
 * converts each item with a caller-supplied function. The result is capped at a configured
 * maximum, and an out flag reports whether more incidents matched than the cap allows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;

namespace Enterprise.Statistics.Reports.Dlp
{
    internal sealed class DlpIncidentsForReportProvider<TIncidentForReport> : IDlpIncidentsForReportProvider<TIncidentForReport>
    {
        public DlpIncidentsForReportProvider(IMetadataProvider metadataProvider, Int32 maxIncidentsCount)
        {
            _metadataProvider = metadataProvider;
            _maxIncidentsCount = maxIncidentsCount;
            // Ceiling division of the cap by the page size: a cap of 1200 gives 2 full pages plus
            // 1 for the remaining 200, so 3 pages; 1000 gives exactly 2; 0 gives 0, so no query
            // runs and the result is empty.
            _maxIncidentsPagesCount = maxIncidentsCount / IncidentsPageSize + (maxIncidentsCount % IncidentsPageSize > 0 ? 1 : 0);
        }


        
        
        
        public TIncidentForReport[] GetFilteredIncidents(
            MetadataFilteringExpression incidentsFilteringCriteria, MetadataSortingRule[] incidentsSortingRules,
            Func<Metadata, TIncidentForReport> convertIncidentMetadata, out Boolean isIncidentsLimitReached)
        {
            isIncidentsLimitReached = false;

            List<TIncidentForReport> incidents = new List<TIncidentForReport>();
            for (Int32 currentPage = 0; currentPage < _maxIncidentsPagesCount; currentPage++)
            {
                MetadataProvidingResult queryResult = _metadataProvider.GetMetadata(new MetadataProvidingCriteria(currentPage, IncidentsPageSize)
                {
                    FilteringCriteria = incidentsFilteringCriteria,
                    SortingRule = incidentsSortingRules
                });

                incidents.AddRange(queryResult.FoundMetadata.Select(convertIncidentMetadata).ToArray());
                // Overwritten on every page from the provider's total match count, so the last
                // page queried sets the flag.
                isIncidentsLimitReached = queryResult.TotalMatchedObjects > _maxIncidentsCount;

                // A page shorter than the page size means there are no further matches, so the
                // loop stops before the page limit.
                if (queryResult.FoundMetadata.Length < IncidentsPageSize) break;
            }

            // The last page can overshoot the cap: with a cap of 1200, three pages may yield 1500
            // items, which are trimmed here to 1200.
            return incidents.Take(_maxIncidentsCount).ToArray();
        }




        private readonly IMetadataProvider _metadataProvider;
        private readonly Int32 _maxIncidentsCount;
        private readonly Int32 _maxIncidentsPagesCount;

        private const Int32 IncidentsPageSize = 500;
    }
}
