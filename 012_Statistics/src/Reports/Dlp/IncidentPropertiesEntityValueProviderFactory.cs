/*
 * Creates, per incident, an entity value provider that merges product-specific incident fields
 * with the common incident properties.
 */
namespace Statistics.Reports.Dlp
{
    using System;

    using Enterprise.Common.Localizing;
    using Enterprise.Notifications;
    using Enterprise.Notifications.Providers;
    using Enterprise.Statistics.Reports.Dlp.DetailedIncidents;    


    /// <summary>
    /// Holds the resource and format providers used for the common properties.
    /// </summary>
    public sealed class IncidentPropertiesEntityValueProviderFactory : IIncidentPropertiesEntityValueProviderFactory<RenviliaIncidentModel>
    {
        private readonly IFormatProvider _formatProvider;

        private readonly IResourceProvider _resourceProvider;

        public IncidentPropertiesEntityValueProviderFactory(IResourceProvider resourceProvider, IFormatProvider formatProvider)
        {
            _resourceProvider = resourceProvider;
            _formatProvider = formatProvider;
        }

        #region Implementation of IEntityValueProviderFactory<in RenviliaIncidentModel>

        public IEntityValueProvider Create(RenviliaIncidentModel incidentsModel)
        {
            // The product-specific provider is passed first and the common one second; only the
            // common one receives the resource and format providers, and a new aggregate is built
            // on every call.
            return new SingleHandlingAggregatedEntityValueProvider(
                new IncidentPropertiesEntityValueProvider(incidentsModel),
                    new CommonIncidentPropertiesEntityValueProvider(incidentsModel, _resourceProvider, _formatProvider)
            );
        }

        #endregion
    }
}
