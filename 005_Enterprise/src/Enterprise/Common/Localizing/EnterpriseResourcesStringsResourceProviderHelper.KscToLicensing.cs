/*
 * Each method extends IResourceProvider and turns one fixed resource key into a string. It first
 * rejects a null provider with ArgumentNullException, then calls GetResource with the key and
 * casts the returned object to string. Most methods return that string untouched. The three that
 * take a parameter (two with expirationDate, one with daysTillTicketExpiration) then replace a
 * ##name## placeholder in the text with the caller's value. The methods keep no state and do not
 * call one another, so they can run in any order and as often as needed, each call going back to
 * the provider; every method name is GetString_ followed by the exact key it reads.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Enterprise.Common.Localizing
{
    public static
    partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Reads the Ksc_Event_ObjectDeletedFromBackup_DisplayName entry. Because this is an
        /// extension method, callers write provider.GetString_...() and the receiver arrives in
        /// resourceProvider; a static call with a null argument reaches the same check.
        /// </summary>
        public static
        string GetString_Ksc_Event_ObjectDeletedFromBackup_DisplayName(
            this IResourceProvider resourceProvider )
        {
            // The null test runs before any lookup, so a null receiver is reported as
            // ArgumentNullException here instead of a NullReferenceException from the GetResource
            // call below.
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            // GetResource returns object, and the explicit cast throws InvalidCastException if the
            // stored value is not a string. A null return passes through the cast and is handed
            // back to the caller as null.
            var result = (string) resourceProvider.GetResource(
                "Ksc_Event_ObjectDeletedFromBackup_DisplayName" );

            // The text goes back exactly as the provider supplied it, with no trimming, formatting
            // or placeholder work for this key.
            return result;
        }


        /// <summary>
        /// Same check, lookup and cast steps as the previous method, for the
        /// ObjectSavingToDiskRequested display name. Nothing is cached here, so every call asks the
        /// provider again.
        /// </summary>
        public static
        string GetString_Ksc_Event_ObjectSavingToDiskRequested_DisplayName(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            // A caller that needs this text several times can keep the returned string, since
            // strings are immutable and holding one cannot be affected by later calls.
            var result = (string) resourceProvider.GetResource(
                "Ksc_Event_ObjectSavingToDiskRequested_DisplayName" );

            return result;
        }


        /// <summary>
        /// Returns the SqlAccessRestored display-name entry. Like the other Ksc_Event_ readers, it
        /// takes only the provider and passes the result through unchanged.
        /// </summary>
        public static
        string GetString_Ksc_Event_SqlAccessRestored_DisplayName(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Ksc_Event_SqlAccessRestored_DisplayName" );

            return result;
        }


        /// <summary>
        /// Fetches the SubsetChanged display name. A missing entry is not replaced by a default
        /// here, so whatever the provider returns for an unknown key reaches the caller.
        /// </summary>
        public static
        string GetString_Ksc_Event_SubsetChanged_DisplayName(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Ksc_Event_SubsetChanged_DisplayName" );

            return result;
        }


        /// <summary>
        /// Fetches the UserChangedLicense display name, the last of the Ksc_Event_ display-name
        /// readers.
        /// </summary>
        public static
        string GetString_Ksc_Event_UserChangedLicense_DisplayName(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Ksc_Event_UserChangedLicense_DisplayName" );

            return result;
        }


        /// <summary>
        /// Reads KSC_LastUpdateAntivirusFailure. The upper-case KSC prefix differs from the
        /// Ksc_Event_ keys above, and each key is passed exactly as written, so its case counts as
        /// far as the provider's lookup distinguishes it.
        /// </summary>
        public static
        string GetString_KSC_LastUpdateAntivirusFailure(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "KSC_LastUpdateAntivirusFailure" );

            return result;
        }


        /// <summary>
        /// Returns the KSC_Licensing_InvalidityOtherReasons text as stored, without arguments.
        /// </summary>
        public static
        string GetString_KSC_Licensing_InvalidityOtherReasons(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "KSC_Licensing_InvalidityOtherReasons" );

            return result;
        }


        /// <summary>
        /// Unlike the parameterless readers, this one needs an expirationDate string, which it
        /// inserts into the template. The caller must format the date beforehand, because the
        /// method does no date handling of its own.
        /// </summary>
        public static
        string GetString_KSC_Licensing_InvalidityReasonExpired(
            this IResourceProvider resourceProvider,
            string expirationDate )
        {
            // The provider check comes first, so a null provider fails before expirationDate
            // matters. expirationDate itself is not checked for null.
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            // The template is fetched under the KSC_ key. The separate
            // Licensing_InvalidityReasonExpired reader further down uses a different key and takes
            // no date.
            var result = (string) resourceProvider.GetResource(
                "KSC_Licensing_InvalidityReasonExpired" );

            // String.Replace swaps every ordinal, case-sensitive occurrence of ##expirationDate##;
            // for example, expirationDate "E" turns "valid until ##expirationDate##." into "valid
            // until E.". A template without the placeholder comes back unchanged, a null
            // expirationDate removes the placeholder, and a null template makes this call throw
            // NullReferenceException.
            result = result.Replace( "##expirationDate##", expirationDate );
            
            // result now holds the substituted copy; Replace returns a new string and leaves the
            // one from the provider as it was.
            return result;
        }


        /// <summary>
        /// The _ForPlugin variant of the expired text takes no date and does no substitution, so a
        /// ##expirationDate## marker in its stored text would be returned literally.
        /// </summary>
        public static
        string GetString_KSC_Licensing_InvalidityReasonExpired_ForPlugin(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            // Only the KSC_ key with the _ForPlugin suffix is read here; the method never falls
            // back to the dated template above.
            var result = (string) resourceProvider.GetResource(
                "KSC_Licensing_InvalidityReasonExpired_ForPlugin" );

            return result;
        }


        /// <summary>
        /// Reads KSC_Licensing_InvalidityReasonNoDlpLicenseKey, a separate entry from the
        /// NoLicenseKey one that follows.
        /// </summary>
        public static
        string GetString_KSC_Licensing_InvalidityReasonNoDlpLicenseKey(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "KSC_Licensing_InvalidityReasonNoDlpLicenseKey" );

            return result;
        }


        /// <summary>
        /// Reads KSC_Licensing_InvalidityReasonNoLicenseKey. This key differs from the
        /// Licensing_InvalidityReasonNoLicenseKey key read further down; the two methods differ
        /// only by the KSC_ prefix in name and key.
        /// </summary>
        public static
        string GetString_KSC_Licensing_InvalidityReasonNoLicenseKey(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "KSC_Licensing_InvalidityReasonNoLicenseKey" );

            return result;
        }


        /// <summary>
        /// The second expirationDate method fetches KSC_Licensing_WillExpireSoon and applies the
        /// same single-placeholder substitution as the invalidity-expired reader.
        /// </summary>
        public static
        string GetString_KSC_Licensing_WillExpireSoon(
            this IResourceProvider resourceProvider,
            string expirationDate )
        {
            // Same null-provider guard; a null provider stops here before the template is
            // requested.
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            // The template must contain ##expirationDate## spelled exactly, with both pairs of
            // hash signs, for the date to appear.
            var result = (string) resourceProvider.GetResource(
                "KSC_Licensing_WillExpireSoon" );

            // Every occurrence is replaced, so a template that mentions the date twice shows it
            // twice: with expirationDate "E", "##expirationDate## (##expirationDate##)" becomes "E
            // (E)".
            result = result.Replace( "##expirationDate##", expirationDate );
            
            // Returns the new string; a null template would already have thrown in Replace above.
            return result;
        }


        /// <summary>
        /// The dateless counterpart of WillExpireSoon reads the _ForPlugin key and returns its text
        /// as stored.
        /// </summary>
        public static
        string GetString_KSC_Licensing_WillExpireSoon_ForPlugin(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "KSC_Licensing_WillExpireSoon_ForPlugin" );

            return result;
        }


        /// <summary>
        /// Reads KSC_ProductNamePrefix and returns it untouched, so any spacing or punctuation in
        /// the stored text is kept for callers that join it to other text.
        /// </summary>
        public static
        string GetString_KSC_ProductNamePrefix(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "KSC_ProductNamePrefix" );

            return result;
        }


        /// <summary>
        /// Reads KSC_ProductNotAccessibleProblem and returns it as is.
        /// </summary>
        public static
        string GetString_KSC_ProductNotAccessibleProblem(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "KSC_ProductNotAccessibleProblem" );

            return result;
        }


        /// <summary>
        /// Reads CYTAZO_CloudTimeout. The upper-case CYTAZO_ keys here and the mixed-case Cytazo
        /// keys below are different strings and are looked up as written.
        /// </summary>
        public static
        string GetString_CYTAZO_CloudTimeout(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "CYTAZO_CloudTimeout" );

            return result;
        }


        /// <summary>
        /// Reads CYTAZO_UseCloud with no substitution.
        /// </summary>
        public static
        string GetString_CYTAZO_UseCloud(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "CYTAZO_UseCloud" );

            return result;
        }


        /// <summary>
        /// First of four CytazoAgreement_ readers; each returns one stored caption or label and
        /// takes no arguments.
        /// </summary>
        public static
        string GetString_CytazoAgreement_DialogCaption(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "CytazoAgreement_DialogCaption" );

            return result;
        }


        /// <summary>
        /// Reads CytazoAgreement_IAcceptCytazoAgreement and returns it unchanged, so any line
        /// breaks or markup in the stored text reach the caller.
        /// </summary>
        public static
        string GetString_CytazoAgreement_IAcceptCytazoAgreement(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "CytazoAgreement_IAcceptCytazoAgreement" );

            return result;
        }


        /// <summary>
        /// Reads CytazoAgreement_CytazoAgreementWorksOnProfile, again without arguments.
        /// </summary>
        public static
        string GetString_CytazoAgreement_CytazoAgreementWorksOnProfile(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "CytazoAgreement_CytazoAgreementWorksOnProfile" );

            return result;
        }


        /// <summary>
        /// Reads CytazoAgreement_ShowCytazoAgreement, the last of the CytazoAgreement_ group.
        /// </summary>
        public static
        string GetString_CytazoAgreement_ShowCytazoAgreement(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "CytazoAgreement_ShowCytazoAgreement" );

            return result;
        }


        /// <summary>
        /// Reads CytazoRoutesNotFound, a key with no separator after Cytazo, and returns it as
        /// stored.
        /// </summary>
        public static
        string GetString_CytazoRoutesNotFound(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "CytazoRoutesNotFound" );

            return result;
        }


        /// <summary>
        /// Starts the Licensing_ keys, which carry no KSC_ prefix; this one returns the
        /// ActivationAttemptsExhausted text.
        /// </summary>
        public static
        string GetString_Licensing_ActivationAttemptsExhausted(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_ActivationAttemptsExhausted" );

            return result;
        }


        /// <summary>
        /// Returns the Licensing_ActivationCodeBlocked text. From here to the end, every method is
        /// parameterless except the days-till-ticket reader.
        /// </summary>
        public static
        string GetString_Licensing_ActivationCodeBlocked(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_ActivationCodeBlocked" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_ActivationCodeDoesNotMatch as stored.
        /// </summary>
        public static
        string GetString_Licensing_ActivationCodeDoesNotMatch(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_ActivationCodeDoesNotMatch" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_ActivationCountLimitIsReached as stored.
        /// </summary>
        public static
        string GetString_Licensing_ActivationCountLimitIsReached(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_ActivationCountLimitIsReached" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_ActivationKeyGracePeriodStatus. Although the key names a status, the
        /// method takes no argument and fills nothing in.
        /// </summary>
        public static
        string GetString_Licensing_ActivationKeyGracePeriodStatus(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_ActivationKeyGracePeriodStatus" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_ActivationPeriodExpired, a key separate from both
        /// InvalidityReasonExpired keys.
        /// </summary>
        public static
        string GetString_Licensing_ActivationPeriodExpired(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_ActivationPeriodExpired" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_AddAdditionalKeySuggestion, a different entry from the
        /// AddKeySuggestion text read next.
        /// </summary>
        public static
        string GetString_Licensing_AddAdditionalKeySuggestion(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_AddAdditionalKeySuggestion" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_AddKeySuggestion unchanged.
        /// </summary>
        public static
        string GetString_Licensing_AddKeySuggestion(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_AddKeySuggestion" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_AddLicense unchanged.
        /// </summary>
        public static
        string GetString_Licensing_AddLicense(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_AddLicense" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_BaseSubsystemName unchanged.
        /// </summary>
        public static
        string GetString_Licensing_BaseSubsystemName(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_BaseSubsystemName" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_BlackListCorrupted. The spelling BlackList here differs from Blacklist
        /// and BlackListed in later keys, and each is looked up exactly as written.
        /// </summary>
        public static
        string GetString_Licensing_BlackListCorrupted(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_BlackListCorrupted" );

            return result;
        }


        /// <summary>
        /// Returns Licensing_CantBeUsedAsReserved; a separate method below reads the
        /// InvalidityReason form of this key.
        /// </summary>
        public static
        string GetString_Licensing_CantBeUsedAsReserved(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantBeUsedAsReserved" );

            return result;
        }


        /// <summary>
        /// First of the Licensing_CantReg keys; this one reads CantRegBetaKeyForRelease.
        /// </summary>
        public static
        string GetString_Licensing_CantRegBetaKeyForRelease(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegBetaKeyForRelease" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegConflictsWithCommercial; its InvalidityReason counterpart is a
        /// distinct key.
        /// </summary>
        public static
        string GetString_Licensing_CantRegConflictsWithCommercial(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegConflictsWithCommercial" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegExpiredNonCommercialKey.
        /// </summary>
        public static
        string GetString_Licensing_CantRegExpiredNonCommercialKey(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegExpiredNonCommercialKey" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegExpiredReserveKey.
        /// </summary>
        public static
        string GetString_Licensing_CantRegExpiredReserveKey(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegExpiredReserveKey" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegKeyBlacklisted.
        /// </summary>
        public static
        string GetString_Licensing_CantRegKeyBlacklisted(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegKeyBlacklisted" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegKeyCreationDateInvalid. It takes no date and substitutes nothing,
        /// so the returned text carries no date value.
        /// </summary>
        public static
        string GetString_Licensing_CantRegKeyCreationDateInvalid(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegKeyCreationDateInvalid" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegKeyInstallDateInvalid, likewise with no date argument.
        /// </summary>
        public static
        string GetString_Licensing_CantRegKeyInstallDateInvalid(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegKeyInstallDateInvalid" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegNonBetaForBeta, the mirror key of CantRegBetaKeyForRelease above.
        /// </summary>
        public static
        string GetString_Licensing_CantRegNonBetaForBeta(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegNonBetaForBeta" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegNonValidReserveKey.
        /// </summary>
        public static
        string GetString_Licensing_CantRegNonValidReserveKey(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegNonValidReserveKey" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegReserveKeyExpiredBeforeActive.
        /// </summary>
        public static
        string GetString_Licensing_CantRegReserveKeyExpiredBeforeActive(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegReserveKeyExpiredBeforeActive" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegSecondTrial.
        /// </summary>
        public static
        string GetString_Licensing_CantRegSecondTrial(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegSecondTrial" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegSignError.
        /// </summary>
        public static
        string GetString_Licensing_CantRegSignError(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegSignError" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegSubscriptionKeyAsReserved.
        /// </summary>
        public static
        string GetString_Licensing_CantRegSubscriptionKeyAsReserved(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegSubscriptionKeyAsReserved" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantRegTrialPeriodIsOver, the last of the CantReg group.
        /// </summary>
        public static
        string GetString_Licensing_CantRegTrialPeriodIsOver(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantRegTrialPeriodIsOver" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CantReplaceValidKeyWithExpired, which uses CantReplace rather than
        /// CantReg in its key.
        /// </summary>
        public static
        string GetString_Licensing_CantReplaceValidKeyWithExpired(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CantReplaceValidKeyWithExpired" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CouldNotConnect; it only returns text and opens no connection.
        /// </summary>
        public static
        string GetString_Licensing_CouldNotConnect(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CouldNotConnect" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_CouldNotResolveProxy.
        /// </summary>
        public static
        string GetString_Licensing_CouldNotResolveProxy(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_CouldNotResolveProxy" );

            return result;
        }


        /// <summary>
        /// This is the only Licensing_ method with a parameter. daysTillTicketExpiration arrives as
        /// a string, so the caller must convert any number before the call.
        /// </summary>
        public static
        string GetString_Licensing_DaysTillTicketExpiration(
            this IResourceProvider resourceProvider,
            string daysTillTicketExpiration )
        {
            // Null-provider guard as elsewhere. daysTillTicketExpiration is not validated, so a
            // negative or non-numeric string is inserted as given.
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            // The template is expected to hold ##daysTillTicketExpiration##, whose name matches
            // the parameter.
            var result = (string) resourceProvider.GetResource(
                "Licensing_DaysTillTicketExpiration" );

            // With daysTillTicketExpiration "7", "Expires in ##daysTillTicketExpiration## days"
            // becomes "Expires in 7 days". A null value removes the placeholder, and a null
            // template throws NullReferenceException here.
            result = result.Replace( "##daysTillTicketExpiration##", daysTillTicketExpiration );
            
            // Returns the substituted copy.
            return result;
        }


        /// <summary>
        /// Reads Licensing_DeleteLicenseQuestion; the method only supplies the text and deletes
        /// nothing.
        /// </summary>
        public static
        string GetString_Licensing_DeleteLicenseQuestion(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_DeleteLicenseQuestion" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_EmptyExpirationDate. Despite the name, it takes no date and substitutes
        /// nothing.
        /// </summary>
        public static
        string GetString_Licensing_EmptyExpirationDate(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_EmptyExpirationDate" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_ExpiredAsReserve; the InvalidityReasonExpiredAsReserve reader below uses
        /// a separate key.
        /// </summary>
        public static
        string GetString_Licensing_ExpiredAsReserve(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_ExpiredAsReserve" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_FetchingData.
        /// </summary>
        public static
        string GetString_Licensing_FetchingData(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_FetchingData" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_Filter_Title.
        /// </summary>
        public static
        string GetString_Licensing_Filter_Title(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_Filter_Title" );

            return result;
        }


        /// <summary>
        /// First of four Licensing_FunctionalityLevel keys; this one reads FullFunctionality.
        /// </summary>
        public static
        string GetString_Licensing_FunctionalityLevelFullFunctionality(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_FunctionalityLevelFullFunctionality" );

            return result;
        }


        /// <summary>
        /// Reads FunctionalityLevelFunctionWithoutUpdates.
        /// </summary>
        public static
        string GetString_Licensing_FunctionalityLevelFunctionWithoutUpdates(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_FunctionalityLevelFunctionWithoutUpdates" );

            return result;
        }


        /// <summary>
        /// Reads FunctionalityLevelNoFeatures.
        /// </summary>
        public static
        string GetString_Licensing_FunctionalityLevelNoFeatures(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_FunctionalityLevelNoFeatures" );

            return result;
        }


        /// <summary>
        /// Reads FunctionalityLevelOnlyUpdates, the last of the four.
        /// </summary>
        public static
        string GetString_Licensing_FunctionalityLevelOnlyUpdates(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_FunctionalityLevelOnlyUpdates" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_GetDateError; like the others, it performs no date work itself.
        /// </summary>
        public static
        string GetString_Licensing_GetDateError(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_GetDateError" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_GetTrustedCa. It only fetches text and does nothing with certificates.
        /// </summary>
        public static
        string GetString_Licensing_GetTrustedCa(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_GetTrustedCa" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_InconsistentUpdate, which is not the same key as
        /// Licensing_InvalidityReasonInconsistentUpdate.
        /// </summary>
        public static
        string GetString_Licensing_InconsistentUpdate(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InconsistentUpdate" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_InvalidActivationCode.
        /// </summary>
        public static
        string GetString_Licensing_InvalidActivationCode(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidActivationCode" );

            return result;
        }


        /// <summary>
        /// Starts the Licensing_InvalidityReason group; this one reads InvalidityReasonBlackListed.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonBlackListed(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonBlackListed" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonCantBeUsedAsReserved.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonCantBeUsedAsReserved(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonCantBeUsedAsReserved" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonConflictsWithCommercial.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonConflictsWithCommercial(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonConflictsWithCommercial" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonCorrupted.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonCorrupted(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonCorrupted" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_InvalidityReasonExpired. Unlike
        /// GetString_KSC_Licensing_InvalidityReasonExpired, it has no expirationDate parameter and
        /// never substitutes, so a caller that needs the date in the text must use the KSC_ method.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonExpired(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonExpired" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonExpiredAsReserve.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonExpiredAsReserve(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonExpiredAsReserve" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonIllegalUpdate.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonIllegalUpdate(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonIllegalUpdate" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonInconsistentUpdate.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonInconsistentUpdate(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonInconsistentUpdate" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonInvalidBlacklist, spelled with a lower-case l unlike BlackListed
        /// above.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonInvalidBlacklist(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonInvalidBlacklist" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonKeyCreationDateInvalid, the InvalidityReason form of the CantReg
        /// creation-date key.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonKeyCreationDateInvalid(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonKeyCreationDateInvalid" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonKeyInstallDateInvalid.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonKeyInstallDateInvalid(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonKeyInstallDateInvalid" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_InvalidityReasonNoLicenseKey, the unprefixed twin of the KSC_ reader
        /// above.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonNoLicenseKey(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonNoLicenseKey" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonNotSigned.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonNotSigned(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonNotSigned" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonSubscriptionAsReserved.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonSubscriptionAsReserved(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonSubscriptionAsReserved" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonTrialAlreadyInUse.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonTrialAlreadyInUse(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonTrialAlreadyInUse" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonTrialPeriodIsOver.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonTrialPeriodIsOver(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonTrialPeriodIsOver" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonValid. It sits in the same group as the failure reasons and is
        /// fetched the same way.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonValid(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonValid" );

            return result;
        }


        /// <summary>
        /// Reads InvalidityReasonWrongProduct, the last of the InvalidityReason group.
        /// </summary>
        public static
        string GetString_Licensing_InvalidityReasonWrongProduct(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_InvalidityReasonWrongProduct" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyDoesNotProvideSupport.
        /// </summary>
        public static
        string GetString_Licensing_KeyDoesNotProvideSupport(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyDoesNotProvideSupport" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyExpiredBeforeUpdateDate; no date is passed in or filled in.
        /// </summary>
        public static
        string GetString_Licensing_KeyExpiredBeforeUpdateDate(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyExpiredBeforeUpdateDate" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyIsAbsent, a separate key from KeyTypeAbsent below.
        /// </summary>
        public static
        string GetString_Licensing_KeyIsAbsent(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyIsAbsent" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyIsInvalid.
        /// </summary>
        public static
        string GetString_Licensing_KeyIsInvalid(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyIsInvalid" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyIsWrongForProduct.
        /// </summary>
        public static
        string GetString_Licensing_KeyIsWrongForProduct(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyIsWrongForProduct" );

            return result;
        }


        /// <summary>
        /// First of the Licensing_KeyType keys; this one reads KeyTypeAbsent.
        /// </summary>
        public static
        string GetString_Licensing_KeyTypeAbsent(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyTypeAbsent" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyTypeBeta.
        /// </summary>
        public static
        string GetString_Licensing_KeyTypeBeta(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyTypeBeta" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyTypeCommercial.
        /// </summary>
        public static
        string GetString_Licensing_KeyTypeCommercial(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyTypeCommercial" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyTypeOEM; the key keeps its upper-case suffix exactly as written.
        /// </summary>
        public static
        string GetString_Licensing_KeyTypeOEM(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyTypeOEM" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyTypeSubscription, a separate entry from the SubscriptionProtection
        /// key read next.
        /// </summary>
        public static
        string GetString_Licensing_KeyTypeSubscription(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyTypeSubscription" );

            return result;
        }


        /// <summary>
        /// Reads Licensing_KeyTypeSubscriptionProtection, the last method; like the rest, it
        /// returns the stored text unchanged.
        /// </summary>
        public static
        string GetString_Licensing_KeyTypeSubscriptionProtection(
            this IResourceProvider resourceProvider )
        {
            if (resourceProvider == null)
                throw new ArgumentNullException(
                    "resourceProviders!" );

            var result = (string) resourceProvider.GetResource(
                "Licensing_KeyTypeSubscriptionProtection" );

            return result;
        }
    }
}
