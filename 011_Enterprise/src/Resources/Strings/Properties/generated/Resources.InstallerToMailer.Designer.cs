namespace Resources.Strings.Properties.generated {
    internal partial class Resources {
        
        internal static string Installer_VerifyReadyDlgRemoveText {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRemoveText", resourceCulture);
            }
        }
        
        internal static string Installer_VerifyReadyDlgRemoveTitle {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRemoveTitle", resourceCulture);
            }
        }
        
        internal static string Installer_VerifyReadyDlgRepair {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRepair", resourceCulture);
            }
        }
        
        internal static string Installer_VerifyReadyDlgRepairText {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRepairText", resourceCulture);
            }
        }
        
        internal static string Installer_VerifyReadyDlgRepairTitle {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRepairTitle", resourceCulture);
            }
        }
        
        internal static string Installer_WaitForCostingDlg_Title {
            get {
                return ResourceManager.GetString("Installer_WaitForCostingDlg_Title", resourceCulture);
            }
        }
        
        internal static string Installer_WaitForCostingDlgIconTooltip {
            get {
                return ResourceManager.GetString("Installer_WaitForCostingDlgIconTooltip", resourceCulture);
            }
        }
        
        internal static string Installer_WaitForCostingDlgReturn {
            get {
                return ResourceManager.GetString("Installer_WaitForCostingDlgReturn", resourceCulture);
            }
        }
        
        internal static string Installer_WaitForCostingDlgText {
            get {
                return ResourceManager.GetString("Installer_WaitForCostingDlgText", resourceCulture);
            }
        }
        
        internal static string Installer_WelcomeDlg_Title {
            get {
                return ResourceManager.GetString("Installer_WelcomeDlg_Title", resourceCulture);
            }
        }
        
        internal static string Installer_WelcomeDlgDescription {
            get {
                return ResourceManager.GetString("Installer_WelcomeDlgDescription", resourceCulture);
            }
        }
        
        internal static string Installer_WelcomeDlgTitle {
            get {
                return ResourceManager.GetString("Installer_WelcomeDlgTitle", resourceCulture);
            }
        }
        
        internal static string Installer_WelcomeEulaDlg_Title {
            get {
                return ResourceManager.GetString("Installer_WelcomeEulaDlg_Title", resourceCulture);
            }
        }
        
        internal static string Installer_WelcomeEulaDlgInstall {
            get {
                return ResourceManager.GetString("Installer_WelcomeEulaDlgInstall", resourceCulture);
            }
        }
        
        internal static string Installer_WelcomeEulaDlgLicenseAcceptedCheckBox {
            get {
                return ResourceManager.GetString("Installer_WelcomeEulaDlgLicenseAcceptedCheckBox", resourceCulture);
            }
        }
        
        internal static string Installer_WelcomeEulaDlgTitle {
            get {
                return ResourceManager.GetString("Installer_WelcomeEulaDlgTitle", resourceCulture);
            }
        }
        
        internal static string Interceptor_Transport_Antispam_ActOnMessage {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Antispam_ActOnMessage", resourceCulture);
            }
        }
        
        internal static string Interceptor_Transport_Antispam_Exception {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Antispam_Exception", resourceCulture);
            }
        }
        
        internal static string Interceptor_Transport_Antivirus_ActOnMessage {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Antivirus_ActOnMessage", resourceCulture);
            }
        }
        
        internal static string Interceptor_Transport_Antivirus_Exception {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Antivirus_Exception", resourceCulture);
            }
        }
        
        internal static string Interceptor_Vsapi_Antivirus_ActOnMessage {
            get {
                return ResourceManager.GetString("Interceptor_Vsapi_Antivirus_ActOnMessage", resourceCulture);
            }
        }
        
        internal static string Keywords_MessageTimeoutNotification {
            get {
                return ResourceManager.GetString("Keywords_MessageTimeoutNotification", resourceCulture);
            }
        }
        
        internal static string Keywords_TimeoutNotification {
            get {
                return ResourceManager.GetString("Keywords_TimeoutNotification", resourceCulture);
            }
        }
        
        internal static string KeywordsEditor_DialogCaption {
            get {
                return ResourceManager.GetString("KeywordsEditor_DialogCaption", resourceCulture);
            }
        }
        
        internal static string Ksc_AntispamStatisticsVerdict_Blacklisted {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Blacklisted", resourceCulture);
            }
        }
        
        internal static string Ksc_AntispamStatisticsVerdict_Clean {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Clean", resourceCulture);
            }
        }
        
        internal static string Ksc_AntispamStatisticsVerdict_Formal {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Formal", resourceCulture);
            }
        }
        
        internal static string Ksc_AntispamStatisticsVerdict_MassMail {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_MassMail", resourceCulture);
            }
        }
        
        internal static string Ksc_AntispamStatisticsVerdict_Phishing {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Phishing", resourceCulture);
            }
        }
        
        internal static string Ksc_AntispamStatisticsVerdict_ProbableSpam {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_ProbableSpam", resourceCulture);
            }
        }
        
        internal static string Ksc_AntispamStatisticsVerdict_Spam {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Spam", resourceCulture);
            }
        }
        
        internal static string Ksc_AntispamStatisticsVerdict_Trusted {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Trusted", resourceCulture);
            }
        }
        
        internal static string Ksc_AntispamStatisticsVerdict_Unchecked {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Unchecked", resourceCulture);
            }
        }
        
        internal static string KSC_AsBasesOutdated {
            get {
                return ResourceManager.GetString("KSC_AsBasesOutdated", resourceCulture);
            }
        }
        
        internal static string KSC_AsBasesOutdatedForPlugin {
            get {
                return ResourceManager.GetString("KSC_AsBasesOutdatedForPlugin", resourceCulture);
            }
        }
        
        internal static string KSC_AsDisabled {
            get {
                return ResourceManager.GetString("KSC_AsDisabled", resourceCulture);
            }
        }
        
        internal static string Ksc_AsStatisticsVerdictsHeader {
            get {
                return ResourceManager.GetString("Ksc_AsStatisticsVerdictsHeader", resourceCulture);
            }
        }
        
        internal static string KSC_AsWorkWithError {
            get {
                return ResourceManager.GetString("KSC_AsWorkWithError", resourceCulture);
            }
        }
        
        internal static string Ksc_AvDetailedStatisticsVerdict_DetectedByAttachmentFiltering {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdict_DetectedByAttachmentFiltering", resourceCulture);
            }
        }
        
        internal static string Ksc_AvDetailedStatisticsVerdict_InfectedOrSuspicious {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdict_InfectedOrSuspicious", resourceCulture);
            }
        }
        
        internal static string Ksc_AvDetailedStatisticsVerdict_NotScannedByError {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdict_NotScannedByError", resourceCulture);
            }
        }
        
        internal static string Ksc_AvDetailedStatisticsVerdict_PasswordProtected {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdict_PasswordProtected", resourceCulture);
            }
        }
        
        internal static string Ksc_AvDetailedStatisticsVerdictsHeader {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdictsHeader", resourceCulture);
            }
        }
        
        internal static string KSC_AvOnHubDisabled {
            get {
                return ResourceManager.GetString("KSC_AvOnHubDisabled", resourceCulture);
            }
        }
        
        internal static string KSC_AvOnMailboxDisabled {
            get {
                return ResourceManager.GetString("KSC_AvOnMailboxDisabled", resourceCulture);
            }
        }
        
        internal static string Ksc_AvSummaryStatisticsVerdict_Clean {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_Clean", resourceCulture);
            }
        }
        
        internal static string Ksc_AvSummaryStatisticsVerdict_Corrupted {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_Corrupted", resourceCulture);
            }
        }
        
        internal static string Ksc_AvSummaryStatisticsVerdict_DetectedByAttachmentFiltering {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_DetectedByAttachmentFiltering", resourceCulture);
            }
        }
        
        internal static string Ksc_AvSummaryStatisticsVerdict_InfectedOrSuspicious {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_InfectedOrSuspicious", resourceCulture);
            }
        }
        
        internal static string Ksc_AvSummaryStatisticsVerdict_NotScannedByError {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_NotScannedByError", resourceCulture);
            }
        }
        
        internal static string Ksc_AvSummaryStatisticsVerdict_PasswordProtected {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_PasswordProtected", resourceCulture);
            }
        }
        
        internal static string Ksc_AvSummaryStatisticsVerdictsHeader {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdictsHeader", resourceCulture);
            }
        }
        
        internal static string KSC_AvWithError {
            get {
                return ResourceManager.GetString("KSC_AvWithError", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AntispamSwitchedOff_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AntispamSwitchedOff_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AntispamSwitchedOn_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AntispamSwitchedOn_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AntivirusForMailboxSwitchedOff_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AntivirusForMailboxSwitchedOff_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AntivirusForMailboxSwitchedOn_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AntivirusForMailboxSwitchedOn_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AntivirusForTransportSwitchedOff_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AntivirusForTransportSwitchedOff_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AntivirusForTransportSwitchedOn_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AntivirusForTransportSwitchedOn_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AsBasesUpdated_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AsBasesUpdated_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AsBasesUpdateRestored_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AsBasesUpdateRestored_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AttachmentFilteringSwitchedOff_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AttachmentFilteringSwitchedOff_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AttachmentFilteringSwitchedOn_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AttachmentFilteringSwitchedOn_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_AvBasesUpdated_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_AvBasesUpdated_DisplayName", resourceCulture);
            }
        }
        
        internal static string KSC_Event_AvMailboxEwsAddressError {
            get {
                return ResourceManager.GetString("KSC_Event_AvMailboxEwsAddressError", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_BasesOutdated_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_BasesOutdated_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_DangerousAttachmentDetected_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_DangerousAttachmentDetected_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_DangerousObjectDetected_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_DangerousObjectDetected_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_Licensing_LicenseTicketExpiration_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_Licensing_LicenseTicketExpiration_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_Licensing_TicketUpdateFailed_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_Licensing_TicketUpdateFailed_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_ObjectClaimedAsNotSpamSentForAnalysis_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_ObjectClaimedAsNotSpamSentForAnalysis_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_ObjectSentForAnalysis_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_ObjectSentForAnalysis_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_ObjectSentToCustomAddresses_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_ObjectSentToCustomAddresses_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_ObjectSentToRecipients_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_ObjectSentToRecipients_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_OutboundMailDetected_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_OutboundMailDetected_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_ScanningTaskIsStarted_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_ScanningTaskIsStarted_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_ScanningTaskIsStopped_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_ScanningTaskIsStopped_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_SqlError_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_SqlError_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_UserTriedToAbortScanningTask_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_UserTriedToAbortScanningTask_DisplayName", resourceCulture);
            }
        }
        
        internal static string Ksc_Event_UserTriedToRunScanningTask_DisplayName {
            get {
                return ResourceManager.GetString("Ksc_Event_UserTriedToRunScanningTask_DisplayName", resourceCulture);
            }
        }
        
        internal static string KSC_LastUpdateAntispamFailure {
            get {
                return ResourceManager.GetString("KSC_LastUpdateAntispamFailure", resourceCulture);
            }
        }
        
        internal static string KSC_ProductNamePrefix {
            get {
                return ResourceManager.GetString("KSC_ProductNamePrefix", resourceCulture);
            }
        }
        
        internal static string KSC_SqlUnable {
            get {
                return ResourceManager.GetString("KSC_SqlUnable", resourceCulture);
            }
        }
        
        internal static string KSC_TicketExpiration {
            get {
                return ResourceManager.GetString("KSC_TicketExpiration", resourceCulture);
            }
        }
        
        internal static string KSC_TicketUpdateFailed {
            get {
                return ResourceManager.GetString("KSC_TicketUpdateFailed", resourceCulture);
            }
        }
        
        internal static string CYTAZO_EnableHint {
            get {
                return ResourceManager.GetString("CYTAZO_EnableHint", resourceCulture);
            }
        }
        
        internal static string CYTAZO_GoToSettings {
            get {
                return ResourceManager.GetString("CYTAZO_GoToSettings", resourceCulture);
            }
        }
        
        internal static string Cytazo_LimitedStateNotificationBody {
            get {
                return ResourceManager.GetString("Cytazo_LimitedStateNotificationBody", resourceCulture);
            }
        }
        
        internal static string Cytazo_LimitedStateNotificationSubject {
            get {
                return ResourceManager.GetString("Cytazo_LimitedStateNotificationSubject", resourceCulture);
            }
        }
        
        internal static string Cytazo_LimitedStateOverNotificationBody {
            get {
                return ResourceManager.GetString("Cytazo_LimitedStateOverNotificationBody", resourceCulture);
            }
        }
        
        internal static string Cytazo_SegmentChangedNotificationBody {
            get {
                return ResourceManager.GetString("Cytazo_SegmentChangedNotificationBody", resourceCulture);
            }
        }
        
        internal static string Cytazo_SegmentChangedNotificationSubject {
            get {
                return ResourceManager.GetString("Cytazo_SegmentChangedNotificationSubject", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_DontUseCytazo {
            get {
                return ResourceManager.GetString("CytazoSettings_DontUseCytazo", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_KpsnConfiguration {
            get {
                return ResourceManager.GetString("CytazoSettings_KpsnConfiguration", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_KpsnConfigurationFilesFilterName {
            get {
                return ResourceManager.GetString("CytazoSettings_KpsnConfigurationFilesFilterName", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_KpsnConfigurationIsIncorrect {
            get {
                return ResourceManager.GetString("CytazoSettings_KpsnConfigurationIsIncorrect", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_MoreInfoAboutKpsn {
            get {
                return ResourceManager.GetString("CytazoSettings_MoreInfoAboutKpsn", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_ReplaceKpsnFiles {
            get {
                return ResourceManager.GetString("CytazoSettings_ReplaceKpsnFiles", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_StatusConfigured {
            get {
                return ResourceManager.GetString("CytazoSettings_StatusConfigured", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_StatusLabel {
            get {
                return ResourceManager.GetString("CytazoSettings_StatusLabel", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_StatusNotConfigured {
            get {
                return ResourceManager.GetString("CytazoSettings_StatusNotConfigured", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_UseKpsn {
            get {
                return ResourceManager.GetString("CytazoSettings_UseKpsn", resourceCulture);
            }
        }
        
        internal static string CytazoSettings_UseCytazo {
            get {
                return ResourceManager.GetString("CytazoSettings_UseCytazo", resourceCulture);
            }
        }
        
        internal static string Licensing_ActivationCodeConnectingToServer {
            get {
                return ResourceManager.GetString("Licensing_ActivationCodeConnectingToServer", resourceCulture);
            }
        }
        
        internal static string Licensing_ActivationDate {
            get {
                return ResourceManager.GetString("Licensing_ActivationDate", resourceCulture);
            }
        }
        
        internal static string Licensing_ActivationHeader {
            get {
                return ResourceManager.GetString("Licensing_ActivationHeader", resourceCulture);
            }
        }
        
        internal static string Licensing_ActivationHelpLinkText {
            get {
                return ResourceManager.GetString("Licensing_ActivationHelpLinkText", resourceCulture);
            }
        }
        
        internal static string Licensing_ActivationKey_ConnectToServer {
            get {
                return ResourceManager.GetString("Licensing_ActivationKey_ConnectToServer", resourceCulture);
            }
        }
        
        internal static string Licensing_ActivationKeyReceived {
            get {
                return ResourceManager.GetString("Licensing_ActivationKeyReceived", resourceCulture);
            }
        }
        
        internal static string Licensing_ActivationLimitation {
            get {
                return ResourceManager.GetString("Licensing_ActivationLimitation", resourceCulture);
            }
        }
        
        internal static string Licensing_AddKeyCaption {
            get {
                return ResourceManager.GetString("Licensing_AddKeyCaption", resourceCulture);
            }
        }
        
        internal static string Licensing_BasesCorruptedLogMessage {
            get {
                return ResourceManager.GetString("Licensing_BasesCorruptedLogMessage", resourceCulture);
            }
        }
        
        internal static string Licensing_BlacklistedEventLogMessage {
            get {
                return ResourceManager.GetString("Licensing_BlacklistedEventLogMessage", resourceCulture);
            }
        }
        
        internal static string Licensing_BlacklistedLogMessage {
            get {
                return ResourceManager.GetString("Licensing_BlacklistedLogMessage", resourceCulture);
            }
        }
        
        internal static string Licensing_BlacklistedNotificationBody {
            get {
                return ResourceManager.GetString("Licensing_BlacklistedNotificationBody", resourceCulture);
            }
        }
        
        internal static string Licensing_BlacklistedNotificationSubject {
            get {
                return ResourceManager.GetString("Licensing_BlacklistedNotificationSubject", resourceCulture);
            }
        }
        
        internal static string Licensing_ChooseKeyFile {
            get {
                return ResourceManager.GetString("Licensing_ChooseKeyFile", resourceCulture);
            }
        }
        
        internal static string Licensing_ChooseKeyFileTitle {
            get {
                return ResourceManager.GetString("Licensing_ChooseKeyFileTitle", resourceCulture);
            }
        }
        
        internal static string Licensing_EmptyFileLincensePath {
            get {
                return ResourceManager.GetString("Licensing_EmptyFileLincensePath", resourceCulture);
            }
        }
        
        internal static string Licensing_ErrorLicenseLogMessage {
            get {
                return ResourceManager.GetString("Licensing_ErrorLicenseLogMessage", resourceCulture);
            }
        }
        
        internal static string Licensing_ExpirationEventLogMessage {
            get {
                return ResourceManager.GetString("Licensing_ExpirationEventLogMessage", resourceCulture);
            }
        }
        
        internal static string Licensing_ExpirationNotificationBody {
            get {
                return ResourceManager.GetString("Licensing_ExpirationNotificationBody", resourceCulture);
            }
        }
        
        internal static string Licensing_ExpirationNotificationSubject {
            get {
                return ResourceManager.GetString("Licensing_ExpirationNotificationSubject", resourceCulture);
            }
        }
        
        internal static string Licensing_FileKeyReceived {
            get {
                return ResourceManager.GetString("Licensing_FileKeyReceived", resourceCulture);
            }
        }
        
        internal static string Licensing_GettingFileKeyInformation {
            get {
                return ResourceManager.GetString("Licensing_GettingFileKeyInformation", resourceCulture);
            }
        }
        
        internal static string Licensing_GoToDashboard {
            get {
                return ResourceManager.GetString("Licensing_GoToDashboard", resourceCulture);
            }
        }
        
        internal static string Licensing_InputActivationCode {
            get {
                return ResourceManager.GetString("Licensing_InputActivationCode", resourceCulture);
            }
        }
        
        internal static string Licensing_KeyInfo {
            get {
                return ResourceManager.GetString("Licensing_KeyInfo", resourceCulture);
            }
        }
        
        internal static string Licensing_MailboxCountOnProfileText {
            get {
                return ResourceManager.GetString("Licensing_MailboxCountOnProfileText", resourceCulture);
            }
        }
        
        internal static string Licensing_MailboxCountOnServerText {
            get {
                return ResourceManager.GetString("Licensing_MailboxCountOnServerText", resourceCulture);
            }
        }
        
        internal static string Licensing_MailboxCountUnknown {
            get {
                return ResourceManager.GetString("Licensing_MailboxCountUnknown", resourceCulture);
            }
        }
        
        internal static string Licensing_NotInstalledEventLogMessage {
            get {
                return ResourceManager.GetString("Licensing_NotInstalledEventLogMessage", resourceCulture);
            }
        }
        
        internal static string Licensing_NotInstalledNotificationBody {
            get {
                return ResourceManager.GetString("Licensing_NotInstalledNotificationBody", resourceCulture);
            }
        }
        
        internal static string Licensing_NotInstalledNotificationSubject {
            get {
                return ResourceManager.GetString("Licensing_NotInstalledNotificationSubject", resourceCulture);
            }
        }
        
        internal static string Licensing_OutdatedEventLogMessage {
            get {
                return ResourceManager.GetString("Licensing_OutdatedEventLogMessage", resourceCulture);
            }
        }
        
        internal static string Licensing_OutdatedNotificationBody {
            get {
                return ResourceManager.GetString("Licensing_OutdatedNotificationBody", resourceCulture);
            }
        }
        
        internal static string Licensing_OutdatedNotificationSubject {
            get {
                return ResourceManager.GetString("Licensing_OutdatedNotificationSubject", resourceCulture);
            }
        }
        
        internal static string Licensing_ReshreshSubscription {
            get {
                return ResourceManager.GetString("Licensing_ReshreshSubscription", resourceCulture);
            }
        }
        
        internal static string Licensing_TicketExpirationEventLogMessage {
            get {
                return ResourceManager.GetString("Licensing_TicketExpirationEventLogMessage", resourceCulture);
            }
        }
        
        internal static string Licensing_TicketExpirationNotificationBody {
            get {
                return ResourceManager.GetString("Licensing_TicketExpirationNotificationBody", resourceCulture);
            }
        }
        
        internal static string Licensing_TicketExpirationSubject {
            get {
                return ResourceManager.GetString("Licensing_TicketExpirationSubject", resourceCulture);
            }
        }
        
        internal static string Licensing_TicketUpdateFailedEventLogMessage {
            get {
                return ResourceManager.GetString("Licensing_TicketUpdateFailedEventLogMessage", resourceCulture);
            }
        }
        
        internal static string Licensing_TicketUpdateFailedNotificationBody {
            get {
                return ResourceManager.GetString("Licensing_TicketUpdateFailedNotificationBody", resourceCulture);
            }
        }
        
        internal static string Licensing_TicketUpdateFailedNotificationSubject {
            get {
                return ResourceManager.GetString("Licensing_TicketUpdateFailedNotificationSubject", resourceCulture);
            }
        }
        
        internal static string Licensing_Wizard_ClosingQuestion {
            get {
                return ResourceManager.GetString("Licensing_Wizard_ClosingQuestion", resourceCulture);
            }
        }
        
        internal static string Licensing_WrongKeyFormat {
            get {
                return ResourceManager.GetString("Licensing_WrongKeyFormat", resourceCulture);
            }
        }
        
        internal static string Logging_Component_AntiphishingEngine {
            get {
                return ResourceManager.GetString("Logging_Component_AntiphishingEngine", resourceCulture);
            }
        }
        
        internal static string Logging_Component_AntiphishingScanner {
            get {
                return ResourceManager.GetString("Logging_Component_AntiphishingScanner", resourceCulture);
            }
        }
        
        internal static string Logging_Component_AntispamEngine {
            get {
                return ResourceManager.GetString("Logging_Component_AntispamEngine", resourceCulture);
            }
        }
        
        internal static string Logging_Component_AntispamScanner {
            get {
                return ResourceManager.GetString("Logging_Component_AntispamScanner", resourceCulture);
            }
        }
        
        internal static string Logging_Component_AntispamTransportAgent {
            get {
                return ResourceManager.GetString("Logging_Component_AntispamTransportAgent", resourceCulture);
            }
        }
        
        internal static string Logging_Component_AntivirusMailboxAgent {
            get {
                return ResourceManager.GetString("Logging_Component_AntivirusMailboxAgent", resourceCulture);
            }
        }
        
        internal static string Logging_Component_AntivirusScanner {
            get {
                return ResourceManager.GetString("Logging_Component_AntivirusScanner", resourceCulture);
            }
        }
        
        internal static string Logging_Component_AntivirusTransportAgent {
            get {
                return ResourceManager.GetString("Logging_Component_AntivirusTransportAgent", resourceCulture);
            }
        }
        
        internal static string Logging_Component_Backup {
            get {
                return ResourceManager.GetString("Logging_Component_Backup", resourceCulture);
            }
        }
        
        internal static string Logging_Component_Configuration {
            get {
                return ResourceManager.GetString("Logging_Component_Configuration", resourceCulture);
            }
        }
        
        internal static string Logging_Component_Console {
            get {
                return ResourceManager.GetString("Logging_Component_Console", resourceCulture);
            }
        }
        
        internal static string Logging_Component_Kernel {
            get {
                return ResourceManager.GetString("Logging_Component_Kernel", resourceCulture);
            }
        }
        
        internal static string Logging_Component_Licensing {
            get {
                return ResourceManager.GetString("Logging_Component_Licensing", resourceCulture);
            }
        }
        
        internal static string Logging_Component_Notifications {
            get {
                return ResourceManager.GetString("Logging_Component_Notifications", resourceCulture);
            }
        }
        
        internal static string Logging_Component_ObjectStore {
            get {
                return ResourceManager.GetString("Logging_Component_ObjectStore", resourceCulture);
            }
        }
        
        internal static string Logging_Component_Reports {
            get {
                return ResourceManager.GetString("Logging_Component_Reports", resourceCulture);
            }
        }
        
        internal static string Logging_Component_Updater {
            get {
                return ResourceManager.GetString("Logging_Component_Updater", resourceCulture);
            }
        }
        
        internal static string Logging_ErrorEmailMessageSubject {
            get {
                return ResourceManager.GetString("Logging_ErrorEmailMessageSubject", resourceCulture);
            }
        }
        
        internal static string Mailer_BadExchangeWebServiceAddress {
            get {
                return ResourceManager.GetString("Mailer_BadExchangeWebServiceAddress", resourceCulture);
            }
        }
        
        internal static string Mailer_BadSenderAddress {
            get {
                return ResourceManager.GetString("Mailer_BadSenderAddress", resourceCulture);
            }
        }
        
        internal static string Mailer_BadUserName {
            get {
                return ResourceManager.GetString("Mailer_BadUserName", resourceCulture);
            }
        }
        
        internal static string Mailer_CannotSendMessage {
            get {
                return ResourceManager.GetString("Mailer_CannotSendMessage", resourceCulture);
            }
        }
        
        internal static string Mailer_EmailSenderQueueIsOverflown {
            get {
                return ResourceManager.GetString("Mailer_EmailSenderQueueIsOverflown", resourceCulture);
            }
        }
        
        internal static string Mailer_RecepientAddressIsMissing {
            get {
                return ResourceManager.GetString("Mailer_RecepientAddressIsMissing", resourceCulture);
            }
        }
        
        internal static string Mailer_UseOfHttpsProtocolIsMandatory {
            get {
                return ResourceManager.GetString("Mailer_UseOfHttpsProtocolIsMandatory", resourceCulture);
            }
        }
    }
}
