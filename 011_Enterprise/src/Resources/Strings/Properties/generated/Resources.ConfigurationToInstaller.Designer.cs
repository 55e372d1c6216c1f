namespace Resources.Strings.Properties.generated {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Этот класс был автоматически создан при помощи StronglyTypedResourceBuilder
    // класс с помощью таких средств, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и перезапустите ResGen
    // с параметром /str, либо перестройте свой проект VS.
    internal partial class Resources {
        
        internal static string Configuration_ImportErrorMessage {
            get {
                return ResourceManager.GetString("Configuration_ImportErrorMessage", resourceCulture);
            }
        }
        
        internal static string Configuration_MailboxAntivirusPane {
            get {
                return ResourceManager.GetString("Configuration_MailboxAntivirusPane", resourceCulture);
            }
        }
        
        internal static string Dasboard_AntispamStatisticsHeader {
            get {
                return ResourceManager.GetString("Dasboard_AntispamStatisticsHeader", resourceCulture);
            }
        }
        
        internal static string Dasboard_MailboxAntivirusStatisticsHeader {
            get {
                return ResourceManager.GetString("Dasboard_MailboxAntivirusStatisticsHeader", resourceCulture);
            }
        }
        
        internal static string Dasboard_TransportAntivirusStatisticsHeader {
            get {
                return ResourceManager.GetString("Dasboard_TransportAntivirusStatisticsHeader", resourceCulture);
            }
        }
        
        internal static string Dashboard_AdditionalLicence {
            get {
                return ResourceManager.GetString("Dashboard_AdditionalLicence", resourceCulture);
            }
        }
        
        internal static string Dashboard_AdditionalLicenceInstalled {
            get {
                return ResourceManager.GetString("Dashboard_AdditionalLicenceInstalled", resourceCulture);
            }
        }
        
        internal static string Dashboard_AdditionalLicenceNotInstalled {
            get {
                return ResourceManager.GetString("Dashboard_AdditionalLicenceNotInstalled", resourceCulture);
            }
        }
        
        internal static string Dashboard_AntispamBasesHeader {
            get {
                return ResourceManager.GetString("Dashboard_AntispamBasesHeader", resourceCulture);
            }
        }
        
        internal static string Dashboard_AntispamDeferredQueueLength {
            get {
                return ResourceManager.GetString("Dashboard_AntispamDeferredQueueLength", resourceCulture);
            }
        }
        
        internal static string Dashboard_AntispamTotalDeferredLetters {
            get {
                return ResourceManager.GetString("Dashboard_AntispamTotalDeferredLetters", resourceCulture);
            }
        }
        
        internal static string Dashboard_AntivirusBasesHeader {
            get {
                return ResourceManager.GetString("Dashboard_AntivirusBasesHeader", resourceCulture);
            }
        }
        
        internal static string Dashboard_AntivirusHubRoleShortTitle {
            get {
                return ResourceManager.GetString("Dashboard_AntivirusHubRoleShortTitle", resourceCulture);
            }
        }
        
        internal static string Dashboard_AntivirusMailboxRoleShortTitle {
            get {
                return ResourceManager.GetString("Dashboard_AntivirusMailboxRoleShortTitle", resourceCulture);
            }
        }
        
        internal static string Dashboard_AttachmentFilteringModule {
            get {
                return ResourceManager.GetString("Dashboard_AttachmentFilteringModule", resourceCulture);
            }
        }
        
        internal static string Dashboard_CheckAvailabilityOfLocalEws {
            get {
                return ResourceManager.GetString("Dashboard_CheckAvailabilityOfLocalEws", resourceCulture);
            }
        }
        
        internal static string Dashboard_ComponentHeader {
            get {
                return ResourceManager.GetString("Dashboard_ComponentHeader", resourceCulture);
            }
        }
        
        internal static string Dashboard_DatabaseIssueDateTime {
            get {
                return ResourceManager.GetString("Dashboard_DatabaseIssueDateTime", resourceCulture);
            }
        }
        
        internal static string Dashboard_DatabaseRecordsCount {
            get {
                return ResourceManager.GetString("Dashboard_DatabaseRecordsCount", resourceCulture);
            }
        }
        
        internal static string Dashboard_EwsAddressIsNotLocal {
            get {
                return ResourceManager.GetString("Dashboard_EwsAddressIsNotLocal", resourceCulture);
            }
        }
        
        internal static string Dashboard_LastUpdateDateCaption {
            get {
                return ResourceManager.GetString("Dashboard_LastUpdateDateCaption", resourceCulture);
            }
        }
        
        internal static string Dashboard_LicenseSettings {
            get {
                return ResourceManager.GetString("Dashboard_LicenseSettings", resourceCulture);
            }
        }
        
        internal static string Dashboard_LinkToAntispamUpdatePaneCaption {
            get {
                return ResourceManager.GetString("Dashboard_LinkToAntispamUpdatePaneCaption", resourceCulture);
            }
        }
        
        internal static string Dashboard_LinkToAntivirusUpdatePaneCaption {
            get {
                return ResourceManager.GetString("Dashboard_LinkToAntivirusUpdatePaneCaption", resourceCulture);
            }
        }
        
        internal static string Dashboard_MailboxNumber {
            get {
                return ResourceManager.GetString("Dashboard_MailboxNumber", resourceCulture);
            }
        }
        
        internal static string Dashboard_ProductComponentStateImpossibleToInstall {
            get {
                return ResourceManager.GetString("Dashboard_ProductComponentStateImpossibleToInstall", resourceCulture);
            }
        }
        
        internal static string Dashboard_ProductComponentStateNotInstalled {
            get {
                return ResourceManager.GetString("Dashboard_ProductComponentStateNotInstalled", resourceCulture);
            }
        }
        
        internal static string Dashboard_ProductComponentStateRunning {
            get {
                return ResourceManager.GetString("Dashboard_ProductComponentStateRunning", resourceCulture);
            }
        }
        
        internal static string Dashboard_ProductComponentStateTurnedOff {
            get {
                return ResourceManager.GetString("Dashboard_ProductComponentStateTurnedOff", resourceCulture);
            }
        }
        
        internal static string Dashboard_ProductComponentStateWorksWithErrors {
            get {
                return ResourceManager.GetString("Dashboard_ProductComponentStateWorksWithErrors", resourceCulture);
            }
        }
        
        internal static string Dashboard_ProductVersion {
            get {
                return ResourceManager.GetString("Dashboard_ProductVersion", resourceCulture);
            }
        }
        
        internal static string Dashboard_ProfileDescription {
            get {
                return ResourceManager.GetString("Dashboard_ProfileDescription", resourceCulture);
            }
        }
        
        internal static string Dashboard_ProfilesPaneLink {
            get {
                return ResourceManager.GetString("Dashboard_ProfilesPaneLink", resourceCulture);
            }
        }
        
        internal static string Dashboard_ProgramInfo {
            get {
                return ResourceManager.GetString("Dashboard_ProgramInfo", resourceCulture);
            }
        }
        
        internal static string Dashboard_ServerProtectionSettings {
            get {
                return ResourceManager.GetString("Dashboard_ServerProtectionSettings", resourceCulture);
            }
        }
        
        internal static string Dashboard_ServerProtectionSettingsLink {
            get {
                return ResourceManager.GetString("Dashboard_ServerProtectionSettingsLink", resourceCulture);
            }
        }
        
        internal static string Dashboard_SqlServer {
            get {
                return ResourceManager.GetString("Dashboard_SqlServer", resourceCulture);
            }
        }
        
        internal static string Dashboard_SqlServer_Available {
            get {
                return ResourceManager.GetString("Dashboard_SqlServer_Available", resourceCulture);
            }
        }
        
        internal static string Dashboard_SqlServer_Unavailable {
            get {
                return ResourceManager.GetString("Dashboard_SqlServer_Unavailable", resourceCulture);
            }
        }
        
        internal static string Dashboard_SqlServerConnectionError {
            get {
                return ResourceManager.GetString("Dashboard_SqlServerConnectionError", resourceCulture);
            }
        }
        
        internal static string Dashboard_TotalEmailCount {
            get {
                return ResourceManager.GetString("Dashboard_TotalEmailCount", resourceCulture);
            }
        }
        
        internal static string Dashboard_TotalObjectCount {
            get {
                return ResourceManager.GetString("Dashboard_TotalObjectCount", resourceCulture);
            }
        }
        
        internal static string Dashboard_VerdictVarietyAttachmentFiltering {
            get {
                return ResourceManager.GetString("Dashboard_VerdictVarietyAttachmentFiltering", resourceCulture);
            }
        }
        
        internal static string Dashboard_VerdictVarietyNotSpamOrPhishing {
            get {
                return ResourceManager.GetString("Dashboard_VerdictVarietyNotSpamOrPhishing", resourceCulture);
            }
        }
        
        internal static string Dashboard_VerdictVarietyNotVirus {
            get {
                return ResourceManager.GetString("Dashboard_VerdictVarietyNotVirus", resourceCulture);
            }
        }
        
        internal static string Dashboard_VerdictVarietyOther {
            get {
                return ResourceManager.GetString("Dashboard_VerdictVarietyOther", resourceCulture);
            }
        }
        
        internal static string Dashboard_VerdictVarietySpamOrPhishing {
            get {
                return ResourceManager.GetString("Dashboard_VerdictVarietySpamOrPhishing", resourceCulture);
            }
        }
        
        internal static string Dashboard_VerdictVarietyUnchecked {
            get {
                return ResourceManager.GetString("Dashboard_VerdictVarietyUnchecked", resourceCulture);
            }
        }
        
        internal static string Dashboard_VerdictVarietyVirus {
            get {
                return ResourceManager.GetString("Dashboard_VerdictVarietyVirus", resourceCulture);
            }
        }
        
        internal static string Dashbord_Licence {
            get {
                return ResourceManager.GetString("Dashbord_Licence", resourceCulture);
            }
        }
        
        internal static string Dashbord_Statistics {
            get {
                return ResourceManager.GetString("Dashbord_Statistics", resourceCulture);
            }
        }
        
        internal static string Dashbord_WatchdogServiceAccountNotMemberOfSecurityGroupError {
            get {
                return ResourceManager.GetString("Dashbord_WatchdogServiceAccountNotMemberOfSecurityGroupError", resourceCulture);
            }
        }
        
        internal static string Dashbord_WatchdogServiceAccountTitle {
            get {
                return ResourceManager.GetString("Dashbord_WatchdogServiceAccountTitle", resourceCulture);
            }
        }
        
        internal static string Diagnostic_Settings_AccoundDisabledOrWithoutMailBoxError {
            get {
                return ResourceManager.GetString("Diagnostic_Settings_AccoundDisabledOrWithoutMailBoxError", resourceCulture);
            }
        }
        
        internal static string Diagnostic_Settings_EwsAddressNotFoundError {
            get {
                return ResourceManager.GetString("Diagnostic_Settings_EwsAddressNotFoundError", resourceCulture);
            }
        }
        
        internal static string Diagnostic_Settings_SendMailGeneralError {
            get {
                return ResourceManager.GetString("Diagnostic_Settings_SendMailGeneralError", resourceCulture);
            }
        }
        
        internal static string Diagnostic_Settings_UnauthorizedUserError {
            get {
                return ResourceManager.GetString("Diagnostic_Settings_UnauthorizedUserError", resourceCulture);
            }
        }
        
        internal static string Download_CanceledByUser {
            get {
                return ResourceManager.GetString("Download_CanceledByUser", resourceCulture);
            }
        }
        
        internal static string Download_DownloadAborting {
            get {
                return ResourceManager.GetString("Download_DownloadAborting", resourceCulture);
            }
        }
        
        internal static string Download_Downloading {
            get {
                return ResourceManager.GetString("Download_Downloading", resourceCulture);
            }
        }
        
        internal static string Download_DownloadPending {
            get {
                return ResourceManager.GetString("Download_DownloadPending", resourceCulture);
            }
        }
        
        internal static string Download_DownloadTimeout {
            get {
                return ResourceManager.GetString("Download_DownloadTimeout", resourceCulture);
            }
        }
        
        internal static string Download_Error {
            get {
                return ResourceManager.GetString("Download_Error", resourceCulture);
            }
        }
        
        internal static string Download_InternalError {
            get {
                return ResourceManager.GetString("Download_InternalError", resourceCulture);
            }
        }
        
        internal static string Download_LicenseExpired {
            get {
                return ResourceManager.GetString("Download_LicenseExpired", resourceCulture);
            }
        }
        
        internal static string Download_NoSourceFile {
            get {
                return ResourceManager.GetString("Download_NoSourceFile", resourceCulture);
            }
        }
        
        internal static string Download_NotAllComponentsAreUpdated {
            get {
                return ResourceManager.GetString("Download_NotAllComponentsAreUpdated", resourceCulture);
            }
        }
        
        internal static string Download_NothingToUpdate {
            get {
                return ResourceManager.GetString("Download_NothingToUpdate", resourceCulture);
            }
        }
        
        internal static string Download_NotPerformed {
            get {
                return ResourceManager.GetString("Download_NotPerformed", resourceCulture);
            }
        }
        
        internal static string Download_Ok {
            get {
                return ResourceManager.GetString("Download_Ok", resourceCulture);
            }
        }
        
        internal static string Download_RequestingDownload {
            get {
                return ResourceManager.GetString("Download_RequestingDownload", resourceCulture);
            }
        }
        
        internal static string Download_State {
            get {
                return ResourceManager.GetString("Download_State", resourceCulture);
            }
        }
        
        internal static string Download_UnknownStatus {
            get {
                return ResourceManager.GetString("Download_UnknownStatus", resourceCulture);
            }
        }
        
        internal static string Download_UpdateNow {
            get {
                return ResourceManager.GetString("Download_UpdateNow", resourceCulture);
            }
        }
        
        internal static string Download_UrlsExhausted {
            get {
                return ResourceManager.GetString("Download_UrlsExhausted", resourceCulture);
            }
        }
        
        internal static string EwsBackgroundScan_EwsAddressIsNotLocal {
            get {
                return ResourceManager.GetString("EwsBackgroundScan_EwsAddressIsNotLocal", resourceCulture);
            }
        }
        
        internal static string EwsBackgroundScan_EwsLocalAddressRequired {
            get {
                return ResourceManager.GetString("EwsBackgroundScan_EwsLocalAddressRequired", resourceCulture);
            }
        }
        
        internal static string EwsBackgroundScan_EwsServiceAddressNotFoundErrorText {
            get {
                return ResourceManager.GetString("EwsBackgroundScan_EwsServiceAddressNotFoundErrorText", resourceCulture);
            }
        }
        
        internal static string EwsBackgroundScan_LocalEwsIsNotAvailable {
            get {
                return ResourceManager.GetString("EwsBackgroundScan_LocalEwsIsNotAvailable", resourceCulture);
            }
        }
        
        internal static string EwsBackgroundScan_PublicFolderNotScanned {
            get {
                return ResourceManager.GetString("EwsBackgroundScan_PublicFolderNotScanned", resourceCulture);
            }
        }
        
        internal static string EwsBackgroundScan_PublicFolderNotScannedNoItems {
            get {
                return ResourceManager.GetString("EwsBackgroundScan_PublicFolderNotScannedNoItems", resourceCulture);
            }
        }
        
        internal static string EwsBackgroundScan_PublicFolderNotScannedWrongPermissions {
            get {
                return ResourceManager.GetString("EwsBackgroundScan_PublicFolderNotScannedWrongPermissions", resourceCulture);
            }
        }
        
        internal static string EwsBackgroundScan_WrongEwsVersion {
            get {
                return ResourceManager.GetString("EwsBackgroundScan_WrongEwsVersion", resourceCulture);
            }
        }
        
        internal static string EwsScan_Abortion {
            get {
                return ResourceManager.GetString("EwsScan_Abortion", resourceCulture);
            }
        }
        
        internal static string EwsScan_MailboxNotFound {
            get {
                return ResourceManager.GetString("EwsScan_MailboxNotFound", resourceCulture);
            }
        }
        
        internal static string EwsScan_MailboxScanError {
            get {
                return ResourceManager.GetString("EwsScan_MailboxScanError", resourceCulture);
            }
        }
        
        internal static string EwsScan_PublicFolderError {
            get {
                return ResourceManager.GetString("EwsScan_PublicFolderError", resourceCulture);
            }
        }
        
        internal static string EwsScan_PublicNotFound {
            get {
                return ResourceManager.GetString("EwsScan_PublicNotFound", resourceCulture);
            }
        }
        
        internal static string Exchange2007NotSupportedWarning {
            get {
                return ResourceManager.GetString("Exchange2007NotSupportedWarning", resourceCulture);
            }
        }
        
        internal static string Exchange2010NotSupportedWarning {
            get {
                return ResourceManager.GetString("Exchange2010NotSupportedWarning", resourceCulture);
            }
        }
        
        internal static string ExchangeAssemblyRedirectionBrokenErrorMessage {
            get {
                return ResourceManager.GetString("ExchangeAssemblyRedirectionBrokenErrorMessage", resourceCulture);
            }
        }
        
        internal static string FileMaskEditor_AttachmentNameMask {
            get {
                return ResourceManager.GetString("FileMaskEditor_AttachmentNameMask", resourceCulture);
            }
        }
        
        internal static string FileTypeSelection_SelectionDialogTitle {
            get {
                return ResourceManager.GetString("FileTypeSelection_SelectionDialogTitle", resourceCulture);
            }
        }
        
        internal static string HubProtectionSettings_ScanPreferences {
            get {
                return ResourceManager.GetString("HubProtectionSettings_ScanPreferences", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_AllConfiguration {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_AllConfiguration", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_Description {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_Description", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_ExportConfiguration {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_ExportConfiguration", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_ExportConfigurationIsInProgress {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_ExportConfigurationIsInProgress", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_ImportConfiguration {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_ImportConfiguration", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_ImportConfigurationIsInProgress {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_ImportConfigurationIsInProgress", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_KernelConfiguration {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_KernelConfiguration", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_LoggingConfiguration {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_LoggingConfiguration", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_NotificationsConfiguration {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_NotificationsConfiguration", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_ReportsConfiguration {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_ReportsConfiguration", resourceCulture);
            }
        }
        
        internal static string ImportExportConfiguration_UpdatesConfiguration {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_UpdatesConfiguration", resourceCulture);
            }
        }
        
        internal static string Installation_AddExchangeStoreAdminRightToWatchdogGroup {
            get {
                return ResourceManager.GetString("Installation_AddExchangeStoreAdminRightToWatchdogGroup", resourceCulture);
            }
        }
        
        internal static string Installation_AddImpersonationRightsFailed {
            get {
                return ResourceManager.GetString("Installation_AddImpersonationRightsFailed", resourceCulture);
            }
        }
        
        internal static string Installation_AdNotEnoughPermissions {
            get {
                return ResourceManager.GetString("Installation_AdNotEnoughPermissions", resourceCulture);
            }
        }
        
        internal static string Installation_AdNotReachable {
            get {
                return ResourceManager.GetString("Installation_AdNotReachable", resourceCulture);
            }
        }
        
        internal static string Installation_AdPermissionsValidationError {
            get {
                return ResourceManager.GetString("Installation_AdPermissionsValidationError", resourceCulture);
            }
        }
        
        internal static string Installation_EventLogCreation_CommonError {
            get {
                return ResourceManager.GetString("Installation_EventLogCreation_CommonError", resourceCulture);
            }
        }
        
        internal static string Installation_NotEnoughAdPermissionsOnMicrosoftExchangeContainer {
            get {
                return ResourceManager.GetString("Installation_NotEnoughAdPermissionsOnMicrosoftExchangeContainer", resourceCulture);
            }
        }
        
        internal static string Installation_ObjectsCreationInActiveDirectory {
            get {
                return ResourceManager.GetString("Installation_ObjectsCreationInActiveDirectory", resourceCulture);
            }
        }
        
        internal static string Installation_OldDbVersionFoundDuringInstallation {
            get {
                return ResourceManager.GetString("Installation_OldDbVersionFoundDuringInstallation", resourceCulture);
            }
        }
        
        internal static string Installation_PossiblyReplicationRequiredToUpdateUserPermissions {
            get {
                return ResourceManager.GetString("Installation_PossiblyReplicationRequiredToUpdateUserPermissions", resourceCulture);
            }
        }
        
        internal static string Installation_WatchdogNotEnoughAdPermissions {
            get {
                return ResourceManager.GetString("Installation_WatchdogNotEnoughAdPermissions", resourceCulture);
            }
        }
        
        internal static string InstallationActionStep_ActiveDirectoryPermissionsForInstallingUserRequiredError {
            get {
                return ResourceManager.GetString("InstallationActionStep_ActiveDirectoryPermissionsForInstallingUserRequiredError", resourceCulture);
            }
        }
        
        internal static string InstallationActionStep_CouldNotDeleteDatabase {
            get {
                return ResourceManager.GetString("InstallationActionStep_CouldNotDeleteDatabase", resourceCulture);
            }
        }
        
        internal static string InstallationActionStep_DoYouWantToKeepDatabase {
            get {
                return ResourceManager.GetString("InstallationActionStep_DoYouWantToKeepDatabase", resourceCulture);
            }
        }
        
        internal static string InstallationActionStep_InstallingUserIsRenviliaAdministratorRequiredError {
            get {
                return ResourceManager.GetString("InstallationActionStep_InstallingUserIsRenviliaAdministratorRequiredError", resourceCulture);
            }
        }
        
        internal static string InstallationActionStep_ReadonlyRightsGrantForBackup {
            get {
                return ResourceManager.GetString("InstallationActionStep_ReadonlyRightsGrantForBackup", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageCreateActiveDirectoryObjectsAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageCreateActiveDirectoryObjectsAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageCreateLogonAsServiceRightAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageCreateLogonAsServiceRightAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageCreateSqlDatabaseAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageCreateSqlDatabaseAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageDisableExchangeStoreVirusScanAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageDisableExchangeStoreVirusScanAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageInstallAntispamAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageInstallAntispamAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageInstallFrontendCasAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageInstallFrontendCasAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageInstallTransportAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageInstallTransportAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageIsAdminConsoleStartedAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageIsAdminConsoleStartedAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageRestartExchangeInfoStoreServiceAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageRestartExchangeInfoStoreServiceAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageRunSetspnAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageRunSetspnAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageSetServerClusterStatusPropertyAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageSetServerClusterStatusPropertyAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageUninstallAntispamAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageUninstallAntispamAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageUninstallTransportAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageUninstallTransportAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageUpgradeBackupDatabaseAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageUpgradeBackupDatabaseAction", resourceCulture);
            }
        }
        
        internal static string Installer_ActionStatusMessageUpgradeStatisticsInDatabaseAction {
            get {
                return ResourceManager.GetString("Installer_ActionStatusMessageUpgradeStatisticsInDatabaseAction", resourceCulture);
            }
        }
        
        internal static string Installer_AdminConsoleStartedErrorDlgText {
            get {
                return ResourceManager.GetString("Installer_AdminConsoleStartedErrorDlgText", resourceCulture);
            }
        }
        
        internal static string Installer_AdministrationGuideShortcut {
            get {
                return ResourceManager.GetString("Installer_AdministrationGuideShortcut", resourceCulture);
            }
        }
        
        internal static string Installer_AdministratorPrivilegesRequired {
            get {
                return ResourceManager.GetString("Installer_AdministratorPrivilegesRequired", resourceCulture);
            }
        }
        
        internal static string Installer_ArpContact {
            get {
                return ResourceManager.GetString("Installer_ArpContact", resourceCulture);
            }
        }
        
        internal static string Installer_ArpHelpLink {
            get {
                return ResourceManager.GetString("Installer_ArpHelpLink", resourceCulture);
            }
        }
        
        internal static string Installer_ArpHelpTelephone {
            get {
                return ResourceManager.GetString("Installer_ArpHelpTelephone", resourceCulture);
            }
        }
        
        internal static string Installer_ArpUrlInfoAbout {
            get {
                return ResourceManager.GetString("Installer_ArpUrlInfoAbout", resourceCulture);
            }
        }
        
        internal static string Installer_ArpUrlUpdateInfo {
            get {
                return ResourceManager.GetString("Installer_ArpUrlUpdateInfo", resourceCulture);
            }
        }
        
        internal static string Installer_BrowseDlg_Title {
            get {
                return ResourceManager.GetString("Installer_BrowseDlg_Title", resourceCulture);
            }
        }
        
        internal static string Installer_BrowseDlgComboLabel {
            get {
                return ResourceManager.GetString("Installer_BrowseDlgComboLabel", resourceCulture);
            }
        }
        
        internal static string Installer_BrowseDlgDescription {
            get {
                return ResourceManager.GetString("Installer_BrowseDlgDescription", resourceCulture);
            }
        }
        
        internal static string Installer_BrowseDlgNewFolderTooltip {
            get {
                return ResourceManager.GetString("Installer_BrowseDlgNewFolderTooltip", resourceCulture);
            }
        }
        
        internal static string Installer_BrowseDlgPathLabel {
            get {
                return ResourceManager.GetString("Installer_BrowseDlgPathLabel", resourceCulture);
            }
        }
        
        internal static string Installer_BrowseDlgTitle {
            get {
                return ResourceManager.GetString("Installer_BrowseDlgTitle", resourceCulture);
            }
        }
        
        internal static string Installer_BrowseDlgWixUI_Bmp_UpTooltip {
            get {
                return ResourceManager.GetString("Installer_BrowseDlgWixUI_Bmp_UpTooltip", resourceCulture);
            }
        }
        
        internal static string Installer_CancelDlg_Title {
            get {
                return ResourceManager.GetString("Installer_CancelDlg_Title", resourceCulture);
            }
        }
        
        internal static string Installer_CancelDlgIconTooltip {
            get {
                return ResourceManager.GetString("Installer_CancelDlgIconTooltip", resourceCulture);
            }
        }
        
        internal static string Installer_CancelDlgText {
            get {
                return ResourceManager.GetString("Installer_CancelDlgText", resourceCulture);
            }
        }
        
        internal static string Installer_CheckExchageStoreAdminRightActionStepProgressText {
            get {
                return ResourceManager.GetString("Installer_CheckExchageStoreAdminRightActionStepProgressText", resourceCulture);
            }
        }
        
        internal static string Installer_CheckWatchdogAccountErrorDlgIconTooltip {
            get {
                return ResourceManager.GetString("Installer_CheckWatchdogAccountErrorDlgIconTooltip", resourceCulture);
            }
        }
        
        internal static string Installer_CheckWatchdogAccountErrorDlgText {
            get {
                return ResourceManager.GetString("Installer_CheckWatchdogAccountErrorDlgText", resourceCulture);
            }
        }
        
        internal static string Installer_CumulativePatchComments {
            get {
                return ResourceManager.GetString("Installer_CumulativePatchComments", resourceCulture);
            }
        }
        
        internal static string Installer_CumulativePatchDescription {
            get {
                return ResourceManager.GetString("Installer_CumulativePatchDescription", resourceCulture);
            }
        }
        
        internal static string Installer_CumulativePatchDisplayName {
            get {
                return ResourceManager.GetString("Installer_CumulativePatchDisplayName", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlg_Title {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlg_Title", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlgBrowse {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlgBrowse", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlgDataDirLocation {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlgDataDirLocation", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlgDescription {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlgDescription", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlgDiskCost {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlgDiskCost", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlgLocationLabel {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlgLocationLabel", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlgReset {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlgReset", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlgText {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlgText", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlgTitle {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlgTitle", resourceCulture);
            }
        }
        
        internal static string Installer_CustomizeDlgTree {
            get {
                return ResourceManager.GetString("Installer_CustomizeDlgTree", resourceCulture);
            }
        }
        
        internal static string Installer_DiskCostDlg_Title {
            get {
                return ResourceManager.GetString("Installer_DiskCostDlg_Title", resourceCulture);
            }
        }
        
        internal static string Installer_DiskCostDlgDescription {
            get {
                return ResourceManager.GetString("Installer_DiskCostDlgDescription", resourceCulture);
            }
        }
        
        internal static string Installer_DiskCostDlgText {
            get {
                return ResourceManager.GetString("Installer_DiskCostDlgText", resourceCulture);
            }
        }
        
        internal static string Installer_DiskCostDlgTitle {
            get {
                return ResourceManager.GetString("Installer_DiskCostDlgTitle", resourceCulture);
            }
        }
    }
}
