namespace Resources.Strings.Properties.generated {
    internal partial class Resources {
        
        internal static string AsSettingsPane_SurblHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_SurblHeader", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_TimeOrNumber {
            get {
                return ResourceManager.GetString("AsSettingsPane_TimeOrNumber", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_ToEmpty {
            get {
                return ResourceManager.GetString("AsSettingsPane_ToEmpty", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_TreatBECSpoofingAsSpam {
            get {
                return ResourceManager.GetString("AsSettingsPane_TreatBECSpoofingAsSpam", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_UseContentReputation {
            get {
                return ResourceManager.GetString("AsSettingsPane_UseContentReputation", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_UseCustomDnsbl {
            get {
                return ResourceManager.GetString("AsSettingsPane_UseCustomDnsbl", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_UseDnsServices {
            get {
                return ResourceManager.GetString("AsSettingsPane_UseDnsServices", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_UseMoebius {
            get {
                return ResourceManager.GetString("AsSettingsPane_UseMoebius", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_UseProxyForCytazoAndMoebius {
            get {
                return ResourceManager.GetString("AsSettingsPane_UseProxyForCytazoAndMoebius", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_Verdict {
            get {
                return ResourceManager.GetString("AsSettingsPane_Verdict", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_VerifyIpInDns {
            get {
                return ResourceManager.GetString("AsSettingsPane_VerifyIpInDns", resourceCulture);
            }
        }
        
        internal static string AsSettingsPane_WhitelistHeader {
            get {
                return ResourceManager.GetString("AsSettingsPane_WhitelistHeader", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_DefaultAttachmentFilteringRuleNameAfterUpgrade {
            get {
                return ResourceManager.GetString("AttachmentFiltering_DefaultAttachmentFilteringRuleNameAfterUpgrade", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_DefaultProtectedFilesRuleNameAfterUpgrade {
            get {
                return ResourceManager.GetString("AttachmentFiltering_DefaultProtectedFilesRuleNameAfterUpgrade", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_DefaultSubjectPrefix {
            get {
                return ResourceManager.GetString("AttachmentFiltering_DefaultSubjectPrefix", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_FilteringSettingsTitle {
            get {
                return ResourceManager.GetString("AttachmentFiltering_FilteringSettingsTitle", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_Notification_AdministratorNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_AdministratorNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_Notification_GeneralNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_GeneralNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_Notification_SenderNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_SenderNotificationBodyTemplate", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_SettingsTitle {
            get {
                return ResourceManager.GetString("AttachmentFiltering_SettingsTitle", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_TurnOff {
            get {
                return ResourceManager.GetString("AttachmentFiltering_TurnOff", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_TurnOn {
            get {
                return ResourceManager.GetString("AttachmentFiltering_TurnOn", resourceCulture);
            }
        }
        
        internal static string AttachmentFiltering_TurnOnAttachmentFiltering {
            get {
                return ResourceManager.GetString("AttachmentFiltering_TurnOnAttachmentFiltering", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringNotification_FormatViolation {
            get {
                return ResourceManager.GetString("AttachmentFilteringNotification_FormatViolation", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringNotification_MacroViolation {
            get {
                return ResourceManager.GetString("AttachmentFilteringNotification_MacroViolation", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringNotification_MaskViolation {
            get {
                return ResourceManager.GetString("AttachmentFilteringNotification_MaskViolation", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringNotification_PasswordProtectedViolation {
            get {
                return ResourceManager.GetString("AttachmentFilteringNotification_PasswordProtectedViolation", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringNotification_SizeViolation {
            get {
                return ResourceManager.GetString("AttachmentFilteringNotification_SizeViolation", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringRules_AddNewRule {
            get {
                return ResourceManager.GetString("AttachmentFilteringRules_AddNewRule", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringRules_CreateRulesMessage {
            get {
                return ResourceManager.GetString("AttachmentFilteringRules_CreateRulesMessage", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringRules_DeleteRule {
            get {
                return ResourceManager.GetString("AttachmentFilteringRules_DeleteRule", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringRules_EditTemplate {
            get {
                return ResourceManager.GetString("AttachmentFilteringRules_EditTemplate", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringRules_ExceptionsTabHeader {
            get {
                return ResourceManager.GetString("AttachmentFilteringRules_ExceptionsTabHeader", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringRules_NewRuleName {
            get {
                return ResourceManager.GetString("AttachmentFilteringRules_NewRuleName", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringRules_RuleNameTooLong {
            get {
                return ResourceManager.GetString("AttachmentFilteringRules_RuleNameTooLong", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringRules_TemplateMessage {
            get {
                return ResourceManager.GetString("AttachmentFilteringRules_TemplateMessage", resourceCulture);
            }
        }
        
        internal static string AttachmentFilteringRules_UsersTabHeader {
            get {
                return ResourceManager.GetString("AttachmentFilteringRules_UsersTabHeader", resourceCulture);
            }
        }
        
        internal static string AvBasesUpdates {
            get {
                return ResourceManager.GetString("AvBasesUpdates", resourceCulture);
            }
        }
        
        internal static string AvSettings_AllMailBoxes {
            get {
                return ResourceManager.GetString("AvSettings_AllMailBoxes", resourceCulture);
            }
        }
        
        internal static string AvSettings_AllStorages {
            get {
                return ResourceManager.GetString("AvSettings_AllStorages", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgHeader {
            get {
                return ResourceManager.GetString("AvSettings_BgHeader", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanFinishedMessage {
            get {
                return ResourceManager.GetString("AvSettings_BgScanFinishedMessage", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanHaveNotBeenPerformed {
            get {
                return ResourceManager.GetString("AvSettings_BgScanHaveNotBeenPerformed", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanInterruptedMessage {
            get {
                return ResourceManager.GetString("AvSettings_BgScanInterruptedMessage", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanIsInProcess {
            get {
                return ResourceManager.GetString("AvSettings_BgScanIsInProcess", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanIsNotAvailable {
            get {
                return ResourceManager.GetString("AvSettings_BgScanIsNotAvailable", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanMailboxScanInProgress {
            get {
                return ResourceManager.GetString("AvSettings_BgScanMailboxScanInProgress", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanMailboxScannedProgress {
            get {
                return ResourceManager.GetString("AvSettings_BgScanMailboxScannedProgress", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanPreparing {
            get {
                return ResourceManager.GetString("AvSettings_BgScanPreparing", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanProgressCountMessage {
            get {
                return ResourceManager.GetString("AvSettings_BgScanProgressCountMessage", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanPublicFolderScanInProgress {
            get {
                return ResourceManager.GetString("AvSettings_BgScanPublicFolderScanInProgress", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanPublicFolderScannedNotStarted {
            get {
                return ResourceManager.GetString("AvSettings_BgScanPublicFolderScannedNotStarted", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScanPublicFolderScannedProgress {
            get {
                return ResourceManager.GetString("AvSettings_BgScanPublicFolderScannedProgress", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScope {
            get {
                return ResourceManager.GetString("AvSettings_BgScope", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScopeDay {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeDay", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScopeDaysTillCheck {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeDaysTillCheck", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScopeScanEmailsReceivedBeforeStartBackgroundCheck {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeScanEmailsReceivedBeforeStartBackgroundCheck", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScopeScanOnlyRecentEmails {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeScanOnlyRecentEmails", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgScopeScanRecentEmailsDetails {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeScanRecentEmailsDetails", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgStartNow {
            get {
                return ResourceManager.GetString("AvSettings_BgStartNow", resourceCulture);
            }
        }
        
        internal static string AvSettings_BgStopNow {
            get {
                return ResourceManager.GetString("AvSettings_BgStopNow", resourceCulture);
            }
        }
        
        internal static string AvSettings_CheckEmailBody {
            get {
                return ResourceManager.GetString("AvSettings_CheckEmailBody", resourceCulture);
            }
        }
        
        internal static string AvSettings_Corrupted {
            get {
                return ResourceManager.GetString("AvSettings_Corrupted", resourceCulture);
            }
        }
        
        internal static string AvSettings_DeletedAttachmentsReplacementContentTemplate {
            get {
                return ResourceManager.GetString("AvSettings_DeletedAttachmentsReplacementContentTemplate", resourceCulture);
            }
        }
        
        internal static string AvSettings_DeletedAttachmentsReplacementContentTemplate_CannotBeEmpty {
            get {
                return ResourceManager.GetString("AvSettings_DeletedAttachmentsReplacementContentTemplate_CannotBeEmpty", resourceCulture);
            }
        }
        
        internal static string AvSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue {
            get {
                return ResourceManager.GetString("AvSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue", resourceCulture);
            }
        }
        
        internal static string AvSettings_DeletedAttachmentsReplacementContentTemplate_Title {
            get {
                return ResourceManager.GetString("AvSettings_DeletedAttachmentsReplacementContentTemplate_Title", resourceCulture);
            }
        }
        
        internal static string AvSettings_DoNotCheckEmailsToAddresses {
            get {
                return ResourceManager.GetString("AvSettings_DoNotCheckEmailsToAddresses", resourceCulture);
            }
        }
        
        internal static string AvSettings_Edit_DeletedAttachmentsReplacementContentTemplate {
            get {
                return ResourceManager.GetString("AvSettings_Edit_DeletedAttachmentsReplacementContentTemplate", resourceCulture);
            }
        }
        
        internal static string AvSettings_ExcludeFileMaskEditableListTitle {
            get {
                return ResourceManager.GetString("AvSettings_ExcludeFileMaskEditableListTitle", resourceCulture);
            }
        }
        
        internal static string AvSettings_ExclusionOptions {
            get {
                return ResourceManager.GetString("AvSettings_ExclusionOptions", resourceCulture);
            }
        }
        
        internal static string AvSettings_HoursAfterStart {
            get {
                return ResourceManager.GetString("AvSettings_HoursAfterStart", resourceCulture);
            }
        }
        
        internal static string AvSettings_LimitScanningTime {
            get {
                return ResourceManager.GetString("AvSettings_LimitScanningTime", resourceCulture);
            }
        }
        
        internal static string AvSettings_LimitScanningTime1 {
            get {
                return ResourceManager.GetString("AvSettings_LimitScanningTime1", resourceCulture);
            }
        }
        
        internal static string AvSettings_MailProtection {
            get {
                return ResourceManager.GetString("AvSettings_MailProtection", resourceCulture);
            }
        }
        
        internal static string AvSettings_MailStorages {
            get {
                return ResourceManager.GetString("AvSettings_MailStorages", resourceCulture);
            }
        }
        
        internal static string AvSettings_NestedContainersScanningSettings {
            get {
                return ResourceManager.GetString("AvSettings_NestedContainersScanningSettings", resourceCulture);
            }
        }
        
        internal static string AvSettings_ProcessingRules {
            get {
                return ResourceManager.GetString("AvSettings_ProcessingRules", resourceCulture);
            }
        }
        
        internal static string AvSettings_Protected {
            get {
                return ResourceManager.GetString("AvSettings_Protected", resourceCulture);
            }
        }
        
        internal static string AvSettings_PublicStorages {
            get {
                return ResourceManager.GetString("AvSettings_PublicStorages", resourceCulture);
            }
        }
        
        internal static string AvSettings_SaveBackup {
            get {
                return ResourceManager.GetString("AvSettings_SaveBackup", resourceCulture);
            }
        }
        
        internal static string AvSettings_ScanArchives {
            get {
                return ResourceManager.GetString("AvSettings_ScanArchives", resourceCulture);
            }
        }
        
        internal static string AvSettings_ScanContainers {
            get {
                return ResourceManager.GetString("AvSettings_ScanContainers", resourceCulture);
            }
        }
        
        internal static string AvSettings_ScanContainersExtraInfo {
            get {
                return ResourceManager.GetString("AvSettings_ScanContainersExtraInfo", resourceCulture);
            }
        }
        
        internal static string AvSettings_ScanPreferences {
            get {
                return ResourceManager.GetString("AvSettings_ScanPreferences", resourceCulture);
            }
        }
        
        internal static string AvSettings_ScanThreatsInMailboxes {
            get {
                return ResourceManager.GetString("AvSettings_ScanThreatsInMailboxes", resourceCulture);
            }
        }
        
        internal static string AvSettings_ScanThreatsInPublicFolders {
            get {
                return ResourceManager.GetString("AvSettings_ScanThreatsInPublicFolders", resourceCulture);
            }
        }
        
        internal static string AvSettings_TemplateMessage {
            get {
                return ResourceManager.GetString("AvSettings_TemplateMessage", resourceCulture);
            }
        }
        
        internal static string AvSettings_Threat {
            get {
                return ResourceManager.GetString("AvSettings_Threat", resourceCulture);
            }
        }
        
        internal static string AvSettings_TurnOnHubProtection {
            get {
                return ResourceManager.GetString("AvSettings_TurnOnHubProtection", resourceCulture);
            }
        }
        
        internal static string AvSettings_TurnOnVirusProtection {
            get {
                return ResourceManager.GetString("AvSettings_TurnOnVirusProtection", resourceCulture);
            }
        }
        
        internal static string AvSettingsPane_ExternalPrefixInSubject {
            get {
                return ResourceManager.GetString("AvSettingsPane_ExternalPrefixInSubject", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_CommonOptions_ActionTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_CommonOptions_ActionTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_CommonOptions_AddPrefixToSubjectTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_CommonOptions_AddPrefixToSubjectTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_CommonOptions_EnableRuleTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_CommonOptions_EnableRuleTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_CommonOptions_RuleNameTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_CommonOptions_RuleNameTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_CommonOptions_SaveToBackupTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_CommonOptions_SaveToBackupTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_CommonOptions_TabName {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_CommonOptions_TabName", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_Conditions_AddTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_Conditions_AddTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_Conditions_Or {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_Conditions_Or", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_ExclutionConditions_Descriptions {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_ExclutionConditions_Descriptions", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_FileFormatCondition_ExclusionDescription {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_FileFormatCondition_ExclusionDescription", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_FileFormatCondition_InclusionDescription {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_FileFormatCondition_InclusionDescription", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_FileFormatCondition_MenuTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_FileFormatCondition_MenuTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_FileMaskCondition_ExclusionDescription {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_FileMaskCondition_ExclusionDescription", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_FileMaskCondition_InclusionDescription {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_FileMaskCondition_InclusionDescription", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_FileMaskCondition_MenuTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_FileMaskCondition_MenuTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_FileSizeCondition_Description {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_FileSizeCondition_Description", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_FileSizeCondition_MenuTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_FileSizeCondition_MenuTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_InclutionConditions_Descriptions {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_InclutionConditions_Descriptions", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_KeywordsCondition_Description {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_KeywordsCondition_Description", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_KeywordsCondition_MenuTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_KeywordsCondition_MenuTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_MacrosCondition_Description {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_MacrosCondition_Description", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_MacrosCondition_MenuTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_MacrosCondition_MenuTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_PasswordProtectedCondition_Description {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_PasswordProtectedCondition_Description", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_PasswordProtectedCondition_MenuTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_PasswordProtectedCondition_MenuTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_RecipientsCondition_Caption {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_RecipientsCondition_Caption", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_RecipientsCondition_Description {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_RecipientsCondition_Description", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_RecipientsCondition_MenuTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_RecipientsCondition_MenuTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_SendersCondition_Caption {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_SendersCondition_Caption", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_SendersCondition_Description {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_SendersCondition_Description", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_SendersCondition_MenuTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_SendersCondition_MenuTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_UserOptions_ApplyRuleForRecipientsTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_UserOptions_ApplyRuleForRecipientsTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_UserOptions_ApplyRuleForSendersTitle {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_UserOptions_ApplyRuleForSendersTitle", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_All {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_All", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_ExternalOnly {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_ExternalOnly", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_Selected {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_Selected", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_UserOptions_SendersScope_All {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_UserOptions_SendersScope_All", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_UserOptions_SendersScope_ExternalOnly {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_UserOptions_SendersScope_ExternalOnly", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_UserOptions_SendersScope_Selected {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_UserOptions_SendersScope_Selected", resourceCulture);
            }
        }
        
        internal static string AvTransport_AttachmentFiltering_UserOptions_TabName {
            get {
                return ResourceManager.GetString("AvTransport_AttachmentFiltering_UserOptions_TabName", resourceCulture);
            }
        }
        
        internal static string Backup_AccessDenied {
            get {
                return ResourceManager.GetString("Backup_AccessDenied", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamBlacklisted {
            get {
                return ResourceManager.GetString("Backup_AntispamBlacklisted", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamCheckingIsNotComplete {
            get {
                return ResourceManager.GetString("Backup_AntispamCheckingIsNotComplete", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamError {
            get {
                return ResourceManager.GetString("Backup_AntispamError", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamFormal {
            get {
                return ResourceManager.GetString("Backup_AntispamFormal", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamMassMail {
            get {
                return ResourceManager.GetString("Backup_AntispamMassMail", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamNotDetected {
            get {
                return ResourceManager.GetString("Backup_AntispamNotDetected", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamPhishing {
            get {
                return ResourceManager.GetString("Backup_AntispamPhishing", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamProbableSpam {
            get {
                return ResourceManager.GetString("Backup_AntispamProbableSpam", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamSpam {
            get {
                return ResourceManager.GetString("Backup_AntispamSpam", resourceCulture);
            }
        }
        
        internal static string Backup_AntispamTrusted {
            get {
                return ResourceManager.GetString("Backup_AntispamTrusted", resourceCulture);
            }
        }
        
        internal static string Backup_AntivirusError {
            get {
                return ResourceManager.GetString("Backup_AntivirusError", resourceCulture);
            }
        }
        
        internal static string Backup_Attachment {
            get {
                return ResourceManager.GetString("Backup_Attachment", resourceCulture);
            }
        }
        
        internal static string Backup_AttachmentFilterByFormatTriggered {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilterByFormatTriggered", resourceCulture);
            }
        }
        
        internal static string Backup_AttachmentFilterByMacroTriggered {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilterByMacroTriggered", resourceCulture);
            }
        }
        
        internal static string Backup_AttachmentFilterByMaskTriggered {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilterByMaskTriggered", resourceCulture);
            }
        }
        
        internal static string Backup_AttachmentFilterBySizeTriggered {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilterBySizeTriggered", resourceCulture);
            }
        }
        
        internal static string Backup_AttachmentFilteringCleaned {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilteringCleaned", resourceCulture);
            }
        }
        
        internal static string Backup_AttachmentFilteringDeleted {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilteringDeleted", resourceCulture);
            }
        }
        
        internal static string Backup_AttachmentFilteringSkipped {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilteringSkipped", resourceCulture);
            }
        }
        
        internal static string Backup_Audit_ObjectClaimedAsNotSpamSentForAnalysis {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectClaimedAsNotSpamSentForAnalysis", resourceCulture);
            }
        }
        
        internal static string Backup_Audit_ObjectDeleted {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectDeleted", resourceCulture);
            }
        }
        
        internal static string Backup_Audit_ObjectDeletedByProduct {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectDeletedByProduct", resourceCulture);
            }
        }
        
        internal static string Backup_Audit_ObjectSavingToDiskRequested {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectSavingToDiskRequested", resourceCulture);
            }
        }
        
        internal static string Backup_Audit_ObjectSentToAnalysis {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectSentToAnalysis", resourceCulture);
            }
        }
        
        internal static string Backup_Audit_ObjectSentToCustomAddresses {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectSentToCustomAddresses", resourceCulture);
            }
        }
        
        internal static string Backup_Audit_ObjectSentToRecipient {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectSentToRecipient", resourceCulture);
            }
        }
    }
}
