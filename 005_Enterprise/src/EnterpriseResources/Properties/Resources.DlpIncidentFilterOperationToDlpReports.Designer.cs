#pragma warning disable 1591

namespace EnterpriseResources.Properties {
    public partial class Resources {
        
        public static string DlpIncidentFilterOperation_DateEquals {
            get {
                return ResourceManager.GetString("DlpIncidentFilterOperation_DateEquals", resourceCulture);
            }
        }
        
        public static string DlpIncidentFilterOperation_Equals {
            get {
                return ResourceManager.GetString("DlpIncidentFilterOperation_Equals", resourceCulture);
            }
        }
        
        public static string DlpIncidentFilterOperation_NotEquals {
            get {
                return ResourceManager.GetString("DlpIncidentFilterOperation_NotEquals", resourceCulture);
            }
        }
        
        public static string DlpIncidentFilterOperation_Opened {
            get {
                return ResourceManager.GetString("DlpIncidentFilterOperation_Opened", resourceCulture);
            }
        }
        
        public static string DlpIncidentFilterOperation_Range {
            get {
                return ResourceManager.GetString("DlpIncidentFilterOperation_Range", resourceCulture);
            }
        }
        
        public static string DlpIncidentNotifier_CategoryName {
            get {
                return ResourceManager.GetString("DlpIncidentNotifier_CategoryName", resourceCulture);
            }
        }
        
        public static string DlpIncidentNotifier_Context {
            get {
                return ResourceManager.GetString("DlpIncidentNotifier_Context", resourceCulture);
            }
        }
        
        public static string DlpIncidentNotifier_IncidentDateTime {
            get {
                return ResourceManager.GetString("DlpIncidentNotifier_IncidentDateTime", resourceCulture);
            }
        }
        
        public static string DlpIncidentNotifier_IncidentId {
            get {
                return ResourceManager.GetString("DlpIncidentNotifier_IncidentId", resourceCulture);
            }
        }
        
        public static string DlpIncidentNotifier_IncidentSavingError {
            get {
                return ResourceManager.GetString("DlpIncidentNotifier_IncidentSavingError", resourceCulture);
            }
        }
        
        public static string DlpIncidentRestore_BackupFileIsCorruptedErrorMessage {
            get {
                return ResourceManager.GetString("DlpIncidentRestore_BackupFileIsCorruptedErrorMessage", resourceCulture);
            }
        }
        
        public static string DlpIncidentRestore_DoCancelIncidentsRestore {
            get {
                return ResourceManager.GetString("DlpIncidentRestore_DoCancelIncidentsRestore", resourceCulture);
            }
        }
        
        public static string DlpIncidentRestore_FailedToProcessIncidentsCount {
            get {
                return ResourceManager.GetString("DlpIncidentRestore_FailedToProcessIncidentsCount", resourceCulture);
            }
        }
        
        public static string DlpIncidentRestore_IncidentRestoreWizardTitle {
            get {
                return ResourceManager.GetString("DlpIncidentRestore_IncidentRestoreWizardTitle", resourceCulture);
            }
        }
        
        public static string DlpIncidentRestore_OveralSuccessfullyRestored {
            get {
                return ResourceManager.GetString("DlpIncidentRestore_OveralSuccessfullyRestored", resourceCulture);
            }
        }
        
        public static string DlpIncidentRestore_PrepearingForIncidentsRestore {
            get {
                return ResourceManager.GetString("DlpIncidentRestore_PrepearingForIncidentsRestore", resourceCulture);
            }
        }
        
        public static string DlpIncidentRestore_RestoreResults {
            get {
                return ResourceManager.GetString("DlpIncidentRestore_RestoreResults", resourceCulture);
            }
        }
        
        public static string DlpIncidentRestore_SkippedPreviouslyRestored {
            get {
                return ResourceManager.GetString("DlpIncidentRestore_SkippedPreviouslyRestored", resourceCulture);
            }
        }
        
