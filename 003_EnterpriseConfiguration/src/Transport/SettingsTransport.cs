/*
 * Serves settings as serialized XML text: a get loads the current subset for the type and
 * serializes it, and a set deserializes the text into that type and saves it through the
 * configuration manager.
 */
namespace Enterprise.Configuration.Transport
{
    using System;
    using System.Threading.Tasks;
    using Enterprise.Configuration.Storage;

    public sealed class SettingsTransport : ISettingsTransport
    {
        private readonly IConfigurationLoader _configurationLoader;
        private readonly IConfigurationManager _configurationSaver;
        private readonly IXmlSubsetSerializerProvider _xmlSubsetSerializerProvider;

        public SettingsTransport(IConfigurationLoader configurationLoader, IConfigurationManager configurationSaver, IXmlSubsetSerializerProvider xmlSubsetSerializerProvider)
        {
            _configurationLoader = configurationLoader;
            _configurationSaver = configurationSaver;
            _xmlSubsetSerializerProvider = xmlSubsetSerializerProvider;
        }

        public async Task<string> GetSerializedSettingsAsync(Type settingsType)
        {
            // Loading finishes before serialization starts; both steps are awaited in that order.
            return await _xmlSubsetSerializerProvider.SerializeSubsetAsync(await _configurationLoader.LoadAsync(settingsType));
        }

        public async Task SetSerializedSettingsAsync(Type settingsType, string serializedSettings)
        {
            // Deserialization happens before any save, so text that fails to deserialize leaves
            // stored settings untouched.
            var deserializedSettings = await _xmlSubsetSerializerProvider.DeserializeSubsetAsync(settingsType, serializedSettings);
            await _configurationSaver.SaveAsync(deserializedSettings);
        }
    }
}
