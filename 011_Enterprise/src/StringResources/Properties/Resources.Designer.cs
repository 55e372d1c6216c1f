namespace StringResources.Properties {
    public partial class Resources {
        
        public static string AttachmentFiltering_FilteringAction {
            get {
                return ResourceManager.GetString("AttachmentFiltering_FilteringAction", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_FilteringByFormat {
            get {
                return ResourceManager.GetString("AttachmentFiltering_FilteringByFormat", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_FilteringByMacro {
            get {
                return ResourceManager.GetString("AttachmentFiltering_FilteringByMacro", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_FilteringByName {
            get {
                return ResourceManager.GetString("AttachmentFiltering_FilteringByName", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_FilteringBySize {
            get {
                return ResourceManager.GetString("AttachmentFiltering_FilteringBySize", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_FilteringSettingsTitle {
            get {
                return ResourceManager.GetString("AttachmentFiltering_FilteringSettingsTitle", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_Notification_GeneralNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_GeneralNotificationBodyTemplate", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_Notification_SenderNotificationBodyTemplate {
            get {
                return ResourceManager.GetString("AttachmentFiltering_Notification_SenderNotificationBodyTemplate", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_RemovedAttachmentsTextFileContents {
            get {
                return ResourceManager.GetString("AttachmentFiltering_RemovedAttachmentsTextFileContents", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_SaveOriginalCopyToBackup {
            get {
                return ResourceManager.GetString("AttachmentFiltering_SaveOriginalCopyToBackup", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_SettingsTitle {
            get {
                return ResourceManager.GetString("AttachmentFiltering_SettingsTitle", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_TurnOnAttachmentFiltering {
            get {
                return ResourceManager.GetString("AttachmentFiltering_TurnOnAttachmentFiltering", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_WhitelistAddresses {
            get {
                return ResourceManager.GetString("AttachmentFiltering_WhitelistAddresses", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_WhitelistedRecipientAddresses {
            get {
                return ResourceManager.GetString("AttachmentFiltering_WhitelistedRecipientAddresses", resourceCulture);
            }
        }
        
        public static string AttachmentFiltering_WhitelistedSenderAddresses {
            get {
                return ResourceManager.GetString("AttachmentFiltering_WhitelistedSenderAddresses", resourceCulture);
            }
        }
        
        public static string AttachmentFilteringNotification_FormatViolation {
            get {
                return ResourceManager.GetString("AttachmentFilteringNotification_FormatViolation", resourceCulture);
            }
        }
        
        public static string AttachmentFilteringNotification_MacroViolation {
            get {
                return ResourceManager.GetString("AttachmentFilteringNotification_MacroViolation", resourceCulture);
            }
        }
        
        public static string AttachmentFilteringNotification_MaskViolation {
            get {
                return ResourceManager.GetString("AttachmentFilteringNotification_MaskViolation", resourceCulture);
            }
        }
        
        public static string AttachmentFilteringNotification_SizeViolation {
            get {
                return ResourceManager.GetString("AttachmentFilteringNotification_SizeViolation", resourceCulture);
            }
        }
        
        public static string AvBasesUpdates {
            get {
                return ResourceManager.GetString("AvBasesUpdates", resourceCulture);
            }
        }
        
        public static string AvSettings_AllMailBoxes {
            get {
                return ResourceManager.GetString("AvSettings_AllMailBoxes", resourceCulture);
            }
        }
        
        public static string AvSettings_AllStorages {
            get {
                return ResourceManager.GetString("AvSettings_AllStorages", resourceCulture);
            }
        }
        
        public static string AvSettings_BgHeader {
            get {
                return ResourceManager.GetString("AvSettings_BgHeader", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanFinishedMessage {
            get {
                return ResourceManager.GetString("AvSettings_BgScanFinishedMessage", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanHaveNotBeenPerformed {
            get {
                return ResourceManager.GetString("AvSettings_BgScanHaveNotBeenPerformed", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanInterruptedMessage {
            get {
                return ResourceManager.GetString("AvSettings_BgScanInterruptedMessage", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanIsInProcess {
            get {
                return ResourceManager.GetString("AvSettings_BgScanIsInProcess", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanIsNotAvailable {
            get {
                return ResourceManager.GetString("AvSettings_BgScanIsNotAvailable", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanMailboxScanInProgress {
            get {
                return ResourceManager.GetString("AvSettings_BgScanMailboxScanInProgress", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanMailboxScannedProgress {
            get {
                return ResourceManager.GetString("AvSettings_BgScanMailboxScannedProgress", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanPreparing {
            get {
                return ResourceManager.GetString("AvSettings_BgScanPreparing", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanProgressCountMessage {
            get {
                return ResourceManager.GetString("AvSettings_BgScanProgressCountMessage", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanPublicFolderScanInProgress {
            get {
                return ResourceManager.GetString("AvSettings_BgScanPublicFolderScanInProgress", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanPublicFolderScannedNotStarted {
            get {
                return ResourceManager.GetString("AvSettings_BgScanPublicFolderScannedNotStarted", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScanPublicFolderScannedProgress {
            get {
                return ResourceManager.GetString("AvSettings_BgScanPublicFolderScannedProgress", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScope {
            get {
                return ResourceManager.GetString("AvSettings_BgScope", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScopeDay {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeDay", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScopeDaysTillCheck {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeDaysTillCheck", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScopeScanEmailsReceivedBeforeStartBackgroundCheck {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeScanEmailsReceivedBeforeStartBackgroundCheck", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScopeScanOnlyRecentEmails {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeScanOnlyRecentEmails", resourceCulture);
            }
        }
        
        public static string AvSettings_BgScopeScanRecentEmailsDetails {
            get {
                return ResourceManager.GetString("AvSettings_BgScopeScanRecentEmailsDetails", resourceCulture);
            }
        }
        
        public static string AvSettings_BgStartNow {
            get {
                return ResourceManager.GetString("AvSettings_BgStartNow", resourceCulture);
            }
        }
        
        public static string AvSettings_BgStopNow {
            get {
                return ResourceManager.GetString("AvSettings_BgStopNow", resourceCulture);
            }
        }
        
        public static string AvSettings_CheckEmailBody {
            get {
                return ResourceManager.GetString("AvSettings_CheckEmailBody", resourceCulture);
            }
        }
        
        public static string AvSettings_Corrupted {
            get {
                return ResourceManager.GetString("AvSettings_Corrupted", resourceCulture);
            }
        }
        
        public static string AvSettings_DoNotCheckEmailsToAddresses {
            get {
                return ResourceManager.GetString("AvSettings_DoNotCheckEmailsToAddresses", resourceCulture);
            }
        }
        
        public static string AvSettings_ExcludeFileMaskEditableListTitle {
            get {
                return ResourceManager.GetString("AvSettings_ExcludeFileMaskEditableListTitle", resourceCulture);
            }
        }
        
        public static string AvSettings_ExclusionOptions {
            get {
                return ResourceManager.GetString("AvSettings_ExclusionOptions", resourceCulture);
            }
        }
        
        public static string AvSettings_HoursAfterStart {
            get {
                return ResourceManager.GetString("AvSettings_HoursAfterStart", resourceCulture);
            }
        }
        
        public static string AvSettings_LimitScanningTime {
            get {
                return ResourceManager.GetString("AvSettings_LimitScanningTime", resourceCulture);
            }
        }
        
        public static string AvSettings_LimitScanningTime1 {
            get {
                return ResourceManager.GetString("AvSettings_LimitScanningTime1", resourceCulture);
            }
        }
        
        public static string AvSettings_MailProtection {
            get {
                return ResourceManager.GetString("AvSettings_MailProtection", resourceCulture);
            }
        }
        
        public static string AvSettings_MailStorages {
            get {
                return ResourceManager.GetString("AvSettings_MailStorages", resourceCulture);
            }
        }
        
        public static string AvSettings_NestedContainersScanningSettings {
            get {
                return ResourceManager.GetString("AvSettings_NestedContainersScanningSettings", resourceCulture);
            }
        }
        
        public static string AvSettings_ProcessingRules {
            get {
                return ResourceManager.GetString("AvSettings_ProcessingRules", resourceCulture);
            }
        }
        
        public static string AvSettings_Protected {
            get {
                return ResourceManager.GetString("AvSettings_Protected", resourceCulture);
            }
        }
        
        public static string AvSettings_PublicStorages {
            get {
                return ResourceManager.GetString("AvSettings_PublicStorages", resourceCulture);
            }
        }
        
        public static string AvSettings_SaveBackup {
            get {
                return ResourceManager.GetString("AvSettings_SaveBackup", resourceCulture);
            }
        }
        
        public static string AvSettings_ScanArchives {
            get {
                return ResourceManager.GetString("AvSettings_ScanArchives", resourceCulture);
            }
        }
        
        public static string AvSettings_ScanContainers {
            get {
                return ResourceManager.GetString("AvSettings_ScanContainers", resourceCulture);
            }
        }
        
        public static string AvSettings_ScanContainersExtraInfo {
            get {
                return ResourceManager.GetString("AvSettings_ScanContainersExtraInfo", resourceCulture);
            }
        }
        
        public static string AvSettings_ScanPreferences {
            get {
                return ResourceManager.GetString("AvSettings_ScanPreferences", resourceCulture);
            }
        }
        
        public static string AvSettings_ScanThreatsInMailboxes {
            get {
                return ResourceManager.GetString("AvSettings_ScanThreatsInMailboxes", resourceCulture);
            }
        }
        
        public static string AvSettings_ScanThreatsInPublicFolders {
            get {
                return ResourceManager.GetString("AvSettings_ScanThreatsInPublicFolders", resourceCulture);
            }
        }
        
        public static string AvSettings_Threat {
            get {
                return ResourceManager.GetString("AvSettings_Threat", resourceCulture);
            }
        }
        
        public static string AvSettings_TurnOnHubProtection {
            get {
                return ResourceManager.GetString("AvSettings_TurnOnHubProtection", resourceCulture);
            }
        }
        
        public static string AvSettings_TurnOnVirusProtection {
            get {
                return ResourceManager.GetString("AvSettings_TurnOnVirusProtection", resourceCulture);
            }
        }
        
        public static string AvSettingsPane_ExternalPrefixInSubject {
            get {
                return ResourceManager.GetString("AvSettingsPane_ExternalPrefixInSubject", resourceCulture);
            }
        }
        
        public static string Backup_AccessDenied {
            get {
                return ResourceManager.GetString("Backup_AccessDenied", resourceCulture);
            }
        }
        
        public static string Backup_AntispamBlacklisted {
            get {
                return ResourceManager.GetString("Backup_AntispamBlacklisted", resourceCulture);
            }
        }
        
        public static string Backup_AntispamCheckingIsNotComplete {
            get {
                return ResourceManager.GetString("Backup_AntispamCheckingIsNotComplete", resourceCulture);
            }
        }
        
        public static string Backup_AntispamError {
            get {
                return ResourceManager.GetString("Backup_AntispamError", resourceCulture);
            }
        }
        
        public static string Backup_AntispamFormal {
            get {
                return ResourceManager.GetString("Backup_AntispamFormal", resourceCulture);
            }
        }
        
        public static string Backup_AntispamMassMail {
            get {
                return ResourceManager.GetString("Backup_AntispamMassMail", resourceCulture);
            }
        }
        
        public static string Backup_AntispamNotDetected {
            get {
                return ResourceManager.GetString("Backup_AntispamNotDetected", resourceCulture);
            }
        }
        
        public static string Backup_AntispamPhishing {
            get {
                return ResourceManager.GetString("Backup_AntispamPhishing", resourceCulture);
            }
        }
        
        public static string Backup_AntispamProbableSpam {
            get {
                return ResourceManager.GetString("Backup_AntispamProbableSpam", resourceCulture);
            }
        }
        
        public static string Backup_AntispamSpam {
            get {
                return ResourceManager.GetString("Backup_AntispamSpam", resourceCulture);
            }
        }
        
        public static string Backup_AntispamTrusted {
            get {
                return ResourceManager.GetString("Backup_AntispamTrusted", resourceCulture);
            }
        }
        
        public static string Backup_AntivirusError {
            get {
                return ResourceManager.GetString("Backup_AntivirusError", resourceCulture);
            }
        }
        
        public static string Backup_Attachment {
            get {
                return ResourceManager.GetString("Backup_Attachment", resourceCulture);
            }
        }
        
        public static string Backup_AttachmentFilterByFormatTriggered {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilterByFormatTriggered", resourceCulture);
            }
        }
        
        public static string Backup_AttachmentFilterByMacroTriggered {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilterByMacroTriggered", resourceCulture);
            }
        }
        
        public static string Backup_AttachmentFilterByMaskTriggered {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilterByMaskTriggered", resourceCulture);
            }
        }
        
        public static string Backup_AttachmentFilterBySizeTriggered {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilterBySizeTriggered", resourceCulture);
            }
        }
        
        public static string Backup_AttachmentFilteringCleaned {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilteringCleaned", resourceCulture);
            }
        }
        
        public static string Backup_AttachmentFilteringDeleted {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilteringDeleted", resourceCulture);
            }
        }
        
        public static string Backup_AttachmentFilteringSkipped {
            get {
                return ResourceManager.GetString("Backup_AttachmentFilteringSkipped", resourceCulture);
            }
        }
        
        public static string Backup_Audit_ObjectClaimedAsNotSpamSentForAnalysis {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectClaimedAsNotSpamSentForAnalysis", resourceCulture);
            }
        }
        
        public static string Backup_Audit_ObjectDeleted {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectDeleted", resourceCulture);
            }
        }
        
        public static string Backup_Audit_ObjectDeletedByProduct {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectDeletedByProduct", resourceCulture);
            }
        }
        
        public static string Backup_Audit_ObjectSavingToDiskRequested {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectSavingToDiskRequested", resourceCulture);
            }
        }
        
        public static string Backup_Audit_ObjectSentToAnalysis {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectSentToAnalysis", resourceCulture);
            }
        }
        
        public static string Backup_Audit_ObjectSentToRecipient {
            get {
                return ResourceManager.GetString("Backup_Audit_ObjectSentToRecipient", resourceCulture);
            }
        }
        
        public static string Backup_Cc {
            get {
                return ResourceManager.GetString("Backup_Cc", resourceCulture);
            }
        }
        
        public static string Backup_ClusterName {
            get {
                return ResourceManager.GetString("Backup_ClusterName", resourceCulture);
            }
        }
        
        public static string Backup_Component {
            get {
                return ResourceManager.GetString("Backup_Component", resourceCulture);
            }
        }
        
        public static string Backup_ConfirmDeletingAllObjectsMessage {
            get {
                return ResourceManager.GetString("Backup_ConfirmDeletingAllObjectsMessage", resourceCulture);
            }
        }
        
        public static string Backup_ConfirmDeletingObjectCaption {
            get {
                return ResourceManager.GetString("Backup_ConfirmDeletingObjectCaption", resourceCulture);
            }
        }
        
        public static string Backup_ConfirmDeletingObjectMessage {
            get {
                return ResourceManager.GetString("Backup_ConfirmDeletingObjectMessage", resourceCulture);
            }
        }
        
        public static string Backup_ConfirmSavingObjectFromBackupToDiskWithPotentialVirusThreat {
            get {
                return ResourceManager.GetString("Backup_ConfirmSavingObjectFromBackupToDiskWithPotentialVirusThreat", resourceCulture);
            }
        }
        
        public static string Backup_Corrupted {
            get {
                return ResourceManager.GetString("Backup_Corrupted", resourceCulture);
            }
        }
        
        public static string Backup_DateAdded {
            get {
                return ResourceManager.GetString("Backup_DateAdded", resourceCulture);
            }
        }
        
        public static string Backup_DeleteObject {
            get {
                return ResourceManager.GetString("Backup_DeleteObject", resourceCulture);
            }
        }
        
        public static string Backup_DeleteObjectDescription {
            get {
                return ResourceManager.GetString("Backup_DeleteObjectDescription", resourceCulture);
            }
        }
        
        public static string Backup_DeliverToRecipientsAttachmentNameWithMessageAttachmentFormat {
            get {
                return ResourceManager.GetString("Backup_DeliverToRecipientsAttachmentNameWithMessageAttachmentFormat", resourceCulture);
            }
        }
        
        public static string Backup_DeliverToRecipientsAttachmentNameWithMessageBodyFormat {
            get {
                return ResourceManager.GetString("Backup_DeliverToRecipientsAttachmentNameWithMessageBodyFormat", resourceCulture);
            }
        }
        
        public static string Backup_DeliverToRecipientsAttachmentNameWithWholeEmailFormat {
            get {
                return ResourceManager.GetString("Backup_DeliverToRecipientsAttachmentNameWithWholeEmailFormat", resourceCulture);
            }
        }
        
        public static string Backup_DeliverToRecipientsBody {
            get {
                return ResourceManager.GetString("Backup_DeliverToRecipientsBody", resourceCulture);
            }
        }
        
        public static string Backup_Disinfected {
            get {
                return ResourceManager.GetString("Backup_Disinfected", resourceCulture);
            }
        }
        
        public static string Backup_EngineDatabaseCreationTime {
            get {
                return ResourceManager.GetString("Backup_EngineDatabaseCreationTime", resourceCulture);
            }
        }
        
        public static string Backup_FailedToSendClaimNotSpamForAnalysis {
            get {
                return ResourceManager.GetString("Backup_FailedToSendClaimNotSpamForAnalysis", resourceCulture);
            }
        }
        
        public static string Backup_FailedToSendForAnalysis {
            get {
                return ResourceManager.GetString("Backup_FailedToSendForAnalysis", resourceCulture);
            }
        }
        
        public static string Backup_FailedToSendToRecipients_Header {
            get {
                return ResourceManager.GetString("Backup_FailedToSendToRecipients_Header", resourceCulture);
            }
        }
        
        public static string Backup_FailedToSendToRecipients_Suggestion {
            get {
                return ResourceManager.GetString("Backup_FailedToSendToRecipients_Suggestion", resourceCulture);
            }
        }
        
        public static string Backup_Filter_Size {
            get {
                return ResourceManager.GetString("Backup_Filter_Size", resourceCulture);
            }
        }
        
        public static string Backup_FilterOperation_Equals {
            get {
                return ResourceManager.GetString("Backup_FilterOperation_Equals", resourceCulture);
            }
        }
        
        public static string Backup_FilterOperation_Greater {
            get {
                return ResourceManager.GetString("Backup_FilterOperation_Greater", resourceCulture);
            }
        }
        
        public static string Backup_FilterOperation_GreaterOrEquals {
            get {
                return ResourceManager.GetString("Backup_FilterOperation_GreaterOrEquals", resourceCulture);
            }
        }
        
        public static string Backup_FilterOperation_Less {
            get {
                return ResourceManager.GetString("Backup_FilterOperation_Less", resourceCulture);
            }
        }
        
        public static string Backup_FilterOperation_LessOrEquals {
            get {
                return ResourceManager.GetString("Backup_FilterOperation_LessOrEquals", resourceCulture);
            }
        }
        
        public static string Backup_Folder {
            get {
                return ResourceManager.GetString("Backup_Folder", resourceCulture);
            }
        }
        
        public static string Backup_From {
            get {
                return ResourceManager.GetString("Backup_From", resourceCulture);
            }
        }
        
        public static string Backup_IncorrectNumberValue {
            get {
                return ResourceManager.GetString("Backup_IncorrectNumberValue", resourceCulture);
            }
        }
        
        public static string Backup_Infected {
            get {
                return ResourceManager.GetString("Backup_Infected", resourceCulture);
            }
        }
        
        public static string Backup_Message {
            get {
                return ResourceManager.GetString("Backup_Message", resourceCulture);
            }
        }
        
        public static string Backup_MessageBody {
            get {
                return ResourceManager.GetString("Backup_MessageBody", resourceCulture);
            }
        }
        
        public static string Backup_MessageId {
            get {
                return ResourceManager.GetString("Backup_MessageId", resourceCulture);
            }
        }
        
        public static string Backup_NA {
            get {
                return ResourceManager.GetString("Backup_NA", resourceCulture);
            }
        }
        
        public static string Backup_ObjectInserted {
            get {
                return ResourceManager.GetString("Backup_ObjectInserted", resourceCulture);
            }
        }
        
        public static string Backup_ObjectName {
            get {
                return ResourceManager.GetString("Backup_ObjectName", resourceCulture);
            }
        }
        
        public static string Backup_ObjectsDeletingDialogCaption {
            get {
                return ResourceManager.GetString("Backup_ObjectsDeletingDialogCaption", resourceCulture);
            }
        }
        
        public static string Backup_ObjectsInFilter {
            get {
                return ResourceManager.GetString("Backup_ObjectsInFilter", resourceCulture);
            }
        }
        
        public static string Backup_ObjectsNumber {
            get {
                return ResourceManager.GetString("Backup_ObjectsNumber", resourceCulture);
            }
        }
        
        public static string Backup_ObjectType {
            get {
                return ResourceManager.GetString("Backup_ObjectType", resourceCulture);
            }
        }
        
        public static string Backup_Path {
            get {
                return ResourceManager.GetString("Backup_Path", resourceCulture);
            }
        }
        
        public static string Backup_Profiled_SourceSelect {
            get {
                return ResourceManager.GetString("Backup_Profiled_SourceSelect", resourceCulture);
            }
        }
        
        public static string Backup_Profiled_StorageDataBaseTitle {
            get {
                return ResourceManager.GetString("Backup_Profiled_StorageDataBaseTitle", resourceCulture);
            }
        }
        
        public static string Backup_Profiled_UsedByTitle {
            get {
                return ResourceManager.GetString("Backup_Profiled_UsedByTitle", resourceCulture);
            }
        }
        
        public static string Backup_Protected {
            get {
                return ResourceManager.GetString("Backup_Protected", resourceCulture);
            }
        }
        
        public static string Backup_QuarantineID {
            get {
                return ResourceManager.GetString("Backup_QuarantineID", resourceCulture);
            }
        }
        
        public static string Backup_ScanError {
            get {
                return ResourceManager.GetString("Backup_ScanError", resourceCulture);
            }
        }
        
        public static string Backup_SendClaimNotSpamMessageCompletedSuccessfully {
            get {
                return ResourceManager.GetString("Backup_SendClaimNotSpamMessageCompletedSuccessfully", resourceCulture);
            }
        }
        
        public static string Backup_SenderType_External {
            get {
                return ResourceManager.GetString("Backup_SenderType_External", resourceCulture);
            }
        }
        
        public static string Backup_SenderType_Internal {
            get {
                return ResourceManager.GetString("Backup_SenderType_Internal", resourceCulture);
            }
        }
        
        public static string Backup_SenderTypeCaption {
            get {
                return ResourceManager.GetString("Backup_SenderTypeCaption", resourceCulture);
            }
        }
        
        public static string Backup_SendNotSpam_Agreement {
            get {
                return ResourceManager.GetString("Backup_SendNotSpam_Agreement", resourceCulture);
            }
        }
        
        public static string Backup_SendNotSpam_Agreement_AdditionalInfo {
            get {
                return ResourceManager.GetString("Backup_SendNotSpam_Agreement_AdditionalInfo", resourceCulture);
            }
        }
        
        public static string Backup_SendNotSpam_Agreement_CheckboxText {
            get {
                return ResourceManager.GetString("Backup_SendNotSpam_Agreement_CheckboxText", resourceCulture);
            }
        }
        
        public static string Backup_SendNotSpam_Agreement_DialogCaption {
            get {
                return ResourceManager.GetString("Backup_SendNotSpam_Agreement_DialogCaption", resourceCulture);
            }
        }
        
        public static string Backup_SendNotSpam_Agreement_WholeSendDescription {
            get {
                return ResourceManager.GetString("Backup_SendNotSpam_Agreement_WholeSendDescription", resourceCulture);
            }
        }
        
        public static string Backup_SendNotSpam_FromAddress {
            get {
                return ResourceManager.GetString("Backup_SendNotSpam_FromAddress", resourceCulture);
            }
        }
        
        public static string Backup_SendNotSpam_SenderAddress_ShouldBeSpecified {
            get {
                return ResourceManager.GetString("Backup_SendNotSpam_SenderAddress_ShouldBeSpecified", resourceCulture);
            }
        }
        
        public static string Backup_SendNotSpam_UserShouldAgreeWithSending {
            get {
                return ResourceManager.GetString("Backup_SendNotSpam_UserShouldAgreeWithSending", resourceCulture);
            }
        }
        
        public static string Backup_SendObjectForAnalysis {
            get {
                return ResourceManager.GetString("Backup_SendObjectForAnalysis", resourceCulture);
            }
        }
        
        public static string Backup_SendObjectForAnalysisDescription {
            get {
                return ResourceManager.GetString("Backup_SendObjectForAnalysisDescription", resourceCulture);
            }
        }
        
        public static string Backup_SendObjectsForAnalysisCompletedSuccessfully {
            get {
                return ResourceManager.GetString("Backup_SendObjectsForAnalysisCompletedSuccessfully", resourceCulture);
            }
        }
        
        public static string Backup_SendObjectsToRecipientsCompletedSuccessfully {
            get {
                return ResourceManager.GetString("Backup_SendObjectsToRecipientsCompletedSuccessfully", resourceCulture);
            }
        }
        
        public static string Backup_SendObjectsToRecipientsCompletedWhiteListsNeedToBeConfigured {
            get {
                return ResourceManager.GetString("Backup_SendObjectsToRecipientsCompletedWhiteListsNeedToBeConfigured", resourceCulture);
            }
        }
        
        public static string Backup_SendObjectToRecipients {
            get {
                return ResourceManager.GetString("Backup_SendObjectToRecipients", resourceCulture);
            }
        }
        
        public static string Backup_SendObjectToRecipientsDescription {
            get {
                return ResourceManager.GetString("Backup_SendObjectToRecipientsDescription", resourceCulture);
            }
        }
        
        public static string Backup_ServerHostName {
            get {
                return ResourceManager.GetString("Backup_ServerHostName", resourceCulture);
            }
        }
        
        public static string Backup_Size {
            get {
                return ResourceManager.GetString("Backup_Size", resourceCulture);
            }
        }
        
        public static string Backup_Source_Antiphishing {
            get {
                return ResourceManager.GetString("Backup_Source_Antiphishing", resourceCulture);
            }
        }
        
        public static string Backup_Source_Antispam {
            get {
                return ResourceManager.GetString("Backup_Source_Antispam", resourceCulture);
            }
        }
        
        public static string Backup_Source_Antivirus {
            get {
                return ResourceManager.GetString("Backup_Source_Antivirus", resourceCulture);
            }
        }
        
        public static string Backup_Source_AttachmentFilter {
            get {
                return ResourceManager.GetString("Backup_Source_AttachmentFilter", resourceCulture);
            }
        }
        
        public static string Backup_Source_DataBase_Name {
            get {
                return ResourceManager.GetString("Backup_Source_DataBase_Name", resourceCulture);
            }
        }
        
        public static string Backup_Source_DataBase_ServerInstance {
            get {
                return ResourceManager.GetString("Backup_Source_DataBase_ServerInstance", resourceCulture);
            }
        }
        
        public static string Backup_Source_Title {
            get {
                return ResourceManager.GetString("Backup_Source_Title", resourceCulture);
            }
        }
        
        public static string Backup_Source_UsedByServers {
            get {
                return ResourceManager.GetString("Backup_Source_UsedByServers", resourceCulture);
            }
        }
        
        public static string Backup_Spam {
            get {
                return ResourceManager.GetString("Backup_Spam", resourceCulture);
            }
        }
        
        public static string Backup_SpamVerdict {
            get {
                return ResourceManager.GetString("Backup_SpamVerdict", resourceCulture);
            }
        }
        
        public static string Backup_Status {
            get {
                return ResourceManager.GetString("Backup_Status", resourceCulture);
            }
        }
        
        public static string Backup_StoreObjectID {
            get {
                return ResourceManager.GetString("Backup_StoreObjectID", resourceCulture);
            }
        }
        
        public static string Backup_Subject {
            get {
                return ResourceManager.GetString("Backup_Subject", resourceCulture);
            }
        }
        
        public static string Backup_Suspicious {
            get {
                return ResourceManager.GetString("Backup_Suspicious", resourceCulture);
            }
        }
        
        public static string Backup_TheWholeStorageSize {
            get {
                return ResourceManager.GetString("Backup_TheWholeStorageSize", resourceCulture);
            }
        }
        
        public static string Backup_Threat {
            get {
                return ResourceManager.GetString("Backup_Threat", resourceCulture);
            }
        }
        
        public static string Backup_TimedOut {
            get {
                return ResourceManager.GetString("Backup_TimedOut", resourceCulture);
            }
        }
        
        public static string Backup_TimeReceived {
            get {
                return ResourceManager.GetString("Backup_TimeReceived", resourceCulture);
            }
        }
        
        public static string Backup_TimeSent {
            get {
                return ResourceManager.GetString("Backup_TimeSent", resourceCulture);
            }
        }
        
        public static string Backup_To {
            get {
                return ResourceManager.GetString("Backup_To", resourceCulture);
            }
        }
        
        public static string Backup_Total {
            get {
                return ResourceManager.GetString("Backup_Total", resourceCulture);
            }
        }
    }
}
