using System.Resources;
using Enterprise.Common.Localizing;
using StringResources.Properties;

namespace StringResources.Properties
{
    public partial class Resources
    {
        public static string Ksc_Event_AntispamSwitchedOff_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AntispamSwitchedOff_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AntispamSwitchedOn_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AntispamSwitchedOn_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AntivirusForMailboxSwitchedOff_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AntivirusForMailboxSwitchedOff_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AntivirusForMailboxSwitchedOn_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AntivirusForMailboxSwitchedOn_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AntivirusForTransportSwitchedOff_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AntivirusForTransportSwitchedOff_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AntivirusForTransportSwitchedOn_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AntivirusForTransportSwitchedOn_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AsBasesUpdated_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AsBasesUpdated_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AsBasesUpdateRestored_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AsBasesUpdateRestored_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AttachmentFilteringSwitchedOff_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AttachmentFilteringSwitchedOff_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AttachmentFilteringSwitchedOn_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AttachmentFilteringSwitchedOn_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_AvBasesUpdated_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_AvBasesUpdated_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_BasesOutdated_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_BasesOutdated_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_DangerousAttachmentDetected_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_DangerousAttachmentDetected_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_DangerousObjectDetected_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_DangerousObjectDetected_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_DlpIncidentSendingToSoRequested_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_DlpIncidentSendingToSoRequested_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_Licensing_LicenseTicketExpiration_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_Licensing_LicenseTicketExpiration_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_Licensing_TicketUpdateFailed_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_Licensing_TicketUpdateFailed_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_ObjectClaimedAsNotSpamSentForAnalysis_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_ObjectClaimedAsNotSpamSentForAnalysis_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_ObjectSentForAnalysis_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_ObjectSentForAnalysis_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_ObjectSentToRecipients_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_ObjectSentToRecipients_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_OutboundMailDetected_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_OutboundMailDetected_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_ScanningTaskIsStarted_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_ScanningTaskIsStarted_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_ScanningTaskIsStopped_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_ScanningTaskIsStopped_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_SqlError_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_SqlError_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_UserTriedToAbortScanningTask_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_UserTriedToAbortScanningTask_DisplayName", resourceCulture);
            }
        }

        public static string Ksc_Event_UserTriedToRunScanningTask_DisplayName
        {
            get
            {
                return ResourceManager.GetString("Ksc_Event_UserTriedToRunScanningTask_DisplayName", resourceCulture);
            }
        }

        public static string KSC_LastUpdateAntispamFailure
        {
            get
            {
                return ResourceManager.GetString("KSC_LastUpdateAntispamFailure", resourceCulture);
            }
        }

        public static string KSC_ProductNamePrefix
        {
            get
            {
                return ResourceManager.GetString("KSC_ProductNamePrefix", resourceCulture);
            }
        }

        public static string KSC_SqlUnable
        {
            get
            {
                return ResourceManager.GetString("KSC_SqlUnable", resourceCulture);
            }
        }

        public static string KSC_TicketExpiration
        {
            get
            {
                return ResourceManager.GetString("KSC_TicketExpiration", resourceCulture);
            }
        }

        public static string KSC_TicketUpdateFailed
        {
            get
            {
                return ResourceManager.GetString("KSC_TicketUpdateFailed", resourceCulture);
            }
        }

        public static string CYTAZO_EnableHint
        {
            get
            {
                return ResourceManager.GetString("CYTAZO_EnableHint", resourceCulture);
            }
        }

        public static string CYTAZO_GoToSettings
        {
            get
            {
                return ResourceManager.GetString("CYTAZO_GoToSettings", resourceCulture);
            }
        }

        public static string CytazoSettings_DontUseCytazo
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_DontUseCytazo", resourceCulture);
            }
        }

        public static string CytazoSettings_KpsnConfiguration
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_KpsnConfiguration", resourceCulture);
            }
        }

        public static string CytazoSettings_KpsnConfigurationIsIncorrect
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_KpsnConfigurationIsIncorrect", resourceCulture);
            }
        }

        public static string CytazoSettings_KpsnFileNotFound
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_KpsnFileNotFound", resourceCulture);
            }
        }

        public static string CytazoSettings_MoreInfoAboutKpsn
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_MoreInfoAboutKpsn", resourceCulture);
            }
        }

        public static string CytazoSettings_ReplaceKpsnFiles
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_ReplaceKpsnFiles", resourceCulture);
            }
        }

        public static string CytazoSettings_StatusConfigured
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_StatusConfigured", resourceCulture);
            }
        }

        public static string CytazoSettings_StatusLabel
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_StatusLabel", resourceCulture);
            }
        }

        public static string CytazoSettings_StatusNotConfigured
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_StatusNotConfigured", resourceCulture);
            }
        }

        public static string CytazoSettings_UseKpsn
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_UseKpsn", resourceCulture);
            }
        }

        public static string CytazoSettings_UseCytazo
        {
            get
            {
                return ResourceManager.GetString("CytazoSettings_UseCytazo", resourceCulture);
            }
        }

        public static string Licensing_ActivationCodeConnectingToServer
        {
            get
            {
                return ResourceManager.GetString("Licensing_ActivationCodeConnectingToServer", resourceCulture);
            }
        }

        public static string Licensing_ActivationDate
        {
            get
            {
                return ResourceManager.GetString("Licensing_ActivationDate", resourceCulture);
            }
        }

        public static string Licensing_ActivationHeader
        {
            get
            {
                return ResourceManager.GetString("Licensing_ActivationHeader", resourceCulture);
            }
        }

        public static string Licensing_ActivationHelpLinkText
        {
            get
            {
                return ResourceManager.GetString("Licensing_ActivationHelpLinkText", resourceCulture);
            }
        }

        public static string Licensing_ActivationKey_ConnectToServer
        {
            get
            {
                return ResourceManager.GetString("Licensing_ActivationKey_ConnectToServer", resourceCulture);
            }
        }

        public static string Licensing_ActivationKey_NotApplicable
        {
            get
            {
                return ResourceManager.GetString("Licensing_ActivationKey_NotApplicable", resourceCulture);
            }
        }

        public static string Licensing_ActivationKeyReceived
        {
            get
            {
                return ResourceManager.GetString("Licensing_ActivationKeyReceived", resourceCulture);
            }
        }

        public static string Licensing_ActivationLimitation
        {
            get
            {
                return ResourceManager.GetString("Licensing_ActivationLimitation", resourceCulture);
            }
        }

        public static string Licensing_AddKeyCaption
        {
            get
            {
                return ResourceManager.GetString("Licensing_AddKeyCaption", resourceCulture);
            }
        }

        public static string Licensing_BasesCorruptedLogMessage
        {
            get
            {
                return ResourceManager.GetString("Licensing_BasesCorruptedLogMessage", resourceCulture);
            }
        }

        public static string Licensing_BlacklistedEventLogMessage
        {
            get
            {
                return ResourceManager.GetString("Licensing_BlacklistedEventLogMessage", resourceCulture);
            }
        }

        public static string Licensing_BlacklistedLogMessage
        {
            get
            {
                return ResourceManager.GetString("Licensing_BlacklistedLogMessage", resourceCulture);
            }
        }

        public static string Licensing_BlacklistedNotificationBody
        {
            get
            {
                return ResourceManager.GetString("Licensing_BlacklistedNotificationBody", resourceCulture);
            }
        }

        public static string Licensing_BlacklistedNotificationSubject
        {
            get
            {
                return ResourceManager.GetString("Licensing_BlacklistedNotificationSubject", resourceCulture);
            }
        }

        public static string Licensing_ChooseKeyFile
        {
            get
            {
                return ResourceManager.GetString("Licensing_ChooseKeyFile", resourceCulture);
            }
        }

        public static string Licensing_ChooseKeyFileTitle
        {
            get
            {
                return ResourceManager.GetString("Licensing_ChooseKeyFileTitle", resourceCulture);
            }
        }

        public static string Licensing_EmptyFileLincensePath
        {
            get
            {
                return ResourceManager.GetString("Licensing_EmptyFileLincensePath", resourceCulture);
            }
        }

        public static string Licensing_ErrorLicenseLogMessage
        {
            get
            {
                return ResourceManager.GetString("Licensing_ErrorLicenseLogMessage", resourceCulture);
            }
        }

        public static string Licensing_ExpirationEventLogMessage
        {
            get
            {
                return ResourceManager.GetString("Licensing_ExpirationEventLogMessage", resourceCulture);
            }
        }

        public static string Licensing_ExpirationNotificationBody
        {
            get
            {
                return ResourceManager.GetString("Licensing_ExpirationNotificationBody", resourceCulture);
            }
        }

        public static string Licensing_ExpirationNotificationSubject
        {
            get
            {
                return ResourceManager.GetString("Licensing_ExpirationNotificationSubject", resourceCulture);
            }
        }

        public static string Licensing_FileKeyReceived
        {
            get
            {
                return ResourceManager.GetString("Licensing_FileKeyReceived", resourceCulture);
            }
        }

        public static string Licensing_GettingFileKeyInformation
        {
            get
            {
                return ResourceManager.GetString("Licensing_GettingFileKeyInformation", resourceCulture);
            }
        }

        public static string Licensing_GoToDashboard
        {
            get
            {
                return ResourceManager.GetString("Licensing_GoToDashboard", resourceCulture);
            }
        }

        public static string Licensing_InputActivationCode
        {
            get
            {
                return ResourceManager.GetString("Licensing_InputActivationCode", resourceCulture);
            }
        }

        public static string Licensing_KeyInfo
        {
            get
            {
                return ResourceManager.GetString("Licensing_KeyInfo", resourceCulture);
            }
        }

        public static string Licensing_LastUpdateBySubscription
        {
            get
            {
                return ResourceManager.GetString("Licensing_LastUpdateBySubscription", resourceCulture);
            }
        }

        public static string Licensing_MailboxCountOnProfileText
        {
            get
            {
                return ResourceManager.GetString("Licensing_MailboxCountOnProfileText", resourceCulture);
            }
        }

        public static string Licensing_MailboxCountOnServerText
        {
            get
            {
                return ResourceManager.GetString("Licensing_MailboxCountOnServerText", resourceCulture);
            }
        }

        public static string Licensing_MailboxCountUnknown
        {
            get
            {
                return ResourceManager.GetString("Licensing_MailboxCountUnknown", resourceCulture);
            }
        }

        public static string Licensing_NotInstalledEventLogMessage
        {
            get
            {
                return ResourceManager.GetString("Licensing_NotInstalledEventLogMessage", resourceCulture);
            }
        }

        public static string Licensing_NotInstalledNotificationBody
        {
            get
            {
                return ResourceManager.GetString("Licensing_NotInstalledNotificationBody", resourceCulture);
            }
        }

        public static string Licensing_NotInstalledNotificationSubject
        {
            get
            {
                return ResourceManager.GetString("Licensing_NotInstalledNotificationSubject", resourceCulture);
            }
        }

        public static string Licensing_OutdatedEventLogMessage
        {
            get
            {
                return ResourceManager.GetString("Licensing_OutdatedEventLogMessage", resourceCulture);
            }
        }

        public static string Licensing_OutdatedNotificationBody
        {
            get
            {
                return ResourceManager.GetString("Licensing_OutdatedNotificationBody", resourceCulture);
            }
        }

        public static string Licensing_OutdatedNotificationSubject
        {
            get
            {
                return ResourceManager.GetString("Licensing_OutdatedNotificationSubject", resourceCulture);
            }
        }

        public static string Licensing_ReshreshSubscription
        {
            get
            {
                return ResourceManager.GetString("Licensing_ReshreshSubscription", resourceCulture);
            }
        }

        public static string Licensing_SimulationError
        {
            get
            {
                return ResourceManager.GetString("Licensing_SimulationError", resourceCulture);
            }
        }

        public static string Licensing_TicketExpirationEventLogMessage
        {
            get
            {
                return ResourceManager.GetString("Licensing_TicketExpirationEventLogMessage", resourceCulture);
            }
        }

        public static string Licensing_TicketExpirationNotificationBody
        {
            get
            {
                return ResourceManager.GetString("Licensing_TicketExpirationNotificationBody", resourceCulture);
            }
        }

        public static string Licensing_TicketExpirationSubject
        {
            get
            {
                return ResourceManager.GetString("Licensing_TicketExpirationSubject", resourceCulture);
            }
        }

        public static string Licensing_TicketUpdateFailedEventLogMessage
        {
            get
            {
                return ResourceManager.GetString("Licensing_TicketUpdateFailedEventLogMessage", resourceCulture);
            }
        }

        public static string Licensing_TicketUpdateFailedNotificationBody
        {
            get
            {
                return ResourceManager.GetString("Licensing_TicketUpdateFailedNotificationBody", resourceCulture);
            }
        }

        public static string Licensing_TicketUpdateFailedNotificationSubject
        {
            get
            {
                return ResourceManager.GetString("Licensing_TicketUpdateFailedNotificationSubject", resourceCulture);
            }
        }

        public static string Licensing_Wizard_ClosingQuestion
        {
            get
            {
                return ResourceManager.GetString("Licensing_Wizard_ClosingQuestion", resourceCulture);
            }
        }

        public static string Licensing_WrongKeyFormat
        {
            get
            {
                return ResourceManager.GetString("Licensing_WrongKeyFormat", resourceCulture);
            }
        }

        public static string Logging_Component_AntiphishingEngine
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_AntiphishingEngine", resourceCulture);
            }
        }

        public static string Logging_Component_AntiphishingScanner
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_AntiphishingScanner", resourceCulture);
            }
        }

        public static string Logging_Component_AntispamEngine
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_AntispamEngine", resourceCulture);
            }
        }

        public static string Logging_Component_AntispamScanner
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_AntispamScanner", resourceCulture);
            }
        }

        public static string Logging_Component_AntispamTransportAgent
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_AntispamTransportAgent", resourceCulture);
            }
        }

        public static string Logging_Component_AntivirusMailboxAgent
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_AntivirusMailboxAgent", resourceCulture);
            }
        }

        public static string Logging_Component_AntivirusScanner
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_AntivirusScanner", resourceCulture);
            }
        }

        public static string Logging_Component_AntivirusTransportAgent
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_AntivirusTransportAgent", resourceCulture);
            }
        }

        public static string Logging_Component_Backup
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_Backup", resourceCulture);
            }
        }

        public static string Logging_Component_Configuration
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_Configuration", resourceCulture);
            }
        }

        public static string Logging_Component_Console
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_Console", resourceCulture);
            }
        }

        public static string Logging_Component_Dlp
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_Dlp", resourceCulture);
            }
        }

        public static string Logging_Component_Kernel
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_Kernel", resourceCulture);
            }
        }

        public static string Logging_Component_Licensing
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_Licensing", resourceCulture);
            }
        }

        public static string Logging_Component_Notifications
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_Notifications", resourceCulture);
            }
        }

        public static string Logging_Component_ObjectStore
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_ObjectStore", resourceCulture);
            }
        }

        public static string Logging_Component_Reports
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_Reports", resourceCulture);
            }
        }

        public static string Logging_Component_Updater
        {
            get
            {
                return ResourceManager.GetString("Logging_Component_Updater", resourceCulture);
            }
        }

        public static string Logging_ErrorEmailMessageSubject
        {
            get
            {
                return ResourceManager.GetString("Logging_ErrorEmailMessageSubject", resourceCulture);
            }
        }

        public static string Mailer_BadExchangeWebServiceAddress
        {
            get
            {
                return ResourceManager.GetString("Mailer_BadExchangeWebServiceAddress", resourceCulture);
            }
        }

        public static string Mailer_BadUserName
        {
            get
            {
                return ResourceManager.GetString("Mailer_BadUserName", resourceCulture);
            }
        }

        public static string Mailer_EmailSenderQueueIsOverflown
        {
            get
            {
                return ResourceManager.GetString("Mailer_EmailSenderQueueIsOverflown", resourceCulture);
            }
        }

        public static string Mailer_RecepientAddressIsMissing
        {
            get
            {
                return ResourceManager.GetString("Mailer_RecepientAddressIsMissing", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_AntispamIsInFallbackMode
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_AntispamIsInFallbackMode", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_AntispamModuleState
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_AntispamModuleState", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_AntivirusIsInFallbackMode
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_AntivirusIsInFallbackMode", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_AttachmentFilteringModuleState
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_AttachmentFilteringModuleState", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_DatabaseState
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_DatabaseState", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_DlpDatabaseState
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_DlpDatabaseState", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_DlpModuleState
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_DlpModuleState", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageByDlp
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageByDlp", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_MailboxAntivirusModuleState
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_MailboxAntivirusModuleState", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_ScanningTestMessageForSpamTimedOut
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_ScanningTestMessageForSpamTimedOut", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_SqlAvaliable
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_SqlAvaliable", resourceCulture);
            }
        }

        public static string ModuleDiagnostics_TransportAntivirusModuleState
        {
            get
            {
                return ResourceManager.GetString("ModuleDiagnostics_TransportAntivirusModuleState", resourceCulture);
            }
        }

        public static string Notification_ReportToEventLog
        {
            get
            {
                return ResourceManager.GetString("Notification_ReportToEventLog", resourceCulture);
            }
        }

        public static string Notification_SendToInternalUsersOnly
        {
            get
            {
                return ResourceManager.GetString("Notification_SendToInternalUsersOnly", resourceCulture);
            }
        }

        public static string Notification_SendToInternalUsersOnlyDescription
        {
            get
            {
                return ResourceManager.GetString("Notification_SendToInternalUsersOnlyDescription", resourceCulture);
            }
        }

        public static string Notification_SendToInternalUsersOnlyHeader
        {
            get
            {
                return ResourceManager.GetString("Notification_SendToInternalUsersOnlyHeader", resourceCulture);
            }
        }

        public static string Notification_SpamObject
        {
            get
            {
                return ResourceManager.GetString("Notification_SpamObject", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_AddFolder
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_AddFolder", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_AddUser
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_AddUser", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_ChooseObjectsForScanning
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_ChooseObjectsForScanning", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_FoldersChoosingColumnTitle
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_FoldersChoosingColumnTitle", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_FoldersChoosingDialogTitle
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_FoldersChoosingDialogTitle", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_FoldersListLoading
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_FoldersListLoading", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_ItemChoosingDialogTitle
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_ItemChoosingDialogTitle", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_ObjectsToScan
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_ObjectsToScan", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_OnDemandScanningTitle
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_OnDemandScanningTitle", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_RequiredSettingsSaving
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_RequiredSettingsSaving", resourceCulture);
            }
        }

        public static string OnDemandMailBoxScan_TableNameColumnTitle
        {
            get
            {
                return ResourceManager.GetString("OnDemandMailBoxScan_TableNameColumnTitle", resourceCulture);
            }
        }

        public static string PatchBootstrapper_ConfirmPatchInstallation
        {
            get
            {
                return ResourceManager.GetString("PatchBootstrapper_ConfirmPatchInstallation", resourceCulture);
            }
        }

        public static string PatchInstallation_Succeeded
        {
            get
            {
                return ResourceManager.GetString("PatchInstallation_Succeeded", resourceCulture);
            }
        }

        public static string PerformanceCounters_ActiveScanningThreadsByAntispamDescription
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_ActiveScanningThreadsByAntispamDescription", resourceCulture);
            }
        }

        public static string PerformanceCounters_ActiveScanningThreadsByAntivirusDescription
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_ActiveScanningThreadsByAntivirusDescription", resourceCulture);
            }
        }

        public static string PerformanceCounters_AntispamVerdictDescriptionTemplate
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_AntispamVerdictDescriptionTemplate", resourceCulture);
            }
        }

        public static string PerformanceCounters_AntivirusVerdictDescriptionTemplate
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_AntivirusVerdictDescriptionTemplate", resourceCulture);
            }
        }

        public static string PerformanceCounters_AverageScanningTimeByAntispamDescription
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_AverageScanningTimeByAntispamDescription", resourceCulture);
            }
        }

        public static string PerformanceCounters_AverageScanningTimeByAntivirusDescription
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_AverageScanningTimeByAntivirusDescription", resourceCulture);
            }
        }

        public static string PerformanceCounters_BlacklistedScansByAntispam
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_BlacklistedScansByAntispam", resourceCulture);
            }
        }

        public static string PerformanceCounters_CheckingIsNotColmpleteScansByAntispam
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_CheckingIsNotColmpleteScansByAntispam", resourceCulture);
            }
        }

        public static string PerformanceCounters_CleanScansByAntivirus
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_CleanScansByAntivirus", resourceCulture);
            }
        }

        public static string PerformanceCounters_CorruptedScansByAntivirus
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_CorruptedScansByAntivirus", resourceCulture);
            }
        }

        public static string PerformanceCounters_DisinfectedScansByAntivirus
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_DisinfectedScansByAntivirus", resourceCulture);
            }
        }

        public static string PerformanceCounters_ErrorScansByAntispam
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_ErrorScansByAntispam", resourceCulture);
            }
        }

        public static string PerformanceCounters_FailureScansByAntivirus
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_FailureScansByAntivirus", resourceCulture);
            }
        }

        public static string PerformanceCounters_FormalScansByAntispam
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_FormalScansByAntispam", resourceCulture);
            }
        }

        public static string PerformanceCounters_InfectedScansByAntivirus
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_InfectedScansByAntivirus", resourceCulture);
            }
        }

        public static string PerformanceCounters_LicenseViolationDescription
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_LicenseViolationDescription", resourceCulture);
            }
        }

        public static string PerformanceCounters_MailboxAntivirusInterceptorDescription
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_MailboxAntivirusInterceptorDescription", resourceCulture);
            }
        }

        public static string PerformanceCounters_NotDetectedScansByAntispam
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_NotDetectedScansByAntispam", resourceCulture);
            }
        }

        public static string PerformanceCounters_PasswordProtectedScansByAntivirus
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_PasswordProtectedScansByAntivirus", resourceCulture);
            }
        }

        public static string PerformanceCounters_ProbableSpamScansByAntispam
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_ProbableSpamScansByAntispam", resourceCulture);
            }
        }

        public static string PerformanceCounters_ScansPerSecondByAntispamDescription
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_ScansPerSecondByAntispamDescription", resourceCulture);
            }
        }

        public static string PerformanceCounters_ScansPerSecondByAntivirusDescription
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_ScansPerSecondByAntivirusDescription", resourceCulture);
            }
        }

        public static string PerformanceCounters_SpamScansByAntispam
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_SpamScansByAntispam", resourceCulture);
            }
        }

        public static string PerformanceCounters_SuspiciousScansByAntivirus
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_SuspiciousScansByAntivirus", resourceCulture);
            }
        }

        public static string PerformanceCounters_TimedOutScansByAntispamDescription
        {
            get
            {
                return ResourceManager.GetString("PerformanceCounters_TimedOutScansByAntispamDescription", resourceCulture);
            }
        }
    }
}
