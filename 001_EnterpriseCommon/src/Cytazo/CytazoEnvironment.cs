/*
 * Extends PelnelixEnvironment with CYTAZO-specific variable expansion. Names the base class cannot resolve
 * are first matched against path tokens, then against exact names, using values from
 * CytazoPathProvider, CytazoProductInfo and the constructor. The return value says whether the name was
 * resolved and result holds the text. The first matching check wins, so the order of checks
 * decides the outcome.
 */
using Enterprise.Common.PelnelixEnviroments;
using Enterprise.Common.Updater;
using Enterprise.Common.Utilities;
using System;

namespace Enterprise.Common.Cytazo
{
    public class CytazoEnvironment : PelnelixEnvironment
    {
        private readonly CytazoPathProvider _cytazoPathProvider;
        private readonly BasesTempFoldersProvider _basesTempFoldersProvider;
        private readonly CytazoProductInfo _cytazoProductInfo;
        private readonly string _productVersion;
        private readonly string _persistentQueueFilePath;

        public CytazoEnvironment(CytazoPathProvider cytazoPathProvider, CytazoProductInfo cytazoProductInfo, string productVersion, Guid installationIdentifier, string persistentQueueFilePath)
            : base(installationIdentifier)
        {
            _cytazoPathProvider = cytazoPathProvider;
            _basesTempFoldersProvider = new BasesTempFoldersProvider(new PathResolver(cytazoPathProvider.CytazoDataPath));
            _cytazoProductInfo = cytazoProductInfo;
            _persistentQueueFilePath = persistentQueueFilePath;
            var fullProductVersion = new Version(productVersion);
            _productVersion = new Version(fullProductVersion.Major, fullProductVersion.Minor, 0, fullProductVersion.Build).ToString();
        }

        public override bool ExpandEnvironmentVariable(string variableName, out string result)
        {
            if (base.ExpandEnvironmentVariable(variableName, out result))
            {
                return true;
            }

            // Must precede the general %Data% check, which would otherwise expand this name to a
            // file under the data path instead of the separate queue file path.
            if (variableName == "%Data%/persistent_q.db")
            {
                result = _persistentQueueFilePath;
                return true;
            }

            // Replaces every occurrence of the token: "%Data%/x.bin" with data path D:\Cytazo gives
            // "D:\Cytazo/x.bin". Only the first matching token kind is expanded, so a second,
            // different token stays as it is.
            if (variableName.Contains("%Data%"))
            {
                result = variableName.Replace("%Data%", _cytazoPathProvider.CytazoDataPath);
                return true;
            }

            if (variableName.Contains("%CytazoConfigsFolder%"))
            {
                result = variableName.Replace("%CytazoConfigsFolder%", _cytazoPathProvider.CytazoConfigPath);
                return true;
            }

            if (variableName.Contains("%OsslVerifyTempPath%"))
            {
                result = variableName.Replace("%OsslVerifyTempPath%", _basesTempFoldersProvider.GetOsslTempFolder());
                return true;
            }

            if (variableName.Contains("%Temp%"))
            {
                // %Temp% also expands to the data path, not to a system temp folder.
                result = variableName.Replace("%Temp%", _cytazoPathProvider.CytazoDataPath);
                return true;
            }

            if (variableName.Equals("%IsDiscoveryOn%", StringComparison.InvariantCulture))
            {
                // Lowercased, so the text is "true" or "false".
                result = _cytazoPathProvider.IsDiscoveryOn.ToString().ToLowerInvariant();
                return true;
            }

            // If the discovery name is blank, as for Ks365, this name falls through to the switch,
            // which has no case for it and reports it unresolved.
            if (variableName == "%CytazoConfigPackedFileName%" && _cytazoPathProvider.DiscoveryCytazoConfigFileName.IsNotBlank())
            {
                result = _cytazoPathProvider.DiscoveryCytazoConfigFileName;
                return true;
            }

            switch (variableName)
            {
                case "%ProductType%":
                    result = _cytazoProductInfo.ProductType;
                    return true;
                case "%ProductVersion%":
                    result = _productVersion;
                    return true;
                case "%CytazoClntPackedConfigName%":
                    return TryGetCytazoClientPackedConfigFileNameVariable(out result);
                case "%CytazoHlpPackedFileName%":
                    return TryGetCytazoHelpPackedFileNameVariable(out result);
                case "%CytazoClntConfigName%":
                    result = _cytazoPathProvider.CytazoClientConfigFileNameVariable;
                    // result is set even when blank, but the false return tells the caller not to
                    // use it.
                    return _cytazoPathProvider.CytazoClientConfigFileNameVariable.IsNotBlank();
                case "%CytazoHlpFileName%":
                    result = _cytazoPathProvider.CytazoHelpFileNameVariable;
                    return _cytazoPathProvider.CytazoHelpFileNameVariable.IsNotBlank();
                case "%CytazoClntKeysFileName%":
                    result = _cytazoPathProvider.CytazoClientKeysFileNameVariable;
                    return true;
                default:
                    result = string.Empty;
                    return false;
            }
        }

        /// <summary>
        /// The packed client name is offered only when no unpacked client name is set, so at most
        /// one of the two resolves; if both are blank the result is false.
        /// </summary>
        private bool TryGetCytazoClientPackedConfigFileNameVariable(out string result)
        {
            if (_cytazoPathProvider.CytazoClientConfigFileNameVariable.IsNotBlank())
            {
                result = string.Empty;
                return false;
            }

            result = _cytazoPathProvider.CytazoClientPackedConfigFileNameVariable; 
            return _cytazoPathProvider.CytazoClientPackedConfigFileNameVariable.IsNotBlank();
        }

        /// <summary>
        /// Same rule for the helper names: a non-blank unpacked name suppresses the packed one.
        /// </summary>
        private bool TryGetCytazoHelpPackedFileNameVariable(out string result)
        {
            if (_cytazoPathProvider.CytazoHelpFileNameVariable.IsNotBlank())
            {
                result = string.Empty;
                return false;
            }

            result = _cytazoPathProvider.CytazoHelpPackedFileNameVariable;
            return _cytazoPathProvider.CytazoHelpPackedFileNameVariable.IsNotBlank();
        }
    }
}
