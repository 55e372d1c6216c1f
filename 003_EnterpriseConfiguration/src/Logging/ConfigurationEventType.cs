/*
 * Logging events for configuration subsets; SubsetsWereReloaded is marked Critical,
 * ErrorOnSubsetReading is marked Error, and the other three members carry no severity attribute.
 */
namespace Enterprise.Configuration.Logging
{
    using Enterprise.Common.Logging;

    public enum ConfigurationEventType
    {
        SubsetIsCorrupted,
        SubsetWasUpdated,
        [EventSeverity(EventSeverity.Critical)]
        SubsetsWereReloaded,
        [EventSeverity(EventSeverity.Error)]
        ErrorOnSubsetReading,
        ErrorOnSubsetChangedEventHandling
    }
}
