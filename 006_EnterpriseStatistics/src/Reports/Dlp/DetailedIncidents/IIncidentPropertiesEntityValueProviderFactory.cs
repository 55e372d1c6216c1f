/*
 * Creates an entity value provider for one incident model; contravariance lets a factory for a
 * base incident type serve derived incident types.
 */
using Enterprise.Notifications;
using Enterprise.Notifications.Providers;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Statistics.Reports.Dlp.DetailedIncidents
{
    public interface IIncidentPropertiesEntityValueProviderFactory<in TIncidentModel>
        where TIncidentModel : IncidentModelBase
    {
        [NotNull]
        IEntityValueProvider Create([NotNull] TIncidentModel incidentsModel);
    }
}
