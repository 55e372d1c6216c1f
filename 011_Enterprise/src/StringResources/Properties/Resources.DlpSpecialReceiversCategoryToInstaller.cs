/*
 * Maps fixed string keys to localized text: each static read-only property passes its own key and
 * the shared resourceCulture value to ResourceManager.GetString and returns whatever that lookup
 * yields. No property stores its result, so every read repeats the lookup and reflects the value
 * resourceCulture holds at that moment. The properties keep no state of their own beyond those two
 * shared members, and any property can be read at any time in any order. Because Resources is
 * declared partial, these members join any other declarations of the same class to form one type.
 */
namespace StringResources.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        /// The key literal in the getter, not the property name, decides which entry is found.
        /// Renaming the property alone keeps the lookup working, but editing the quoted string
        /// breaks it unless the resource entry is renamed to match.
        /// </summary>
        public static string DlpSpecialReceiversCategory_IncludedItemsCannotBeEmpty {
            // If a resource set is found but holds no entry under this key for the culture or its
            // fallbacks, ResourceManager.GetString returns null rather than throwing. A caller
            // that formats, measures or concatenates the text should allow for null.
            get { return ResourceManager.GetString("DlpSpecialReceiversCategory_IncludedItemsCannotBeEmpty", resourceCulture); }
        }
        
        /// <summary>
        /// The Download_ keys form a family by naming only. Each property performs its own separate
        /// lookup, so showing three of these texts costs three lookups.
        /// </summary>
        public static string Download_CanceledByUser {
            get { return ResourceManager.GetString("Download_CanceledByUser", resourceCulture); }
        }
        
        /// <summary>
        /// Passing resourceCulture lets one value steer every lookup in this class. When that value
        /// is null, GetString uses the current thread's UI culture instead, so the text then
        /// follows whichever thread reads it.
        /// </summary>
        public static string Download_DownloadAborting {
            get { return ResourceManager.GetString("Download_DownloadAborting", resourceCulture); }
        }
        
        /// <summary>
        /// Lookup falls back from a specific culture to its parent and then to the neutral
        /// resources. For example, a text not translated for de-AT is served from de, and failing
        /// that from the neutral set.
        /// </summary>
        public static string Download_Downloading {
            get { return ResourceManager.GetString("Download_Downloading", resourceCulture); }
        }
        
        /// <summary>
        /// Like every getter here it returns the raw entry. Nothing is formatted or trimmed, so any
        /// combining with runtime values happens in the caller.
        /// </summary>
        public static string Download_DownloadPending {
            get { return ResourceManager.GetString("Download_DownloadPending", resourceCulture); }
        }
        
        /// <summary>
        /// The getter adds no exception handling of its own. Anything ResourceManager.GetString
        /// throws reaches the caller unchanged.
        /// </summary>
        public static string Download_DownloadTimeout {
            get { return ResourceManager.GetString("Download_DownloadTimeout", resourceCulture); }
        }
        
        /// <summary>
        /// Download_Error and Download_InternalError are separate entries. Changing the text of one
        /// has no effect on the other, and neither serves as a fallback for the other.
        /// </summary>
        public static string Download_Error {
            get { return ResourceManager.GetString("Download_Error", resourceCulture); }
        }
        
        public static string Download_InternalError {
            get { return ResourceManager.GetString("Download_InternalError", resourceCulture); }
        }
        
        /// <summary>
        /// The text comes from the resource data alone. This getter checks no condition, so reading
        /// it does not depend on any state of the program.
        /// </summary>
        public static string Download_LicenseExpired {
            get { return ResourceManager.GetString("Download_LicenseExpired", resourceCulture); }
        }
        
        public static string Download_NoSourceFile {
            get { return ResourceManager.GetString("Download_NoSourceFile", resourceCulture); }
        }
        
        /// <summary>
        /// Keys are compared case-sensitively unless the manager's IgnoreCase is set. With the
        /// default, "Download_NotAllComponentsAreUpdated" and "download_notallcomponentsareupdated"
        /// would be two different keys.
        /// </summary>
        public static string Download_NotAllComponentsAreUpdated {
            get { return ResourceManager.GetString("Download_NotAllComponentsAreUpdated", resourceCulture); }
        }
        
        public static string Download_NothingToUpdate {
            get { return ResourceManager.GetString("Download_NothingToUpdate", resourceCulture); }
        }
        
        /// <summary>
        /// Download_NotPerformed, Download_NothingToUpdate and Download_Ok are independent lookups.
        /// Which of them a status maps to is decided by callers, not here.
        /// </summary>
        public static string Download_NotPerformed {
            get { return ResourceManager.GetString("Download_NotPerformed", resourceCulture); }
        }
        
        public static string Download_Ok {
            get { return ResourceManager.GetString("Download_Ok", resourceCulture); }
        }
        
        public static string Download_RequestingDownload {
            get { return ResourceManager.GetString("Download_RequestingDownload", resourceCulture); }
        }
        
        /// <summary>
        /// Download_State is an ordinary text lookup like its neighbours. The property holds no
        /// download state, and reading it never changes anything.
        /// </summary>
        public static string Download_State {
            get { return ResourceManager.GetString("Download_State", resourceCulture); }
        }
        
        /// <summary>
        /// If the entry for this key exists but is not a string, GetString throws
        /// InvalidOperationException instead of returning text. Every entry read through these
        /// getters therefore has to be stored as a string.
        /// </summary>
        public static string Download_UnknownStatus {
            get { return ResourceManager.GetString("Download_UnknownStatus", resourceCulture); }
        }
        
        public static string Download_UpdateNow {
            get { return ResourceManager.GetString("Download_UpdateNow", resourceCulture); }
        }
        
        /// <summary>
        /// Each access goes back to the manager. The manager loads the resource set for a culture
        /// once and reuses it, so after the first read of any key in that culture, later reads are
        /// dictionary lookups.
        /// </summary>
        public static string Download_UrlsExhausted {
            get { return ResourceManager.GetString("Download_UrlsExhausted", resourceCulture); }
        }
        
        /// <summary>
        /// This key has no family prefix, unlike its neighbours. Prefixes matter to the lookup only
        /// as characters of the full key, which is a flat name with no hierarchy.
        /// </summary>
        public static string EmptySmtpSettings {
            get { return ResourceManager.GetString("EmptySmtpSettings", resourceCulture); }
        }
        
        /// <summary>
        /// The EwsBackgroundScan_ group is addressed by complete key strings. No code here derives
        /// one key from another, so each text has to be added or renamed one by one.
        /// </summary>
        public static string EwsBackgroundScan_EwsServiceAddressInformationMessage {
            get { return ResourceManager.GetString("EwsBackgroundScan_EwsServiceAddressInformationMessage", resourceCulture); }
        }
        
        /// <summary>
        /// Whether the default was used is decided elsewhere. This getter only returns the text
        /// chosen by the key, and that text is the same no matter what happened.
        /// </summary>
        public static string EwsBackgroundScan_EwsServiceAddressNotFoundErrorTextDefaultUsed {
            get { return ResourceManager.GetString("EwsBackgroundScan_EwsServiceAddressNotFoundErrorTextDefaultUsed", resourceCulture); }
        }
        
        public static string EwsBackgroundScan_MailboxScanningWasInterruptedDueToTimeout {
            get { return ResourceManager.GetString("EwsBackgroundScan_MailboxScanningWasInterruptedDueToTimeout", resourceCulture); }
        }
        
        /// <summary>
        /// Three neighbouring keys share the PublicFolderNotScanned stem. The plain one is not a
        /// fallback for the NoItems or WrongPermissions variants: a variant absent from the
        /// resources yields null, not the base text.
        /// </summary>
        public static string EwsBackgroundScan_PublicFolderNotScanned {
            get { return ResourceManager.GetString("EwsBackgroundScan_PublicFolderNotScanned", resourceCulture); }
        }
        
        public static string EwsBackgroundScan_PublicFolderNotScannedNoItems {
            get { return ResourceManager.GetString("EwsBackgroundScan_PublicFolderNotScannedNoItems", resourceCulture); }
        }
        
        /// <summary>
        /// Reading this property grants or checks no permission. It returns only the stored wording
        /// for the given culture.
        /// </summary>
        public static string EwsBackgroundScan_PublicFolderNotScannedWrongPermissions {
            get { return ResourceManager.GetString("EwsBackgroundScan_PublicFolderNotScannedWrongPermissions", resourceCulture); }
        }
        
        /// <summary>
        /// The getter compares no version. It returns the same entry whatever version was found, so
        /// any detail about the version must be supplied by the caller.
        /// </summary>
        public static string EwsBackgroundScan_WrongEwsVersion {
            get { return ResourceManager.GetString("EwsBackgroundScan_WrongEwsVersion", resourceCulture); }
        }
        
        /// <summary>
        /// The EwsScan_ keys are separate from the EwsBackgroundScan_ keys despite the shared
        /// opening. A lookup for one never returns text stored under the other.
        /// </summary>
        public static string EwsScan_Abortion {
            get { return ResourceManager.GetString("EwsScan_Abortion", resourceCulture); }
        }
        
        public static string EwsScan_MailboxNotFound {
            get { return ResourceManager.GetString("EwsScan_MailboxNotFound", resourceCulture); }
        }
        
        /// <summary>
        /// EwsScan_MailboxScanError and EwsScan_PublicFolderError are distinct entries. Editing the
        /// mailbox wording leaves the public folder wording unchanged.
        /// </summary>
        public static string EwsScan_MailboxScanError {
            get { return ResourceManager.GetString("EwsScan_MailboxScanError", resourceCulture); }
        }
        
        public static string EwsScan_PublicFolderError {
            get { return ResourceManager.GetString("EwsScan_PublicFolderError", resourceCulture); }
        }
        
        /// <summary>
        /// The exact key literal is EwsScan_PublicNotFound, and only that string reaches the
        /// lookup. Code building the name from the neighbouring pattern must use it as written.
        /// </summary>
        public static string EwsScan_PublicNotFound {
            get { return ResourceManager.GetString("EwsScan_PublicNotFound", resourceCulture); }
        }
        
        /// <summary>
        /// No size is measured or compared here. The property only supplies wording, and the check
        /// that leads to showing it happens in the caller.
        /// </summary>
        public static string EwsSending_AttachmentSizeIsTooLarge {
            get { return ResourceManager.GetString("EwsSending_AttachmentSizeIsTooLarge", resourceCulture); }
        }
        
        public static string EwsSending_AutodiscoverFailed {
            get { return ResourceManager.GetString("EwsSending_AutodiscoverFailed", resourceCulture); }
        }
        
        /// <summary>
        /// Each EwsSending_ getter is stateless. Reading one in the middle of a failing send has no
        /// side effect on that send.
        /// </summary>
        public static string EwsSending_SendingError {
            get { return ResourceManager.GetString("EwsSending_SendingError", resourceCulture); }
        }
        
        public static string EwsSending_SmtpAddressNotFound {
            get { return ResourceManager.GetString("EwsSending_SmtpAddressNotFound", resourceCulture); }
        }
        
        /// <summary>
        /// Reading this warning does not test anything. The property returns the stored text
        /// whether or not the condition it describes holds on the current machine.
        /// </summary>
        public static string Exchange2007NotSupportedWarning {
            get { return ResourceManager.GetString("Exchange2007NotSupportedWarning", resourceCulture); }
        }
        
        /// <summary>
        /// The getter depends on the resource lookup itself succeeding. If no usable resource set
        /// and no neutral resources can be found, GetString throws MissingManifestResourceException
        /// here as it would for any key.
        /// </summary>
        public static string ExchangeAssemblyRedirectionBrokenErrorMessage {
            get { return ResourceManager.GetString("ExchangeAssemblyRedirectionBrokenErrorMessage", resourceCulture); }
        }
        
        /// <summary>
        /// The mask text is returned untouched. Any mask characters it contains are not interpreted
        /// or checked by this class.
        /// </summary>
        public static string FileMaskEditor_AttachmentNameMask {
            get { return ResourceManager.GetString("FileMaskEditor_AttachmentNameMask", resourceCulture); }
        }
        
        public static string FileTypeSelection_SelectionDialogTitle {
            get { return ResourceManager.GetString("FileTypeSelection_SelectionDialogTitle", resourceCulture); }
        }
        
        /// <summary>
        /// HubProtectionSettings_ScanPreferences is a single entry. Nothing ties it to other
        /// setting labels, so each label is localized on its own.
        /// </summary>
        public static string HubProtectionSettings_ScanPreferences {
            get { return ResourceManager.GetString("HubProtectionSettings_ScanPreferences", resourceCulture); }
        }
        
        /// <summary>
        /// The ImportExportConfiguration_ group is a set of independent labels. Nothing here links
        /// the AllConfiguration text to the per-area texts, so combining or listing them is the
        /// caller's job.
        /// </summary>
        public static string ImportExportConfiguration_AllConfiguration {
            get { return ResourceManager.GetString("ImportExportConfiguration_AllConfiguration", resourceCulture); }
        }
        
        public static string ImportExportConfiguration_Description {
            get { return ResourceManager.GetString("ImportExportConfiguration_Description", resourceCulture); }
        }
        
        public static string ImportExportConfiguration_ExportConfiguration {
            get { return ResourceManager.GetString("ImportExportConfiguration_ExportConfiguration", resourceCulture); }
        }
        
        /// <summary>
        /// ExportConfigurationIsInProgress and ImportConfigurationIsInProgress are separate keys. A
        /// caller must choose the one that matches the direction of the running operation.
        /// </summary>
        public static string ImportExportConfiguration_ExportConfigurationIsInProgress {
            get { return ResourceManager.GetString("ImportExportConfiguration_ExportConfigurationIsInProgress", resourceCulture); }
        }
        
        public static string ImportExportConfiguration_ImportConfiguration {
            get { return ResourceManager.GetString("ImportExportConfiguration_ImportConfiguration", resourceCulture); }
        }
        
        public static string ImportExportConfiguration_ImportConfigurationIsInProgress {
            get { return ResourceManager.GetString("ImportExportConfiguration_ImportConfigurationIsInProgress", resourceCulture); }
        }
        
        /// <summary>
        /// Kernel, Logging, Notifications, Reports and Updates each have their own key. Adding a
        /// new configuration area needs both a new property and a matching resource entry.
        /// </summary>
        public static string ImportExportConfiguration_KernelConfiguration {
            get { return ResourceManager.GetString("ImportExportConfiguration_KernelConfiguration", resourceCulture); }
        }
        
        public static string ImportExportConfiguration_LoggingConfiguration {
            get { return ResourceManager.GetString("ImportExportConfiguration_LoggingConfiguration", resourceCulture); }
        }
        
        public static string ImportExportConfiguration_NotificationsConfiguration {
            get { return ResourceManager.GetString("ImportExportConfiguration_NotificationsConfiguration", resourceCulture); }
        }
        
        public static string ImportExportConfiguration_ReportsConfiguration {
            get { return ResourceManager.GetString("ImportExportConfiguration_ReportsConfiguration", resourceCulture); }
        }
        
        public static string ImportExportConfiguration_UpdatesConfiguration {
            get { return ResourceManager.GetString("ImportExportConfiguration_UpdatesConfiguration", resourceCulture); }
        }
        
        /// <summary>
        /// The Installation_ keys differ from the InstallationActionStep_ and Installer_ keys. Only
        /// the full literal selects the entry, and the three groups never share texts.
        /// </summary>
        public static string Installation_AddExchangeStoreAdminRightToWatchdogGroup {
            get { return ResourceManager.GetString("Installation_AddExchangeStoreAdminRightToWatchdogGroup", resourceCulture); }
        }
        
        public static string Installation_AddImpersonationRightsFailed {
            get { return ResourceManager.GetString("Installation_AddImpersonationRightsFailed", resourceCulture); }
        }
        
        /// <summary>
        /// Installation_AdNotEnoughPermissions and Installation_WatchdogNotEnoughAdPermissions are
        /// distinct entries. Each is looked up separately, even though both describe a shortage of
        /// permissions.
        /// </summary>
        public static string Installation_AdNotEnoughPermissions {
            get { return ResourceManager.GetString("Installation_AdNotEnoughPermissions", resourceCulture); }
        }
        
        public static string Installation_AdNotReachable {
            get { return ResourceManager.GetString("Installation_AdNotReachable", resourceCulture); }
        }
        
        public static string Installation_AdPermissionsValidationError {
            get { return ResourceManager.GetString("Installation_AdPermissionsValidationError", resourceCulture); }
        }
        
        public static string Installation_CannotDeinstallDlpManagementServer {
            get { return ResourceManager.GetString("Installation_CannotDeinstallDlpManagementServer", resourceCulture); }
        }
        
        public static string Installation_ObjectsCreationInActiveDirectory {
            get { return ResourceManager.GetString("Installation_ObjectsCreationInActiveDirectory", resourceCulture); }
        }
        
        /// <summary>
        /// The property carries no version data. It returns only wording, and any version numbers
        /// have to be put in by the caller.
        /// </summary>
        public static string Installation_OldDbVersionFoundDuringInstallation {
            get { return ResourceManager.GetString("Installation_OldDbVersionFoundDuringInstallation", resourceCulture); }
        }
        
        public static string Installation_PossiblyReplicationRequiredToUpdateUserPermissions {
            get { return ResourceManager.GetString("Installation_PossiblyReplicationRequiredToUpdateUserPermissions", resourceCulture); }
        }
        
        public static string Installation_WatchdogNotEnoughAdPermissions {
            get { return ResourceManager.GetString("Installation_WatchdogNotEnoughAdPermissions", resourceCulture); }
        }
        
        /// <summary>
        /// The longest keys work the same way as the short ones. The full string is passed
        /// unchanged, so each character of it must match the resource entry.
        /// </summary>
        public static string InstallationActionStep_ActiveDirectoryPermissionsForInstallingUserRequiredError {
            get { return ResourceManager.GetString("InstallationActionStep_ActiveDirectoryPermissionsForInstallingUserRequiredError", resourceCulture); }
        }
        
        public static string InstallationActionStep_CouldNotDeleteDatabase {
            get { return ResourceManager.GetString("InstallationActionStep_CouldNotDeleteDatabase", resourceCulture); }
        }
        
        /// <summary>
        /// This text is returned as a plain string. Showing it as a question and acting on the
        /// answer are left to the code that reads it.
        /// </summary>
        public static string InstallationActionStep_DoYouWantToKeepDatabase {
            get { return ResourceManager.GetString("InstallationActionStep_DoYouWantToKeepDatabase", resourceCulture); }
        }
        
        public static string InstallationActionStep_ReadonlyRightsGrantForBackup {
            get { return ResourceManager.GetString("InstallationActionStep_ReadonlyRightsGrantForBackup", resourceCulture); }
        }
        
        /// <summary>
        /// The Installer_ActionStatusMessage keys each end in an action name. There is one property
        /// per action, so an action without its own key has no status text from this class.
        /// </summary>
        public static string Installer_ActionStatusMessageCreateActiveDirectoryObjectsAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageCreateActiveDirectoryObjectsAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageCreateLogonAsServiceRightAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageCreateLogonAsServiceRightAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageCreateSqlDatabaseAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageCreateSqlDatabaseAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageDisableExchangeStoreVirusScanAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageDisableExchangeStoreVirusScanAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageInstallAntispamAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageInstallAntispamAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageInstallFrontendCasAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageInstallFrontendCasAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageInstallTransportAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageInstallTransportAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageIsAdminConsoleStartedAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageIsAdminConsoleStartedAction", resourceCulture); }
        }
        
        /// <summary>
        /// Reading the property restarts nothing. It only returns the message meant to accompany
        /// such a step.
        /// </summary>
        public static string Installer_ActionStatusMessageRestartExchangeInfoStoreServiceAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageRestartExchangeInfoStoreServiceAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageRunSetspnAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageRunSetspnAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageSetServerClusterStatusPropertyAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageSetServerClusterStatusPropertyAction", resourceCulture); }
        }
        
        /// <summary>
        /// Install and uninstall messages are separate keys, for example InstallAntispamAction and
        /// UninstallAntispamAction. Neither is derived from the other by lookup.
        /// </summary>
        public static string Installer_ActionStatusMessageUninstallAntispamAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageUninstallAntispamAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageUninstallTransportAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageUninstallTransportAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageUpgradeBackupDatabaseAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageUpgradeBackupDatabaseAction", resourceCulture); }
        }
        
        /// <summary>
        /// Each upgrade step has its own status key. UpgradeBackupDatabaseAction,
        /// UpgradeDlpIncidentsPayloadSchemaAction and UpgradeStatisticsInDatabaseAction are three
        /// independent lookups.
        /// </summary>
        public static string Installer_ActionStatusMessageUpgradeDlpIncidentsPayloadSchemaAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageUpgradeDlpIncidentsPayloadSchemaAction", resourceCulture); }
        }
        
        public static string Installer_ActionStatusMessageUpgradeStatisticsInDatabaseAction {
            get { return ResourceManager.GetString("Installer_ActionStatusMessageUpgradeStatisticsInDatabaseAction", resourceCulture); }
        }
        
        public static string Installer_AdminConsoleStartedErrorDlgText {
            get { return ResourceManager.GetString("Installer_AdminConsoleStartedErrorDlgText", resourceCulture); }
        }
        
        /// <summary>
        /// Shortcut, guide and link texts are read like any other entry. The getter does not check
        /// that the stored value is a usable path or address.
        /// </summary>
        public static string Installer_AdministrationGuideShortcut {
            get { return ResourceManager.GetString("Installer_AdministrationGuideShortcut", resourceCulture); }
        }
        
        public static string Installer_AdministratorPrivilegesRequired {
            get { return ResourceManager.GetString("Installer_AdministratorPrivilegesRequired", resourceCulture); }
        }
        
        /// <summary>
        /// The Installer_Arp keys hold whatever text the resource data holds. No validation happens
        /// here, so malformed content would reach the caller as-is.
        /// </summary>
        public static string Installer_ArpContact {
            get { return ResourceManager.GetString("Installer_ArpContact", resourceCulture); }
        }
        
        public static string Installer_ArpHelpLink {
            get { return ResourceManager.GetString("Installer_ArpHelpLink", resourceCulture); }
        }
        
        public static string Installer_ArpHelpTelephone {
            get { return ResourceManager.GetString("Installer_ArpHelpTelephone", resourceCulture); }
        }
        
        public static string Installer_ArpUrlInfoAbout {
            get { return ResourceManager.GetString("Installer_ArpUrlInfoAbout", resourceCulture); }
        }
        
        public static string Installer_ArpUrlUpdateInfo {
            get { return ResourceManager.GetString("Installer_ArpUrlUpdateInfo", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_BrowseDlg_Title and Installer_BrowseDlgTitle are two separate keys differing
        /// by one underscore. Each can hold different text, and updating one leaves the other
        /// unchanged.
        /// </summary>
        public static string Installer_BrowseDlg_Title {
            get { return ResourceManager.GetString("Installer_BrowseDlg_Title", resourceCulture); }
        }
        
        public static string Installer_BrowseDlgComboLabel {
            get { return ResourceManager.GetString("Installer_BrowseDlgComboLabel", resourceCulture); }
        }
        
        public static string Installer_BrowseDlgDescription {
            get { return ResourceManager.GetString("Installer_BrowseDlgDescription", resourceCulture); }
        }
        
        public static string Installer_BrowseDlgNewFolderTooltip {
            get { return ResourceManager.GetString("Installer_BrowseDlgNewFolderTooltip", resourceCulture); }
        }
        
        public static string Installer_BrowseDlgPathLabel {
            get { return ResourceManager.GetString("Installer_BrowseDlgPathLabel", resourceCulture); }
        }
        
        public static string Installer_BrowseDlgTitle {
            get { return ResourceManager.GetString("Installer_BrowseDlgTitle", resourceCulture); }
        }
        
        /// <summary>
        /// Underscores inside this key are part of its name. The lookup does not read them as
        /// separators or levels; the whole string must match.
        /// </summary>
        public static string Installer_BrowseDlgWixUI_Bmp_UpTooltip {
            get { return ResourceManager.GetString("Installer_BrowseDlgWixUI_Bmp_UpTooltip", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_CancelDlg_Title follows the underscore-before-Title form. Code that builds
        /// these names must know which of the two forms each dialog uses.
        /// </summary>
        public static string Installer_CancelDlg_Title {
            get { return ResourceManager.GetString("Installer_CancelDlg_Title", resourceCulture); }
        }
        
        public static string Installer_CancelDlgIconTooltip {
            get { return ResourceManager.GetString("Installer_CancelDlgIconTooltip", resourceCulture); }
        }
        
        public static string Installer_CancelDlgText {
            get { return ResourceManager.GetString("Installer_CancelDlgText", resourceCulture); }
        }
        
        /// <summary>
        /// The key is looked up exactly as spelled in the literal. A caller that types the name
        /// differently gets null, not this text.
        /// </summary>
        public static string Installer_CheckExchageStoreAdminRightActionStepProgressText {
            get { return ResourceManager.GetString("Installer_CheckExchageStoreAdminRightActionStepProgressText", resourceCulture); }
        }
        
        /// <summary>
        /// The icon tooltip and the dialog text for the watchdog account error are two entries.
        /// Each is read and translated separately.
        /// </summary>
        public static string Installer_CheckWatchdogAccountErrorDlgIconTooltip {
            get { return ResourceManager.GetString("Installer_CheckWatchdogAccountErrorDlgIconTooltip", resourceCulture); }
        }
        
        public static string Installer_CheckWatchdogAccountErrorDlgText {
            get { return ResourceManager.GetString("Installer_CheckWatchdogAccountErrorDlgText", resourceCulture); }
        }
        
        public static string Installer_Comments {
            get { return ResourceManager.GetString("Installer_Comments", resourceCulture); }
        }
        
        /// <summary>
        /// The CumulativePatch keys (Comments, Description, DisplayName) are separate from
        /// Installer_Comments. Reading one never yields another's text.
        /// </summary>
        public static string Installer_CumulativePatchComments {
            get { return ResourceManager.GetString("Installer_CumulativePatchComments", resourceCulture); }
        }
        
        public static string Installer_CumulativePatchDescription {
            get { return ResourceManager.GetString("Installer_CumulativePatchDescription", resourceCulture); }
        }
        
        public static string Installer_CumulativePatchDisplayName {
            get { return ResourceManager.GetString("Installer_CumulativePatchDisplayName", resourceCulture); }
        }
        
        /// <summary>
        /// The CustomizeDlg_Title and CustomizeDlgTitle pair is two separate entries again. The
        /// getters share no logic beyond the same call with different literals.
        /// </summary>
        public static string Installer_CustomizeDlg_Title {
            get { return ResourceManager.GetString("Installer_CustomizeDlg_Title", resourceCulture); }
        }
        
        public static string Installer_CustomizeDlgBrowse {
            get { return ResourceManager.GetString("Installer_CustomizeDlgBrowse", resourceCulture); }
        }
        
        public static string Installer_CustomizeDlgDataDirLocation {
            get { return ResourceManager.GetString("Installer_CustomizeDlgDataDirLocation", resourceCulture); }
        }
        
        public static string Installer_CustomizeDlgDescription {
            get { return ResourceManager.GetString("Installer_CustomizeDlgDescription", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_CustomizeDlgDiskCost and the Installer_DiskCostDlg keys are distinct. A button
        /// label and the dialog it opens are localized independently.
        /// </summary>
        public static string Installer_CustomizeDlgDiskCost {
            get { return ResourceManager.GetString("Installer_CustomizeDlgDiskCost", resourceCulture); }
        }
        
        public static string Installer_CustomizeDlgLocationLabel {
            get { return ResourceManager.GetString("Installer_CustomizeDlgLocationLabel", resourceCulture); }
        }
        
        public static string Installer_CustomizeDlgReset {
            get { return ResourceManager.GetString("Installer_CustomizeDlgReset", resourceCulture); }
        }
        
        public static string Installer_CustomizeDlgText {
            get { return ResourceManager.GetString("Installer_CustomizeDlgText", resourceCulture); }
        }
        
        public static string Installer_CustomizeDlgTitle {
            get { return ResourceManager.GetString("Installer_CustomizeDlgTitle", resourceCulture); }
        }
        
        public static string Installer_CustomizeDlgTree {
            get { return ResourceManager.GetString("Installer_CustomizeDlgTree", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_DiskCostDlg_Title and Installer_DiskCostDlgTitle are two keys. When only one
        /// is translated for a culture, the other falls back on its own.
        /// </summary>
        public static string Installer_DiskCostDlg_Title {
            get { return ResourceManager.GetString("Installer_DiskCostDlg_Title", resourceCulture); }
        }
        
        public static string Installer_DiskCostDlgDescription {
            get { return ResourceManager.GetString("Installer_DiskCostDlgDescription", resourceCulture); }
        }
        
        public static string Installer_DiskCostDlgText {
            get { return ResourceManager.GetString("Installer_DiskCostDlgText", resourceCulture); }
        }
        
        public static string Installer_DiskCostDlgTitle {
            get { return ResourceManager.GetString("Installer_DiskCostDlgTitle", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_Error_3000 through Installer_Error_3020 are 3020 - 3000 + 1 = 21 separate
        /// properties, each with its key written out. No code here builds a key from a number, so a
        /// new code needs both a property and a resource entry.
        /// </summary>
        public static string Installer_Error_3000 {
            get { return ResourceManager.GetString("Installer_Error_3000", resourceCulture); }
        }
        
        public static string Installer_Error_3001 {
            get { return ResourceManager.GetString("Installer_Error_3001", resourceCulture); }
        }
        
        public static string Installer_Error_3002 {
            get { return ResourceManager.GetString("Installer_Error_3002", resourceCulture); }
        }
        
        public static string Installer_Error_3003 {
            get { return ResourceManager.GetString("Installer_Error_3003", resourceCulture); }
        }
        
        public static string Installer_Error_3004 {
            get { return ResourceManager.GetString("Installer_Error_3004", resourceCulture); }
        }
        
        public static string Installer_Error_3005 {
            get { return ResourceManager.GetString("Installer_Error_3005", resourceCulture); }
        }
        
        public static string Installer_Error_3006 {
            get { return ResourceManager.GetString("Installer_Error_3006", resourceCulture); }
        }
        
        public static string Installer_Error_3007 {
            get { return ResourceManager.GetString("Installer_Error_3007", resourceCulture); }
        }
        
        public static string Installer_Error_3008 {
            get { return ResourceManager.GetString("Installer_Error_3008", resourceCulture); }
        }
        
        public static string Installer_Error_3009 {
            get { return ResourceManager.GetString("Installer_Error_3009", resourceCulture); }
        }
        
        /// <summary>
        /// Every numbered error getter is identical apart from its literal. A typo in one digit
        /// would quietly fetch another code's text or null.
        /// </summary>
        public static string Installer_Error_3010 {
            get { return ResourceManager.GetString("Installer_Error_3010", resourceCulture); }
        }
        
        public static string Installer_Error_3011 {
            get { return ResourceManager.GetString("Installer_Error_3011", resourceCulture); }
        }
        
        public static string Installer_Error_3012 {
            get { return ResourceManager.GetString("Installer_Error_3012", resourceCulture); }
        }
        
        public static string Installer_Error_3013 {
            get { return ResourceManager.GetString("Installer_Error_3013", resourceCulture); }
        }
        
        public static string Installer_Error_3014 {
            get { return ResourceManager.GetString("Installer_Error_3014", resourceCulture); }
        }
        
        public static string Installer_Error_3015 {
            get { return ResourceManager.GetString("Installer_Error_3015", resourceCulture); }
        }
        
        public static string Installer_Error_3016 {
            get { return ResourceManager.GetString("Installer_Error_3016", resourceCulture); }
        }
        
        public static string Installer_Error_3017 {
            get { return ResourceManager.GetString("Installer_Error_3017", resourceCulture); }
        }
        
        public static string Installer_Error_3018 {
            get { return ResourceManager.GetString("Installer_Error_3018", resourceCulture); }
        }
        
        public static string Installer_Error_3019 {
            get { return ResourceManager.GetString("Installer_Error_3019", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_Error_3020 closes the numbered run here. Its text comes from its own entry,
        /// with nothing shared with the codes before it.
        /// </summary>
        public static string Installer_Error_3020 {
            get { return ResourceManager.GetString("Installer_Error_3020", resourceCulture); }
        }
        
        /// <summary>
        /// Unlike the Installer_Error_30xx keys, this key has no underscore before its digits. A
        /// caller that forms the name by the other pattern would not reach it, so use this exact
        /// property.
        /// </summary>
        public static string Installer_Error1708 {
            get { return ResourceManager.GetString("Installer_Error1708", resourceCulture); }
        }
        
        /// <summary>
        /// The ErrorDlg keys cover the title, the icon tooltip and the body text as three lookups.
        /// A dialog that shows all three makes three calls.
        /// </summary>
        public static string Installer_ErrorDlg_Title {
            get { return ResourceManager.GetString("Installer_ErrorDlg_Title", resourceCulture); }
        }
        
        public static string Installer_ErrorDlgErrorIconTooltip {
            get { return ResourceManager.GetString("Installer_ErrorDlgErrorIconTooltip", resourceCulture); }
        }
        
        public static string Installer_ErrorDlgErrorText {
            get { return ResourceManager.GetString("Installer_ErrorDlgErrorText", resourceCulture); }
        }
        
        /// <summary>
        /// The header is a separate entry from the error dialog title. Message-box code reading
        /// this key does not share text with Installer_ErrorDlg_Title.
        /// </summary>
        public static string Installer_ExceptionMessageBoxHeader {
            get { return ResourceManager.GetString("Installer_ExceptionMessageBoxHeader", resourceCulture); }
        }
        
        /// <summary>
        /// The checkbox label is only text. Whether the box is checked and what follows from it are
        /// not kept here.
        /// </summary>
        public static string Installer_ExitDialog_StartPostWizardCheckBox {
            get { return ResourceManager.GetString("Installer_ExitDialog_StartPostWizardCheckBox", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_ExitDialog_Title and Installer_ExitDialogTitle are two separate keys, like the
        /// other dialog title pairs in this class.
        /// </summary>
        public static string Installer_ExitDialog_Title {
            get { return ResourceManager.GetString("Installer_ExitDialog_Title", resourceCulture); }
        }
        
        public static string Installer_ExitDialogDescription {
            get { return ResourceManager.GetString("Installer_ExitDialogDescription", resourceCulture); }
        }
        
        public static string Installer_ExitDialogTitle {
            get { return ResourceManager.GetString("Installer_ExitDialogTitle", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_FatalError_Title and Installer_FatalErrorTitle are distinct entries. Both have
        /// to be kept in step by hand if they should read the same.
        /// </summary>
        public static string Installer_FatalError_Title {
            get { return ResourceManager.GetString("Installer_FatalError_Title", resourceCulture); }
        }
        
        /// <summary>
        /// FatalErrorDescription1 and FatalErrorDescription2 are two entries. Which one appears, or
        /// in what order, is decided by the caller.
        /// </summary>
        public static string Installer_FatalErrorDescription1 {
            get { return ResourceManager.GetString("Installer_FatalErrorDescription1", resourceCulture); }
        }
        
        public static string Installer_FatalErrorDescription2 {
            get { return ResourceManager.GetString("Installer_FatalErrorDescription2", resourceCulture); }
        }
        
        public static string Installer_FatalErrorTitle {
            get { return ResourceManager.GetString("Installer_FatalErrorTitle", resourceCulture); }
        }
        
        /// <summary>
        /// Feature descriptions and titles are separate keys. Code that derives a Desc key from a
        /// Title key must cope with null wherever no entry exists for the derived name.
        /// </summary>
        public static string Installer_FeatureDescAdminConsole {
            get { return ResourceManager.GetString("Installer_FeatureDescAdminConsole", resourceCulture); }
        }
        
        public static string Installer_FeatureDescAntispam {
            get { return ResourceManager.GetString("Installer_FeatureDescAntispam", resourceCulture); }
        }
        
        public static string Installer_FeatureDescAvTransport {
            get { return ResourceManager.GetString("Installer_FeatureDescAvTransport", resourceCulture); }
        }
        
        public static string Installer_FeatureDescAvVsapi {
            get { return ResourceManager.GetString("Installer_FeatureDescAvVsapi", resourceCulture); }
        }
        
        public static string Installer_FeatureDescCasFrontend {
            get { return ResourceManager.GetString("Installer_FeatureDescCasFrontend", resourceCulture); }
        }
        
        public static string Installer_FeatureDescDlp {
            get { return ResourceManager.GetString("Installer_FeatureDescDlp", resourceCulture); }
        }
        
        public static string Installer_FeatureDescSecurityServer {
            get { return ResourceManager.GetString("Installer_FeatureDescSecurityServer", resourceCulture); }
        }
        
        /// <summary>
        /// Each feature's description is fetched on its own. Translating a title does not translate
        /// the matching description.
        /// </summary>
        public static string Installer_FeatureDescService {
            get { return ResourceManager.GetString("Installer_FeatureDescService", resourceCulture); }
        }
        
        public static string Installer_FeatureTitleAdminConsole {
            get { return ResourceManager.GetString("Installer_FeatureTitleAdminConsole", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_FeatureTitleAllFeatures follows the same FeatureTitle pattern. Its text comes
        /// only from its own entry.
        /// </summary>
        public static string Installer_FeatureTitleAllFeatures {
            get { return ResourceManager.GetString("Installer_FeatureTitleAllFeatures", resourceCulture); }
        }
        
        public static string Installer_FeatureTitleAntispam {
            get { return ResourceManager.GetString("Installer_FeatureTitleAntispam", resourceCulture); }
        }
        
        public static string Installer_FeatureTitleAvTransport {
            get { return ResourceManager.GetString("Installer_FeatureTitleAvTransport", resourceCulture); }
        }
        
        public static string Installer_FeatureTitleAvVsapi {
            get { return ResourceManager.GetString("Installer_FeatureTitleAvVsapi", resourceCulture); }
        }
        
        public static string Installer_FeatureTitleCasFrontend {
            get { return ResourceManager.GetString("Installer_FeatureTitleCasFrontend", resourceCulture); }
        }
        
        public static string Installer_FeatureTitleDlp {
            get { return ResourceManager.GetString("Installer_FeatureTitleDlp", resourceCulture); }
        }
        
        public static string Installer_FeatureTitleSecurityServer {
            get { return ResourceManager.GetString("Installer_FeatureTitleSecurityServer", resourceCulture); }
        }
        
        /// <summary>
        /// The feature title getters end here, each one a fixed literal. A new feature needs its
        /// own Title and Desc properties plus resource entries.
        /// </summary>
        public static string Installer_FeatureTitleService {
            get { return ResourceManager.GetString("Installer_FeatureTitleService", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_FilesInUse_Title and Installer_FilesInUseTitle differ only by an underscore.
        /// They are looked up separately and may hold different text.
        /// </summary>
        public static string Installer_FilesInUse_Title {
            get { return ResourceManager.GetString("Installer_FilesInUse_Title", resourceCulture); }
        }
        
        public static string Installer_FilesInUseDescription {
            get { return ResourceManager.GetString("Installer_FilesInUseDescription", resourceCulture); }
        }
        
        /// <summary>
        /// The exit label is returned as text only. Acting on a click is outside this class.
        /// </summary>
        public static string Installer_FilesInUseExit {
            get { return ResourceManager.GetString("Installer_FilesInUseExit", resourceCulture); }
        }
        
        public static string Installer_FilesInUseText {
            get { return ResourceManager.GetString("Installer_FilesInUseText", resourceCulture); }
        }
        
        public static string Installer_FilesInUseTitle {
            get { return ResourceManager.GetString("Installer_FilesInUseTitle", resourceCulture); }
        }
        
        /// <summary>
        /// Installer_InstallationGuide and Installer_InstallationGuideLink are independent entries.
        /// The label and its target are localized separately and can differ per culture.
        /// </summary>
        public static string Installer_InstallationGuide {
            get { return ResourceManager.GetString("Installer_InstallationGuide", resourceCulture); }
        }
        
        public static string Installer_InstallationGuideLink {
            get { return ResourceManager.GetString("Installer_InstallationGuideLink", resourceCulture); }
        }
        
        /// <summary>
        /// The InstallDirDlg group follows the same pattern: a title pair plus browse, description
        /// and folder label keys, each one its own lookup.
        /// </summary>
        public static string Installer_InstallDirDlg_Title {
            get { return ResourceManager.GetString("Installer_InstallDirDlg_Title", resourceCulture); }
        }
        
        public static string Installer_InstallDirDlgBrowse {
            get { return ResourceManager.GetString("Installer_InstallDirDlgBrowse", resourceCulture); }
        }
        
        public static string Installer_InstallDirDlgDescription {
            get { return ResourceManager.GetString("Installer_InstallDirDlgDescription", resourceCulture); }
        }
        
        public static string Installer_InstallDirDlgFolderLabel {
            get { return ResourceManager.GetString("Installer_InstallDirDlgFolderLabel", resourceCulture); }
        }
        
        public static string Installer_InstallDirDlgTitle {
            get { return ResourceManager.GetString("Installer_InstallDirDlgTitle", resourceCulture); }
        }
        
        /// <summary>
        /// No operating system check happens here. The getter returns the message whatever the
        /// running version is.
        /// </summary>
        public static string Installer_InvalidOSVersion {
            get { return ResourceManager.GetString("Installer_InvalidOSVersion", resourceCulture); }
        }
        
        /// <summary>
        /// The last property works like all the others: a fixed key, the shared culture and a fresh
        /// lookup on every read, returning null when no entry is found.
        /// </summary>
        public static string Installer_KscPluginProductName {
            get { return ResourceManager.GetString("Installer_KscPluginProductName", resourceCulture); }
        }
    }
}
