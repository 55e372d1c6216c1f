/*
 * Builds the domain-controller resolver chain: an aggregator over a resolver for the configured
 * controller and a refreshable resolver that calculates one.
 */
namespace Enterprise.Common.ActiveDirectory
{
    public static class LdapPathResolverHelpers
    {
        public static LdapDcResolverAggregatorWithAvailabilitySelection CreateLdapPathResolver(
            string configuredDomainController, 
            Logging.IComponentLogger logger,
            ICurrentTimeProvider currentTimeProvider,
            bool dcWithWritingRequired)
        {
            return
                new LdapDcResolverAggregatorWithAvailabilitySelection(
                    new LdapDcResolverWithConfiguredDc(configuredDomainController),
                    new RefreshableLdapDcResolverWithCalculatedDc(
                        logger,
                        currentTimeProvider,
                        dcWithWritingRequired),
                    logger);
        }
    }
}
