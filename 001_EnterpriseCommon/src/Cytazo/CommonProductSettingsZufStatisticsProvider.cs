/*
 * Builds the product-settings report as XML. A subclass creates the settings object, the base
 * fills in machine, licence and integration-usage fields that every product shares, and the object
 * is serialized to a string. The usage values come from GetAndReset calls, so they are fetched on
 * every GetSettings call.
 */
using Enterprise.Common.Helpers;
using Enterprise.Common.Licensing;
using Enterprise.Common.XmlSerialization;
using System;
using System.Xml.Serialization;

namespace Enterprise.Common.Cytazo
{
    public abstract class CommonProductSettingsZufStatisticsProvider : IProductSettingsZufStatisticsProvider
    {
        private readonly IXmlSerializer _xmlSerializer;
        private readonly IIntegrationWithExternalServicesHistoryProvider _integrationWithExternalServicesHistoryProvider;

        protected CommonProductSettingsZufStatisticsProvider(
            ILicensingStatusProvider baseLicensingStatusProvider,
            IXmlSerializer xmlSerializer, 
            IIntegrationWithExternalServicesHistoryProvider integrationWithExternalServicesHistoryProvider)
        {
            BaseLicensingStatusProvider = baseLicensingStatusProvider;
            _xmlSerializer = xmlSerializer;
            _integrationWithExternalServicesHistoryProvider = integrationWithExternalServicesHistoryProvider;
        }

        public string GetSettings()
        {
            // Shared fields are written after CreateProductSettings returns, so they overwrite any
            // values the subclass put in them. Subclass-only fields are kept.
            var productStatisticAdditionalInfo = FillCommonSettings(CreateProductSettings());

            return _xmlSerializer.Serialize(productStatisticAdditionalInfo, false);
        }

        protected ILicensingStatusProvider BaseLicensingStatusProvider { get; }

        /// <summary>
        /// Called on every GetSettings. FillCommonSettings mutates the returned object, so
        /// returning one shared instance would have its common fields rewritten each time.
        /// </summary>
        protected abstract CommonProductStatisticAdditionalInfo CreateProductSettings();

        private CommonProductStatisticAdditionalInfo FillCommonSettings(CommonProductStatisticAdditionalInfo additionalInfo)
        {
            additionalInfo.MemorySizeInMb = MemoryHelper.GetTotalPhysicalMemory();
            additionalInfo.ProcessorCount = Environment.ProcessorCount;
            // The key type enum is stored as its integer value, so the XML carries a number rather
            // than the enum name.
            additionalInfo.BaseLicenseKeyType = (int) BaseLicensingStatusProvider.GetLicensingStatusInfo().ActiveKey.Type;
            additionalInfo.IsScomUsed = _integrationWithExternalServicesHistoryProvider.GetAndResetIsScomUsedFlag();
            additionalInfo.KscUsageFlag = (int) _integrationWithExternalServicesHistoryProvider.GetAndResetKscUsageHistory();

            return additionalInfo;
        }
    }

    /// <summary>
    /// The short XmlElement names are the element names in the serialized report, so renaming one
    /// changes the output format. AntiphishingEnabled and BackupObjectsCount are not set by the
    /// base class and stay false and 0 unless a subclass fills them.
    /// </summary>
    [Serializable]
    public class CommonProductStatisticAdditionalInfo
    {
        [XmlElement("l")]
        public int BaseLicenseKeyType { get; set; }

        [XmlElement("pr")]
        public int ProcessorCount { get; set; }

        [XmlElement("m")]
        public ulong MemorySizeInMb { get; set; }

        [XmlElement("ap")]
        public bool AntiphishingEnabled { get; set; }

        [XmlElement("b")]
        public int BackupObjectsCount { get; set; }

        [XmlElement("scom")]
        public bool IsScomUsed { get; set; }

        [XmlElement("ksc")]
        public int KscUsageFlag { get; set; }
    }
}
