/*
 * Builds the parameters for one subset storage out of the shared providers. For the given subset
 * interface it creates a matching XML serializer, asks the codec provider for that type's codec
 * and passes the shared logger through unchanged, so each storage gets its own serializer but
 * shares the logger with all others.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Enterprise.Configuration.Cryptography;

namespace Enterprise.Configuration.Storage
{
    public class SerializableConfigurationStorageParametersFactory
    {
        private readonly SerializableConfigurationStorageFactoryParameters _parameters;

        public SerializableConfigurationStorageParametersFactory(
            SerializableConfigurationStorageFactoryParameters parameters)
        {
            _parameters = parameters;
        }

        public SerializableConfigurationStorageParameters CreateParameters(
            [SuppressMessage("Microsoft.Design", "CA1062")] Type subsetInterfaceType)
        {
            // A new serializer is created on every call. The type argument is not null-checked,
            // and the CA1062 warning about that is suppressed on the parameter.
            return new SerializableConfigurationStorageParameters(
                subsetInterfaceType,
                _parameters.XmlSubsetSerializerProvider.CreateSubsetSerializer(subsetInterfaceType),
                _parameters.CryptographyCodecProvider.GetCodec(subsetInterfaceType),
                _parameters.ConfigurationLogger);
        }
    }
}
