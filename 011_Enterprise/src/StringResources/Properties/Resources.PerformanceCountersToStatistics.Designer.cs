#pragma warning disable 1591

namespace StringResources.Properties {
    public partial class Resources {
        
        public static string PerformanceCounters_TimedOutScansByAntivirusDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TimedOutScansByAntivirusDescription", resourceCulture);
            }
        }
        
        public static string PerformanceCounters_TotalScannedByAntispamDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TotalScannedByAntispamDescription", resourceCulture);
            }
        }
        
        public static string PerformanceCounters_TotalScannedByAntivirusDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TotalScannedByAntivirusDescription", resourceCulture);
            }
        }
        
        public static string PerformanceCounters_TransportAntispamInterceptorDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TransportAntispamInterceptorDescription", resourceCulture);
            }
        }
        
        public static string PerformanceCounters_TransportAntivirusInterceptorDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TransportAntivirusInterceptorDescription", resourceCulture);
            }
        }
        
        public static string PerformanceCounters_TransportDlpInterceptorDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TransportDlpInterceptorDescription", resourceCulture);
            }
        }
        
        public static string PerformanceCounters_TrustedScansByAntispam {
            get {
                return ResourceManager.GetString("PerformanceCounters_TrustedScansByAntispam", resourceCulture);
            }
        }
        
        public static string PostInstallationWizard_LoadErrorMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LoadErrorMessage", resourceCulture);
            }
        }
        
        public static string PostInstallationWizard_NotificationSettingsDescription {
            get {
                return ResourceManager.GetString("PostInstallationWizard_NotificationSettingsDescription", resourceCulture);
            }
        }
        
        public static string PostInstallationWizard_NotificationsSettingsTitle {
            get {
                return ResourceManager.GetString("PostInstallationWizard_NotificationsSettingsTitle", resourceCulture);
            }
        }
        
        public static string PostInstallationWizard_ProtectionSettingsTitle {
            get {
                return ResourceManager.GetString("PostInstallationWizard_ProtectionSettingsTitle", resourceCulture);
            }
        }
        
        public static string PostInstallationWizard_SaveErrorMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_SaveErrorMessage", resourceCulture);
            }
        }
        
        public static string PostInstallationWizard_TurnOnAntispam {
            get {
                return ResourceManager.GetString("PostInstallationWizard_TurnOnAntispam", resourceCulture);
            }
        }
        
        public static string PostInstallationWizard_TurnOnMoebius {
            get {
                return ResourceManager.GetString("PostInstallationWizard_TurnOnMoebius", resourceCulture);
            }
        }
        
        public static string Profile_AddingServersToProfile {
            get {
                return ResourceManager.GetString("Profile_AddingServersToProfile", resourceCulture);
            }
        }
        
        public static string Profile_AddProfile {
            get {
                return ResourceManager.GetString("Profile_AddProfile", resourceCulture);
            }
        }
        
        public static string Profile_AddServer {
            get {
                return ResourceManager.GetString("Profile_AddServer", resourceCulture);
            }
        }
        
        public static string Profile_DagServersList {
            get {
                return ResourceManager.GetString("Profile_DagServersList", resourceCulture);
            }
        }
        
        public static string Profile_DeleteDag {
            get {
                return ResourceManager.GetString("Profile_DeleteDag", resourceCulture);
            }
        }
        
        public static string Profile_DeleteDagDescription {
            get {
                return ResourceManager.GetString("Profile_DeleteDagDescription", resourceCulture);
            }
        }
        
        public static string Profile_DeleteProfile {
            get {
                return ResourceManager.GetString("Profile_DeleteProfile", resourceCulture);
            }
        }
        
        public static string Profile_DeleteServer {
            get {
                return ResourceManager.GetString("Profile_DeleteServer", resourceCulture);
            }
        }
        
        public static string Profile_GoToServer {
            get {
                return ResourceManager.GetString("Profile_GoToServer", resourceCulture);
            }
        }
        
        public static string Profile_ProfilesAndServersList {
            get {
                return ResourceManager.GetString("Profile_ProfilesAndServersList", resourceCulture);
            }
        }
        
        public static string Profile_ProfileUsageDescription {
            get {
                return ResourceManager.GetString("Profile_ProfileUsageDescription", resourceCulture);
            }
        }
        
        public static string Profile_RemoveMemberFromProfileConfirmation {
            get {
                return ResourceManager.GetString("Profile_RemoveMemberFromProfileConfirmation", resourceCulture);
            }
        }
        
        public static string Profile_RenameProfile {
            get {
                return ResourceManager.GetString("Profile_RenameProfile", resourceCulture);
            }
        }
        
        public static string Profile_ServerIsBeengRemovingFromProfile {
            get {
                return ResourceManager.GetString("Profile_ServerIsBeengRemovingFromProfile", resourceCulture);
            }
        }
        
        public static string Profile_ServerIsBeingAddingToProfile {
            get {
                return ResourceManager.GetString("Profile_ServerIsBeingAddingToProfile", resourceCulture);
            }
        }
        
        public static string Profile_ServerProfile {
            get {
                return ResourceManager.GetString("Profile_ServerProfile", resourceCulture);
            }
        }
        
        public static string Profile_ServerProfiless {
            get {
                return ResourceManager.GetString("Profile_ServerProfiless", resourceCulture);
            }
        }
        
        public static string Profile_ServerSearchString {
            get {
                return ResourceManager.GetString("Profile_ServerSearchString", resourceCulture);
            }
        }
        
        public static string Profile_ServersList {
            get {
                return ResourceManager.GetString("Profile_ServersList", resourceCulture);
            }
        }
        
        public static string Profile_VersionWarning {
            get {
                return ResourceManager.GetString("Profile_VersionWarning", resourceCulture);
            }
        }
        
        public static string Profile_WizardAddEntityToProfile {
            get {
                return ResourceManager.GetString("Profile_WizardAddEntityToProfile", resourceCulture);
            }
        }
        
        public static string Profile_WizardAddingServerToProfile {
            get {
                return ResourceManager.GetString("Profile_WizardAddingServerToProfile", resourceCulture);
            }
        }
        
        public static string Profile_WizardCancellingConfirmation {
            get {
                return ResourceManager.GetString("Profile_WizardCancellingConfirmation", resourceCulture);
            }
        }
        
        public static string Profile_WizardConfirmationSubstitutedParameters {
            get {
                return ResourceManager.GetString("Profile_WizardConfirmationSubstitutedParameters", resourceCulture);
            }
        }
        
        public static string Profile_WizardConfirmationSubstitutedParametersTitle {
            get {
                return ResourceManager.GetString("Profile_WizardConfirmationSubstitutedParametersTitle", resourceCulture);
            }
        }
        
        public static string Profile_WizardConfirmationUnaffectedParametersTitle {
            get {
                return ResourceManager.GetString("Profile_WizardConfirmationUnaffectedParametersTitle", resourceCulture);
            }
        }
        
        public static string Profile_WizardLearnMore {
            get {
                return ResourceManager.GetString("Profile_WizardLearnMore", resourceCulture);
            }
        }
        
        public static string Profile_WizardMembersPickerDescription {
            get {
                return ResourceManager.GetString("Profile_WizardMembersPickerDescription", resourceCulture);
            }
        }
        
        public static string Profile_WizardNoPickedEntries {
            get {
                return ResourceManager.GetString("Profile_WizardNoPickedEntries", resourceCulture);
            }
        }
        
        public static string Profile_WizardPickableServers {
            get {
                return ResourceManager.GetString("Profile_WizardPickableServers", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_AntispamProtection {
            get {
                return ResourceManager.GetString("ProfileDashboard_AntispamProtection", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_AntivirusProtection {
            get {
                return ResourceManager.GetString("ProfileDashboard_AntivirusProtection", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_AttachmentFiltering {
            get {
                return ResourceManager.GetString("ProfileDashboard_AttachmentFiltering", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_BasesAreUpToDate {
            get {
                return ResourceManager.GetString("ProfileDashboard_BasesAreUpToDate", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_BasesError {
            get {
                return ResourceManager.GetString("ProfileDashboard_BasesError", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_BasesOutdated {
            get {
                return ResourceManager.GetString("ProfileDashboard_BasesOutdated", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_DlpModule {
            get {
                return ResourceManager.GetString("ProfileDashboard_DlpModule", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_GettingComponentData {
            get {
                return ResourceManager.GetString("ProfileDashboard_GettingComponentData", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_LicenseState {
            get {
                return ResourceManager.GetString("ProfileDashboard_LicenseState", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_ProductVersion {
            get {
                return ResourceManager.GetString("ProfileDashboard_ProductVersion", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_ServerIsUnavailable {
            get {
                return ResourceManager.GetString("ProfileDashboard_ServerIsUnavailable", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_ServerName {
            get {
                return ResourceManager.GetString("ProfileDashboard_ServerName", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_ServerStatesSummary {
            get {
                return ResourceManager.GetString("ProfileDashboard_ServerStatesSummary", resourceCulture);
            }
        }
        
        public static string ProfileDashboard_UpdateState {
            get {
                return ResourceManager.GetString("ProfileDashboard_UpdateState", resourceCulture);
            }
        }
        
        public static string Profiles_AddNewProfile {
            get {
                return ResourceManager.GetString("Profiles_AddNewProfile", resourceCulture);
            }
        }
        
        public static string Profiles_AddNewProfileDescription {
            get {
                return ResourceManager.GetString("Profiles_AddNewProfileDescription", resourceCulture);
            }
        }
        
        public static string Profiles_CannotWorkWithProfiles {
            get {
                return ResourceManager.GetString("Profiles_CannotWorkWithProfiles", resourceCulture);
            }
        }
        
        public static string Profiles_ConfirmNotEmptyProfileDeletion {
            get {
                return ResourceManager.GetString("Profiles_ConfirmNotEmptyProfileDeletion", resourceCulture);
            }
        }
        
        public static string Profiles_ConfirmProfileDeletion {
            get {
                return ResourceManager.GetString("Profiles_ConfirmProfileDeletion", resourceCulture);
            }
        }
        
        public static string Profiles_CreateNewProfile {
            get {
                return ResourceManager.GetString("Profiles_CreateNewProfile", resourceCulture);
            }
        }
        
        public static string Profiles_CreateNewProfileName {
            get {
                return ResourceManager.GetString("Profiles_CreateNewProfileName", resourceCulture);
            }
        }
        
        public static string Profiles_CreateProfileCaption {
            get {
                return ResourceManager.GetString("Profiles_CreateProfileCaption", resourceCulture);
            }
        }
        
        public static string Profiles_Delete {
            get {
                return ResourceManager.GetString("Profiles_Delete", resourceCulture);
            }
        }
        
        public static string Profiles_DeleteProfileCaption {
            get {
                return ResourceManager.GetString("Profiles_DeleteProfileCaption", resourceCulture);
            }
        }
        
        public static string Profiles_DerivedFromTemplate {
            get {
                return ResourceManager.GetString("Profiles_DerivedFromTemplate", resourceCulture);
            }
        }
        
        public static string Profiles_ProfileCannotBeCreatedOnEdge {
            get {
                return ResourceManager.GetString("Profiles_ProfileCannotBeCreatedOnEdge", resourceCulture);
            }
        }
        
        public static string Profiles_ProfileListNodeName {
            get {
                return ResourceManager.GetString("Profiles_ProfileListNodeName", resourceCulture);
            }
        }
        
        public static string Profiles_ProfileName {
            get {
                return ResourceManager.GetString("Profiles_ProfileName", resourceCulture);
            }
        }
        
        public static string Profiles_ProfileNotFound {
            get {
                return ResourceManager.GetString("Profiles_ProfileNotFound", resourceCulture);
            }
        }
        
        public static string Profiles_ProfilesCannotBeManagedOnEdgeDescription {
            get {
                return ResourceManager.GetString("Profiles_ProfilesCannotBeManagedOnEdgeDescription", resourceCulture);
            }
        }
        
        public static string Profiles_ProfilesCannotBeManagedOnEdgeHeader {
            get {
                return ResourceManager.GetString("Profiles_ProfilesCannotBeManagedOnEdgeHeader", resourceCulture);
            }
        }
        
        public static string Profiles_ProfileWithSuchNameAlreadyExists {
            get {
                return ResourceManager.GetString("Profiles_ProfileWithSuchNameAlreadyExists", resourceCulture);
            }
        }
        
        public static string Profiles_Rename {
            get {
                return ResourceManager.GetString("Profiles_Rename", resourceCulture);
            }
        }
        
        public static string Profiles_RenameExistingProfile {
            get {
                return ResourceManager.GetString("Profiles_RenameExistingProfile", resourceCulture);
            }
        }
        
        public static string Profiles_RenameProfileCaption {
            get {
                return ResourceManager.GetString("Profiles_RenameProfileCaption", resourceCulture);
            }
        }
        
        public static string Protection_AntivirusExclusionSettings {
            get {
                return ResourceManager.GetString("Protection_AntivirusExclusionSettings", resourceCulture);
            }
        }
        
        public static string Protection_DagAntivirusPane {
            get {
                return ResourceManager.GetString("Protection_DagAntivirusPane", resourceCulture);
            }
        }
        
        public static string Protection_Hub {
            get {
                return ResourceManager.GetString("Protection_Hub", resourceCulture);
            }
        }
        
        public static string Protection_MailboxAntivirusPane {
            get {
                return ResourceManager.GetString("Protection_MailboxAntivirusPane", resourceCulture);
            }
        }
        
        public static string Protection_SubsystemName {
            get {
                return ResourceManager.GetString("Protection_SubsystemName", resourceCulture);
            }
        }
        
        public static string Report_AllServersFromProfile {
            get {
                return ResourceManager.GetString("Report_AllServersFromProfile", resourceCulture);
            }
        }
        
        public static string Report_Antispam {
            get {
                return ResourceManager.GetString("Report_Antispam", resourceCulture);
            }
        }
        
        public static string Report_AntivirusForMailbox {
            get {
                return ResourceManager.GetString("Report_AntivirusForMailbox", resourceCulture);
            }
        }
        
        public static string Report_AntivirusForTransport {
            get {
                return ResourceManager.GetString("Report_AntivirusForTransport", resourceCulture);
            }
        }
        
        public static string Report_Area_Profile {
            get {
                return ResourceManager.GetString("Report_Area_Profile", resourceCulture);
            }
        }
        
        public static string Report_Area_StandaloneOrCluster {
            get {
                return ResourceManager.GetString("Report_Area_StandaloneOrCluster", resourceCulture);
            }
        }
        
        public static string Report_DefaultTaskName {
            get {
                return ResourceManager.GetString("Report_DefaultTaskName", resourceCulture);
            }
        }
        
        public static string Report_DeleteError {
            get {
                return ResourceManager.GetString("Report_DeleteError", resourceCulture);
            }
        }
        
        public static string Report_DeleteScheduledTask {
            get {
                return ResourceManager.GetString("Report_DeleteScheduledTask", resourceCulture);
            }
        }
        
        public static string Report_DeleteScheduledTaskConfirmation {
            get {
                return ResourceManager.GetString("Report_DeleteScheduledTaskConfirmation", resourceCulture);
            }
        }
        
        public static string Report_DetailLevel {
            get {
                return ResourceManager.GetString("Report_DetailLevel", resourceCulture);
            }
        }
        
        public static string Report_EditScheduledTask {
            get {
                return ResourceManager.GetString("Report_EditScheduledTask", resourceCulture);
            }
        }
        
        public static string Report_EmailBodyTemplate {
            get {
                return ResourceManager.GetString("Report_EmailBodyTemplate", resourceCulture);
            }
        }
        
        public static string Report_EmailSubjectTemplate {
            get {
                return ResourceManager.GetString("Report_EmailSubjectTemplate", resourceCulture);
            }
        }
        
        public static string Report_GenerateReportForSelectedServer {
            get {
                return ResourceManager.GetString("Report_GenerateReportForSelectedServer", resourceCulture);
            }
        }
        
        public static string Report_IsScheduledTask {
            get {
                return ResourceManager.GetString("Report_IsScheduledTask", resourceCulture);
            }
        }
        
        public static string Report_LaunchedAutomatically {
            get {
                return ResourceManager.GetString("Report_LaunchedAutomatically", resourceCulture);
            }
        }
        
        public static string Report_LaunchScheduledTask {
            get {
                return ResourceManager.GetString("Report_LaunchScheduledTask", resourceCulture);
            }
        }
        
        public static string Report_LocalConsoleTimeWarning {
            get {
                return ResourceManager.GetString("Report_LocalConsoleTimeWarning", resourceCulture);
            }
        }
        
        public static string Report_NotLaunchedAutomatically {
            get {
                return ResourceManager.GetString("Report_NotLaunchedAutomatically", resourceCulture);
            }
        }
        
        public static string Report_OneServer {
            get {
                return ResourceManager.GetString("Report_OneServer", resourceCulture);
            }
        }
        
        public static string Report_PeriodEndLabel {
            get {
                return ResourceManager.GetString("Report_PeriodEndLabel", resourceCulture);
            }
        }
        
        public static string Report_PeriodStartLabel {
            get {
                return ResourceManager.GetString("Report_PeriodStartLabel", resourceCulture);
            }
        }
        
        public static string Report_ProductNameFirstLine {
            get {
                return ResourceManager.GetString("Report_ProductNameFirstLine", resourceCulture);
            }
        }
        
        public static string Report_ProductNameSecondLine {
            get {
                return ResourceManager.GetString("Report_ProductNameSecondLine", resourceCulture);
            }
        }
        
        public static string Report_QuickReportName {
            get {
                return ResourceManager.GetString("Report_QuickReportName", resourceCulture);
            }
        }
        
        public static string Report_ReadyReports {
            get {
                return ResourceManager.GetString("Report_ReadyReports", resourceCulture);
            }
        }
        
        public static string Report_ReportAreaSectionHeader {
            get {
                return ResourceManager.GetString("Report_ReportAreaSectionHeader", resourceCulture);
            }
        }
        
        public static string Report_ReportGeneratingProperties {
            get {
                return ResourceManager.GetString("Report_ReportGeneratingProperties", resourceCulture);
            }
        }
        
        public static string Report_ReportGeneratingScheduleTabHeader {
            get {
                return ResourceManager.GetString("Report_ReportGeneratingScheduleTabHeader", resourceCulture);
            }
        }
        
        public static string Report_ReportGeneratingServer {
            get {
                return ResourceManager.GetString("Report_ReportGeneratingServer", resourceCulture);
            }
        }
        
        public static string Report_ReportGeneratingSettingsTabHeader {
            get {
                return ResourceManager.GetString("Report_ReportGeneratingSettingsTabHeader", resourceCulture);
            }
        }
        
        public static string Report_ReportGenerationTasks {
            get {
                return ResourceManager.GetString("Report_ReportGenerationTasks", resourceCulture);
            }
        }
        
        public static string Report_ReportType {
            get {
                return ResourceManager.GetString("Report_ReportType", resourceCulture);
            }
        }
        
        public static string Report_TaskDeletingCaption {
            get {
                return ResourceManager.GetString("Report_TaskDeletingCaption", resourceCulture);
            }
        }
        
        public static string Report_TaskHeaderLaunchAutomatically {
            get {
                return ResourceManager.GetString("Report_TaskHeaderLaunchAutomatically", resourceCulture);
            }
        }
        
        public static string Report_TaskHeaderModificationTime {
            get {
                return ResourceManager.GetString("Report_TaskHeaderModificationTime", resourceCulture);
            }
        }
        
        public static string Report_TaskHeaderName {
            get {
                return ResourceManager.GetString("Report_TaskHeaderName", resourceCulture);
            }
        }
        
        public static string Report_TaskHeaderNextLaunchDate {
            get {
                return ResourceManager.GetString("Report_TaskHeaderNextLaunchDate", resourceCulture);
            }
        }
        
        public static string Report_TaskHeaderReportArea {
            get {
                return ResourceManager.GetString("Report_TaskHeaderReportArea", resourceCulture);
            }
        }
        
        public static string Report_TaskHeaderReportGeneratingServer {
            get {
                return ResourceManager.GetString("Report_TaskHeaderReportGeneratingServer", resourceCulture);
            }
        }
        
        public static string Report_TaskHeaderSchedule {
            get {
                return ResourceManager.GetString("Report_TaskHeaderSchedule", resourceCulture);
            }
        }
        
        public static string Report_TaskName {
            get {
                return ResourceManager.GetString("Report_TaskName", resourceCulture);
            }
        }
        
        public static string Report_TaskSavingCaption {
            get {
                return ResourceManager.GetString("Report_TaskSavingCaption", resourceCulture);
            }
        }
        
        public static string Report_TaskSettingsDialogTitle {
            get {
                return ResourceManager.GetString("Report_TaskSettingsDialogTitle", resourceCulture);
            }
        }
        
        public static string Reports_CannotConnectToTargetServer {
            get {
                return ResourceManager.GetString("Reports_CannotConnectToTargetServer", resourceCulture);
            }
        }
        
        public static string Reports_ServerNameMustBeSet {
            get {
                return ResourceManager.GetString("Reports_ServerNameMustBeSet", resourceCulture);
            }
        }
        
        public static string Reports_Weekly {
            get {
                return ResourceManager.GetString("Reports_Weekly", resourceCulture);
            }
        }
        
        public static string RootPane_DuplicateConnectionFound {
            get {
                return ResourceManager.GetString("RootPane_DuplicateConnectionFound", resourceCulture);
            }
        }
        
        public static string SelectConfigurationDialog_Caption {
            get {
                return ResourceManager.GetString("SelectConfigurationDialog_Caption", resourceCulture);
            }
        }
        
        public static string Server_CytazoSettings {
            get {
                return ResourceManager.GetString("Server_CytazoSettings", resourceCulture);
            }
        }
        
        public static string Server_LicenseCount {
            get {
                return ResourceManager.GetString("Server_LicenseCount", resourceCulture);
            }
        }
        
        public static string ServerListScopeNode_AddServerCommandCaption {
            get {
                return ResourceManager.GetString("ServerListScopeNode_AddServerCommandCaption", resourceCulture);
            }
        }
        
        public static string ServerListScopeNode_Caption {
            get {
                return ResourceManager.GetString("ServerListScopeNode_Caption", resourceCulture);
            }
        }
        
        public static string Service_BusinessRules_Antispam_BackupMessage {
            get {
                return ResourceManager.GetString("Service_BusinessRules_Antispam_BackupMessage", resourceCulture);
            }
        }
        
        public static string Service_BusinessRules_Antispam_ProcessException {
            get {
                return ResourceManager.GetString("Service_BusinessRules_Antispam_ProcessException", resourceCulture);
            }
        }
        
        public static string Service_BusinessRules_Antispam_ScanIsTimedOut {
            get {
                return ResourceManager.GetString("Service_BusinessRules_Antispam_ScanIsTimedOut", resourceCulture);
            }
        }
        
        public static string Service_BusinessRules_AntivirusTransport_BackupMessage {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusTransport_BackupMessage", resourceCulture);
            }
        }
        
        public static string Service_BusinessRules_AntivirusTransport_ProcessException {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusTransport_ProcessException", resourceCulture);
            }
        }
        
        public static string Service_BusinessRules_AntivirusVsapi_BackupMessage {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusVsapi_BackupMessage", resourceCulture);
            }
        }
        
        public static string Service_BusinessRules_AntivirusVsapi_ObjectDeletedContentPlaceHolder {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusVsapi_ObjectDeletedContentPlaceHolder", resourceCulture);
            }
        }
        
        public static string Service_BusinessRules_AntivirusVsapi_ObjectDeletedNamePlaceHolder {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusVsapi_ObjectDeletedNamePlaceHolder", resourceCulture);
            }
        }
        
        public static string Service_BusinessRules_AntivirusVsapi_ProcessException {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusVsapi_ProcessException", resourceCulture);
            }
        }
        
        public static string Service_Scanning_Antivirus_Engine_ScanningError {
            get {
                return ResourceManager.GetString("Service_Scanning_Antivirus_Engine_ScanningError", resourceCulture);
            }
        }
        
        public static string Service_Scanning_Antivirus_Engine_ScanningEventRaised {
            get {
                return ResourceManager.GetString("Service_Scanning_Antivirus_Engine_ScanningEventRaised", resourceCulture);
            }
        }
        
        public static string Service_Watchdog_EmailSendingTestMessageBody {
            get {
                return ResourceManager.GetString("Service_Watchdog_EmailSendingTestMessageBody", resourceCulture);
            }
        }
        
        public static string Service_Watchdog_EmailSendingTestMessageSubject {
            get {
                return ResourceManager.GetString("Service_Watchdog_EmailSendingTestMessageSubject", resourceCulture);
            }
        }
        
        public static string Service_Watchdog_ItemIsNotSent {
            get {
                return ResourceManager.GetString("Service_Watchdog_ItemIsNotSent", resourceCulture);
            }
        }
        
        public static string Service_Watchdog_ItemSentSuccessfully {
            get {
                return ResourceManager.GetString("Service_Watchdog_ItemSentSuccessfully", resourceCulture);
            }
        }
        
        public static string Service_Watchdog_NotAccessible {
            get {
                return ResourceManager.GetString("Service_Watchdog_NotAccessible", resourceCulture);
            }
        }
        
        public static string Settings_ConfigurationManagement {
            get {
                return ResourceManager.GetString("Settings_ConfigurationManagement", resourceCulture);
            }
        }
        
        public static string Settings_IAcceptCytazoAgreement {
            get {
                return ResourceManager.GetString("Settings_IAcceptCytazoAgreement", resourceCulture);
            }
        }
        
        public static string Settings_Proxy {
            get {
                return ResourceManager.GetString("Settings_Proxy", resourceCulture);
            }
        }
        
        public static string Statistics_Antispam_AmountOfLetters {
            get {
                return ResourceManager.GetString("Statistics_Antispam_AmountOfLetters", resourceCulture);
            }
        }
        
        public static string Statistics_Antispam_Percentage {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Percentage", resourceCulture);
            }
        }
        
        public static string Statistics_Antispam_Size {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Size", resourceCulture);
            }
        }
        
        public static string Statistics_Antispam_Total {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Total", resourceCulture);
            }
        }
        
        public static string Statistics_Antispam_Unchecked {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Unchecked", resourceCulture);
            }
        }
        
        public static string Statistics_Antispam_Verdict {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Verdict", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_Amount {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_Amount", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_AttachmentFiltering {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_AttachmentFiltering", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_AttachmentFilteringObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_AttachmentFilteringObjectsBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_BasesFailure {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_BasesFailure", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_BasesFailureBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_BasesFailureBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_CleanObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_CleanObjects", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_CleanObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_CleanObjectsBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_CorruptedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_CorruptedObjects", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_CorruptedObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_CorruptedObjectsBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_DisinfectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_DisinfectedObjects", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_DisinfectedObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_DisinfectedObjectsBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_InfectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_InfectedObjects", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_InfectedObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_InfectedObjectsBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_LicenseViolation {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_LicenseViolation", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_LicenseViolationBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_LicenseViolationBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_NonAffectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_NonAffectedObjects", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_NonProcessedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_NonProcessedObjects", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_Percentage {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_Percentage", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_ProcessingError {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_ProcessingError", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_ProcessingErrorBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_ProcessingErrorBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_ProtectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_ProtectedObjects", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_ProtectedObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_ProtectedObjectsBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_Size {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_Size", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_SuspectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_SuspectedObjects", resourceCulture);
            }
        }
    }
}
