/*
 * Holds fixed combinations of product type and config file names, exposed as three shared
 * instances; the private constructor prevents any other combination.
 */
namespace Enterprise.Common.Cytazo
{
    public sealed class CytazoProductInfo
    {
        const string RenviliaProductType = "renvilia";
        const string Ks365ProductType = "88";
        /// <summary>
        /// Renvilia has only a discovery config name, and Ks365 has only client and helper names.
        /// CytazoEnvironment tests these with IsNotBlank, so the empty strings mean "not available".
        /// </summary>
        public static CytazoProductInfo Renvilia { get; } = new CytazoProductInfo(RenviliaProductType,  string.Empty,  string.Empty, "cytazo_renvilia97.xms");
        public static CytazoProductInfo Ks365 { get; } = new CytazoProductInfo(Ks365ProductType, "kc_ksmo1210.xms", "kh_ksmo1210.xms", string.Empty);
        public static CytazoProductInfo Empty { get; } = new CytazoProductInfo(string.Empty, string.Empty, string.Empty, string.Empty);

        private CytazoProductInfo(string productType, string clientConfigName, string helperConfigName, string discoveryConfigName)
        {
            ProductType = productType;
            ClientConfigName = clientConfigName;
            HelperConfigName = helperConfigName;
            DiscoveryConfigName = discoveryConfigName;
        }

        public string DiscoveryConfigName { get; }

        public string ProductType { get; }

        public string ClientConfigName { get; }

        public string HelperConfigName { get; }
    }
}
