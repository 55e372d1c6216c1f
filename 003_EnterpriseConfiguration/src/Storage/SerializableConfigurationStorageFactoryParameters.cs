/*
 * Holds the serializer provider, codec provider and logger shared by the file storage factories.
 * SerializableConfigurationStorageParametersFactory turns this bundle into parameters for one
 * subset by asking the providers for a serializer and a codec for that type. The properties are
 * set only in the constructor, and nulls are not checked.
 */
using Enterprise.Configuration.Logging;

namespace Enterprise.Configuration.Storage
{
    public sealed class SerializableConfigurationStorageFactoryParameters
    {
        public SerializableConfigurationStorageFactoryParameters(
            IXmlSubsetSerializerProvider xmlSubsetSerializerProvider,
            ICryptographyCodecProvider cryptographyCodecProvider,
            IConfigurationLogger configurationLogger)
        {
            XmlSubsetSerializerProvider = xmlSubsetSerializerProvider;
            CryptographyCodecProvider = cryptographyCodecProvider;
            ConfigurationLogger = configurationLogger;
        }

        public IXmlSubsetSerializerProvider XmlSubsetSerializerProvider { get; private set; }

        public ICryptographyCodecProvider CryptographyCodecProvider { get; private set; }

        public IConfigurationLogger ConfigurationLogger { get; private set; }
    }
}
