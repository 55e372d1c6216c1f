/*
 * Provides read-only static string properties that fetch localized text for report, server,
 * service, statistics and updater messages from the class's ResourceManager. Every getter in this
 * part of the partial class passes a key identical to its own property name, together with the
 * shared resourceCulture field, to ResourceManager.GetString. The properties hold no state of
 * their own. The chosen culture and the loaded resources live in members declared elsewhere in the
 * partial class, so every value read here depends on what those members hold at the moment of the
 * read.
 */
namespace Resources.Strings.Properties.generated {
    internal partial class Resources {
        
        /// <summary>
        /// The getter returns whatever GetString finds for the literal key. If no culture in the
        /// fallback chain holds that key, GetString returns null instead of throwing, so a caller
        /// that formats or measures the text must allow for null.
        /// </summary>
        internal static string Report_TaskSavingCaption {
            get {
                // When resourceCulture is null, GetString uses the calling thread's
                // CurrentUICulture. Otherwise it uses the given culture and walks its parents. For
                // example, with fr-CA it tries fr-CA, then fr, then the neutral resources, and
                // returns the first match.
                return ResourceManager.GetString("Report_TaskSavingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached in the property itself, so every read repeats the lookup. A change to
        /// resourceCulture, or to the thread's UI culture while resourceCulture is null, takes
        /// effect on the next read without any reset.
        /// </summary>
        internal static string Report_TaskSettingsDialogTitle {
            get {
                // The key is a string literal, not derived from the property name at run time.
                // Renaming the property leaves the key unchanged, and renaming the resource entry
                // without editing this literal makes the getter return null.
                return ResourceManager.GetString("Report_TaskSettingsDialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched case-sensitively unless IgnoreCase is set on the ResourceManager
        /// instance. A key that differs from the resource entry only by letter case is therefore
        /// not found by default.
        /// </summary>
        internal static string Reports_CannotConnectToTargetServer {
            get {
                // GetString throws InvalidOperationException if the entry under this key exists
                // but is not a string. It throws MissingManifestResourceException if no usable
                // resource set is found and there are no neutral-culture resources to fall back
                // to.
                return ResourceManager.GetString("Reports_CannotConnectToTargetServer", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is internal and static, so it can be read only from within the same
        /// assembly and needs no instance of the class.
        /// </summary>
        internal static string Reports_ServerNameMustBeSet {
            get {
                return ResourceManager.GetString("Reports_ServerNameMustBeSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is looked up as a whole. Any combination with other text, such as a period
        /// length or a server name, happens in the caller, not here.
        /// </summary>
        internal static string Reports_Weekly {
            get {
                return ResourceManager.GetString("Reports_Weekly", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the text is returned here. Detecting the duplicate connection and deciding whether
        /// to show the text is done by the caller.
        /// </summary>
        internal static string RootPane_DuplicateConnectionFound {
            get {
                return ResourceManager.GetString("RootPane_DuplicateConnectionFound", resourceCulture);
            }
        }
        
        internal static string SelectConfigurationDialog_Caption {
            get {
                return ResourceManager.GetString("SelectConfigurationDialog_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is resolved at the moment of the read. Code that stores the returned string
        /// keeps the culture that applied then and does not follow later culture changes.
        /// </summary>
        internal static string Server_ConnectionLost {
            get {
                return ResourceManager.GetString("Server_ConnectionLost", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains Cytazo exactly as written. A resource entry must use that same
        /// spelling, or the lookup returns null.
        /// </summary>
        internal static string Server_CytazoSettings {
            get {
                return ResourceManager.GetString("Server_CytazoSettings", resourceCulture);
            }
        }
        
        internal static string Server_LicenseCount {
            get {
                return ResourceManager.GetString("Server_LicenseCount", resourceCulture);
            }
        }
        
        internal static string ServerListScopeNode_AddServerCommandCaption {
            get {
                return ResourceManager.GetString("ServerListScopeNode_AddServerCommandCaption", resourceCulture);
            }
        }
        
        internal static string ServerListScopeNode_Caption {
            get {
                return ResourceManager.GetString("ServerListScopeNode_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Service_BusinessRules keys below are grouped by prefix only in their names. Each one
        /// is a separate lookup, and one missing key does not affect the others.
        /// </summary>
        internal static string Service_BusinessRules_Antispam_BackupMessage {
            get {
                return ResourceManager.GetString("Service_BusinessRules_Antispam_BackupMessage", resourceCulture);
            }
        }
        
        internal static string Service_BusinessRules_Antispam_ProcessException {
            get {
                return ResourceManager.GetString("Service_BusinessRules_Antispam_ProcessException", resourceCulture);
            }
        }
        
        internal static string Service_BusinessRules_Antispam_ScanIsTimedOut {
            get {
                return ResourceManager.GetString("Service_BusinessRules_Antispam_ScanIsTimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Service_BusinessRules_Antispam_BackupMessage differ only in their middle
        /// segment. Each resolves to its own resource entry, so editing one leaves the other
        /// unchanged.
        /// </summary>
        internal static string Service_BusinessRules_AntivirusTransport_BackupMessage {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusTransport_BackupMessage", resourceCulture);
            }
        }
        
        internal static string Service_BusinessRules_AntivirusTransport_ProcessException {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusTransport_ProcessException", resourceCulture);
            }
        }
        
        internal static string Service_BusinessRules_AntivirusVsapi_BackupMessage {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusVsapi_BackupMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property returns text from the resource file like any other here. Any substitution
        /// into that text is done by code that reads this property, not inside the getter.
        /// </summary>
        internal static string Service_BusinessRules_AntivirusVsapi_ObjectDeletedContentPlaceHolder {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusVsapi_ObjectDeletedContentPlaceHolder", resourceCulture);
            }
        }
        
        internal static string Service_BusinessRules_AntivirusVsapi_ObjectDeletedNamePlaceHolder {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusVsapi_ObjectDeletedNamePlaceHolder", resourceCulture);
            }
        }
        
        internal static string Service_BusinessRules_AntivirusVsapi_ProcessException {
            get {
                return ResourceManager.GetString("Service_BusinessRules_AntivirusVsapi_ProcessException", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Service_Scanning keys resolve through the same ResourceManager and resourceCulture
        /// as the rest, so they follow the same culture fallback.
        /// </summary>
        internal static string Service_Scanning_Antivirus_Engine_ScanningError {
            get {
                return ResourceManager.GetString("Service_Scanning_Antivirus_Engine_ScanningError", resourceCulture);
            }
        }
        
        internal static string Service_Scanning_Antivirus_Engine_ScanningEventRaised {
            get {
                return ResourceManager.GetString("Service_Scanning_Antivirus_Engine_ScanningEventRaised", resourceCulture);
            }
        }
        
        /// <summary>
        /// The message body and subject below are two independent keys. A culture can supply one
        /// and fall back to the neutral resources for the other.
        /// </summary>
        internal static string Service_Watchdog_EmailSendingTestMessageBody {
            get {
                return ResourceManager.GetString("Service_Watchdog_EmailSendingTestMessageBody", resourceCulture);
            }
        }
        
        internal static string Service_Watchdog_EmailSendingTestMessageSubject {
            get {
                return ResourceManager.GetString("Service_Watchdog_EmailSendingTestMessageSubject", resourceCulture);
            }
        }
        
        /// <summary>
        /// These two keys are separate entries, so each resolves to its own resource text. The
        /// choice between them is made by whoever reads these properties.
        /// </summary>
        internal static string Service_Watchdog_ItemIsNotSent {
            get {
                return ResourceManager.GetString("Service_Watchdog_ItemIsNotSent", resourceCulture);
            }
        }
        
        internal static string Service_Watchdog_ItemSentSuccessfully {
            get {
                return ResourceManager.GetString("Service_Watchdog_ItemSentSuccessfully", resourceCulture);
            }
        }
        
        internal static string Service_Watchdog_NotAccessible {
            get {
                return ResourceManager.GetString("Service_Watchdog_NotAccessible", resourceCulture);
            }
        }
        
        internal static string Settings_ConfigurationManagement {
            get {
                return ResourceManager.GetString("Settings_ConfigurationManagement", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property only returns text. It does not record or check any acceptance;
        /// that must be done by the code that uses the text.
        /// </summary>
        internal static string Settings_IAcceptCytazoAgreement {
            get {
                return ResourceManager.GetString("Settings_IAcceptCytazoAgreement", resourceCulture);
            }
        }
        
        internal static string Settings_Proxy {
            get {
                return ResourceManager.GetString("Settings_Proxy", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Statistics_Antispam keys below return only label text. The counts, sizes and
        /// percentages they accompany are computed and formatted by the caller.
        /// </summary>
        internal static string Statistics_Antispam_AmountOfLetters {
            get {
                return ResourceManager.GetString("Statistics_Antispam_AmountOfLetters", resourceCulture);
            }
        }
        
        internal static string Statistics_Antispam_Percentage {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Percentage", resourceCulture);
            }
        }
        
        internal static string Statistics_Antispam_Size {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Size", resourceCulture);
            }
        }
        
        internal static string Statistics_Antispam_Total {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Total", resourceCulture);
            }
        }
        
        internal static string Statistics_Antispam_Unchecked {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Unchecked", resourceCulture);
            }
        }
        
        internal static string Statistics_Antispam_Verdict {
            get {
                return ResourceManager.GetString("Statistics_Antispam_Verdict", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Statistics_Antivirus group pairs many keys with a second key ending in Break, such
        /// as CleanObjects and CleanObjectsBreak. Each member of a pair is a distinct entry looked
        /// up on its own, so both must exist in the resources.
        /// </summary>
        internal static string Statistics_Antivirus_Amount {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_Amount", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_AttachmentFiltering {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_AttachmentFiltering", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_AttachmentFilteringObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_AttachmentFilteringObjectsBreak", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_BasesFailure {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_BasesFailure", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_BasesFailureBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_BasesFailureBreak", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_CleanObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_CleanObjects", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Statistics_Antivirus_CleanObjects are independent. A culture that overrides
        /// only one of them mixes localized and neutral text across the pair.
        /// </summary>
        internal static string Statistics_Antivirus_CleanObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_CleanObjectsBreak", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_CorruptedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_CorruptedObjects", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_CorruptedObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_CorruptedObjectsBreak", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_DisinfectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_DisinfectedObjects", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_DisinfectedObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_DisinfectedObjectsBreak", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_InfectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_InfectedObjects", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_InfectedObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_InfectedObjectsBreak", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains Cytazo exactly as written. It must match the resource entry character
        /// for character, or this getter returns null.
        /// </summary>
        internal static string Statistics_Antivirus_CytazoObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_CytazoObjects", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_LicenseViolation {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_LicenseViolation", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_LicenseViolationBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_LicenseViolationBreak", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_NonAffectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_NonAffectedObjects", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_NonProcessedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_NonProcessedObjects", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter returns a label, not a number. No percentage is calculated in this class.
        /// </summary>
        internal static string Statistics_Antivirus_Percentage {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_Percentage", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_ProcessingError {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_ProcessingError", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_ProcessingErrorBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_ProcessingErrorBreak", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_ProtectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_ProtectedObjects", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_ProtectedObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_ProtectedObjectsBreak", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_Size {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_Size", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_SuspectedObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_SuspectedObjects", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_SuspectedObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_SuspectedObjectsBreak", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike most entries nearby, the keys for TimedOutObjects, NonAffectedObjects and
        /// NonProcessedObjects have no matching Break key in this file.
        /// </summary>
        internal static string Statistics_Antivirus_TimedOutObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_TimedOutObjects", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_Total {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_Total", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_TotalObjects {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_TotalObjects", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_TotalObjectsBreak {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_TotalObjectsBreak", resourceCulture);
            }
        }
        
        internal static string Statistics_Antivirus_Verdict {
            get {
                return ResourceManager.GetString("Statistics_Antivirus_Verdict", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two Statistics_Area title keys are looked up independently, with the same culture
        /// fallback as the other properties.
        /// </summary>
        internal static string Statistics_Area_Profile_Title {
            get {
                return ResourceManager.GetString("Statistics_Area_Profile_Title", resourceCulture);
            }
        }
        
        internal static string Statistics_Area_Server_Title {
            get {
                return ResourceManager.GetString("Statistics_Area_Server_Title", resourceCulture);
            }
        }
        
        internal static string Statistics_Clean {
            get {
                return ResourceManager.GetString("Statistics_Clean", resourceCulture);
            }
        }
        
        /// <summary>
        /// Days, Weeks, Months and Years are four separate keys. Any choice among them, or any
        /// number placed next to them, is left to the caller.
        /// </summary>
        internal static string Statistics_Days {
            get {
                return ResourceManager.GetString("Statistics_Days", resourceCulture);
            }
        }
        
        internal static string Statistics_DetectedByCytazo {
            get {
                return ResourceManager.GetString("Statistics_DetectedByCytazo", resourceCulture);
            }
        }
        
        internal static string Statistics_ExcludedServers {
            get {
                return ResourceManager.GetString("Statistics_ExcludedServers", resourceCulture);
            }
        }
        
        internal static string Statistics_ForTheWholePeriod {
            get {
                return ResourceManager.GetString("Statistics_ForTheWholePeriod", resourceCulture);
            }
        }
        
        internal static string Statistics_IncludedServers {
            get {
                return ResourceManager.GetString("Statistics_IncludedServers", resourceCulture);
            }
        }
        
        internal static string Statistics_MassMail {
            get {
                return ResourceManager.GetString("Statistics_MassMail", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is just the text stored under this key. No conversion of sizes into this unit
        /// happens in this class.
        /// </summary>
        internal static string Statistics_Mb {
            get {
                return ResourceManager.GetString("Statistics_Mb", resourceCulture);
            }
        }
        
        internal static string Statistics_Months {
            get {
                return ResourceManager.GetString("Statistics_Months", resourceCulture);
            }
        }
        
        internal static string Statistics_Phishing {
            get {
                return ResourceManager.GetString("Statistics_Phishing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six report-caption keys follow: Detailed and Standard variants for Antispam,
        /// AntivirusHub and AntivirusMailbox. Every variant must exist as its own resource entry.
        /// </summary>
        internal static string Statistics_ReportCaptionDetailedAntispam {
            get {
                return ResourceManager.GetString("Statistics_ReportCaptionDetailedAntispam", resourceCulture);
            }
        }
        
        internal static string Statistics_ReportCaptionDetailedAntivirusHub {
            get {
                return ResourceManager.GetString("Statistics_ReportCaptionDetailedAntivirusHub", resourceCulture);
            }
        }
        
        internal static string Statistics_ReportCaptionDetailedAntivirusMailbox {
            get {
                return ResourceManager.GetString("Statistics_ReportCaptionDetailedAntivirusMailbox", resourceCulture);
            }
        }
        
        internal static string Statistics_ReportCaptionStandardAntispam {
            get {
                return ResourceManager.GetString("Statistics_ReportCaptionStandardAntispam", resourceCulture);
            }
        }
        
        internal static string Statistics_ReportCaptionStandardAntivirusHub {
            get {
                return ResourceManager.GetString("Statistics_ReportCaptionStandardAntivirusHub", resourceCulture);
            }
        }
        
        internal static string Statistics_ReportCaptionStandardAntivirusMailbox {
            get {
                return ResourceManager.GetString("Statistics_ReportCaptionStandardAntivirusMailbox", resourceCulture);
            }
        }
        
        internal static string Statistics_ReportServerName {
            get {
                return ResourceManager.GetString("Statistics_ReportServerName", resourceCulture);
            }
        }
        
        internal static string Statistics_ReportTimePeriod {
            get {
                return ResourceManager.GetString("Statistics_ReportTimePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the warning text comes from here. Deciding that a server is outside a profile
        /// happens in the caller.
        /// </summary>
        internal static string Statistics_Server_Not_In_Profile_Warning {
            get {
                return ResourceManager.GetString("Statistics_Server_Not_In_Profile_Warning", resourceCulture);
            }
        }
        
        internal static string Statistics_TimePeriod {
            get {
                return ResourceManager.GetString("Statistics_TimePeriod", resourceCulture);
            }
        }
        
        internal static string Statistics_Weeks {
            get {
                return ResourceManager.GetString("Statistics_Weeks", resourceCulture);
            }
        }
        
        internal static string Statistics_Years {
            get {
                return ResourceManager.GetString("Statistics_Years", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each of the Updater keys for event-log messages and notification subjects and bodies is
        /// looked up separately. An event-log message and a notification can therefore be localized
        /// differently when a culture supplies only some of them.
        /// </summary>
        internal static string Updater_AntispamBasesOutdatedEventLogMessage {
            get {
                return ResourceManager.GetString("Updater_AntispamBasesOutdatedEventLogMessage", resourceCulture);
            }
        }
        
        internal static string Updater_AntispamBasesOutdatedNotificationBody {
            get {
                return ResourceManager.GetString("Updater_AntispamBasesOutdatedNotificationBody", resourceCulture);
            }
        }
        
        internal static string Updater_AntispamBasesOutdatedNotificationSubject {
            get {
                return ResourceManager.GetString("Updater_AntispamBasesOutdatedNotificationSubject", resourceCulture);
            }
        }
        
        internal static string Updater_AntispamBasesUpToDateEventLogMessage {
            get {
                return ResourceManager.GetString("Updater_AntispamBasesUpToDateEventLogMessage", resourceCulture);
            }
        }
        
        internal static string Updater_AntivirusBasesOutdatedEventLogMessage {
            get {
                return ResourceManager.GetString("Updater_AntivirusBasesOutdatedEventLogMessage", resourceCulture);
            }
        }
        
        internal static string Updater_AntivirusBasesOutdatedNotificationBody {
            get {
                return ResourceManager.GetString("Updater_AntivirusBasesOutdatedNotificationBody", resourceCulture);
            }
        }
        
        internal static string Updater_AntivirusBasesOutdatedNotificationSubject {
            get {
                return ResourceManager.GetString("Updater_AntivirusBasesOutdatedNotificationSubject", resourceCulture);
            }
        }
        
        internal static string Updater_AntivirusBasesUpToDateEventLogMessage {
            get {
                return ResourceManager.GetString("Updater_AntivirusBasesUpToDateEventLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Updater_Base_Distribution settings keys mix underscore-separated segments with
        /// run-together words such as UseProxy. The literal must match the resource entry exactly
        /// as written.
        /// </summary>
        internal static string Updater_Base_Distribution_Proxy_Settings {
            get {
                return ResourceManager.GetString("Updater_Base_Distribution_Proxy_Settings", resourceCulture);
            }
        }
        
        internal static string Updater_Base_Distribution_Storage_Settings {
            get {
                return ResourceManager.GetString("Updater_Base_Distribution_Storage_Settings", resourceCulture);
            }
        }
        
        internal static string Updater_Base_Distribution_Use_Default_Proxy_Settings {
            get {
                return ResourceManager.GetString("Updater_Base_Distribution_Use_Default_Proxy_Settings", resourceCulture);
            }
        }
        
        internal static string Updater_Base_Distribution_UseProxy {
            get {
                return ResourceManager.GetString("Updater_Base_Distribution_UseProxy", resourceCulture);
            }
        }
        
        internal static string Updater_Base_Distributor_Title {
            get {
                return ResourceManager.GetString("Updater_Base_Distributor_Title", resourceCulture);
            }
        }
        
        internal static string Updater_Is_Base_Distributor {
            get {
                return ResourceManager.GetString("Updater_Is_Base_Distributor", resourceCulture);
            }
        }
        
        internal static string Updater_OnlyLocalServerWillBeUpdatedWarning {
            get {
                return ResourceManager.GetString("Updater_OnlyLocalServerWillBeUpdatedWarning", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property returns only message text. No exception is caught, logged or rethrown here.
        /// </summary>
        internal static string Updater_UnhandledException {
            get {
                return ResourceManager.GetString("Updater_UnhandledException", resourceCulture);
            }
        }
        
        internal static string Updater_UpdateBasesMessage {
            get {
                return ResourceManager.GetString("Updater_UpdateBasesMessage", resourceCulture);
            }
        }
        
        internal static string Updater_UpdateOperationFailed {
            get {
                return ResourceManager.GetString("Updater_UpdateOperationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last accessor in this part of the class. Like the others, it uses the same
        /// ResourceManager and resourceCulture and returns null if its key is absent from every
        /// culture in the fallback chain.
        /// </summary>
        internal static string UserUpgradeNote_ForBlackAndWhiteLists {
            get {
                return ResourceManager.GetString("UserUpgradeNote_ForBlackAndWhiteLists", resourceCulture);
            }
        }
    }
}
