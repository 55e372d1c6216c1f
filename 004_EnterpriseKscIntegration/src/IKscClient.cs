/*
 * Client-side contract covering everything read from or applied to the application: status,
 * properties, running check, events, license info, updater configuration, statistics and license
 * keys.
 */
using System;
using System.Collections.Generic;
using Enterprise.Ksc.Integration.HsdpStatuses;
using Enterprise.Ksc.Integration.Interfaces;
using Enterprise.Ksc.Integration.KscApplicationProperties;
using Enterprise.Ksc.Integration.Updater;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Ksc.Integration
{
    public interface IKscClient
    {
        ApplicationStatus GetApplicationStatus();

        ApplicationProperties GetApplicationProperties();

        Boolean IsProductRunning();

        IEnumerable<KscEvent> GetKscEvents();

        LicensingStatusInfo2 GetLicenseInfo();

        UpdaterConfiguration GetUpdaterConfiguration();
        /// <summary>
        /// The statistics text comes back through the out parameter, alongside a boolean success
        /// result.
        /// </summary>
        bool TryGetStatistics(string dashboardId, DateTime start, DateTime end, out string statistics);
        bool IsLicenseApplicable(byte[] license);
        void ApplyLicense(byte[] license, bool isBaseKey);
    }
}
