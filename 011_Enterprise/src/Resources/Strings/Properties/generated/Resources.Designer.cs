namespace Resources.Strings.Properties.generated {
    /// <summary>
    ///   Класс ресурса со строгим типом для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTyped Средство="System.Resources.Tools.StronglyTypedResourceBuilder" v.="4.0.0.0"
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл. ResX и снова запустите ResGen
    // с параметром /str или перестройте свой VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Strings.Properties.generated.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгим типом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AcceptedDomains_ActiveDirectoryNotAvailable {
            get {
                return ResourceManager.GetString("AcceptedDomains_ActiveDirectoryNotAvailable", resourceCulture);
            }
        }

        internal static string AccessControl_AccountShouldNotBeEmpty {
            get {
                return ResourceManager.GetString("AccessControl_AccountShouldNotBeEmpty", resourceCulture);
            }
        }
        
        internal static string AccessControl_Administrator {
            get {
                return ResourceManager.GetString("AccessControl_Administrator", resourceCulture);
            }
        }
        
        internal static string AccessControl_Header {
            get {
                return ResourceManager.GetString("AccessControl_Header", resourceCulture);
            }
        }
        
        internal static string AccessControl_Operator {
            get {
                return ResourceManager.GetString("AccessControl_Operator", resourceCulture);
            }
        }
        
        internal static string AccessControl_SecurityOfficer {
            get {
                return ResourceManager.GetString("AccessControl_SecurityOfficer", resourceCulture);
            }
        }

        internal static string Action_DeleteMessage {
            get {
                return ResourceManager.GetString("Action_DeleteMessage", resourceCulture);
            }
        }

        internal static string Action_DeleteObject {
            get {
                return ResourceManager.GetString("Action_DeleteObject", resourceCulture);
            }
        }

        internal static string Action_Skip {
            get {
                return ResourceManager.GetString("Action_Skip", resourceCulture);
            }
        }

        internal static string AdEditableList_ToolTip_EdgeRole {
            get {
                return ResourceManager.GetString("AdEditableList_ToolTip_EdgeRole", resourceCulture);
            }
        }
        
        internal static string AdminConsole_CheckConnectionSettings {
            get {
                return ResourceManager.GetString("AdminConsole_CheckConnectionSettings", resourceCulture);
            }
        }
        
        internal static string AdminConsole_ConnectionFailedMessage {
            get {
                return ResourceManager.GetString("AdminConsole_ConnectionFailedMessage", resourceCulture);
            }
        }
        
        internal static string AdminConsole_ConnectionToServerFailedMessage {
            get {
                return ResourceManager.GetString("AdminConsole_ConnectionToServerFailedMessage", resourceCulture);
            }
        }
        
        internal static string AdminConsole_PermissionsError {
            get {
                return ResourceManager.GetString("AdminConsole_PermissionsError", resourceCulture);
            }
        }
        
        internal static string AdminConsole_ProductDescription {
            get {
                return ResourceManager.GetString("AdminConsole_ProductDescription", resourceCulture);
            }
        }
        
        internal static string AdminConsole_ProductNameBottom {
            get {
                return ResourceManager.GetString("AdminConsole_ProductNameBottom", resourceCulture);
            }
        }
        
        internal static string AdminConsole_ProductNameTop {
            get {
                return ResourceManager.GetString("AdminConsole_ProductNameTop", resourceCulture);
            }
        }

        internal static string AfSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue {
            get {
                return ResourceManager.GetString("AfSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue", resourceCulture);
            }
        }
        
        internal static string Antispam_Bec_GroupIsNullOrEmpty {
            get {
                return ResourceManager.GetString("Antispam_Bec_GroupIsNullOrEmpty", resourceCulture);
            }
        }
        
        internal static string Antispam_Bec_MaximumNumberOfEntriesReached {
            get {
                return ResourceManager.GetString("Antispam_Bec_MaximumNumberOfEntriesReached", resourceCulture);
            }
        }

        internal static string Antispam_Blacklisted {
            get {
                return ResourceManager.GetString("Antispam_Blacklisted", resourceCulture);
            }
        }

        internal static string Antispam_Component {
            get {
                return ResourceManager.GetString("Antispam_Component", resourceCulture);
            }
        }

        internal static string Antispam_Delete {
            get {
                return ResourceManager.GetString("Antispam_Delete", resourceCulture);
            }
        }

        internal static string Antispam_EnablePostmasterAddressExclusion {
            get {
                return ResourceManager.GetString("Antispam_EnablePostmasterAddressExclusion", resourceCulture);
            }
        }

        internal static string Antispam_EnterDnsZone {
            get {
                return ResourceManager.GetString("Antispam_EnterDnsZone", resourceCulture);
            }
        }

        internal static string Antispam_EnterZoneWeight {
            get {
                return ResourceManager.GetString("Antispam_EnterZoneWeight", resourceCulture);
            }
        }
        
        internal static string Antispam_ExternalAsServicesSettings {
            get {
                return ResourceManager.GetString("Antispam_ExternalAsServicesSettings", resourceCulture);
            }
        }

        internal static string Antispam_FilteringLevel0 {
            get {
                return ResourceManager.GetString("Antispam_FilteringLevel0", resourceCulture);
            }
        }

        internal static string Antispam_FilteringLevel1 {
            get {
                return ResourceManager.GetString("Antispam_FilteringLevel1", resourceCulture);
            }
        }

        internal static string Antispam_FilteringLevel2 {
            get {
                return ResourceManager.GetString("Antispam_FilteringLevel2", resourceCulture);
            }
        }

        internal static string Antispam_FilteringLevel3 {
            get {
                return ResourceManager.GetString("Antispam_FilteringLevel3", resourceCulture);
            }
        }

        internal static string Antispam_Formal {
            get {
                return ResourceManager.GetString("Antispam_Formal", resourceCulture);
            }
        }

        internal static string Antispam_MassMail {
            get {
                return ResourceManager.GetString("Antispam_MassMail", resourceCulture);
            }
        }
        
        internal static string Antispam_NotAValidIp {
            get {
                return ResourceManager.GetString("Antispam_NotAValidIp", resourceCulture);
            }
        }
        
        internal static string Antispam_NotAValidZone {
            get {
                return ResourceManager.GetString("Antispam_NotAValidZone", resourceCulture);
            }
        }

        internal static string Antispam_Notification_MessageBackuped {
            get {
                return ResourceManager.GetString("Antispam_Notification_MessageBackuped", resourceCulture);
            }
        }

        internal static string Antispam_Notification_MessageBlocked {
            get {
                return ResourceManager.GetString("Antispam_Notification_MessageBlocked", resourceCulture);
            }
        }

        internal static string Antispam_Notification_MessageDeleted {
            get {
                return ResourceManager.GetString("Antispam_Notification_MessageDeleted", resourceCulture);
            }
        }

        internal static string Antispam_Notification_MessageNotBackuped {
            get {
                return ResourceManager.GetString("Antispam_Notification_MessageNotBackuped", resourceCulture);
            }
        }

        internal static string Antispam_Notification_MessagePassed {
            get {
                return ResourceManager.GetString("Antispam_Notification_MessagePassed", resourceCulture);
            }
        }

        internal static string Antispam_Notification_SpamNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antispam_Notification_SpamNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antispam_OtherSettings {
            get {
                return ResourceManager.GetString("Antispam_OtherSettings", resourceCulture);
            }
        }
        
        internal static string Antispam_OutboundMailDetected {
            get {
                return ResourceManager.GetString("Antispam_OutboundMailDetected", resourceCulture);
            }
        }
        
        internal static string Antispam_Pass {
            get {
                return ResourceManager.GetString("Antispam_Pass", resourceCulture);
            }
        }

        internal static string Antispam_Phishing {
            get {
                return ResourceManager.GetString("Antispam_Phishing", resourceCulture);
            }
        }
        
        internal static string Antispam_ProbableSpam {
            get {
                return ResourceManager.GetString("Antispam_ProbableSpam", resourceCulture);
            }
        }
        
        internal static string Antispam_Reject {
            get {
                return ResourceManager.GetString("Antispam_Reject", resourceCulture);
            }
        }
        
        internal static string Antispam_Spam {
            get {
                return ResourceManager.GetString("Antispam_Spam", resourceCulture);
            }
        }
        
        internal static string Antispam_ToolTipFilteringLevel0 {
            get {
                return ResourceManager.GetString("Antispam_ToolTipFilteringLevel0", resourceCulture);
            }
        }
        
        internal static string Antispam_ToolTipFilteringLevel1 {
            get {
                return ResourceManager.GetString("Antispam_ToolTipFilteringLevel1", resourceCulture);
            }
        }
        
        internal static string Antispam_ToolTipFilteringLevel2 {
            get {
                return ResourceManager.GetString("Antispam_ToolTipFilteringLevel2", resourceCulture);
            }
        }
        
        internal static string Antispam_ToolTipFilteringLevel3 {
            get {
                return ResourceManager.GetString("Antispam_ToolTipFilteringLevel3", resourceCulture);
            }
        }
        
        internal static string Antispam_Trusted {
            get {
                return ResourceManager.GetString("Antispam_Trusted", resourceCulture);
            }
        }

        internal static string Antispam_UnhandledException {
            get {
                return ResourceManager.GetString("Antispam_UnhandledException", resourceCulture);
            }
        }
        
        internal static string AntispamBlacklist_RecordFormTitle {
            get {
                return ResourceManager.GetString("AntispamBlacklist_RecordFormTitle", resourceCulture);
            }
        }
        
        internal static string AntispamBlacklist_RecordItemShouldNotBeEmpty {
            get {
                return ResourceManager.GetString("AntispamBlacklist_RecordItemShouldNotBeEmpty", resourceCulture);
            }
        }
        
        internal static string AntispamExclusions_AddActionItemMessage {
            get {
                return ResourceManager.GetString("AntispamExclusions_AddActionItemMessage", resourceCulture);
            }
        }
        
        internal static string AntispamExclusions_AddressType {
            get {
                return ResourceManager.GetString("AntispamExclusions_AddressType", resourceCulture);
            }
        }
        
        internal static string AntispamExclusions_AddSender {
            get {
                return ResourceManager.GetString("AntispamExclusions_AddSender", resourceCulture);
            }
        }

        internal static string AntispamExclusions_Comment {
            get {
                return ResourceManager.GetString("AntispamExclusions_Comment", resourceCulture);
            }
        }
        
        internal static string AntispamExclusions_DeleteActionItemMessage {
            get {
                return ResourceManager.GetString("AntispamExclusions_DeleteActionItemMessage", resourceCulture);
            }
        }

        internal static string AntispamExclusions_DeleteItemsConfirmation {
            get {
                return ResourceManager.GetString("AntispamExclusions_DeleteItemsConfirmation", resourceCulture);
            }
        }
        
        internal static string AntispamExclusions_EditActionItemMessage {
            get {
                return ResourceManager.GetString("AntispamExclusions_EditActionItemMessage", resourceCulture);
            }
        }
        
        internal static string AntispamExclusions_EmailType {
            get {
                return ResourceManager.GetString("AntispamExclusions_EmailType", resourceCulture);
            }
        }

        internal static string AntispamExclusions_EmailTypeWatermark {
            get {
                return ResourceManager.GetString("AntispamExclusions_EmailTypeWatermark", resourceCulture);
            }
        }

        internal static string AntispamExclusions_Export {
            get {
                return ResourceManager.GetString("AntispamExclusions_Export", resourceCulture);
            }
        }

        internal static string AntispamExclusions_FilterWatermarkText {
            get {
                return ResourceManager.GetString("AntispamExclusions_FilterWatermarkText", resourceCulture);
            }
        }

        internal static string AntispamExclusions_Import {
            get {
                return ResourceManager.GetString("AntispamExclusions_Import", resourceCulture);
            }
        }
        
        internal static string AntispamExclusions_IpAddressType {
            get {
                return ResourceManager.GetString("AntispamExclusions_IpAddressType", resourceCulture);
            }
        }
        
        internal static string AntispamExclusions_IpAddressTypeWatermark {
            get {
                return ResourceManager.GetString("AntispamExclusions_IpAddressTypeWatermark", resourceCulture);
            }
        }

        internal static string AntispamExclusions_ItemValue {
            get {
                return ResourceManager.GetString("AntispamExclusions_ItemValue", resourceCulture);
            }
        }

        internal static string AntispamExclusions_LastModifiedBy {
            get {
                return ResourceManager.GetString("AntispamExclusions_LastModifiedBy", resourceCulture);
            }
        }

        internal static string AntispamExclusions_LastModifiedOnUtc {
            get {
                return ResourceManager.GetString("AntispamExclusions_LastModifiedOnUtc", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_ActionApplicationTitle {
            get {
                return ResourceManager.GetString("AntispamWhitelist_ActionApplicationTitle", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_AddReceiver {
            get {
                return ResourceManager.GetString("AntispamWhitelist_AddReceiver", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_AdGroup {
            get {
                return ResourceManager.GetString("AntispamWhitelist_AdGroup", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_AdItem {
            get {
                return ResourceManager.GetString("AntispamWhitelist_AdItem", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_AdUser {
            get {
                return ResourceManager.GetString("AntispamWhitelist_AdUser", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_ChooseVerdictsTitle {
            get {
                return ResourceManager.GetString("AntispamWhitelist_ChooseVerdictsTitle", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_MassMail {
            get {
                return ResourceManager.GetString("AntispamWhitelist_MassMail", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_MassMailAndSpam {
            get {
                return ResourceManager.GetString("AntispamWhitelist_MassMailAndSpam", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_Receiver {
            get {
                return ResourceManager.GetString("AntispamWhitelist_Receiver", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_RecordFormTitle {
            get {
                return ResourceManager.GetString("AntispamWhitelist_RecordFormTitle", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_RecordItemShouldNotBeEmpty {
            get {
                return ResourceManager.GetString("AntispamWhitelist_RecordItemShouldNotBeEmpty", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_ResolveActiveDirectoryDisplayNameCaption {
            get {
                return ResourceManager.GetString("AntispamWhitelist_ResolveActiveDirectoryDisplayNameCaption", resourceCulture);
            }
        }
        
        internal static string AntispamWhitelist_Sender {
            get {
                return ResourceManager.GetString("AntispamWhitelist_Sender", resourceCulture);
            }
        }

        internal static string AntispamWhitelist_SenderOrReceiver {
            get {
                return ResourceManager.GetString("AntispamWhitelist_SenderOrReceiver", resourceCulture);
            }
        }
        
        internal static string Antivirus_Corrupted_SkipSubjectPrefix {
            get {
                return ResourceManager.GetString("Antivirus_Corrupted_SkipSubjectPrefix", resourceCulture);
            }
        }
        
        internal static string Antivirus_Infected_CleanSubjectPrefix {
            get {
                return ResourceManager.GetString("Antivirus_Infected_CleanSubjectPrefix", resourceCulture);
            }
        }
        
        internal static string Antivirus_Infected_SkipSubjectPrefix {
            get {
                return ResourceManager.GetString("Antivirus_Infected_SkipSubjectPrefix", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_AdministratorCorruptedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_AdministratorCorruptedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_AdministratorInfectedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_AdministratorInfectedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_AdministratorNotificationSubjectTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_AdministratorNotificationSubjectTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_AdministratorProtectedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_AdministratorProtectedObjectNotificationBodyTemplate", resourceCulture);
            }
        }

        internal static string Antivirus_Notification_CleanedObject {
            get {
                return ResourceManager.GetString("Antivirus_Notification_CleanedObject", resourceCulture);
            }
        }

        internal static string Antivirus_Notification_DeletedObject {
            get {
                return ResourceManager.GetString("Antivirus_Notification_DeletedObject", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_GeneralCorruptedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_GeneralCorruptedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_GeneralInfectedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_GeneralInfectedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_GeneralNotificationSubjectTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_GeneralNotificationSubjectTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_GeneralProtectedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_GeneralProtectedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_InfectedAttachmentsRemoved {
            get {
                return ResourceManager.GetString("Antivirus_Notification_InfectedAttachmentsRemoved", resourceCulture);
            }
        }

        internal static string Antivirus_Notification_MessageBackuped {
            get {
                return ResourceManager.GetString("Antivirus_Notification_MessageBackuped", resourceCulture);
            }
        }

        internal static string Antivirus_Notification_MessageBlocked {
            get {
                return ResourceManager.GetString("Antivirus_Notification_MessageBlocked", resourceCulture);
            }
        }

        internal static string Antivirus_Notification_MessageDeleted {
            get {
                return ResourceManager.GetString("Antivirus_Notification_MessageDeleted", resourceCulture);
            }
        }

        internal static string Antivirus_Notification_MessageNotBackuped {
            get {
                return ResourceManager.GetString("Antivirus_Notification_MessageNotBackuped", resourceCulture);
            }
        }

        internal static string Antivirus_Notification_MessagePassed {
            get {
                return ResourceManager.GetString("Antivirus_Notification_MessagePassed", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_RecepientCorruptedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_RecepientCorruptedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_RecepientInfectedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_RecepientInfectedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_RecepientProtectedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_RecepientProtectedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_SenderCorruptedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_SenderCorruptedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_SenderInfectedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_SenderInfectedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Notification_SenderProtectedObjectNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("Antivirus_Notification_SenderProtectedObjectNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string Antivirus_Protected_CleanSubjectPrefix {
            get {
                return ResourceManager.GetString("Antivirus_Protected_CleanSubjectPrefix", resourceCulture);
            }
        }
        
        internal static string Antivirus_Protected_SkipSubjectPrefix {
            get {
                return ResourceManager.GetString("Antivirus_Protected_SkipSubjectPrefix", resourceCulture);
            }
        }
        
        internal static string Antivirus_ReportCaption {
            get {
                return ResourceManager.GetString("Antivirus_ReportCaption", resourceCulture);
            }
        }
        
        internal static string Antivirus_ScanningTaskStarted {
            get {
                return ResourceManager.GetString("Antivirus_ScanningTaskStarted", resourceCulture);
            }
        }
        
        internal static string Antivirus_ScanningTaskStopped {
            get {
                return ResourceManager.GetString("Antivirus_ScanningTaskStopped", resourceCulture);
            }
        }
        
        internal static string Antivirus_ScanningTaskTypeCustom {
            get {
                return ResourceManager.GetString("Antivirus_ScanningTaskTypeCustom", resourceCulture);
            }
        }
        
        internal static string Antivirus_ScanningTaskTypeFull {
            get {
                return ResourceManager.GetString("Antivirus_ScanningTaskTypeFull", resourceCulture);
            }
        }

        internal static string Antivirus_ScanningTaskUserTriedToAbort {
            get {
                return ResourceManager.GetString("Antivirus_ScanningTaskUserTriedToAbort", resourceCulture);
            }
        }

        internal static string Antivirus_ScanningTaskUserTriedToRun {
            get {
                return ResourceManager.GetString("Antivirus_ScanningTaskUserTriedToRun", resourceCulture);
            }
        }

        internal static string Antivirus_TransportAgent {
            get {
                return ResourceManager.GetString("Antivirus_TransportAgent", resourceCulture);
            }
        }
        
        internal static string Antivirus_UnhandledException {
            get {
                return ResourceManager.GetString("Antivirus_UnhandledException", resourceCulture);
            }
        }
        
        internal static string Antivirus_VsapiAgent {
            get {
                return ResourceManager.GetString("Antivirus_VsapiAgent", resourceCulture);
            }
        }

        internal static string AntivirusVerdict_Clean {
            get {
                return ResourceManager.GetString("AntivirusVerdict_Clean", resourceCulture);
            }
        }

        internal static string AntivirusVerdict_Failure {
            get {
                return ResourceManager.GetString("AntivirusVerdict_Failure", resourceCulture);
            }
        }

        internal static string AntivirusVerdict_LicenseViolation {
            get {
                return ResourceManager.GetString("AntivirusVerdict_LicenseViolation", resourceCulture);
            }
        }

        internal static string AntivirusVerdict_PasswordProtected {
            get {
                return ResourceManager.GetString("AntivirusVerdict_PasswordProtected", resourceCulture);
            }
        }

        internal static string AsSettingsPane_Action {
            get {
                return ResourceManager.GetString("AsSettingsPane_Action", resourceCulture);
            }
        }

        internal static string AsSettingsPane_ActionNoColon {
            get {
                return ResourceManager.GetString("AsSettingsPane_ActionNoColon", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_AddPhishingConfidenceLevelHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_AddPhishingConfidenceLevelHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_AddSpamConfidenceLevelHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_AddSpamConfidenceLevelHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_Advanced {
            get {
                return ResourceManager.GetString("AsSettingsPane_Advanced", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_AntiphishingProtectionEnabled {
            get {
                return ResourceManager.GetString("AsSettingsPane_AntiphishingProtectionEnabled", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_B2BMassMailingProtectionEnabled {
            get {
                return ResourceManager.GetString("AsSettingsPane_B2BMassMailingProtectionEnabled", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_BECSpoofingHint {
            get {
                return ResourceManager.GetString("AsSettingsPane_BECSpoofingHint", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_BECSpoofingMoreDetailsOnHowToSetItUpHyperlink {
            get {
                return ResourceManager.GetString("AsSettingsPane_BECSpoofingMoreDetailsOnHowToSetItUpHyperlink", resourceCulture);
            }
        }

        internal static string AsSettingsPane_BlacklistHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_BlacklistHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_CheckTrustedConnections {
            get {
                return ResourceManager.GetString("AsSettingsPane_CheckTrustedConnections", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_Digits {
            get {
                return ResourceManager.GetString("AsSettingsPane_Digits", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_DNSBLHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_DNSBLHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_DnsTimeout {
            get {
                return ResourceManager.GetString("AsSettingsPane_DnsTimeout", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_Dots {
            get {
                return ResourceManager.GetString("AsSettingsPane_Dots", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EnableCustomSurblList {
            get {
                return ResourceManager.GetString("AsSettingsPane_EnableCustomSurblList", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EnableDynamicDnsResolve {
            get {
                return ResourceManager.GetString("AsSettingsPane_EnableDynamicDnsResolve", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EnableGsg {
            get {
                return ResourceManager.GetString("AsSettingsPane_EnableGsg", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EnableRtf {
            get {
                return ResourceManager.GetString("AsSettingsPane_EnableRtf", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EnableSpf {
            get {
                return ResourceManager.GetString("AsSettingsPane_EnableSpf", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EnableWord {
            get {
                return ResourceManager.GetString("AsSettingsPane_EnableWord", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EncodingsChinese {
            get {
                return ResourceManager.GetString("AsSettingsPane_EncodingsChinese", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EncodingsHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_EncodingsHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EncodingsJapanese {
            get {
                return ResourceManager.GetString("AsSettingsPane_EncodingsJapanese", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EncodingsKorean {
            get {
                return ResourceManager.GetString("AsSettingsPane_EncodingsKorean", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_EncodingsThai {
            get {
                return ResourceManager.GetString("AsSettingsPane_EncodingsThai", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_General {
            get {
                return ResourceManager.GetString("AsSettingsPane_General", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_IncreaseHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_IncreaseHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_LongSubject {
            get {
                return ResourceManager.GetString("AsSettingsPane_LongSubject", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_MessageMaxSize {
            get {
                return ResourceManager.GetString("AsSettingsPane_MessageMaxSize", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_MessageMaxTime {
            get {
                return ResourceManager.GetString("AsSettingsPane_MessageMaxTime", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_NoDomain {
            get {
                return ResourceManager.GetString("AsSettingsPane_NoDomain", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_OfficeHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_OfficeHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_OutboundMailProtectionEnabled {
            get {
                return ResourceManager.GetString("AsSettingsPane_OutboundMailProtectionEnabled", resourceCulture);
            }
        }

        internal static string AsSettingsPane_OutboundMailProtectionEnabledHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_OutboundMailProtectionEnabledHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_Performance {
            get {
                return ResourceManager.GetString("AsSettingsPane_Performance", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_PrefixInSubject {
            get {
                return ResourceManager.GetString("AsSettingsPane_PrefixInSubject", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_ProtectionEnabled {
            get {
                return ResourceManager.GetString("AsSettingsPane_ProtectionEnabled", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_RulesHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_RulesHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_SaveCopy {
            get {
                return ResourceManager.GetString("AsSettingsPane_SaveCopy", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_Sec {
            get {
                return ResourceManager.GetString("AsSettingsPane_Sec", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_StrictnessHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_StrictnessHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_SubjectHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_SubjectHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_SuperAdvancedHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_SuperAdvancedHeader", resourceCulture);
            }
        }
    }
}
