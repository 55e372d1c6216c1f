/*
 * Kinds of information request; KscHsdpProviderBase publishes StatusRequested together with the
 * status it returns.
 */
namespace Enterprise.Ksc.Integration
{
    public enum KscApplicationInformationRequestEvents
    {
        PropertiesRequested,
        LicenseInfoRequested,
        StatusRequested,
        ComponentsStatusRequested
    }
}
