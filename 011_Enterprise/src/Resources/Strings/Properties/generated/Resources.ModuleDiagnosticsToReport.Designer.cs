namespace Resources.Strings.Properties.generated {
    internal partial class Resources {
        
        internal static string ModuleDiagnostics_AntispamIsInFallbackMode {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_AntispamIsInFallbackMode", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_AntispamModuleState {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_AntispamModuleState", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_AntivirusIsInFallbackMode {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_AntivirusIsInFallbackMode", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_AttachmentFilteringModuleState {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_AttachmentFilteringModuleState", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_DatabaseState {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_DatabaseState", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_MailboxAntivirusModuleState {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_MailboxAntivirusModuleState", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_ScanningTestMessageForSpamTimedOut {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_ScanningTestMessageForSpamTimedOut", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_SqlAvaliable {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_SqlAvaliable", resourceCulture);
            }
        }
        
        internal static string ModuleDiagnostics_TransportAntivirusModuleState {
            get {
                return ResourceManager.GetString("ModuleDiagnostics_TransportAntivirusModuleState", resourceCulture);
            }
        }
        
        internal static string Notification_BulkMessagesFiltering {
            get {
                return ResourceManager.GetString("Notification_BulkMessagesFiltering", resourceCulture);
            }
        }
        
        internal static string Notification_ReportToEventLog {
            get {
                return ResourceManager.GetString("Notification_ReportToEventLog", resourceCulture);
            }
        }
        
        internal static string Notification_ReportToEventLogWithColon {
            get {
                return ResourceManager.GetString("Notification_ReportToEventLogWithColon", resourceCulture);
            }
        }
        
        internal static string Notification_SendToInternalUsersOnly {
            get {
                return ResourceManager.GetString("Notification_SendToInternalUsersOnly", resourceCulture);
            }
        }
        
        internal static string Notification_SendToInternalUsersOnlyDescription {
            get {
                return ResourceManager.GetString("Notification_SendToInternalUsersOnlyDescription", resourceCulture);
            }
        }
        
        internal static string Notification_SendToInternalUsersOnlyHeader {
            get {
                return ResourceManager.GetString("Notification_SendToInternalUsersOnlyHeader", resourceCulture);
            }
        }
        
        internal static string Notification_SpamObject {
            get {
                return ResourceManager.GetString("Notification_SpamObject", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_AddFolder {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_AddFolder", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_AddUser {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_AddUser", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_ChooseObjectsForScanning {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_ChooseObjectsForScanning", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_FoldersChoosingColumnTitle {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_FoldersChoosingColumnTitle", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_FoldersChoosingDialogTitle {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_FoldersChoosingDialogTitle", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_FoldersListLoading {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_FoldersListLoading", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_ItemChoosingDialogTitle {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_ItemChoosingDialogTitle", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_ObjectsToScan {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_ObjectsToScan", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_OnDemandScanningTitle {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_OnDemandScanningTitle", resourceCulture);
            }
        }
        
        internal static string OnDemandMailBoxScan_RequiredSettingsSaving {
            get {
                return ResourceManager.GetString("OnDemandMailBoxScan_RequiredSettingsSaving", resourceCulture);
            }
        }
        
        internal static string PatchBootstrapper_ConfirmPatchInstallation {
            get {
                return ResourceManager.GetString("PatchBootstrapper_ConfirmPatchInstallation", resourceCulture);
            }
        }
        
        internal static string PatchInstallation_Succeeded {
            get {
                return ResourceManager.GetString("PatchInstallation_Succeeded", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_ActiveScanningThreadsByAntispamDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_ActiveScanningThreadsByAntispamDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_ActiveScanningThreadsByAntivirusDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_ActiveScanningThreadsByAntivirusDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_AntispamVerdictDescriptionTemplate {
            get {
                return ResourceManager.GetString("PerformanceCounters_AntispamVerdictDescriptionTemplate", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_AntivirusVerdictDescriptionTemplate {
            get {
                return ResourceManager.GetString("PerformanceCounters_AntivirusVerdictDescriptionTemplate", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_AverageScanningTimeByAntispamDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_AverageScanningTimeByAntispamDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_AverageScanningTimeByAntivirusDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_AverageScanningTimeByAntivirusDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_BlacklistedScansByAntispam {
            get {
                return ResourceManager.GetString("PerformanceCounters_BlacklistedScansByAntispam", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_CheckingIsNotColmpleteScansByAntispam {
            get {
                return ResourceManager.GetString("PerformanceCounters_CheckingIsNotColmpleteScansByAntispam", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_CleanScansByAntivirus {
            get {
                return ResourceManager.GetString("PerformanceCounters_CleanScansByAntivirus", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_CorruptedScansByAntivirus {
            get {
                return ResourceManager.GetString("PerformanceCounters_CorruptedScansByAntivirus", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_DisinfectedScansByAntivirus {
            get {
                return ResourceManager.GetString("PerformanceCounters_DisinfectedScansByAntivirus", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_ErrorScansByAntispam {
            get {
                return ResourceManager.GetString("PerformanceCounters_ErrorScansByAntispam", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_FailureScansByAntivirus {
            get {
                return ResourceManager.GetString("PerformanceCounters_FailureScansByAntivirus", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_FormalScansByAntispam {
            get {
                return ResourceManager.GetString("PerformanceCounters_FormalScansByAntispam", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_InfectedScansByAntivirus {
            get {
                return ResourceManager.GetString("PerformanceCounters_InfectedScansByAntivirus", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_LicenseViolationDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_LicenseViolationDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_MailboxAntivirusInterceptorDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_MailboxAntivirusInterceptorDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_NotDetectedScansByAntispam {
            get {
                return ResourceManager.GetString("PerformanceCounters_NotDetectedScansByAntispam", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_PasswordProtectedScansByAntivirus {
            get {
                return ResourceManager.GetString("PerformanceCounters_PasswordProtectedScansByAntivirus", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_ProbableSpamScansByAntispam {
            get {
                return ResourceManager.GetString("PerformanceCounters_ProbableSpamScansByAntispam", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_ScansPerSecondByAntispamDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_ScansPerSecondByAntispamDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_ScansPerSecondByAntivirusDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_ScansPerSecondByAntivirusDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_SpamScansByAntispam {
            get {
                return ResourceManager.GetString("PerformanceCounters_SpamScansByAntispam", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_SuspiciousScansByAntivirus {
            get {
                return ResourceManager.GetString("PerformanceCounters_SuspiciousScansByAntivirus", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_TimedOutScansByAntispamDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TimedOutScansByAntispamDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_TimedOutScansByAntivirusDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TimedOutScansByAntivirusDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_TotalScannedByAntispamDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TotalScannedByAntispamDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_TotalScannedByAntivirusDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TotalScannedByAntivirusDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_TransportAntispamInterceptorDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TransportAntispamInterceptorDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_TransportAntivirusInterceptorDescription {
            get {
                return ResourceManager.GetString("PerformanceCounters_TransportAntivirusInterceptorDescription", resourceCulture);
            }
        }
        
        internal static string PerformanceCounters_TrustedScansByAntispam {
            get {
                return ResourceManager.GetString("PerformanceCounters_TrustedScansByAntispam", resourceCulture);
            }
        }
        
        internal static string PostInstallationWizard_LicensingDescription {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LicensingDescription", resourceCulture);
            }
        }
        
        internal static string PostInstallationWizard_LoadErrorMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_LoadErrorMessage", resourceCulture);
            }
        }
        
        internal static string PostInstallationWizard_ProtectionSettingsTitle {
            get {
                return ResourceManager.GetString("PostInstallationWizard_ProtectionSettingsTitle", resourceCulture);
            }
        }
        
        internal static string PostInstallationWizard_SaveErrorMessage {
            get {
                return ResourceManager.GetString("PostInstallationWizard_SaveErrorMessage", resourceCulture);
            }
        }
        
        internal static string PostInstallationWizard_TurnOnAntispam {
            get {
                return ResourceManager.GetString("PostInstallationWizard_TurnOnAntispam", resourceCulture);
            }
        }
        
        internal static string PostInstallationWizard_TurnOnMoebius {
            get {
                return ResourceManager.GetString("PostInstallationWizard_TurnOnMoebius", resourceCulture);
            }
        }
        
        internal static string Profile_AddingServersToProfile {
            get {
                return ResourceManager.GetString("Profile_AddingServersToProfile", resourceCulture);
            }
        }
        
        internal static string Profile_AddProfile {
            get {
                return ResourceManager.GetString("Profile_AddProfile", resourceCulture);
            }
        }
        
        internal static string Profile_AddServer {
            get {
                return ResourceManager.GetString("Profile_AddServer", resourceCulture);
            }
        }
        
        internal static string Profile_DagServersList {
            get {
                return ResourceManager.GetString("Profile_DagServersList", resourceCulture);
            }
        }
        
        internal static string Profile_DeleteDag {
            get {
                return ResourceManager.GetString("Profile_DeleteDag", resourceCulture);
            }
        }
        
        internal static string Profile_DeleteDagDescription {
            get {
                return ResourceManager.GetString("Profile_DeleteDagDescription", resourceCulture);
            }
        }
        
        internal static string Profile_DeleteProfile {
            get {
                return ResourceManager.GetString("Profile_DeleteProfile", resourceCulture);
            }
        }
        
        internal static string Profile_DeleteServer {
            get {
                return ResourceManager.GetString("Profile_DeleteServer", resourceCulture);
            }
        }
        
        internal static string Profile_GoToServer {
            get {
                return ResourceManager.GetString("Profile_GoToServer", resourceCulture);
            }
        }
        
        internal static string Profile_ProfilesAndServersList {
            get {
                return ResourceManager.GetString("Profile_ProfilesAndServersList", resourceCulture);
            }
        }
        
        internal static string Profile_ProfileUsageDescription {
            get {
                return ResourceManager.GetString("Profile_ProfileUsageDescription", resourceCulture);
            }
        }
        
        internal static string Profile_RemoveMemberFromProfileConfirmation {
            get {
                return ResourceManager.GetString("Profile_RemoveMemberFromProfileConfirmation", resourceCulture);
            }
        }
        
        internal static string Profile_RenameProfile {
            get {
                return ResourceManager.GetString("Profile_RenameProfile", resourceCulture);
            }
        }
        
        internal static string Profile_ServerIsBeengRemovingFromProfile {
            get {
                return ResourceManager.GetString("Profile_ServerIsBeengRemovingFromProfile", resourceCulture);
            }
        }
        
        internal static string Profile_ServerIsBeingAddingToProfile {
            get {
                return ResourceManager.GetString("Profile_ServerIsBeingAddingToProfile", resourceCulture);
            }
        }
        
        internal static string Profile_ServerProfile {
            get {
                return ResourceManager.GetString("Profile_ServerProfile", resourceCulture);
            }
        }
        
        internal static string Profile_ServerProfiless {
            get {
                return ResourceManager.GetString("Profile_ServerProfiless", resourceCulture);
            }
        }
        
        internal static string Profile_ServerSearchString {
            get {
                return ResourceManager.GetString("Profile_ServerSearchString", resourceCulture);
            }
        }
        
        internal static string Profile_ServersList {
            get {
                return ResourceManager.GetString("Profile_ServersList", resourceCulture);
            }
        }
        
        internal static string Profile_VersionWarning {
            get {
                return ResourceManager.GetString("Profile_VersionWarning", resourceCulture);
            }
        }
        
        internal static string Profile_WizardAddEntityToProfile {
            get {
                return ResourceManager.GetString("Profile_WizardAddEntityToProfile", resourceCulture);
            }
        }
        
        internal static string Profile_WizardAddingServerToProfile {
            get {
                return ResourceManager.GetString("Profile_WizardAddingServerToProfile", resourceCulture);
            }
        }
        
        internal static string Profile_WizardCancellingConfirmation {
            get {
                return ResourceManager.GetString("Profile_WizardCancellingConfirmation", resourceCulture);
            }
        }
        
        internal static string Profile_WizardConfirmationSubstitutedParameters {
            get {
                return ResourceManager.GetString("Profile_WizardConfirmationSubstitutedParameters", resourceCulture);
            }
        }
        
        internal static string Profile_WizardConfirmationSubstitutedParametersTitle {
            get {
                return ResourceManager.GetString("Profile_WizardConfirmationSubstitutedParametersTitle", resourceCulture);
            }
        }
        
        internal static string Profile_WizardConfirmationUnaffectedParametersTitle {
            get {
                return ResourceManager.GetString("Profile_WizardConfirmationUnaffectedParametersTitle", resourceCulture);
            }
        }
        
        internal static string Profile_WizardLearnMore {
            get {
                return ResourceManager.GetString("Profile_WizardLearnMore", resourceCulture);
            }
        }
        
        internal static string Profile_WizardMembersPickerDescription {
            get {
                return ResourceManager.GetString("Profile_WizardMembersPickerDescription", resourceCulture);
            }
        }
        
        internal static string Profile_WizardNoPickedEntries {
            get {
                return ResourceManager.GetString("Profile_WizardNoPickedEntries", resourceCulture);
            }
        }
        
        internal static string Profile_WizardPickableServers {
            get {
                return ResourceManager.GetString("Profile_WizardPickableServers", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_AntispamProtection {
            get {
                return ResourceManager.GetString("ProfileDashboard_AntispamProtection", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_AntivirusProtection {
            get {
                return ResourceManager.GetString("ProfileDashboard_AntivirusProtection", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_AttachmentFiltering {
            get {
                return ResourceManager.GetString("ProfileDashboard_AttachmentFiltering", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_BasesAreUpToDate {
            get {
                return ResourceManager.GetString("ProfileDashboard_BasesAreUpToDate", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_BasesError {
            get {
                return ResourceManager.GetString("ProfileDashboard_BasesError", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_BasesOutdated {
            get {
                return ResourceManager.GetString("ProfileDashboard_BasesOutdated", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_GettingComponentData {
            get {
                return ResourceManager.GetString("ProfileDashboard_GettingComponentData", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_LicenseState {
            get {
                return ResourceManager.GetString("ProfileDashboard_LicenseState", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_ProductVersion {
            get {
                return ResourceManager.GetString("ProfileDashboard_ProductVersion", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_ServerIsUnavailable {
            get {
                return ResourceManager.GetString("ProfileDashboard_ServerIsUnavailable", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_ServerName {
            get {
                return ResourceManager.GetString("ProfileDashboard_ServerName", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_ServerStatesSummary {
            get {
                return ResourceManager.GetString("ProfileDashboard_ServerStatesSummary", resourceCulture);
            }
        }
        
        internal static string ProfileDashboard_UpdateState {
            get {
                return ResourceManager.GetString("ProfileDashboard_UpdateState", resourceCulture);
            }
        }
        
        internal static string Profiles_AddNewProfile {
            get {
                return ResourceManager.GetString("Profiles_AddNewProfile", resourceCulture);
            }
        }
        
        internal static string Profiles_AddNewProfileDescription {
            get {
                return ResourceManager.GetString("Profiles_AddNewProfileDescription", resourceCulture);
            }
        }
        
        internal static string Profiles_CannotWorkWithProfiles {
            get {
                return ResourceManager.GetString("Profiles_CannotWorkWithProfiles", resourceCulture);
            }
        }
        
        internal static string Profiles_ConfirmNotEmptyProfileDeletion {
            get {
                return ResourceManager.GetString("Profiles_ConfirmNotEmptyProfileDeletion", resourceCulture);
            }
        }
        
        internal static string Profiles_ConfirmProfileDeletion {
            get {
                return ResourceManager.GetString("Profiles_ConfirmProfileDeletion", resourceCulture);
            }
        }
        
        internal static string Profiles_CreateNewProfile {
            get {
                return ResourceManager.GetString("Profiles_CreateNewProfile", resourceCulture);
            }
        }
        
        internal static string Profiles_CreateNewProfileName {
            get {
                return ResourceManager.GetString("Profiles_CreateNewProfileName", resourceCulture);
            }
        }
        
        internal static string Profiles_CreateProfileCaption {
            get {
                return ResourceManager.GetString("Profiles_CreateProfileCaption", resourceCulture);
            }
        }
        
        internal static string Profiles_Delete {
            get {
                return ResourceManager.GetString("Profiles_Delete", resourceCulture);
            }
        }
        
        internal static string Profiles_DeleteProfileCaption {
            get {
                return ResourceManager.GetString("Profiles_DeleteProfileCaption", resourceCulture);
            }
        }
        
        internal static string Profiles_DerivedFromTemplate {
            get {
                return ResourceManager.GetString("Profiles_DerivedFromTemplate", resourceCulture);
            }
        }
        
        internal static string Profiles_ProfileCannotBeCreatedOnEdge {
            get {
                return ResourceManager.GetString("Profiles_ProfileCannotBeCreatedOnEdge", resourceCulture);
            }
        }
        
        internal static string Profiles_ProfileListNodeName {
            get {
                return ResourceManager.GetString("Profiles_ProfileListNodeName", resourceCulture);
            }
        }
        
        internal static string Profiles_ProfileName {
            get {
                return ResourceManager.GetString("Profiles_ProfileName", resourceCulture);
            }
        }
        
        internal static string Profiles_ProfileNotFound {
            get {
                return ResourceManager.GetString("Profiles_ProfileNotFound", resourceCulture);
            }
        }
        
        internal static string Profiles_ProfilesCannotBeManagedOnEdgeDescription {
            get {
                return ResourceManager.GetString("Profiles_ProfilesCannotBeManagedOnEdgeDescription", resourceCulture);
            }
        }
        
        internal static string Profiles_ProfilesCannotBeManagedOnEdgeHeader {
            get {
                return ResourceManager.GetString("Profiles_ProfilesCannotBeManagedOnEdgeHeader", resourceCulture);
            }
        }
        
        internal static string Profiles_ProfileWithSuchNameAlreadyExists {
            get {
                return ResourceManager.GetString("Profiles_ProfileWithSuchNameAlreadyExists", resourceCulture);
            }
        }
        
        internal static string Profiles_Rename {
            get {
                return ResourceManager.GetString("Profiles_Rename", resourceCulture);
            }
        }
        
        internal static string Profiles_RenameExistingProfile {
            get {
                return ResourceManager.GetString("Profiles_RenameExistingProfile", resourceCulture);
            }
        }
        
        internal static string Profiles_RenameProfileCaption {
            get {
                return ResourceManager.GetString("Profiles_RenameProfileCaption", resourceCulture);
            }
        }
        
        internal static string Protection_AntivirusExclusionSettings {
            get {
                return ResourceManager.GetString("Protection_AntivirusExclusionSettings", resourceCulture);
            }
        }
        
        internal static string Protection_DagAntivirusPane {
            get {
                return ResourceManager.GetString("Protection_DagAntivirusPane", resourceCulture);
            }
        }
        
        internal static string Protection_Hub {
            get {
                return ResourceManager.GetString("Protection_Hub", resourceCulture);
            }
        }
        
        internal static string Protection_MailboxAntivirusPane {
            get {
                return ResourceManager.GetString("Protection_MailboxAntivirusPane", resourceCulture);
            }
        }
        
        internal static string Protection_SubsystemName {
            get {
                return ResourceManager.GetString("Protection_SubsystemName", resourceCulture);
            }
        }
        
        internal static string Report_AllServersFromProfile {
            get {
                return ResourceManager.GetString("Report_AllServersFromProfile", resourceCulture);
            }
        }
        
        internal static string Report_Antispam {
            get {
                return ResourceManager.GetString("Report_Antispam", resourceCulture);
            }
        }
        
        internal static string Report_AntivirusForMailbox {
            get {
                return ResourceManager.GetString("Report_AntivirusForMailbox", resourceCulture);
            }
        }
        
        internal static string Report_AntivirusForTransport {
            get {
                return ResourceManager.GetString("Report_AntivirusForTransport", resourceCulture);
            }
        }
        
        internal static string Report_Area_Profile {
            get {
                return ResourceManager.GetString("Report_Area_Profile", resourceCulture);
            }
        }
        
        internal static string Report_Area_StandaloneOrCluster {
            get {
                return ResourceManager.GetString("Report_Area_StandaloneOrCluster", resourceCulture);
            }
        }
        
        internal static string Report_DefaultTaskName {
            get {
                return ResourceManager.GetString("Report_DefaultTaskName", resourceCulture);
            }
        }
        
        internal static string Report_DeleteError {
            get {
                return ResourceManager.GetString("Report_DeleteError", resourceCulture);
            }
        }
        
        internal static string Report_DeleteScheduledTask {
            get {
                return ResourceManager.GetString("Report_DeleteScheduledTask", resourceCulture);
            }
        }
        
        internal static string Report_DeleteScheduledTaskConfirmation {
            get {
                return ResourceManager.GetString("Report_DeleteScheduledTaskConfirmation", resourceCulture);
            }
        }
        
        internal static string Report_DetailLevel {
            get {
                return ResourceManager.GetString("Report_DetailLevel", resourceCulture);
            }
        }
        
        internal static string Report_EditScheduledTask {
            get {
                return ResourceManager.GetString("Report_EditScheduledTask", resourceCulture);
            }
        }
        
        internal static string Report_EmailBodyTemplate {
            get {
                return ResourceManager.GetString("Report_EmailBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Report_EmailSubjectTemplate {
            get {
                return ResourceManager.GetString("Report_EmailSubjectTemplate", resourceCulture);
            }
        }
        
        internal static string Report_GenerateReportForSelectedServer {
            get {
                return ResourceManager.GetString("Report_GenerateReportForSelectedServer", resourceCulture);
            }
        }
        
        internal static string Report_IsScheduledTask {
            get {
                return ResourceManager.GetString("Report_IsScheduledTask", resourceCulture);
            }
        }
        
        internal static string Report_LaunchedAutomatically {
            get {
                return ResourceManager.GetString("Report_LaunchedAutomatically", resourceCulture);
            }
        }
        
        internal static string Report_LaunchScheduledTask {
            get {
                return ResourceManager.GetString("Report_LaunchScheduledTask", resourceCulture);
            }
        }
        
        internal static string Report_LocalConsoleTimeWarning {
            get {
                return ResourceManager.GetString("Report_LocalConsoleTimeWarning", resourceCulture);
            }
        }
        
        internal static string Report_NotLaunchedAutomatically {
            get {
                return ResourceManager.GetString("Report_NotLaunchedAutomatically", resourceCulture);
            }
        }
        
        internal static string Report_OneServer {
            get {
                return ResourceManager.GetString("Report_OneServer", resourceCulture);
            }
        }
        
        internal static string Report_PeriodEndLabel {
            get {
                return ResourceManager.GetString("Report_PeriodEndLabel", resourceCulture);
            }
        }
        
        internal static string Report_PeriodStartLabel {
            get {
                return ResourceManager.GetString("Report_PeriodStartLabel", resourceCulture);
            }
        }
        
        internal static string Report_ProductNameFirstLine {
            get {
                return ResourceManager.GetString("Report_ProductNameFirstLine", resourceCulture);
            }
        }
        
        internal static string Report_ProductNameSecondLine {
            get {
                return ResourceManager.GetString("Report_ProductNameSecondLine", resourceCulture);
            }
        }
        
        internal static string Report_QuickReportName {
            get {
                return ResourceManager.GetString("Report_QuickReportName", resourceCulture);
            }
        }
        
        internal static string Report_ReadyReports {
            get {
                return ResourceManager.GetString("Report_ReadyReports", resourceCulture);
            }
        }
        
        internal static string Report_ReportAreaSectionHeader {
            get {
                return ResourceManager.GetString("Report_ReportAreaSectionHeader", resourceCulture);
            }
        }
        
        internal static string Report_ReportGeneratingProperties {
            get {
                return ResourceManager.GetString("Report_ReportGeneratingProperties", resourceCulture);
            }
        }
        
        internal static string Report_ReportGeneratingScheduleTabHeader {
            get {
                return ResourceManager.GetString("Report_ReportGeneratingScheduleTabHeader", resourceCulture);
            }
        }
        
        internal static string Report_ReportGeneratingServer {
            get {
                return ResourceManager.GetString("Report_ReportGeneratingServer", resourceCulture);
            }
        }
        
        internal static string Report_ReportGeneratingSettingsTabHeader {
            get {
                return ResourceManager.GetString("Report_ReportGeneratingSettingsTabHeader", resourceCulture);
            }
        }
        
        internal static string Report_ReportGenerationTasks {
            get {
                return ResourceManager.GetString("Report_ReportGenerationTasks", resourceCulture);
            }
        }
        
        internal static string Report_ReportType {
            get {
                return ResourceManager.GetString("Report_ReportType", resourceCulture);
            }
        }
        
        internal static string Report_TaskDeletingCaption {
            get {
                return ResourceManager.GetString("Report_TaskDeletingCaption", resourceCulture);
            }
        }
        
        internal static string Report_TaskHeaderLaunchAutomatically {
            get {
                return ResourceManager.GetString("Report_TaskHeaderLaunchAutomatically", resourceCulture);
            }
        }
        
        internal static string Report_TaskHeaderModificationTime {
            get {
                return ResourceManager.GetString("Report_TaskHeaderModificationTime", resourceCulture);
            }
        }
        
        internal static string Report_TaskHeaderName {
            get {
                return ResourceManager.GetString("Report_TaskHeaderName", resourceCulture);
            }
        }
        
        internal static string Report_TaskHeaderNextLaunchDate {
            get {
                return ResourceManager.GetString("Report_TaskHeaderNextLaunchDate", resourceCulture);
            }
        }
        
        internal static string Report_TaskHeaderReportArea {
            get {
                return ResourceManager.GetString("Report_TaskHeaderReportArea", resourceCulture);
            }
        }
        
        internal static string Report_TaskHeaderReportGeneratingServer {
            get {
                return ResourceManager.GetString("Report_TaskHeaderReportGeneratingServer", resourceCulture);
            }
        }
        
        internal static string Report_TaskHeaderSchedule {
            get {
                return ResourceManager.GetString("Report_TaskHeaderSchedule", resourceCulture);
            }
        }
        
        internal static string Report_TaskName {
            get {
                return ResourceManager.GetString("Report_TaskName", resourceCulture);
            }
        }
    }
}