        public static string DlpIncidentRestore_WaitForIncidentsRestore {
            get {
                return ResourceManager.GetString("DlpIncidentRestore_WaitForIncidentsRestore", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Action {
            get {
                return ResourceManager.GetString("DlpIncidents_Action", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Action_Allow {
            get {
                return ResourceManager.GetString("DlpIncidents_Action_Allow", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Action_Block {
            get {
                return ResourceManager.GetString("DlpIncidents_Action_Block", resourceCulture);
            }
        }
        
        public static string DlpIncidents_ArchiveButtonTooltip {
            get {
                return ResourceManager.GetString("DlpIncidents_ArchiveButtonTooltip", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Archived {
            get {
                return ResourceManager.GetString("DlpIncidents_Archived", resourceCulture);
            }
        }
        
        public static string DlpIncidents_ArchivedHistoryRecord {
            get {
                return ResourceManager.GetString("DlpIncidents_ArchivedHistoryRecord", resourceCulture);
            }
        }
        
        public static string DlpIncidents_BlockingPolicies {
            get {
                return ResourceManager.GetString("DlpIncidents_BlockingPolicies", resourceCulture);
            }
        }
        
        public static string DlpIncidents_BriefStatistics {
            get {
                return ResourceManager.GetString("DlpIncidents_BriefStatistics", resourceCulture);
            }
        }
        
        public static string DlpIncidents_ChangeStatusForAllIncidentsConfirmationQuestion {
            get {
                return ResourceManager.GetString("DlpIncidents_ChangeStatusForAllIncidentsConfirmationQuestion", resourceCulture);
            }
        }
        
        public static string DlpIncidents_ChangeStatusForSelectedIncidentsConfirmationQuestion {
            get {
                return ResourceManager.GetString("DlpIncidents_ChangeStatusForSelectedIncidentsConfirmationQuestion", resourceCulture);
            }
        }
        
        public static string DlpIncidents_CommentChanged {
            get {
                return ResourceManager.GetString("DlpIncidents_CommentChanged", resourceCulture);
            }
        }
        
        public static string DlpIncidents_CommentTextIsTooLong {
            get {
                return ResourceManager.GetString("DlpIncidents_CommentTextIsTooLong", resourceCulture);
            }
        }
        
        public static string DlpIncidents_DeleteArchived {
            get {
                return ResourceManager.GetString("DlpIncidents_DeleteArchived", resourceCulture);
            }
        }
        
        public static string DlpIncidents_DeleteArchivedConfirmation {
            get {
                return ResourceManager.GetString("DlpIncidents_DeleteArchivedConfirmation", resourceCulture);
            }
        }
        
        public static string DlpIncidents_DeleteArchivedIncidentsButtonTooltip {
            get {
                return ResourceManager.GetString("DlpIncidents_DeleteArchivedIncidentsButtonTooltip", resourceCulture);
            }
        }
        
        public static string DlpIncidents_DeletingArchived {
            get {
                return ResourceManager.GetString("DlpIncidents_DeletingArchived", resourceCulture);
            }
        }
        
        public static string DlpIncidents_DetectedProhibitedDataTypes {
            get {
                return ResourceManager.GetString("DlpIncidents_DetectedProhibitedDataTypes", resourceCulture);
            }
        }
        
        public static string DlpIncidents_DetectionContexts {
            get {
                return ResourceManager.GetString("DlpIncidents_DetectionContexts", resourceCulture);
            }
        }
        
        public static string DlpIncidents_DetectionDate {
            get {
                return ResourceManager.GetString("DlpIncidents_DetectionDate", resourceCulture);
            }
        }
        
        public static string DlpIncidents_EnterStatusChangeComment {
            get {
                return ResourceManager.GetString("DlpIncidents_EnterStatusChangeComment", resourceCulture);
            }
        }
        
        public static string DlpIncidents_EventName_ArchivingRequested {
            get {
                return ResourceManager.GetString("DlpIncidents_EventName_ArchivingRequested", resourceCulture);
            }
        }
        
        public static string DlpIncidents_HistoryHeaderWithViolatedPolicy {
            get {
                return ResourceManager.GetString("DlpIncidents_HistoryHeaderWithViolatedPolicy", resourceCulture);
            }
        }
        
        public static string DlpIncidents_HistoryRecordHeader {
            get {
                return ResourceManager.GetString("DlpIncidents_HistoryRecordHeader", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Id {
            get {
                return ResourceManager.GetString("DlpIncidents_Id", resourceCulture);
            }
        }
        
        public static string DlpIncidents_IncidentDetailsFormTitle {
            get {
                return ResourceManager.GetString("DlpIncidents_IncidentDetailsFormTitle", resourceCulture);
            }
        }
        
        public static string DlpIncidents_IncidentsFilter {
            get {
                return ResourceManager.GetString("DlpIncidents_IncidentsFilter", resourceCulture);
            }
        }
        
        public static string DlpIncidents_IncidentsList {
            get {
                return ResourceManager.GetString("DlpIncidents_IncidentsList", resourceCulture);
            }
        }
        
        public static string DlpIncidents_MetadataNotFoundMessage {
            get {
                return ResourceManager.GetString("DlpIncidents_MetadataNotFoundMessage", resourceCulture);
            }
        }
        
        public static string DlpIncidents_NodeName {
            get {
                return ResourceManager.GetString("DlpIncidents_NodeName", resourceCulture);
            }
        }
        
        public static string DlpIncidents_NonblockingPolicies {
            get {
                return ResourceManager.GetString("DlpIncidents_NonblockingPolicies", resourceCulture);
            }
        }
        
        public static string DlpIncidents_PutToArchive {
            get {
                return ResourceManager.GetString("DlpIncidents_PutToArchive", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Restore {
            get {
                return ResourceManager.GetString("DlpIncidents_Restore", resourceCulture);
            }
        }
        
        public static string DlpIncidents_RestoreArchiveButtonTooltip {
            get {
                return ResourceManager.GetString("DlpIncidents_RestoreArchiveButtonTooltip", resourceCulture);
            }
        }
        
        public static string DlpIncidents_SaveDocument {
            get {
                return ResourceManager.GetString("DlpIncidents_SaveDocument", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Severity {
            get {
                return ResourceManager.GetString("DlpIncidents_Severity", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Severity_High {
            get {
                return ResourceManager.GetString("DlpIncidents_Severity_High", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Severity_Low {
            get {
                return ResourceManager.GetString("DlpIncidents_Severity_Low", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Severity_Medium {
            get {
                return ResourceManager.GetString("DlpIncidents_Severity_Medium", resourceCulture);
            }
        }
        
        public static string DlpIncidents_SqlServerErrorMessage {
            get {
                return ResourceManager.GetString("DlpIncidents_SqlServerErrorMessage", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Status {
            get {
                return ResourceManager.GetString("DlpIncidents_Status", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Status_ClosedByOtherReason {
            get {
                return ResourceManager.GetString("DlpIncidents_Status_ClosedByOtherReason", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Status_FalsePositive {
            get {
                return ResourceManager.GetString("DlpIncidents_Status_FalsePositive", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Status_InProgress {
            get {
                return ResourceManager.GetString("DlpIncidents_Status_InProgress", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Status_New {
            get {
                return ResourceManager.GetString("DlpIncidents_Status_New", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Status_NotAnIncident {
            get {
                return ResourceManager.GetString("DlpIncidents_Status_NotAnIncident", resourceCulture);
            }
        }
        
        public static string DlpIncidents_Status_ResolvedIssue {
            get {
                return ResourceManager.GetString("DlpIncidents_Status_ResolvedIssue", resourceCulture);
            }
        }
        
        public static string DlpIncidents_StatusChangeComment {
            get {
                return ResourceManager.GetString("DlpIncidents_StatusChangeComment", resourceCulture);
            }
        }
        
        public static string DlpIncidents_StatusChangeCommentTextIsTooLong {
            get {
                return ResourceManager.GetString("DlpIncidents_StatusChangeCommentTextIsTooLong", resourceCulture);
            }
        }
        
        public static string DlpIncidents_StatusChangedCommentText {
            get {
                return ResourceManager.GetString("DlpIncidents_StatusChangedCommentText", resourceCulture);
            }
        }
        
        public static string DlpIncidents_StatusChangedText {
            get {
                return ResourceManager.GetString("DlpIncidents_StatusChangedText", resourceCulture);
            }
        }
        
        public static string DlpIncidents_StatusUpdateDialogCaption {
            get {
                return ResourceManager.GetString("DlpIncidents_StatusUpdateDialogCaption", resourceCulture);
            }
        }
        
        public static string DlpIncidents_ThereAreMoreDetectionContexts {
            get {
                return ResourceManager.GetString("DlpIncidents_ThereAreMoreDetectionContexts", resourceCulture);
            }
        }
        
        public static string DlpIncidents_UpdateAllIncidents {
            get {
                return ResourceManager.GetString("DlpIncidents_UpdateAllIncidents", resourceCulture);
            }
        }
        
        public static string DlpIncidents_UpdateMultipleIncidentsStatusMenuItem1 {
            get {
                return ResourceManager.GetString("DlpIncidents_UpdateMultipleIncidentsStatusMenuItem1", resourceCulture);
            }
        }
        
        public static string DlpIncidents_UpdateSelectedIncidents {
            get {
                return ResourceManager.GetString("DlpIncidents_UpdateSelectedIncidents", resourceCulture);
            }
        }
        
        public static string DlpIncidents_UpdateSingleIncidentStatusMenuItem {
            get {
                return ResourceManager.GetString("DlpIncidents_UpdateSingleIncidentStatusMenuItem", resourceCulture);
            }
        }
        
        public static string DlpIncidents_UpdateStatus {
            get {
                return ResourceManager.GetString("DlpIncidents_UpdateStatus", resourceCulture);
            }
        }
        
        public static string DlpIncidents_UpdatingIncident {
            get {
                return ResourceManager.GetString("DlpIncidents_UpdatingIncident", resourceCulture);
            }
        }
        
        public static string DlpIncidents_ViolatedPolicies {
            get {
                return ResourceManager.GetString("DlpIncidents_ViolatedPolicies", resourceCulture);
            }
        }
        
        public static string DlpIncidentsArchiving_FilePath {
            get {
                return ResourceManager.GetString("DlpIncidentsArchiving_FilePath", resourceCulture);
            }
        }
        
        public static string DlpIncidentsBackup_ArchivedIncidentsInReportWarning {
            get {
                return ResourceManager.GetString("DlpIncidentsBackup_ArchivedIncidentsInReportWarning", resourceCulture);
            }
        }
        
        public static string DlpIncidentsBackup_ArchiveFileFilter {
            get {
                return ResourceManager.GetString("DlpIncidentsBackup_ArchiveFileFilter", resourceCulture);
            }
        }
        
        public static string DlpIncidentsBackup_ArchiveFilePathNotSpecified {
            get {
                return ResourceManager.GetString("DlpIncidentsBackup_ArchiveFilePathNotSpecified", resourceCulture);
            }
        }
        
        public static string DlpIncidentsBackup_FromDataShouldBeBeforeToDate {
            get {
                return ResourceManager.GetString("DlpIncidentsBackup_FromDataShouldBeBeforeToDate", resourceCulture);
            }
        }
        
        public static string DlpIncidentsBackup_ImpossibleToBackupBecauseOfEmptyIncidentsList {
            get {
                return ResourceManager.GetString("DlpIncidentsBackup_ImpossibleToBackupBecauseOfEmptyIncidentsList", resourceCulture);
            }
        }
        
        public static string DlpIncidentsBackup_NumberOfIncidentsWarning {
            get {
                return ResourceManager.GetString("DlpIncidentsBackup_NumberOfIncidentsWarning", resourceCulture);
            }
        }
        
        public static string DlpIncidentsDefaultFilters_ByThisCategory {
            get {
                return ResourceManager.GetString("DlpIncidentsDefaultFilters_ByThisCategory", resourceCulture);
            }
        }
        
        public static string DlpIncidentsDefaultFilters_ByThisPolicy {
            get {
                return ResourceManager.GetString("DlpIncidentsDefaultFilters_ByThisPolicy", resourceCulture);
            }
        }
        
        public static string DlpIncidentsFilters_FindIncidentsLikeThis {
            get {
                return ResourceManager.GetString("DlpIncidentsFilters_FindIncidentsLikeThis", resourceCulture);
            }
        }
        
        public static string DlpIncidentsList_Action_Allow {
            get {
                return ResourceManager.GetString("DlpIncidentsList_Action_Allow", resourceCulture);
            }
        }
        
        public static string DlpIncidentsList_Action_Block {
            get {
                return ResourceManager.GetString("DlpIncidentsList_Action_Block", resourceCulture);
            }
        }
        
        public static string DlpIncidentsRestore_AllIncidents {
            get {
                return ResourceManager.GetString("DlpIncidentsRestore_AllIncidents", resourceCulture);
            }
        }
        
        public static string DlpIncidentsRestore_Period {
            get {
                return ResourceManager.GetString("DlpIncidentsRestore_Period", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_Caption {
            get {
                return ResourceManager.GetString("DlpKpiReport_Caption", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_CleanObjects {
            get {
                return ResourceManager.GetString("DlpKpiReport_CleanObjects", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_Count {
            get {
                return ResourceManager.GetString("DlpKpiReport_Count", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_Detects {
            get {
                return ResourceManager.GetString("DlpKpiReport_Detects", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_Errors {
            get {
                return ResourceManager.GetString("DlpKpiReport_Errors", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_NoPolicyApplicableObjects {
            get {
                return ResourceManager.GetString("DlpKpiReport_NoPolicyApplicableObjects", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_Percentage {
            get {
                return ResourceManager.GetString("DlpKpiReport_Percentage", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_PolicyApplicableObjects {
            get {
                return ResourceManager.GetString("DlpKpiReport_PolicyApplicableObjects", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_ProcessedObjects {
            get {
                return ResourceManager.GetString("DlpKpiReport_ProcessedObjects", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_Timeouts {
            get {
                return ResourceManager.GetString("DlpKpiReport_Timeouts", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_Total {
            get {
                return ResourceManager.GetString("DlpKpiReport_Total", resourceCulture);
            }
        }
        
        public static string DlpKpiReport_ViolationsByCategories {
            get {
                return ResourceManager.GetString("DlpKpiReport_ViolationsByCategories", resourceCulture);
            }
        }
        
        public static string DlpNotification_DlpVendorCategoriesWereAddedEventLogMessage {
            get {
                return ResourceManager.GetString("DlpNotification_DlpVendorCategoriesWereAddedEventLogMessage", resourceCulture);
            }
        }
        
        public static string DlpNotification_DlpVendorCategoriesWereAddedMessageBody {
            get {
                return ResourceManager.GetString("DlpNotification_DlpVendorCategoriesWereAddedMessageBody", resourceCulture);
            }
        }
        
        public static string DlpNotification_DlpVendorCategoriesWereAddedMessageSubject {
            get {
                return ResourceManager.GetString("DlpNotification_DlpVendorCategoriesWereAddedMessageSubject", resourceCulture);
            }
        }
        
        public static string DlpNotification_DlpVendorCategory {
            get {
                return ResourceManager.GetString("DlpNotification_DlpVendorCategory", resourceCulture);
            }
        }
        
        public static string DlpNotification_SendEmailNotificationToAdditionalRecipients {
            get {
                return ResourceManager.GetString("DlpNotification_SendEmailNotificationToAdditionalRecipients", resourceCulture);
            }
        }
        
        public static string DlpNotification_SendEmailNotificationToSecurityOfficer {
            get {
                return ResourceManager.GetString("DlpNotification_SendEmailNotificationToSecurityOfficer", resourceCulture);
            }
        }
        
        public static string DlpNotifications_DialogHeader {
            get {
                return ResourceManager.GetString("DlpNotifications_DialogHeader", resourceCulture);
            }
        }
        
        public static string DlpNotifications_DlpCategoriesAddedNotificationError {
            get {
                return ResourceManager.GetString("DlpNotifications_DlpCategoriesAddedNotificationError", resourceCulture);
            }
        }
        
        public static string DlpNotifications_DlpDisabledNotificationError {
            get {
                return ResourceManager.GetString("DlpNotifications_DlpDisabledNotificationError", resourceCulture);
            }
        }
        
        public static string DlpNotifications_DlpEnabledNotificationError {
            get {
                return ResourceManager.GetString("DlpNotifications_DlpEnabledNotificationError", resourceCulture);
            }
        }
        
        public static string DlpNotifications_DlpIncidentNotificationError {
            get {
                return ResourceManager.GetString("DlpNotifications_DlpIncidentNotificationError", resourceCulture);
            }
        }
        
        public static string DlpNotifications_EnterSecurityOfficersEmailsMessage {
            get {
                return ResourceManager.GetString("DlpNotifications_EnterSecurityOfficersEmailsMessage", resourceCulture);
            }
        }
        
        public static string DlpNotifications_NotificationFailureBecauseOfSecurityOfficerEmailsNotConfigured {
            get {
                return ResourceManager.GetString("DlpNotifications_NotificationFailureBecauseOfSecurityOfficerEmailsNotConfigured", resourceCulture);
            }
        }
        
        public static string DlpNotifications_NotifyAboutCategoriesUpdate {
            get {
                return ResourceManager.GetString("DlpNotifications_NotifyAboutCategoriesUpdate", resourceCulture);
            }
        }
        
        public static string DlpNotifications_SecurityOfficersEmailsDescription {
            get {
                return ResourceManager.GetString("DlpNotifications_SecurityOfficersEmailsDescription", resourceCulture);
            }
        }
        
        public static string DlpPoliciesStatisticsReport_ClosedByOtherReasonColumn {
            get {
                return ResourceManager.GetString("DlpPoliciesStatisticsReport_ClosedByOtherReasonColumn", resourceCulture);
            }
        }
        
        public static string DlpPoliciesStatisticsReport_FalsePositiveColumn {
            get {
                return ResourceManager.GetString("DlpPoliciesStatisticsReport_FalsePositiveColumn", resourceCulture);
            }
        }
        
        public static string DlpPoliciesStatisticsReport_InProgressColumn {
            get {
                return ResourceManager.GetString("DlpPoliciesStatisticsReport_InProgressColumn", resourceCulture);
            }
        }
        
        public static string DlpPoliciesStatisticsReport_NewColumn {
            get {
                return ResourceManager.GetString("DlpPoliciesStatisticsReport_NewColumn", resourceCulture);
            }
        }
        
        public static string DlpPoliciesStatisticsReport_NotAnIncidentColumn {
            get {
                return ResourceManager.GetString("DlpPoliciesStatisticsReport_NotAnIncidentColumn", resourceCulture);
            }
        }
        
        public static string DlpPoliciesStatisticsReport_ResolvedIssueColumn {
            get {
                return ResourceManager.GetString("DlpPoliciesStatisticsReport_ResolvedIssueColumn", resourceCulture);
            }
        }
        
        public static string DlpPoliciesStatisticsReport_TableHeader {
            get {
                return ResourceManager.GetString("DlpPoliciesStatisticsReport_TableHeader", resourceCulture);
            }
        }
        
        public static string DlpPoliciesStatisticsReport_Total {
            get {
                return ResourceManager.GetString("DlpPoliciesStatisticsReport_Total", resourceCulture);
            }
        }
        
        public static string DlpPoliciesStatisticsReport_TotalColumn {
            get {
                return ResourceManager.GetString("DlpPoliciesStatisticsReport_TotalColumn", resourceCulture);
            }
        }
        
        public static string DlpPolicy_Action {
            get {
                return ResourceManager.GetString("DlpPolicy_Action", resourceCulture);
            }
        }
        
        public static string DlpPolicy_ActionTabHeader {
            get {
                return ResourceManager.GetString("DlpPolicy_ActionTabHeader", resourceCulture);
            }
        }
        
        public static string DlpPolicy_AddDialogCaption {
            get {
                return ResourceManager.GetString("DlpPolicy_AddDialogCaption", resourceCulture);
            }
        }
        
        public static string DlpPolicy_AssociatedCategory {
            get {
                return ResourceManager.GetString("DlpPolicy_AssociatedCategory", resourceCulture);
            }
        }
        
        public static string DlpPolicy_AttachObjectToIncident {
            get {
                return ResourceManager.GetString("DlpPolicy_AttachObjectToIncident", resourceCulture);
            }
        }
        
        public static string DlpPolicy_BlockObjectsAction {
            get {
                return ResourceManager.GetString("DlpPolicy_BlockObjectsAction", resourceCulture);
            }
        }
        
        public static string DlpPolicy_DefaultName {
            get {
                return ResourceManager.GetString("DlpPolicy_DefaultName", resourceCulture);
            }
        }
        
        public static string DlpPolicy_DeletePolicyConfirmation {
            get {
                return ResourceManager.GetString("DlpPolicy_DeletePolicyConfirmation", resourceCulture);
            }
        }
        
        public static string DlpPolicy_InterruptCreationConfirmation {
            get {
                return ResourceManager.GetString("DlpPolicy_InterruptCreationConfirmation", resourceCulture);
            }
        }
        
        public static string DlpPolicy_Name {
            get {
                return ResourceManager.GetString("DlpPolicy_Name", resourceCulture);
            }
        }
        
        public static string DlpPolicy_NameAlreadyExists {
            get {
                return ResourceManager.GetString("DlpPolicy_NameAlreadyExists", resourceCulture);
            }
        }
        
        public static string DlpPolicy_NameEmpty {
            get {
                return ResourceManager.GetString("DlpPolicy_NameEmpty", resourceCulture);
            }
        }
        
        public static string DlpPolicy_NeedToSendEmailNotification {
            get {
                return ResourceManager.GetString("DlpPolicy_NeedToSendEmailNotification", resourceCulture);
            }
        }
        
        public static string DlpPolicy_NoSenderSelected {
            get {
                return ResourceManager.GetString("DlpPolicy_NoSenderSelected", resourceCulture);
            }
        }
        
        public static string DlpPolicy_NotificationReceivers_Manager {
            get {
                return ResourceManager.GetString("DlpPolicy_NotificationReceivers_Manager", resourceCulture);
            }
        }
        
        public static string DlpPolicy_NotificationReceivers_Violator {
            get {
                return ResourceManager.GetString("DlpPolicy_NotificationReceivers_Violator", resourceCulture);
            }
        }
        
        public static string DlpPolicy_PolicyActionEwsWarrning {
            get {
                return ResourceManager.GetString("DlpPolicy_PolicyActionEwsWarrning", resourceCulture);
            }
        }
        
        public static string DlpPolicy_PolicyNameIsTooLong {
            get {
                return ResourceManager.GetString("DlpPolicy_PolicyNameIsTooLong", resourceCulture);
            }
        }
        
        public static string DlpPolicy_RegulationReferenceText {
            get {
                return ResourceManager.GetString("DlpPolicy_RegulationReferenceText", resourceCulture);
            }
        }
        
        public static string DlpPolicy_RegulationReferenceTextIsTooLong {
            get {
                return ResourceManager.GetString("DlpPolicy_RegulationReferenceTextIsTooLong", resourceCulture);
            }
        }
        
        public static string DlpPolicy_RemovingPolicyMessage {
            get {
                return ResourceManager.GetString("DlpPolicy_RemovingPolicyMessage", resourceCulture);
            }
        }
        
        public static string DlpPolicy_Sevinity {
            get {
                return ResourceManager.GetString("DlpPolicy_Sevinity", resourceCulture);
            }
        }
        
        public static string DlpPolicy_SkipObjects {
            get {
                return ResourceManager.GetString("DlpPolicy_SkipObjects", resourceCulture);
            }
        }
        
        public static string DlpPolicy_WriteEventToEventLog {
            get {
                return ResourceManager.GetString("DlpPolicy_WriteEventToEventLog", resourceCulture);
            }
        }
        
        public static string DlpPolicyAddWizard_EnablePolicy {
            get {
                return ResourceManager.GetString("DlpPolicyAddWizard_EnablePolicy", resourceCulture);
            }
        }
        
        public static string DlpPolicyDescription_PolicyIsDisabled {
            get {
                return ResourceManager.GetString("DlpPolicyDescription_PolicyIsDisabled", resourceCulture);
            }
        }
        
        public static string DlpPolicyEditDialog_EnablePolicy {
            get {
                return ResourceManager.GetString("DlpPolicyEditDialog_EnablePolicy", resourceCulture);
            }
        }
        
        public static string DlpPolicyEditingDialog_ActionsTabCaption {
            get {
                return ResourceManager.GetString("DlpPolicyEditingDialog_ActionsTabCaption", resourceCulture);
            }
        }
        
        public static string DlpPolicyEditingDialog_Capture {
            get {
                return ResourceManager.GetString("DlpPolicyEditingDialog_Capture", resourceCulture);
            }
        }
        
        public static string DlpPolicyEditingDialog_Policy {
            get {
                return ResourceManager.GetString("DlpPolicyEditingDialog_Policy", resourceCulture);
            }
        }
        
        public static string DlpPolicyEditingDialog_SeverityTitle {
            get {
                return ResourceManager.GetString("DlpPolicyEditingDialog_SeverityTitle", resourceCulture);
            }
        }
        
        public static string DlpPolicyPreview_ExcludedUsers {
            get {
                return ResourceManager.GetString("DlpPolicyPreview_ExcludedUsers", resourceCulture);
            }
        }
        
        public static string DlpPolicyPreview_SendNotification {
            get {
                return ResourceManager.GetString("DlpPolicyPreview_SendNotification", resourceCulture);
            }
        }
        
        public static string DlpReport_AllCategories {
            get {
                return ResourceManager.GetString("DlpReport_AllCategories", resourceCulture);
            }
        }
        
        public static string DlpReport_AllCategoriesAndPolicies {
            get {
                return ResourceManager.GetString("DlpReport_AllCategoriesAndPolicies", resourceCulture);
            }
        }
        
        public static string DlpReport_FastReportName {
            get {
                return ResourceManager.GetString("DlpReport_FastReportName", resourceCulture);
            }
        }
        
        public static string DlpReport_ReportTimePeriod {
            get {
                return ResourceManager.GetString("DlpReport_ReportTimePeriod", resourceCulture);
            }
        }
        
        public static string DlpReport_SelectedIncidentsStatuses {
            get {
                return ResourceManager.GetString("DlpReport_SelectedIncidentsStatuses", resourceCulture);
            }
        }
        
        public static string DlpReport_SelectedUsersAndGroups {
            get {
                return ResourceManager.GetString("DlpReport_SelectedUsersAndGroups", resourceCulture);
            }
        }
        
        public static string DlpReports_AdditionalSettingsTabCaption {
            get {
                return ResourceManager.GetString("DlpReports_AdditionalSettingsTabCaption", resourceCulture);
            }
        }
        
        public static string DlpReports_AllCategoriesIncludingRemoved {
            get {
                return ResourceManager.GetString("DlpReports_AllCategoriesIncludingRemoved", resourceCulture);
            }
        }
        
        public static string DlpReports_AllDlpIncidentStatuses {
            get {
                return ResourceManager.GetString("DlpReports_AllDlpIncidentStatuses", resourceCulture);
            }
        }
        
        public static string DlpReports_AllPoliciesAndCategoriesIncludingRemoved {
            get {
                return ResourceManager.GetString("DlpReports_AllPoliciesAndCategoriesIncludingRemoved", resourceCulture);
            }
        }
        
        public static string DlpReports_AnyUsersFromAd {
            get {
                return ResourceManager.GetString("DlpReports_AnyUsersFromAd", resourceCulture);
            }
        }
    }
}

#pragma warning restore
