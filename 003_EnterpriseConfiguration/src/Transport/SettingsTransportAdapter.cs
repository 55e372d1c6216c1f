/*
 * Exposes a Type-keyed transport as a string-keyed settings service, resolving each incoming type
 * name to a registered settings type before forwarding.
 */
namespace Enterprise.Configuration.Transport
{
    using System;
    using System.Threading.Tasks;
    using Enterprise.Common.Configuration;
    using Enterprise.Configuration.SubsetTraits;

    public class SettingsTransportAdapter : ISettingsService
    {
        private readonly ISettingsTransport _adapted;
        private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;

        public SettingsTransportAdapter(ISettingsTransport adapted, ISubsetDescriptionProvider subsetDescriptionProvider)
        {
            _adapted = adapted;
            _subsetDescriptionProvider = subsetDescriptionProvider;
        }

        public Task SetSerializedSettingsAsync(string settingsTypeName, string serializedSettings)
        {
            return _adapted.SetSerializedSettingsAsync(GetSettingsType(settingsTypeName), serializedSettings);
        }

        public Task<string> GetSerializedSettingsAsync(string settingsTypeName)
        {
            return _adapted.GetSerializedSettingsAsync(GetSettingsType(settingsTypeName));
        }

        private Type GetSettingsType(string settingsTypeName)
        {
            // The name is reduced by SubsetsHelper and then matched case-insensitively against
            // registered simple names, so an unknown name throws here, synchronously, before the
            // transport is called.
            return _subsetDescriptionProvider.GetSubsetType(SubsetsHelper.GetSubsetNameByAssemblyQualifiedName(settingsTypeName));
        }
    }
}
