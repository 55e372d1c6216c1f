namespace EnterpriseResources.Properties {
    public partial class Resources {

        public static string Licensing_StatusInfo {
            get {
                return ResourceManager.GetString("Licensing_StatusInfo", resourceCulture);
            }
        }

        public static string Licensing_SubscriptionExpired {
            get {
                return ResourceManager.GetString("Licensing_SubscriptionExpired", resourceCulture);
            }
        }

        public static string Licensing_SubscriptionIsNotActive {
            get {
                return ResourceManager.GetString("Licensing_SubscriptionIsNotActive", resourceCulture);
            }
        }

        public static string Licensing_SubsystemDescription {
            get {
                return ResourceManager.GetString("Licensing_SubsystemDescription", resourceCulture);
            }
        }

        public static string Licensing_SubsystemName {
            get {
                return ResourceManager.GetString("Licensing_SubsystemName", resourceCulture);
            }
        }

        public static string Licensing_SystemError {
            get {
                return ResourceManager.GetString("Licensing_SystemError", resourceCulture);
            }
        }

        public static string Licensing_TrialAlreadyInUse {
            get {
                return ResourceManager.GetString("Licensing_TrialAlreadyInUse", resourceCulture);
            }
        }

        public static string Licensing_TrialLicenseAlreadyActivated {
            get {
                return ResourceManager.GetString("Licensing_TrialLicenseAlreadyActivated", resourceCulture);
            }
        }

        public static string Licensing_TrialPeriodIsOverDueToCommercialInstalled {
            get {
                return ResourceManager.GetString("Licensing_TrialPeriodIsOverDueToCommercialInstalled", resourceCulture);
            }
        }

        public static string Licensing_UnknownError {
            get {
                return ResourceManager.GetString("Licensing_UnknownError", resourceCulture);
            }
        }

        public static string Licensing_UnlimitedExpirationDate {
            get {
                return ResourceManager.GetString("Licensing_UnlimitedExpirationDate", resourceCulture);
            }
        }

        public static string Licensing_UserChangedSomething {
            get {
                return ResourceManager.GetString("Licensing_UserChangedSomething", resourceCulture);
            }
        }

        public static string Licensing_WriteSecureDataError {
            get {
                return ResourceManager.GetString("Licensing_WriteSecureDataError", resourceCulture);
            }
        }

        public static string Logging_Days {
            get {
                return ResourceManager.GetString("Logging_Days", resourceCulture);
            }
        }

        public static string Logging_DetailedDiagnosticsSettings {
            get {
                return ResourceManager.GetString("Logging_DetailedDiagnosticsSettings", resourceCulture);
            }
        }

        public static string Logging_EnableVerboseLogging {
            get {
                return ResourceManager.GetString("Logging_EnableVerboseLogging", resourceCulture);
            }
        }

        public static string Logging_FolderSettingInvalidPath {
            get {
                return ResourceManager.GetString("Logging_FolderSettingInvalidPath", resourceCulture);
            }
        }

        public static string Logging_FolderSettingsResetToDefaults {
            get {
                return ResourceManager.GetString("Logging_FolderSettingsResetToDefaults", resourceCulture);
            }
        }

        public static string Logging_LogKeepDuration {
            get {
                return ResourceManager.GetString("Logging_LogKeepDuration", resourceCulture);
            }
        }

        public static string Logging_NumberOfEventsOccured {
            get {
                return ResourceManager.GetString("Logging_NumberOfEventsOccured", resourceCulture);
            }
        }

        public static string Logging_Path_Unavailable_Old_Path_Used {
            get {
                return ResourceManager.GetString("Logging_Path_Unavailable_Old_Path_Used", resourceCulture);
            }
        }

        public static string Logging_ProductLogHeaderFirstLine {
            get {
                return ResourceManager.GetString("Logging_ProductLogHeaderFirstLine", resourceCulture);
            }
        }

        public static string Logging_ProductLogHeaderSecondLine {
            get {
                return ResourceManager.GetString("Logging_ProductLogHeaderSecondLine", resourceCulture);
            }
        }

        public static string MmcConsole_Closed {
            get {
                return ResourceManager.GetString("MmcConsole_Closed", resourceCulture);
            }
        }

        public static string MmcConsole_ErrorOpeningSecondInstance {
            get {
                return ResourceManager.GetString("MmcConsole_ErrorOpeningSecondInstance", resourceCulture);
            }
        }

        public static string MmcConsole_Opened {
            get {
                return ResourceManager.GetString("MmcConsole_Opened", resourceCulture);
            }
        }

        public static string Notification_ActionTypes {
            get {
                return ResourceManager.GetString("Notification_ActionTypes", resourceCulture);
            }
        }

        public static string Notification_AttachmentFiltering {
            get {
                return ResourceManager.GetString("Notification_AttachmentFiltering", resourceCulture);
            }
        }

        public static string Notification_Bases {
            get {
                return ResourceManager.GetString("Notification_Bases", resourceCulture);
            }
        }

        public static string Notification_CorruptedObject {
            get {
                return ResourceManager.GetString("Notification_CorruptedObject", resourceCulture);
            }
        }

        public static string Notification_EditNotificationTemplate {
            get {
                return ResourceManager.GetString("Notification_EditNotificationTemplate", resourceCulture);
            }
        }

        public static string Notification_EventTypes {
            get {
                return ResourceManager.GetString("Notification_EventTypes", resourceCulture);
            }
        }

        public static string Notification_InfectedObject {
            get {
                return ResourceManager.GetString("Notification_InfectedObject", resourceCulture);
            }
        }

        public static string Notification_License {
            get {
                return ResourceManager.GetString("Notification_License", resourceCulture);
            }
        }

        public static string Notification_NotifyAboutEvents {
            get {
                return ResourceManager.GetString("Notification_NotifyAboutEvents", resourceCulture);
            }
        }

        public static string Notification_ProtectedObject {
            get {
                return ResourceManager.GetString("Notification_ProtectedObject", resourceCulture);
            }
        }

        public static string Notification_Recipients {
            get {
                return ResourceManager.GetString("Notification_Recipients", resourceCulture);
            }
        }

        public static string Notification_RecipientsAreEmpty {
            get {
                return ResourceManager.GetString("Notification_RecipientsAreEmpty", resourceCulture);
            }
        }

        public static string Notification_ReportToEventLogAndKsc {
            get {
                return ResourceManager.GetString("Notification_ReportToEventLogAndKsc", resourceCulture);
            }
        }

        public static string Notification_SendEmail {
            get {
                return ResourceManager.GetString("Notification_SendEmail", resourceCulture);
            }
        }

        public static string Notification_Sender {
            get {
                return ResourceManager.GetString("Notification_Sender", resourceCulture);
            }
        }

        public static string Notification_SystemErrors {
            get {
                return ResourceManager.GetString("Notification_SystemErrors", resourceCulture);
            }
        }

        public static string Notifications_AdditionalAddresses {
            get {
                return ResourceManager.GetString("Notifications_AdditionalAddresses", resourceCulture);
            }
        }

        public static string Notifications_AdditionalAddressesTemplateHeader {
            get {
                return ResourceManager.GetString("Notifications_AdditionalAddressesTemplateHeader", resourceCulture);
            }
        }

        public static string Notifications_MailTemplate_BodyCannotBeEmpty {
            get {
                return ResourceManager.GetString("Notifications_MailTemplate_BodyCannotBeEmpty", resourceCulture);
            }
        }

        public static string Notifications_MailTemplate_DefaultValue {
            get {
                return ResourceManager.GetString("Notifications_MailTemplate_DefaultValue", resourceCulture);
            }
        }

        public static string Notifications_MailTemplate_MailBody {
            get {
                return ResourceManager.GetString("Notifications_MailTemplate_MailBody", resourceCulture);
            }
        }

        public static string Notifications_MailTemplate_MailSubject {
            get {
                return ResourceManager.GetString("Notifications_MailTemplate_MailSubject", resourceCulture);
            }
        }

        public static string Notifications_MailTemplate_SubjectCannotBeEmpty {
            get {
                return ResourceManager.GetString("Notifications_MailTemplate_SubjectCannotBeEmpty", resourceCulture);
            }
        }

        public static string Notifications_MailTemplate_WindowTitle {
            get {
                return ResourceManager.GetString("Notifications_MailTemplate_WindowTitle", resourceCulture);
            }
        }

        public static string Notifications_SubsystemName {
            get {
                return ResourceManager.GetString("Notifications_SubsystemName", resourceCulture);
            }
        }

        public static string NotificationsWillNotSent {
            get {
                return ResourceManager.GetString("NotificationsWillNotSent", resourceCulture);
            }
        }

        public static string OutboundMailSenderIsNotSet {
            get {
                return ResourceManager.GetString("OutboundMailSenderIsNotSet", resourceCulture);
            }
        }

        public static string PageableViewModel_Information {
            get {
                return ResourceManager.GetString("PageableViewModel_Information", resourceCulture);
            }
        }

        public static string PostInstallationWizard_AccessToServerConfigurationDenied {
            get {
                return ResourceManager.GetString("PostInstallationWizard_AccessToServerConfigurationDenied", resourceCulture);
            }
        }

        public static string PostInstallationWizard_ClosingQuestion {
            get {
                return ResourceManager.GetString("PostInstallationWizard_ClosingQuestion", resourceCulture);
            }
        }

        public static string PostInstallationWizard_DlpLicensingDescription {
            get {
                return ResourceManager.GetString("PostInstallationWizard_DlpLicensingDescription", resourceCulture);
            }
        }

        public static string PostInstallationWizard_IAcceptCytazoAgreementAndWantToUseCloud {
            get {
                return ResourceManager.GetString("PostInstallationWizard_IAcceptCytazoAgreementAndWantToUseCloud", resourceCulture);
            }
        }

        public static string PostInstallationWizard_CytazoSettingsStepTitle {
            get {
                return ResourceManager.GetString("PostInstallationWizard_CytazoSettingsStepTitle", resourceCulture);
            }
        }

        public static string PostInstallationWizard_LicensingAddKeySuggestion {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LicensingAddKeySuggestion", resourceCulture);
            }
        }

        public static string PostInstallationWizard_LicensingDescription {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LicensingDescription", resourceCulture);
            }
        }

        public static string PostInstallationWizard_LicensingNoActiveKey {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LicensingNoActiveKey", resourceCulture);
            }
        }

        public static string PostInstallationWizard_LicensingSettingsTitle {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LicensingSettingsTitle", resourceCulture);
            }
        }

        public static string PostInstallationWizard_LoadAdditionalWelcomeMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LoadAdditionalWelcomeMessage", resourceCulture);
            }
        }

        public static string PostInstallationWizard_LoadMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LoadMessage", resourceCulture);
            }
        }

        public static string PostInstallationWizard_LoadWelcomeMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LoadWelcomeMessage", resourceCulture);
            }
        }

        public static string PostInstallationWizard_MainWindowTitle {
            get {
                return ResourceManager.GetString("PostInstallationWizard_MainWindowTitle", resourceCulture);
            }
        }

        public static string PostInstallationWizard_NeedRunningFromInstaller {
            get {
                return ResourceManager.GetString("PostInstallationWizard_NeedRunningFromInstaller", resourceCulture);
            }
        }

        public static string PostInstallationWizard_ProxySettingsTitle {
            get {
                return ResourceManager.GetString("PostInstallationWizard_ProxySettingsTitle", resourceCulture);
            }
        }

        public static string PostInstallationWizard_RunAdminConsoleMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_RunAdminConsoleMessage", resourceCulture);
            }
        }

        public static string PostInstallationWizard_SaveMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_SaveMessage", resourceCulture);
            }
        }

        public static string PostInstallationWizard_SaveWelcomeMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_SaveWelcomeMessage", resourceCulture);
            }
        }

        public static string PostInstallationWizard_SpecifyProxyNameOrIp {
            get {
                return ResourceManager.GetString("PostInstallationWizard_SpecifyProxyNameOrIp", resourceCulture);
            }
        }

        public static string PostInstallationWizard_TurnOnAntivirus {
            get {
                return ResourceManager.GetString("PostInstallationWizard_TurnOnAntivirus", resourceCulture);
            }
        }

        public static string PostInstallationWizard_TurnOnAutoUpdates {
            get {
                return ResourceManager.GetString("PostInstallationWizard_TurnOnAutoUpdates", resourceCulture);
            }
        }

        public static string RemoveServer {
            get {
                return ResourceManager.GetString("RemoveServer", resourceCulture);
            }
        }

        public static string RemoveServerDescription {
            get {
                return ResourceManager.GetString("RemoveServerDescription", resourceCulture);
            }
        }

        public static string RemoveServerFromProfile {
            get {
                return ResourceManager.GetString("RemoveServerFromProfile", resourceCulture);
            }
        }

        public static string RemoveServerFromProfileDescription {
            get {
                return ResourceManager.GetString("RemoveServerFromProfileDescription", resourceCulture);
            }
        }

        public static string Report_Antivirus {
            get {
                return ResourceManager.GetString("Report_Antivirus", resourceCulture);
            }
        }

        public static string Report_CreateReport {
            get {
                return ResourceManager.GetString("Report_CreateReport", resourceCulture);
            }
        }

        public static string Report_Delete {
            get {
                return ResourceManager.GetString("Report_Delete", resourceCulture);
            }
        }

        public static string Report_DeleteConfiguration {
            get {
                return ResourceManager.GetString("Report_DeleteConfiguration", resourceCulture);
            }
        }

        public static string Report_DeletingReports {
            get {
                return ResourceManager.GetString("Report_DeletingReports", resourceCulture);
            }
        }

        public static string Report_Detailed {
            get {
                return ResourceManager.GetString("Report_Detailed", resourceCulture);
            }
        }

        public static string Report_DetailLevel {
            get {
                return ResourceManager.GetString("Report_DetailLevel", resourceCulture);
            }
        }

        public static string Report_LastDay {
            get {
                return ResourceManager.GetString("Report_LastDay", resourceCulture);
            }
        }

        public static string Report_LastMonth {
            get {
                return ResourceManager.GetString("Report_LastMonth", resourceCulture);
            }
        }

        public static string Report_LastWeek {
            get {
                return ResourceManager.GetString("Report_LastWeek", resourceCulture);
            }
        }

        public static string Report_ListHeaderDataSource {
            get {
                return ResourceManager.GetString("Report_ListHeaderDataSource", resourceCulture);
            }
        }

        public static string Report_ListHeaderDetailLevel {
            get {
                return ResourceManager.GetString("Report_ListHeaderDetailLevel", resourceCulture);
            }
        }

        public static string Report_ListHeaderGeneratingDate {
            get {
                return ResourceManager.GetString("Report_ListHeaderGeneratingDate", resourceCulture);
            }
        }

        public static string Report_ListHeaderName {
            get {
                return ResourceManager.GetString("Report_ListHeaderName", resourceCulture);
            }
        }

        public static string Report_ListHeaderPeriod {
            get {
                return ResourceManager.GetString("Report_ListHeaderPeriod", resourceCulture);
            }
        }

        public static string Report_ListHeaderServerName {
            get {
                return ResourceManager.GetString("Report_ListHeaderServerName", resourceCulture);
            }
        }

        public static string Report_ListHeaderType {
            get {
                return ResourceManager.GetString("Report_ListHeaderType", resourceCulture);
            }
        }

        public static string Report_LoadingReport {
            get {
                return ResourceManager.GetString("Report_LoadingReport", resourceCulture);
            }
        }

        public static string Report_Period {
            get {
                return ResourceManager.GetString("Report_Period", resourceCulture);
            }
        }

        public static string Report_Save {
            get {
                return ResourceManager.GetString("Report_Save", resourceCulture);
            }
        }

        public static string Report_SavingReports {
            get {
                return ResourceManager.GetString("Report_SavingReports", resourceCulture);
            }
        }

        public static string Report_Schedule {
            get {
                return ResourceManager.GetString("Report_Schedule", resourceCulture);
            }
        }

        public static string Report_Show {
            get {
                return ResourceManager.GetString("Report_Show", resourceCulture);
            }
        }

        public static string Report_Standard {
            get {
                return ResourceManager.GetString("Report_Standard", resourceCulture);
            }
        }

        public static string Reports_CreateTaskButton {
            get {
                return ResourceManager.GetString("Reports_CreateTaskButton", resourceCulture);
            }
        }

        public static string Reports_CreatingReport {
            get {
                return ResourceManager.GetString("Reports_CreatingReport", resourceCulture);
            }
        }

        public static string Reports_CreationDate {
            get {
                return ResourceManager.GetString("Reports_CreationDate", resourceCulture);
            }
        }

        public static string Reports_DayOfMonth {
            get {
                return ResourceManager.GetString("Reports_DayOfMonth", resourceCulture);
            }
        }

        public static string Reports_EmptyAdditionalEmailAddresses {
            get {
                return ResourceManager.GetString("Reports_EmptyAdditionalEmailAddresses", resourceCulture);
            }
        }

        public static string Reports_FileDialogReportFilterMessage {
            get {
                return ResourceManager.GetString("Reports_FileDialogReportFilterMessage", resourceCulture);
            }
        }

        public static string Reports_Incorrect_Period {
            get {
                return ResourceManager.GetString("Reports_Incorrect_Period", resourceCulture);
            }
        }

        public static string Reports_IsEnabled {
            get {
                return ResourceManager.GetString("Reports_IsEnabled", resourceCulture);
            }
        }

        public static string Reports_LastStartTime {
            get {
                return ResourceManager.GetString("Reports_LastStartTime", resourceCulture);
            }
        }

        public static string Reports_LaunchTask {
            get {
                return ResourceManager.GetString("Reports_LaunchTask", resourceCulture);
            }
        }

        public static string Reports_Monthly {
            get {
                return ResourceManager.GetString("Reports_Monthly", resourceCulture);
            }
        }

        public static string Reports_NewTaskName {
            get {
                return ResourceManager.GetString("Reports_NewTaskName", resourceCulture);
            }
        }

        public static string Reports_NextStartTime {
            get {
                return ResourceManager.GetString("Reports_NextStartTime", resourceCulture);
            }
        }

        public static string Reports_PeriodOfDays {
            get {
                return ResourceManager.GetString("Reports_PeriodOfDays", resourceCulture);
            }
        }

        public static string Reports_PeriodOfDays_Colon {
            get {
                return ResourceManager.GetString("Reports_PeriodOfDays_Colon", resourceCulture);
            }
        }

        public static string Reports_RemovingTask {
            get {
                return ResourceManager.GetString("Reports_RemovingTask", resourceCulture);
            }
        }

        public static string Reports_ReportCreationBySqlErrorMessage {
            get {
                return ResourceManager.GetString("Reports_ReportCreationBySqlErrorMessage", resourceCulture);
            }
        }

        public static string Reports_ReportCreationErrorMessage {
            get {
                return ResourceManager.GetString("Reports_ReportCreationErrorMessage", resourceCulture);
            }
        }

        public static string Reports_ReportName {
            get {
                return ResourceManager.GetString("Reports_ReportName", resourceCulture);
            }
        }

        public static string Reports_ReportPeriod {
            get {
                return ResourceManager.GetString("Reports_ReportPeriod", resourceCulture);
            }
        }

        public static string Reports_ReportRemovedMessage {
            get {
                return ResourceManager.GetString("Reports_ReportRemovedMessage", resourceCulture);
            }
        }

        public static string Reports_ReportRemoveQuestionMessage {
            get {
                return ResourceManager.GetString("Reports_ReportRemoveQuestionMessage", resourceCulture);
            }
        }

        public static string Reports_ReportRemovingBySqlErrorMessage {
            get {
                return ResourceManager.GetString("Reports_ReportRemovingBySqlErrorMessage", resourceCulture);
            }
        }

        public static string Reports_ReportRemovingErrorMessage {
            get {
                return ResourceManager.GetString("Reports_ReportRemovingErrorMessage", resourceCulture);
            }
        }

        public static string Reports_ReportRemovingMessage {
            get {
                return ResourceManager.GetString("Reports_ReportRemovingMessage", resourceCulture);
            }
        }

        public static string Reports_ReportStorageErrorLogEntry {
            get {
                return ResourceManager.GetString("Reports_ReportStorageErrorLogEntry", resourceCulture);
            }
        }

        public static string Reports_ReportsWasDeleted {
            get {
                return ResourceManager.GetString("Reports_ReportsWasDeleted", resourceCulture);
            }
        }

        public static string Reports_ReportsWillNotSend {
            get {
                return ResourceManager.GetString("Reports_ReportsWillNotSend", resourceCulture);
            }
        }

        public static string Reports_RunDays {
            get {
                return ResourceManager.GetString("Reports_RunDays", resourceCulture);
            }
        }

        public static string Reports_Saving {
            get {
                return ResourceManager.GetString("Reports_Saving", resourceCulture);
            }
        }

        public static string Reports_SavingError {
            get {
                return ResourceManager.GetString("Reports_SavingError", resourceCulture);
            }
        }

        public static string Reports_ScheduleType {
            get {
                return ResourceManager.GetString("Reports_ScheduleType", resourceCulture);
            }
        }

        public static string Reports_SendToAdministrator {
            get {
                return ResourceManager.GetString("Reports_SendToAdministrator", resourceCulture);
            }
        }

        public static string Reports_SendToEMails {
            get {
                return ResourceManager.GetString("Reports_SendToEMails", resourceCulture);
            }
        }

        public static string Reports_TaskEnterUniqueName {
            get {
                return ResourceManager.GetString("Reports_TaskEnterUniqueName", resourceCulture);
            }
        }

        public static string Reports_TaskName {
            get {
                return ResourceManager.GetString("Reports_TaskName", resourceCulture);
            }
        }

        public static string Reports_TaskNotFound {
            get {
                return ResourceManager.GetString("Reports_TaskNotFound", resourceCulture);
            }
        }

        public static string Reports_TaskParameters {
            get {
                return ResourceManager.GetString("Reports_TaskParameters", resourceCulture);
            }
        }

        public static string Reports_TaskRemoveConfirmation {
            get {
                return ResourceManager.GetString("Reports_TaskRemoveConfirmation", resourceCulture);
            }
        }

        public static string Reports_TipMark {
            get {
                return ResourceManager.GetString("Reports_TipMark", resourceCulture);
            }
        }

        public static string Reports_Weekly {
            get {
                return ResourceManager.GetString("Reports_Weekly", resourceCulture);
            }
        }

        public static string RootPane_AddServer {
            get {
                return ResourceManager.GetString("RootPane_AddServer", resourceCulture);
            }
        }

        public static string RootPane_AddServerDescription {
            get {
                return ResourceManager.GetString("RootPane_AddServerDescription", resourceCulture);
            }
        }

        public static string RootPane_AddServerDialogCaption {
            get {
                return ResourceManager.GetString("RootPane_AddServerDialogCaption", resourceCulture);
            }
        }

        public static string RootPane_AnotherComputer {
            get {
                return ResourceManager.GetString("RootPane_AnotherComputer", resourceCulture);
            }
        }

        public static string RootPane_ConnectingTo {
            get {
                return ResourceManager.GetString("RootPane_ConnectingTo", resourceCulture);
            }
        }

        public static string RootPane_ConnectionBlockHeader {
            get {
                return ResourceManager.GetString("RootPane_ConnectionBlockHeader", resourceCulture);
            }
        }

        public static string RootPane_ConnectionBlockInstruction {
            get {
                return ResourceManager.GetString("RootPane_ConnectionBlockInstruction", resourceCulture);
            }
        }

        public static string RootPane_ControlCenter {
            get {
                return ResourceManager.GetString("RootPane_ControlCenter", resourceCulture);
            }
        }

        public static string RootPane_DisableDiagnostics {
            get {
                return ResourceManager.GetString("RootPane_DisableDiagnostics", resourceCulture);
            }
        }

        public static string RootPane_EnableDiagnostics {
            get {
                return ResourceManager.GetString("RootPane_EnableDiagnostics", resourceCulture);
            }
        }

        public static string RootPane_ErrorConnectingTo {
            get {
                return ResourceManager.GetString("RootPane_ErrorConnectingTo", resourceCulture);
            }
        }

        public static string RootPane_ErrorConnectingToDescription {
            get {
                return ResourceManager.GetString("RootPane_ErrorConnectingToDescription", resourceCulture);
            }
        }

        public static string RootPane_LocalComputer {
            get {
                return ResourceManager.GetString("RootPane_LocalComputer", resourceCulture);
            }
        }

        public static string RootPane_RecentServers {
            get {
                return ResourceManager.GetString("RootPane_RecentServers", resourceCulture);
            }
        }

        public static string RootPane_Remove {
            get {
                return ResourceManager.GetString("RootPane_Remove", resourceCulture);
            }
        }

        public static string RootPane_RemoveServerDescription {
            get {
                return ResourceManager.GetString("RootPane_RemoveServerDescription", resourceCulture);
            }
        }

        public static string RootPane_ServerOnHost {
            get {
                return ResourceManager.GetString("RootPane_ServerOnHost", resourceCulture);
            }
        }

        public static string RootPane_ServerOnHostDetailed {
            get {
                return ResourceManager.GetString("RootPane_ServerOnHostDetailed", resourceCulture);
            }
        }

        public static string RootPane_ServerOnHostTemplate {
            get {
                return ResourceManager.GetString("RootPane_ServerOnHostTemplate", resourceCulture);
            }
        }

        public static string Scanner_FallbackModeIsEnabled {
            get {
                return ResourceManager.GetString("Scanner_FallbackModeIsEnabled", resourceCulture);
            }
        }

        public static string Schedule_At {
            get {
                return ResourceManager.GetString("Schedule_At", resourceCulture);
            }
        }

        public static string Schedule_DayOfMonthAt {
            get {
                return ResourceManager.GetString("Schedule_DayOfMonthAt", resourceCulture);
            }
        }

        public static string Scheduling_ManualTaskStartReason {
            get {
                return ResourceManager.GetString("Scheduling_ManualTaskStartReason", resourceCulture);
            }
        }

        public static string Scheduling_RunTime {
            get {
                return ResourceManager.GetString("Scheduling_RunTime", resourceCulture);
            }
        }

        public static string Scheduling_ScheduledTaskStartReason {
            get {
                return ResourceManager.GetString("Scheduling_ScheduledTaskStartReason", resourceCulture);
            }
        }

        public static string Scheduling_TaskAborting {
            get {
                return ResourceManager.GetString("Scheduling_TaskAborting", resourceCulture);
            }
        }

        public static string Scheduling_TaskPending {
            get {
                return ResourceManager.GetString("Scheduling_TaskPending", resourceCulture);
            }
        }

        public static string Scheduling_TaskStarted {
            get {
                return ResourceManager.GetString("Scheduling_TaskStarted", resourceCulture);
            }
        }

        public static string Scheduling_TaskStopped {
            get {
                return ResourceManager.GetString("Scheduling_TaskStopped", resourceCulture);
            }
        }

        public static string Scheduling_UnknownTaskStartReason {
            get {
                return ResourceManager.GetString("Scheduling_UnknownTaskStartReason", resourceCulture);
            }
        }
        
        public static string Scheduling_UseConsoleTime {
            get {
                return ResourceManager.GetString("Scheduling_UseConsoleTime", resourceCulture);
            }
        }

        public static string Scheduling_UseServerTime {
            get {
                return ResourceManager.GetString("Scheduling_UseServerTime", resourceCulture);
            }
        }
        
        public static string Server_AccessIsForbiddenForUser {
            get {
                return ResourceManager.GetString("Server_AccessIsForbiddenForUser", resourceCulture);
            }
        }

        public static string Server_CustomLogLevelDescription {
            get {
                return ResourceManager.GetString("Server_CustomLogLevelDescription", resourceCulture);
            }
        }

        public static string Server_DeletionConfirmation {
            get {
                return ResourceManager.GetString("Server_DeletionConfirmation", resourceCulture);
            }
        }

        public static string Server_DlpSettingsHeader {
            get {
                return ResourceManager.GetString("Server_DlpSettingsHeader", resourceCulture);
            }
        }

        public static string Server_GeneralFuctionality {
            get {
                return ResourceManager.GetString("Server_GeneralFuctionality", resourceCulture);
            }
        }

        public static string Server_GeneralServerName {
            get {
                return ResourceManager.GetString("Server_GeneralServerName", resourceCulture);
            }
        }

        public static string Server_GeneralVersion {
            get {
                return ResourceManager.GetString("Server_GeneralVersion", resourceCulture);
            }
        }

        public static string Server_InvalidHostName {
            get {
                return ResourceManager.GetString("Server_InvalidHostName", resourceCulture);
            }
        }

        public static string Server_LicenseBackupKeyInfo {
            get {
                return ResourceManager.GetString("Server_LicenseBackupKeyInfo", resourceCulture);
            }
        }

        public static string Server_LicenseCount {
            get {
                return ResourceManager.GetString("Server_LicenseCount", resourceCulture);
            }
        }

        public static string Server_LicenseCurrentKeyInfo {
            get {
                return ResourceManager.GetString("Server_LicenseCurrentKeyInfo", resourceCulture);
            }
        }

        public static string Server_LicenseCurrentOwner {
            get {
                return ResourceManager.GetString("Server_LicenseCurrentOwner", resourceCulture);
            }
        }

        public static string Server_LicenseCurrentStatus {
            get {
                return ResourceManager.GetString("Server_LicenseCurrentStatus", resourceCulture);
            }
        }

        public static string Server_LicenseCurrentType {
            get {
                return ResourceManager.GetString("Server_LicenseCurrentType", resourceCulture);
            }
        }

        public static string Server_LicenseExpiration {
            get {
                return ResourceManager.GetString("Server_LicenseExpiration", resourceCulture);
            }
        }

        public static string Server_LicenseNotify {
            get {
                return ResourceManager.GetString("Server_LicenseNotify", resourceCulture);
            }
        }

        public static string Server_LicenseRemove {
            get {
                return ResourceManager.GetString("Server_LicenseRemove", resourceCulture);
            }
        }

        public static string Server_LicenseSerial {
            get {
                return ResourceManager.GetString("Server_LicenseSerial", resourceCulture);
            }
        }

        public static string Server_LicenseStatus {
            get {
                return ResourceManager.GetString("Server_LicenseStatus", resourceCulture);
            }
        }

        public static string Server_LogCustom {
            get {
                return ResourceManager.GetString("Server_LogCustom", resourceCulture);
            }
        }

        public static string Server_LogFolder {
            get {
                return ResourceManager.GetString("Server_LogFolder", resourceCulture);
            }
        }

        public static string Server_LogHeader {
            get {
                return ResourceManager.GetString("Server_LogHeader", resourceCulture);
            }
        }

        public static string Server_LogLevel {
            get {
                return ResourceManager.GetString("Server_LogLevel", resourceCulture);
            }
        }

        public static string Server_LogLevelResetToMinimal {
            get {
                return ResourceManager.GetString("Server_LogLevelResetToMinimal", resourceCulture);
            }
        }

        public static string Server_LogLevelTitle {
            get {
                return ResourceManager.GetString("Server_LogLevelTitle", resourceCulture);
            }
        }

        public static string Server_LogMaximum {
            get {
                return ResourceManager.GetString("Server_LogMaximum", resourceCulture);
            }
        }

        public static string Server_LogMinimum {
            get {
                return ResourceManager.GetString("Server_LogMinimum", resourceCulture);
            }
        }

        public static string Server_LogSettings {
            get {
                return ResourceManager.GetString("Server_LogSettings", resourceCulture);
            }
        }
    }
}
