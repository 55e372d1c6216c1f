namespace EnterpriseResources.Properties {
    public partial class Resources {
        
        public static string Installer_WixUIPrint {
            get {
                return ResourceManager.GetString("Installer_WixUIPrint", resourceCulture);
            }
        }
        
        public static string Installer_WixUIRetry {
            get {
                return ResourceManager.GetString("Installer_WixUIRetry", resourceCulture);
            }
        }
        
        public static string Installer_WixUIYes {
            get {
                return ResourceManager.GetString("Installer_WixUIYes", resourceCulture);
            }
        }
        
        public static string InstallerAction_CheckMmcUpdate {
            get {
                return ResourceManager.GetString("InstallerAction_CheckMmcUpdate", resourceCulture);
            }
        }
        
        public static string InstallerAction_CheckServicePortIsFree {
            get {
                return ResourceManager.GetString("InstallerAction_CheckServicePortIsFree", resourceCulture);
            }
        }
        
        public static string InstallerAction_MmcUpdateNotInstalled {
            get {
                return ResourceManager.GetString("InstallerAction_MmcUpdateNotInstalled", resourceCulture);
            }
        }
        
        public static string InstallerAction_ServicePortIsOccupied {
            get {
                return ResourceManager.GetString("InstallerAction_ServicePortIsOccupied", resourceCulture);
            }
        }
        
        public static string InstallerAction_UnableToCreateSomeAdGroups {
            get {
                return ResourceManager.GetString("InstallerAction_UnableToCreateSomeAdGroups", resourceCulture);
            }
        }
        
        public static string KSC_AccessDeniedProblem {
            get {
                return ResourceManager.GetString("KSC_AccessDeniedProblem", resourceCulture);
            }
        }
        
        public static string KSC_AvBasesOutdated {
            get {
                return ResourceManager.GetString("KSC_AvBasesOutdated", resourceCulture);
            }
        }
        
        public static string KSC_AvBasesOutdatedForPlugin {
            get {
                return ResourceManager.GetString("KSC_AvBasesOutdatedForPlugin", resourceCulture);
            }
        }
        
        public static string KSC_Dlp_TurnedOff {
            get {
                return ResourceManager.GetString("KSC_Dlp_TurnedOff", resourceCulture);
            }
        }
        
        public static string KSC_Dlp_WorkWithError {
            get {
                return ResourceManager.GetString("KSC_Dlp_WorkWithError", resourceCulture);
            }
        }
        
        public static string KSC_DlpLicensing_InvalidityOtherReasons {
            get {
                return ResourceManager.GetString("KSC_DlpLicensing_InvalidityOtherReasons", resourceCulture);
            }
        }
        
        public static string KSC_DlpLicensing_InvalidityReasonExpired {
            get {
                return ResourceManager.GetString("KSC_DlpLicensing_InvalidityReasonExpired", resourceCulture);
            }
        }
        
        public static string KSC_DlpLicensing_InvalidityReasonExpired_ForPlugin {
            get {
                return ResourceManager.GetString("KSC_DlpLicensing_InvalidityReasonExpired_ForPlugin", resourceCulture);
            }
        }
        
        public static string KSC_DlpLicensing_WillExpireSoon {
            get {
                return ResourceManager.GetString("KSC_DlpLicensing_WillExpireSoon", resourceCulture);
            }
        }
        
        public static string KSC_DlpLicensing_WillExpireSoon_ForPlugin {
            get {
                return ResourceManager.GetString("KSC_DlpLicensing_WillExpireSoon_ForPlugin", resourceCulture);
            }
        }
        
        public static string KSC_Event_AvBasesExpired {
            get {
                return ResourceManager.GetString("KSC_Event_AvBasesExpired", resourceCulture);
            }
        }
        
        public static string Ksc_Event_AvBasesUpdateRestored_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AvBasesUpdateRestored_DisplayName", resourceCulture);
            }
        }
        
        public static string KSC_Event_BaseLicenseExpired {
            get {
                return ResourceManager.GetString("KSC_Event_BaseLicenseExpired", resourceCulture);
            }
        }
        
        public static string KSC_Event_BaseLicenseIsMissing {
            get {
                return ResourceManager.GetString("KSC_Event_BaseLicenseIsMissing", resourceCulture);
            }
        }
        
        public static string KSC_Event_BasesUpdateError {
            get {
                return ResourceManager.GetString("KSC_Event_BasesUpdateError", resourceCulture);
            }
        }
        
        public static string KSC_Event_ComponentError {
            get {
                return ResourceManager.GetString("KSC_Event_ComponentError", resourceCulture);
            }
        }
        
        public static string Ksc_Event_DlpIncidentCreated_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_DlpIncidentCreated_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_DlpIncidentDataArchivingRequested_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_DlpIncidentDataArchivingRequested_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_DlpIncidentDataSavingRequested_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_DlpIncidentDataSavingRequested_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_DlpSwitchedOff_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_DlpSwitchedOff_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_DlpSwitchedOn_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_DlpSwitchedOn_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_DlpVendorCategoriesWereAdded_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_DlpVendorCategoriesWereAdded_DisplayName", resourceCulture);
            }
        }
        
        public static string KSC_Event_FallbackModeIsEnabled {
            get {
                return ResourceManager.GetString("KSC_Event_FallbackModeIsEnabled", resourceCulture);
            }
        }
        
        public static string Ksc_Event_LicenseChanged_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_LicenseChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_LicensingExpiration_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_LicensingExpiration_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_ObjectDeletedFromBackup_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_ObjectDeletedFromBackup_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_ObjectSavingToDiskRequested_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_ObjectSavingToDiskRequested_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_SqlAccessRestored_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_SqlAccessRestored_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_SubsetChanged_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_SubsetChanged_DisplayName", resourceCulture);
            }
        }
        
        public static string Ksc_Event_UserChangedLicense_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_UserChangedLicense_DisplayName", resourceCulture);
            }
        }
        
        public static string KSC_LastUpdateAntivirusFailure {
            get {
                return ResourceManager.GetString("KSC_LastUpdateAntivirusFailure", resourceCulture);
            }
        }
        
        public static string KSC_Licensing_InvalidityOtherReasons {
            get {
                return ResourceManager.GetString("KSC_Licensing_InvalidityOtherReasons", resourceCulture);
            }
        }
        
        public static string KSC_Licensing_InvalidityReasonExpired {
            get {
                return ResourceManager.GetString("KSC_Licensing_InvalidityReasonExpired", resourceCulture);
            }
        }
        
        public static string KSC_Licensing_InvalidityReasonExpired_ForPlugin {
            get {
                return ResourceManager.GetString("KSC_Licensing_InvalidityReasonExpired_ForPlugin", resourceCulture);
            }
        }
        
        public static string KSC_Licensing_InvalidityReasonNoDlpLicenseKey {
            get {
                return ResourceManager.GetString("KSC_Licensing_InvalidityReasonNoDlpLicenseKey", resourceCulture);
            }
        }
        
        public static string KSC_Licensing_InvalidityReasonNoLicenseKey {
            get {
                return ResourceManager.GetString("KSC_Licensing_InvalidityReasonNoLicenseKey", resourceCulture);
            }
        }
        
        public static string KSC_Licensing_WillExpireSoon {
            get {
                return ResourceManager.GetString("KSC_Licensing_WillExpireSoon", resourceCulture);
            }
        }
        
        public static string KSC_Licensing_WillExpireSoon_ForPlugin {
            get {
                return ResourceManager.GetString("KSC_Licensing_WillExpireSoon_ForPlugin", resourceCulture);
            }
        }
        
        public static string KSC_ProductNamePrefix {
            get {
                return ResourceManager.GetString("KSC_ProductNamePrefix", resourceCulture);
            }
        }
        
        public static string KSC_ProductNotAccessibleProblem {
            get {
                return ResourceManager.GetString("KSC_ProductNotAccessibleProblem", resourceCulture);
            }
        }
        
        public static string CYTAZO_CloudTimeout {
            get {
                return ResourceManager.GetString("CYTAZO_CloudTimeout", resourceCulture);
            }
        }
        
        public static string CYTAZO_UseCloud {
            get {
                return ResourceManager.GetString("CYTAZO_UseCloud", resourceCulture);
            }
        }
        
        public static string CytazoAgreement_DialogCaption {
            get {
                return ResourceManager.GetString("CytazoAgreement_DialogCaption", resourceCulture);
            }
        }
        
        public static string CytazoAgreement_IAcceptCytazoAgreement {
            get {
                return ResourceManager.GetString("CytazoAgreement_IAcceptCytazoAgreement", resourceCulture);
            }
        }
        
        public static string CytazoAgreement_CytazoAgreementWorksOnProfile {
            get {
                return ResourceManager.GetString("CytazoAgreement_CytazoAgreementWorksOnProfile", resourceCulture);
            }
        }
        
        public static string CytazoAgreement_ShowCytazoAgreement {
            get {
                return ResourceManager.GetString("CytazoAgreement_ShowCytazoAgreement", resourceCulture);
            }
        }
        
        public static string CytazoRoutesNotFound {
            get {
                return ResourceManager.GetString("CytazoRoutesNotFound", resourceCulture);
            }
        }
        
        public static string Licensing_ActivationAttemptsExhausted {
            get {
                return ResourceManager.GetString("Licensing_ActivationAttemptsExhausted", resourceCulture);
            }
        }
        
        public static string Licensing_ActivationCodeBlocked {
            get {
                return ResourceManager.GetString("Licensing_ActivationCodeBlocked", resourceCulture);
            }
        }
        
        public static string Licensing_ActivationCodeDoesNotMatch {
            get {
                return ResourceManager.GetString("Licensing_ActivationCodeDoesNotMatch", resourceCulture);
            }
        }
        
        public static string Licensing_ActivationCountLimitIsReached {
            get {
                return ResourceManager.GetString("Licensing_ActivationCountLimitIsReached", resourceCulture);
            }
        }
        
        public static string Licensing_ActivationKeyApplyTimeout {
            get {
                return ResourceManager.GetString("Licensing_ActivationKeyApplyTimeout", resourceCulture);
            }
        }
        
        public static string Licensing_ActivationKeyError {
            get {
                return ResourceManager.GetString("Licensing_ActivationKeyError", resourceCulture);
            }
        }
        
        public static string Licensing_ActivationKeyGracePeriodStatus {
            get {
                return ResourceManager.GetString("Licensing_ActivationKeyGracePeriodStatus", resourceCulture);
            }
        }
        
        public static string Licensing_ActivationPeriodExpired {
            get {
                return ResourceManager.GetString("Licensing_ActivationPeriodExpired", resourceCulture);
            }
        }
        
        public static string Licensing_AddAdditionalDlpLicenseKeySuggestion {
            get {
                return ResourceManager.GetString("Licensing_AddAdditionalDlpLicenseKeySuggestion", resourceCulture);
            }
        }
        
        public static string Licensing_AddAdditionalKeySuggestion {
            get {
                return ResourceManager.GetString("Licensing_AddAdditionalKeySuggestion", resourceCulture);
            }
        }
        
        public static string Licensing_AddDlpLicenseKeySuggestion {
            get {
                return ResourceManager.GetString("Licensing_AddDlpLicenseKeySuggestion", resourceCulture);
            }
        }
        
        public static string Licensing_AddKeySuggestion {
            get {
                return ResourceManager.GetString("Licensing_AddKeySuggestion", resourceCulture);
            }
        }
        
        public static string Licensing_AddLicense {
            get {
                return ResourceManager.GetString("Licensing_AddLicense", resourceCulture);
            }
        }
        
        public static string Licensing_BaseSubsystemName {
            get {
                return ResourceManager.GetString("Licensing_BaseSubsystemName", resourceCulture);
            }
        }
        
        public static string Licensing_BlackListCorrupted {
            get {
                return ResourceManager.GetString("Licensing_BlackListCorrupted", resourceCulture);
            }
        }
        
        public static string Licensing_CantBeUsedAsReserved {
            get {
                return ResourceManager.GetString("Licensing_CantBeUsedAsReserved", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegBetaKeyForRelease {
            get {
                return ResourceManager.GetString("Licensing_CantRegBetaKeyForRelease", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegConflictsWithCommercial {
            get {
                return ResourceManager.GetString("Licensing_CantRegConflictsWithCommercial", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegExpiredNonCommercialKey {
            get {
                return ResourceManager.GetString("Licensing_CantRegExpiredNonCommercialKey", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegExpiredReserveKey {
            get {
                return ResourceManager.GetString("Licensing_CantRegExpiredReserveKey", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegKeyBlacklisted {
            get {
                return ResourceManager.GetString("Licensing_CantRegKeyBlacklisted", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegKeyCorrupted {
            get {
                return ResourceManager.GetString("Licensing_CantRegKeyCorrupted", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegKeyCreationDateInvalid {
            get {
                return ResourceManager.GetString("Licensing_CantRegKeyCreationDateInvalid", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegKeyInstallDateInvalid {
            get {
                return ResourceManager.GetString("Licensing_CantRegKeyInstallDateInvalid", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegMoreKeys {
            get {
                return ResourceManager.GetString("Licensing_CantRegMoreKeys", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegNonBetaForBeta {
            get {
                return ResourceManager.GetString("Licensing_CantRegNonBetaForBeta", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegNonValidReserveKey {
            get {
                return ResourceManager.GetString("Licensing_CantRegNonValidReserveKey", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegReserveKeyExpiredBeforeActive {
            get {
                return ResourceManager.GetString("Licensing_CantRegReserveKeyExpiredBeforeActive", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegSecondTrial {
            get {
                return ResourceManager.GetString("Licensing_CantRegSecondTrial", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegSignError {
            get {
                return ResourceManager.GetString("Licensing_CantRegSignError", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegSubscriptionKeyAsReserved {
            get {
                return ResourceManager.GetString("Licensing_CantRegSubscriptionKeyAsReserved", resourceCulture);
            }
        }
        
        public static string Licensing_CantRegTrialPeriodIsOver {
            get {
                return ResourceManager.GetString("Licensing_CantRegTrialPeriodIsOver", resourceCulture);
            }
        }
        
        public static string Licensing_CantReplaceValidKeyWithExpired {
            get {
                return ResourceManager.GetString("Licensing_CantReplaceValidKeyWithExpired", resourceCulture);
            }
        }
        
        public static string Licensing_CommercialDlpKeyCantBeInstalledWithTrialBaseOne {
            get {
                return ResourceManager.GetString("Licensing_CommercialDlpKeyCantBeInstalledWithTrialBaseOne", resourceCulture);
            }
        }
        
        public static string Licensing_CouldNotConnect {
            get {
                return ResourceManager.GetString("Licensing_CouldNotConnect", resourceCulture);
            }
        }
        
        public static string Licensing_CouldNotResolveProxy {
            get {
                return ResourceManager.GetString("Licensing_CouldNotResolveProxy", resourceCulture);
            }
        }
        
        public static string Licensing_DaysTillTicketExpiration {
            get {
                return ResourceManager.GetString("Licensing_DaysTillTicketExpiration", resourceCulture);
            }
        }
        
        public static string Licensing_DeleteAdditionalAndDlpAdditionalLicensesQuestion {
            get {
                return ResourceManager.GetString("Licensing_DeleteAdditionalAndDlpAdditionalLicensesQuestion", resourceCulture);
            }
        }
        
        public static string Licensing_DeleteBaseAndDlpLicensesQuestion {
            get {
                return ResourceManager.GetString("Licensing_DeleteBaseAndDlpLicensesQuestion", resourceCulture);
            }
        }
        
        public static string Licensing_DeleteLicenseQuestion {
            get {
                return ResourceManager.GetString("Licensing_DeleteLicenseQuestion", resourceCulture);
            }
        }
        
        public static string Licensing_DlpAdditionalKey {
            get {
                return ResourceManager.GetString("Licensing_DlpAdditionalKey", resourceCulture);
            }
        }
        
        public static string Licensing_DlpFirstKey {
            get {
                return ResourceManager.GetString("Licensing_DlpFirstKey", resourceCulture);
            }
        }
        
        public static string Licensing_DlpLicenseKeyCantHaveExpirationDateFurtherThanBaseOne {
            get {
                return ResourceManager.GetString("Licensing_DlpLicenseKeyCantHaveExpirationDateFurtherThanBaseOne", resourceCulture);
            }
        }
        
        public static string Licensing_DlpSubsystemName {
            get {
                return ResourceManager.GetString("Licensing_DlpSubsystemName", resourceCulture);
            }
        }
        
        public static string Licensing_EmptyExpirationDate {
            get {
                return ResourceManager.GetString("Licensing_EmptyExpirationDate", resourceCulture);
            }
        }
        
        public static string Licensing_EmptyLicenseNumber {
            get {
                return ResourceManager.GetString("Licensing_EmptyLicenseNumber", resourceCulture);
            }
        }
        
        public static string Licensing_EmptyLicenseOwner {
            get {
                return ResourceManager.GetString("Licensing_EmptyLicenseOwner", resourceCulture);
            }
        }
        
        public static string Licensing_ExpiredAsReserve {
            get {
                return ResourceManager.GetString("Licensing_ExpiredAsReserve", resourceCulture);
            }
        }
        
        public static string Licensing_FetchBlacklistError {
            get {
                return ResourceManager.GetString("Licensing_FetchBlacklistError", resourceCulture);
            }
        }
        
        public static string Licensing_FetchError {
            get {
                return ResourceManager.GetString("Licensing_FetchError", resourceCulture);
            }
        }
        
        public static string Licensing_FetchFileError {
            get {
                return ResourceManager.GetString("Licensing_FetchFileError", resourceCulture);
            }
        }
        
        public static string Licensing_FetchingData {
            get {
                return ResourceManager.GetString("Licensing_FetchingData", resourceCulture);
            }
        }
        
        public static string Licensing_FetchRegistryError {
            get {
                return ResourceManager.GetString("Licensing_FetchRegistryError", resourceCulture);
            }
        }
        
        public static string Licensing_Filter_Title {
            get {
                return ResourceManager.GetString("Licensing_Filter_Title", resourceCulture);
            }
        }
        
        public static string Licensing_FunctionalityLevelFullFunctionality {
            get {
                return ResourceManager.GetString("Licensing_FunctionalityLevelFullFunctionality", resourceCulture);
            }
        }
        
        public static string Licensing_FunctionalityLevelFunctionWithoutUpdates {
            get {
                return ResourceManager.GetString("Licensing_FunctionalityLevelFunctionWithoutUpdates", resourceCulture);
            }
        }
        
        public static string Licensing_FunctionalityLevelNoFeatures {
            get {
                return ResourceManager.GetString("Licensing_FunctionalityLevelNoFeatures", resourceCulture);
            }
        }
        
        public static string Licensing_FunctionalityLevelOnlyUpdates {
            get {
                return ResourceManager.GetString("Licensing_FunctionalityLevelOnlyUpdates", resourceCulture);
            }
        }
        
        public static string Licensing_GetDateError {
            get {
                return ResourceManager.GetString("Licensing_GetDateError", resourceCulture);
            }
        }
        
        public static string Licensing_GetTrustedCa {
            get {
                return ResourceManager.GetString("Licensing_GetTrustedCa", resourceCulture);
            }
        }
        
        public static string Licensing_InconsistentUpdate {
            get {
                return ResourceManager.GetString("Licensing_InconsistentUpdate", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidActivationCode {
            get {
                return ResourceManager.GetString("Licensing_InvalidActivationCode", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonBlackListed {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonBlackListed", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonCantBeUsedAsReserved {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonCantBeUsedAsReserved", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonConflictsWithCommercial {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonConflictsWithCommercial", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonCorrupted {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonCorrupted", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonExpired {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonExpired", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonExpiredAsReserve {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonExpiredAsReserve", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonExpiredForDlp {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonExpiredForDlp", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonIllegalUpdate {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonIllegalUpdate", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonInconsistentUpdate {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonInconsistentUpdate", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonInvalidBlacklist {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonInvalidBlacklist", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonKeyCreationDateInvalid {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonKeyCreationDateInvalid", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonKeyInstallDateInvalid {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonKeyInstallDateInvalid", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonNoLicenseKey {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonNoLicenseKey", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonNotSigned {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonNotSigned", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonSubscriptionAsReserved {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonSubscriptionAsReserved", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonTrialAlreadyInUse {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonTrialAlreadyInUse", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonTrialPeriodIsOver {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonTrialPeriodIsOver", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonValid {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonValid", resourceCulture);
            }
        }
        
        public static string Licensing_InvalidityReasonWrongProduct {
            get {
                return ResourceManager.GetString("Licensing_InvalidityReasonWrongProduct", resourceCulture);
            }
        }
        
        public static string Licensing_KeyDoesNotProvideSupport {
            get {
                return ResourceManager.GetString("Licensing_KeyDoesNotProvideSupport", resourceCulture);
            }
        }
        
        public static string Licensing_KeyExpiredBeforeUpdateDate {
            get {
                return ResourceManager.GetString("Licensing_KeyExpiredBeforeUpdateDate", resourceCulture);
            }
        }
        
        public static string Licensing_KeyIsAbsent {
            get {
                return ResourceManager.GetString("Licensing_KeyIsAbsent", resourceCulture);
            }
        }
        
        public static string Licensing_KeyIsAlreadyInUse {
            get {
                return ResourceManager.GetString("Licensing_KeyIsAlreadyInUse", resourceCulture);
            }
        }
        
        public static string Licensing_KeyIsForBaseSubsystemNotDlp {
            get {
                return ResourceManager.GetString("Licensing_KeyIsForBaseSubsystemNotDlp", resourceCulture);
            }
        }
        
        public static string Licensing_KeyIsForDlpSubsystemNotBase {
            get {
                return ResourceManager.GetString("Licensing_KeyIsForDlpSubsystemNotBase", resourceCulture);
            }
        }
        
        public static string Licensing_KeyIsInstalled {
            get {
                return ResourceManager.GetString("Licensing_KeyIsInstalled", resourceCulture);
            }
        }
        
        public static string Licensing_KeyIsInvalid {
            get {
                return ResourceManager.GetString("Licensing_KeyIsInvalid", resourceCulture);
            }
        }
        
        public static string Licensing_KeyIsWrongForProduct {
            get {
                return ResourceManager.GetString("Licensing_KeyIsWrongForProduct", resourceCulture);
            }
        }
        
        public static string Licensing_KeyNotFound {
            get {
                return ResourceManager.GetString("Licensing_KeyNotFound", resourceCulture);
            }
        }
        
        public static string Licensing_KeyTypeAbsent {
            get {
                return ResourceManager.GetString("Licensing_KeyTypeAbsent", resourceCulture);
            }
        }
        
        public static string Licensing_KeyTypeBeta {
            get {
                return ResourceManager.GetString("Licensing_KeyTypeBeta", resourceCulture);
            }
        }
        
        public static string Licensing_KeyTypeCommercial {
            get {
                return ResourceManager.GetString("Licensing_KeyTypeCommercial", resourceCulture);
            }
        }
        
        public static string Licensing_KeyTypeOEM {
            get {
                return ResourceManager.GetString("Licensing_KeyTypeOEM", resourceCulture);
            }
        }
        
        public static string Licensing_KeyTypeSubscription {
            get {
                return ResourceManager.GetString("Licensing_KeyTypeSubscription", resourceCulture);
            }
        }
        
        public static string Licensing_KeyTypeSubscriptionProtection {
            get {
                return ResourceManager.GetString("Licensing_KeyTypeSubscriptionProtection", resourceCulture);
            }
        }
        
        public static string Licensing_KeyTypeTest {
            get {
                return ResourceManager.GetString("Licensing_KeyTypeTest", resourceCulture);
            }
        }
        
        public static string Licensing_KeyTypeTrial {
            get {
                return ResourceManager.GetString("Licensing_KeyTypeTrial", resourceCulture);
            }
        }
        
        public static string Licensing_KscChangedSomething {
            get {
                return ResourceManager.GetString("Licensing_KscChangedSomething", resourceCulture);
            }
        }
        
        public static string Licensing_LastTicketRefreshDate {
            get {
                return ResourceManager.GetString("Licensing_LastTicketRefreshDate", resourceCulture);
            }
        }
        
        public static string Licensing_LastTicketRefreshResult {
            get {
                return ResourceManager.GetString("Licensing_LastTicketRefreshResult", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseIsExpired {
            get {
                return ResourceManager.GetString("Licensing_LicenseIsExpired", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseNotFoundOnServer {
            get {
                return ResourceManager.GetString("Licensing_LicenseNotFoundOnServer", resourceCulture);
            }
        }
        
        public static string Licensing_LicenseOperationRunning {
            get {
                return ResourceManager.GetString("Licensing_LicenseOperationRunning", resourceCulture);
            }
        }
        
        public static string Licensing_MachineTimeIsNotSynchronized {
            get {
                return ResourceManager.GetString("Licensing_MachineTimeIsNotSynchronized", resourceCulture);
            }
        }
        
        public static string Licensing_NoActiveKey {
            get {
                return ResourceManager.GetString("Licensing_NoActiveKey", resourceCulture);
            }
        }
        
        public static string Licensing_NoReserveKey {
            get {
                return ResourceManager.GetString("Licensing_NoReserveKey", resourceCulture);
            }
        }
        
        public static string Licensing_NotInitialized {
            get {
                return ResourceManager.GetString("Licensing_NotInitialized", resourceCulture);
            }
        }
        
        public static string Licensing_OperationFail {
            get {
                return ResourceManager.GetString("Licensing_OperationFail", resourceCulture);
            }
        }
        
        public static string Licensing_OperationInformational {
            get {
                return ResourceManager.GetString("Licensing_OperationInformational", resourceCulture);
            }
        }
        
        public static string Licensing_OperationSuccess {
            get {
                return ResourceManager.GetString("Licensing_OperationSuccess", resourceCulture);
            }
        }
        
        public static string Licensing_OperationTimedOut {
            get {
                return ResourceManager.GetString("Licensing_OperationTimedOut", resourceCulture);
            }
        }
        
        public static string Licensing_OperationWarning {
            get {
                return ResourceManager.GetString("Licensing_OperationWarning", resourceCulture);
            }
        }
        
        public static string Licensing_ReadSecureDataError {
            get {
                return ResourceManager.GetString("Licensing_ReadSecureDataError", resourceCulture);
            }
        }
        
        public static string Licensing_RefreshTicketErrorStatus {
            get {
                return ResourceManager.GetString("Licensing_RefreshTicketErrorStatus", resourceCulture);
            }
        }
        
        public static string Licensing_RenewalKeyUnavailable {
            get {
                return ResourceManager.GetString("Licensing_RenewalKeyUnavailable", resourceCulture);
            }
        }
        
        public static string Licensing_ReplaceLicense {
            get {
                return ResourceManager.GetString("Licensing_ReplaceLicense", resourceCulture);
            }
        }
        
        public static string Licensing_ReservedCodeActivationInProgress {
            get {
                return ResourceManager.GetString("Licensing_ReservedCodeActivationInProgress", resourceCulture);
            }
        }
        
        public static string Licensing_SecureDataCorrupt {
            get {
                return ResourceManager.GetString("Licensing_SecureDataCorrupt", resourceCulture);
            }
        }
        
        public static string Licensing_ServiceIsUnderMaintenance {
            get {
                return ResourceManager.GetString("Licensing_ServiceIsUnderMaintenance", resourceCulture);
            }
        }
    }
}
