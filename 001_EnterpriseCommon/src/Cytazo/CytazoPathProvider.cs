/*
 * Supplies the data path, config file names and discovery switch that CytazoEnvironment reads while
 * expanding variables. The virtual members let a subclass replace individual values, and the
 * packed and discovery names default to the given CytazoProductInfo.
 */
namespace Enterprise.Common.Cytazo
{
    public class CytazoPathProvider
    {
        private readonly string _cytazoDataPath;
        private readonly CytazoProductInfo _cytazoProductInfo;

        public CytazoPathProvider(string cytazoDataPath, CytazoProductInfo cytazoProductInfo)
        {
            _cytazoDataPath = cytazoDataPath;
            _cytazoProductInfo = cytazoProductInfo;
        }

        public string CytazoDataPath => _cytazoDataPath;
        public virtual string CytazoConfigPath => _cytazoDataPath;
        public virtual string CytazoClientKeysFileNameVariable => "ksncliwin32keys.dat";
        public virtual string DiscoveryCytazoConfigFileName => _cytazoProductInfo.DiscoveryConfigName;
        public virtual string CytazoClientPackedConfigFileNameVariable => _cytazoProductInfo.ClientConfigName;
        public virtual string CytazoHelpPackedFileNameVariable => _cytazoProductInfo.HelperConfigName;
        /// <summary>
        /// Empty by default, which makes CytazoEnvironment treat the unpacked name as unavailable and
        /// fall back to the packed name.
        /// </summary>
        public virtual string CytazoClientConfigFileNameVariable => string.Empty;
        public virtual string CytazoHelpFileNameVariable => string.Empty;
        public virtual bool IsDiscoveryOn => !SpecialBehaviourInfoProvider.IsCytazoDiscoveryOff.Invoke();
    }
}
