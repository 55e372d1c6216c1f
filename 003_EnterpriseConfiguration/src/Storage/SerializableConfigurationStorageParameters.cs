/*
 * Per-subset settings for SerializableConfigurationStorage. They hold the type the storage
 * reports, the serializer used for XML and version checks, the codec applied to the stored text
 * and the logger told about corrupted data. Values are fixed at construction and none is checked
 * for null.
 */
using System;
using Enterprise.Configuration.Cryptography;
using Enterprise.Configuration.Logging;

namespace Enterprise.Configuration.Storage
{
    public sealed class SerializableConfigurationStorageParameters
    {
        public SerializableConfigurationStorageParameters(
            Type settingsType,
            ISubsetSerializer subsetSerializer,
            ICryptographyCodec cryptographyCodec,
            IConfigurationLogger configurationLogger)
        {
            SettingsType = settingsType;
            SubsetSerializer = subsetSerializer;
            CryptographyCodec = cryptographyCodec;
            ConfigurationLogger = configurationLogger;
        }

        public Type SettingsType { get; private set; }

        public ISubsetSerializer SubsetSerializer { get; private set; }

        public ICryptographyCodec CryptographyCodec { get; private set; }

        public IConfigurationLogger ConfigurationLogger { get; private set; }
    }
}
