/*
 * Builds one provider factory from three sources passed to the aggregating base class in a fixed
 * order: the localizable EnterpriseResources strings and the localizable brand invariant strings,
 * each given by its base name and assembly, then EnterpriseInvariantResourceProviderFactory.
 */
using Enterprise.Common.Localizing;
using Enterprise.Resources.Brand.Invariant;
using BrandStringsResources = Enterprise.Resources.Brand.Invariant.Properties.Resources;
using StringsResources = EnterpriseResources.Properties.Resources;

namespace Enterprise.Resources.Strings
{
    public sealed class EnterpriseResourcesProviderFactory : ResourceProviderFactoryAggregator
    {
        public EnterpriseResourcesProviderFactory()
            : base(new IResourceProviderFactory[]
            {
                new LocalizableResourceProviderFactory(StringsResources.ResourceManager.BaseName, typeof(StringsResources).Assembly),
                new LocalizableResourceProviderFactory(BrandStringsResources.ResourceManager.BaseName, typeof(BrandStringsResources).Assembly),
                new EnterpriseInvariantResourceProviderFactory(),
            })
        {
        }
    }
}
