/*
 * Exposes a string-keyed settings service as a Type-keyed transport: each call converts the type
 * to a subset name and forwards it, returning the service's task directly.
 */
namespace Enterprise.Configuration.Transport
{
    using System;
    using System.Threading.Tasks;
    using Enterprise.Common.Configuration;

    public sealed class SettingsServiceToTransportAdapter : ISettingsTransport
    {
        private readonly ISettingsService _adapted;

        public SettingsServiceToTransportAdapter(ISettingsService adapted)
        {
            _adapted = adapted;
        }

        public Task<string> GetSerializedSettingsAsync(Type settingsType)
        {
            return _adapted.GetSerializedSettingsAsync(GetSettingsTypeName(settingsType));
        }

        public Task SetSerializedSettingsAsync(Type settingsType, string serializedSettings)
        {
            return _adapted.SetSerializedSettingsAsync(GetSettingsTypeName(settingsType), serializedSettings);
        }

        private static string GetSettingsTypeName(Type settingsType)
        {
            // Derives the name from the assembly-qualified name; SettingsTransportAdapter passes
            // incoming names through the same helper before resolving them back to a type.
            return SubsetsHelper.GetSubsetNameByAssemblyQualifiedName(settingsType.AssemblyQualifiedName);
        }
    }
}
