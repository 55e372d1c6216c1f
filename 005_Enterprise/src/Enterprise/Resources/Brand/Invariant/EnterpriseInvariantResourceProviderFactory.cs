namespace Enterprise.Resources.Brand.Invariant
{
    using System.Globalization;
    using Enterprise.Common.Localizing;

    /// <summary>Gives the fixed invariant enterprise brand values: the same set for every culture.</summary>
    public sealed class EnterpriseInvariantResourceProviderFactory : ResourceProviderFactoryBase
    {
        public EnterpriseInvariantResourceProviderFactory()
            : base(typeof(EnterpriseInvariantResourceProviderFactory).FullName, typeof(EnterpriseInvariantResourceProviderFactory).Assembly)
        {
        }

        protected override string GetResourceManagerName(CultureInfo cultureInfo)
        {
            return DefaultResourceManagerName;
        }
    }
}
