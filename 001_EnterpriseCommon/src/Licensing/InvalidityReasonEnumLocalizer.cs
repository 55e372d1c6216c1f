/*
 * Pairs every license invalidity reason with user-facing text from the supplied resource provider
 * and returns a new dictionary on each call. Most reasons read a string named after themselves. A
 * block of subscription and activation-key reasons falls back to the no-license-key string, and
 * the grace-period status reads a string outside the invalidity-reason naming pattern.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Common.Licensing {
    public sealed class InvalidityReasonEnumLocalizer : EnumLocalizer<InvalidityReason> {
        /// <summary>
        /// Each call runs all 26 resource getters again and returns a new dictionary that only the
        /// caller holds, so edits to it affect no other caller.
        /// </summary>
        public override IDictionary<InvalidityReason, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider) {
            // The collection initializer calls Add for each row, so listing the same reason twice
            // would throw ArgumentException when this method runs, not when it compiles. Values
            // need not be unique. The seven rows from InvalidSubscriptionExpirationDate through
            // ActivationKeyInvalidActivationDate all return the same text as NoLicenseKey, so
            // eight reasons share one message, and the text alone cannot tell which of them
            // applied. Valid also has a row, so a good license is described through the same
            // lookup as a failing one.
            return new Dictionary<InvalidityReason, string> {
                { InvalidityReason.Corrupted,                       resourceProvider.GetString_Licensing_InvalidityReasonCorrupted() },
                { InvalidityReason.Expired,                         resourceProvider.GetString_Licensing_InvalidityReasonExpired() },
                { InvalidityReason.NoLicenseKey,                    resourceProvider.GetString_Licensing_InvalidityReasonNoLicenseKey() },
                { InvalidityReason.Valid,                           resourceProvider.GetString_Licensing_InvalidityReasonValid() },
                { InvalidityReason.NotSigned,                       resourceProvider.GetString_Licensing_InvalidityReasonNotSigned() },
                { InvalidityReason.WrongProduct,                    resourceProvider.GetString_Licensing_InvalidityReasonWrongProduct() },
                { InvalidityReason.BlackListed,                     resourceProvider.GetString_Licensing_InvalidityReasonBlackListed() },
                { InvalidityReason.IllegalUpdate,                   resourceProvider.GetString_Licensing_InvalidityReasonIllegalUpdate() },
                { InvalidityReason.InconsistentUpdate,              resourceProvider.GetString_Licensing_InvalidityReasonInconsistentUpdate() },
                { InvalidityReason.KeyCreationDateInvalid,          resourceProvider.GetString_Licensing_InvalidityReasonKeyCreationDateInvalid() },
                { InvalidityReason.TrialAlreadyInUse,               resourceProvider.GetString_Licensing_InvalidityReasonTrialAlreadyInUse() },
                { InvalidityReason.InvalidBlacklist,                resourceProvider.GetString_Licensing_InvalidityReasonInvalidBlacklist() },
                { InvalidityReason.CantBeUsedAsReserved,            resourceProvider.GetString_Licensing_InvalidityReasonCantBeUsedAsReserved() },
                { InvalidityReason.ExpiredAsReserve,                resourceProvider.GetString_Licensing_InvalidityReasonExpiredAsReserve() },
                { InvalidityReason.KeyInstallDateInvalid,           resourceProvider.GetString_Licensing_InvalidityReasonKeyInstallDateInvalid() },
                { InvalidityReason.TrialPeriodIsOver,               resourceProvider.GetString_Licensing_InvalidityReasonTrialPeriodIsOver() },
                { InvalidityReason.ConflictsWithCommercial,         resourceProvider.GetString_Licensing_InvalidityReasonConflictsWithCommercial() },
                { InvalidityReason.SubscriptionAsReserved,          resourceProvider.GetString_Licensing_InvalidityReasonSubscriptionAsReserved() },
                { InvalidityReason.InvalidSubscriptionExpirationDate, resourceProvider.GetString_Licensing_InvalidityReasonNoLicenseKey() },
                { InvalidityReason.InvalidSubscriptionActivationDate, resourceProvider.GetString_Licensing_InvalidityReasonNoLicenseKey() },
                { InvalidityReason.SubscriptionKeysNotConsistent, resourceProvider.GetString_Licensing_InvalidityReasonNoLicenseKey() },
                { InvalidityReason.SubscriptionNotActive, resourceProvider.GetString_Licensing_InvalidityReasonNoLicenseKey() },
                { InvalidityReason.ActivationKeySigInconsistent, resourceProvider.GetString_Licensing_InvalidityReasonNoLicenseKey() },
                { InvalidityReason.ActivationKeyInvalidExpirationDate, resourceProvider.GetString_Licensing_InvalidityReasonNoLicenseKey() },
                { InvalidityReason.ActivationKeyInvalidActivationDate, resourceProvider.GetString_Licensing_InvalidityReasonNoLicenseKey() },
                { InvalidityReason.ActivationKeyGracePeriodStatus, resourceProvider.GetString_Licensing_ActivationKeyGracePeriodStatus() }
            };
        }
    }
}
