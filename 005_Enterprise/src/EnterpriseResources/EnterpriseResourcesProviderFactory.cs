using Enterprise.Common.Localizing;
using Enterprise.Resources.Brand.Invariant;

namespace EnterpriseResources
{
    /// <summary>Represents a Enterprise Platform-specific resource provider factory.</summary>
    public sealed class EnterpriseResourcesProviderFactory : ResourceProviderFactoryAggregator
    {
        /// <summary>Initializes a new instance of the <see cref="EnterpriseResourcesProviderFactory" /> class.</summary>
        public EnterpriseResourcesProviderFactory()
            : base(new IResourceProviderFactory[]
            {
                new LocalizableResourceProviderFactory(Properties.Resources.ResourceManager.BaseName, typeof(Properties.Resources).Assembly),
                new LocalizableResourceProviderFactory(Enterprise.Resources.Brand.Invariant.Properties.Resources.ResourceManager.BaseName, typeof(Enterprise.Resources.Brand.Invariant.Properties.Resources).Assembly),
                new EnterpriseInvariantResourceProviderFactory()
            })
        {
        }
    }
}
