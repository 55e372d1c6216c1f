/*
 * Base for storages that keep a subset as one string. Save serializes the subset to formatted XML,
 * encodes it with the configured codec and hands the text to SaveCore. Load reverses that path
 * through LoadCore, decoding and then deserializing. Derived classes supply only the raw read,
 * write, delete and availability check. A subset counts as available only when data exists,
 * decodes without a CryptographicException and carries the current version on its root element;
 * otherwise Load returns an unavailable result.
 */
using System;
using System.Security.Cryptography;
using Enterprise.Common;
using Enterprise.Common.Threading;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Configuration.Storage
{
    public abstract class SerializableConfigurationStorage : ISubsetStorage
    {
        private readonly SerializableConfigurationStorageParameters _parameters;

        protected SerializableConfigurationStorage(
            SerializableConfigurationStorageParameters parameters)
        {
            _parameters = parameters;
        }

        public Type SettingsType
        {
            get { return _parameters.SettingsType; }
        }

        public virtual void Save(object subset)
        {
            string encodedData = Encode(Serialize(subset));
            SaveCore(encodedData);
        }

        public abstract void Delete();

        public virtual SubsetLoadingResult Load()
        {
            // CanProvideValue runs first and reads the data once; the loader lambda runs only when
            // it returned true, and it reads LoadCore a second time.
            return new SubsetLoadingResult(CanProvideValue(), () =>
            {
                string data;
                // On this second read, a failed decode trips the guard with the subset type in its
                // message instead of deserializing null.
                Guard.CheckTrue(TryDecode(LoadCore(), out data), $"Subset {SettingsType} cannot be decoded");
                return Deserialize(data);
            });
        }

        protected abstract bool IsSubsetDataAvailable();

        protected abstract void SaveCore(string serializedConfiguration);

        protected abstract string LoadCore();

        private bool CanProvideValue()
        {
            if (!IsSubsetDataAvailable()) return false;

            var serializedConfiguration = LoadCore();

            string data;
            if (!TryDecode(serializedConfiguration, out data)) return false;

            // The version check's result is taken synchronously, since CanProvideValue itself is
            // not async.
            var isDataLatestVersion = _parameters.SubsetSerializer.CheckSubsetVersionAsync(data).GetResult();

            // Data with a wrong root or version is logged with its raw, still encoded text and
            // treated as absent. A failed decode returns false earlier without any log entry.
            if (!isDataLatestVersion)
                _parameters.ConfigurationLogger.LogSubsetIsCorrupted(serializedConfiguration);

            return isDataLatestVersion;
        }

        private string Encode(string serializedSubset)
        {
            return _parameters.CryptographyCodec.Encode(serializedSubset);
        }

        /// <summary>
        /// Only CryptographicException counts as undecodable; any other exception from the codec
        /// propagates to the caller.
        /// </summary>
        private bool TryDecode(string subsetData, out string result)
        {
            result = null;
            try
            {
                result = _parameters.CryptographyCodec.Decode(subsetData);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        private string Serialize(object subset)
        {
            return _parameters.SubsetSerializer.Serialize(subset, true);
        }

        private object Deserialize(string serializedConfiguration)
        {
            return _parameters.SubsetSerializer.Deserialize(serializedConfiguration);
        }
    }
}
