namespace EnterpriseResources.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EnterpriseResources.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ActionStep_CompletedWithError {
            get {
                return ResourceManager.GetString("ActionStep_CompletedWithError", resourceCulture);
            }
        }
        
        public static string ActionStep_CompletedWithSpecifiedError {
            get {
                return ResourceManager.GetString("ActionStep_CompletedWithSpecifiedError", resourceCulture);
            }
        }
        
        public static string ActiveDirectory_CurrentComputerNotFound {
            get {
                return ResourceManager.GetString("ActiveDirectory_CurrentComputerNotFound", resourceCulture);
            }
        }
        
        public static string ActiveDirectory_EmptyUserDisplayName {
            get {
                return ResourceManager.GetString("ActiveDirectory_EmptyUserDisplayName", resourceCulture);
            }
        }
        
        public static string ActiveDirectory_GroupIsProhibitedInObjectPicker {
            get {
                return ResourceManager.GetString("ActiveDirectory_GroupIsProhibitedInObjectPicker", resourceCulture);
            }
        }
        
        public static string ActiveDirectory_GroupWasNotFound {
            get {
                return ResourceManager.GetString("ActiveDirectory_GroupWasNotFound", resourceCulture);
            }
        }
        
        public static string ActiveDirectory_SeveralGroupsWereFound {
            get {
                return ResourceManager.GetString("ActiveDirectory_SeveralGroupsWereFound", resourceCulture);
            }
        }
        
        public static string ActiveDirectory_UserWasNotFound {
            get {
                return ResourceManager.GetString("ActiveDirectory_UserWasNotFound", resourceCulture);
            }
        }
        
        public static string AdditionalAddressesNotSpecifiedErrorMessage {
            get {
                return ResourceManager.GetString("AdditionalAddressesNotSpecifiedErrorMessage", resourceCulture);
            }
        }
        
        public static string AdminConsole_AccessDeniedHeader {
            get {
                return ResourceManager.GetString("AdminConsole_AccessDeniedHeader", resourceCulture);
            }
        }
        
        public static string AdminConsole_ConnectionToServerFailedMessage {
            get {
                return ResourceManager.GetString("AdminConsole_ConnectionToServerFailedMessage", resourceCulture);
            }
        }
        
        public static string AdminConsole_ProductNameBottom {
            get {
                return ResourceManager.GetString("AdminConsole_ProductNameBottom", resourceCulture);
            }
        }
        
        public static string AdminConsole_ProductNameTop {
            get {
                return ResourceManager.GetString("AdminConsole_ProductNameTop", resourceCulture);
            }
        }
        
        public static string AdObjectsList_ObjectCannotBeResolved {
            get {
                return ResourceManager.GetString("AdObjectsList_ObjectCannotBeResolved", resourceCulture);
            }
        }
        
        public static string AdObjectsList_ObjectResolving {
            get {
                return ResourceManager.GetString("AdObjectsList_ObjectResolving", resourceCulture);
            }
        }
        
        public static string AdvancedProtection_AuthorizationNode {
            get {
                return ResourceManager.GetString("AdvancedProtection_AuthorizationNode", resourceCulture);
            }
        }
        
        public static string AdvancedProtection_AuthorizationOk {
            get {
                return ResourceManager.GetString("AdvancedProtection_AuthorizationOk", resourceCulture);
            }
        }
        
        public static string AdvancedProtection_EnterPassword {
            get {
                return ResourceManager.GetString("AdvancedProtection_EnterPassword", resourceCulture);
            }
        }
        
        public static string AdvancedProtection_PasswordInvalid {
            get {
                return ResourceManager.GetString("AdvancedProtection_PasswordInvalid", resourceCulture);
            }
        }
        
        public static string Antivirus_BackgroundScanTask {
            get {
                return ResourceManager.GetString("Antivirus_BackgroundScanTask", resourceCulture);
            }
        }
        
        public static string Antivirus_ThreatsSeparator {
            get {
                return ResourceManager.GetString("Antivirus_ThreatsSeparator", resourceCulture);
            }
        }
        
        public static string Backup_Additionally {
            get {
                return ResourceManager.GetString("Backup_Additionally", resourceCulture);
            }
        }
        
        public static string Backup_BackupOperationsNothingToDo {
            get {
                return ResourceManager.GetString("Backup_BackupOperationsNothingToDo", resourceCulture);
            }
        }
        
        public static string Backup_BackupOperationsPreparing {
            get {
                return ResourceManager.GetString("Backup_BackupOperationsPreparing", resourceCulture);
            }
        }
        
        public static string Backup_ClaimNotSpam {
            get {
                return ResourceManager.GetString("Backup_ClaimNotSpam", resourceCulture);
            }
        }
        
        public static string Backup_ClaimNotSpamDescription {
            get {
                return ResourceManager.GetString("Backup_ClaimNotSpamDescription", resourceCulture);
            }
        }
        
        public static string Backup_CurrentPageShouldBeBetween {
            get {
                return ResourceManager.GetString("Backup_CurrentPageShouldBeBetween", resourceCulture);
            }
        }
        
        public static string Backup_CurrentPageShouldNotBeNegative {
            get {
                return ResourceManager.GetString("Backup_CurrentPageShouldNotBeNegative", resourceCulture);
            }
        }
        
        public static string Backup_DeleteEverything {
            get {
                return ResourceManager.GetString("Backup_DeleteEverything", resourceCulture);
            }
        }
        
        public static string Backup_DeliverToRecipients {
            get {
                return ResourceManager.GetString("Backup_DeliverToRecipients", resourceCulture);
            }
        }
        
        public static string Backup_EmailPropertiesDescription {
            get {
                return ResourceManager.GetString("Backup_EmailPropertiesDescription", resourceCulture);
            }
        }
        
        public static string Backup_Filter {
            get {
                return ResourceManager.GetString("Backup_Filter", resourceCulture);
            }
        }
        
        public static string Backup_FullnessDecisionExplanation {
            get {
                return ResourceManager.GetString("Backup_FullnessDecisionExplanation", resourceCulture);
            }
        }
        
        public static string Backup_ObjectsInFilterSummaryTemplate {
            get {
                return ResourceManager.GetString("Backup_ObjectsInFilterSummaryTemplate", resourceCulture);
            }
        }
        
        public static string Backup_ObjectStreamFilePathDialogTitle {
            get {
                return ResourceManager.GetString("Backup_ObjectStreamFilePathDialogTitle", resourceCulture);
            }
        }
        
        public static string Backup_ObjectWasNotSavedToDisk {
            get {
                return ResourceManager.GetString("Backup_ObjectWasNotSavedToDisk", resourceCulture);
            }
        }
        
        public static string Backup_RestrictStorageDuration {
            get {
                return ResourceManager.GetString("Backup_RestrictStorageDuration", resourceCulture);
            }
        }
        
        public static string Backup_RestrictStorageSize {
            get {
                return ResourceManager.GetString("Backup_RestrictStorageSize", resourceCulture);
            }
        }
        
        public static string Backup_SaveObjectToDisk {
            get {
                return ResourceManager.GetString("Backup_SaveObjectToDisk", resourceCulture);
            }
        }
        
        public static string Backup_SaveObjectToDiskDescription {
            get {
                return ResourceManager.GetString("Backup_SaveObjectToDiskDescription", resourceCulture);
            }
        }
        
        public static string Backup_SaveObjectToDiskSucceded {
            get {
                return ResourceManager.GetString("Backup_SaveObjectToDiskSucceded", resourceCulture);
            }
        }
        
        public static string Backup_StorageDurationRestrictionDetails {
            get {
                return ResourceManager.GetString("Backup_StorageDurationRestrictionDetails", resourceCulture);
            }
        }
        
        public static string Backup_StorageSizeRestrictionDetails {
            get {
                return ResourceManager.GetString("Backup_StorageSizeRestrictionDetails", resourceCulture);
            }
        }
        
        public static string Backup_StoreIsAlmostFullWarning {
            get {
                return ResourceManager.GetString("Backup_StoreIsAlmostFullWarning", resourceCulture);
            }
        }
        
        public static string Backup_StoreIsFullError {
            get {
                return ResourceManager.GetString("Backup_StoreIsFullError", resourceCulture);
            }
        }
        
        public static string Backup_SubsystemName {
            get {
                return ResourceManager.GetString("Backup_SubsystemName", resourceCulture);
            }
        }
        
        public static string Backup_TotalSummaryTemplate {
            get {
                return ResourceManager.GetString("Backup_TotalSummaryTemplate", resourceCulture);
            }
        }
        
        public static string Backup_XDays {
            get {
                return ResourceManager.GetString("Backup_XDays", resourceCulture);
            }
        }
        
        public static string Bootstrapper_EarlyOperatingSystem {
            get {
                return ResourceManager.GetString("Bootstrapper_EarlyOperatingSystem", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecute0 {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecute0", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteAccessDenied {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteAccessDenied", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteAssocIncomplete {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteAssocIncomplete", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteBadFormat {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteBadFormat", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteDdeBusy {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteDdeBusy", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteDdeFail {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteDdeFail", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteDdeTimeout {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteDdeTimeout", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteDllNotFound {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteDllNotFound", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteFileNotFound {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteFileNotFound", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteFnf {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteFnf", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteNoAssoc {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteNoAssoc", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteNoExplanation {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteNoExplanation", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteOom {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteOom", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecutePathNotFound {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecutePathNotFound", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecutePnf {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecutePnf", resourceCulture);
            }
        }
        
        public static string Bootstrapper_ShellExecuteShare {
            get {
                return ResourceManager.GetString("Bootstrapper_ShellExecuteShare", resourceCulture);
            }
        }
        
        public static string Bootstrapper_UnknownError {
            get {
                return ResourceManager.GetString("Bootstrapper_UnknownError", resourceCulture);
            }
        }
        
        public static string Bootstrapper_Win32ApiErrorHeader {
            get {
                return ResourceManager.GetString("Bootstrapper_Win32ApiErrorHeader", resourceCulture);
            }
        }
        
        public static string BusyPane_Header {
            get {
                return ResourceManager.GetString("BusyPane_Header", resourceCulture);
            }
        }
        
        public static string Common_Account {
            get {
                return ResourceManager.GetString("Common_Account", resourceCulture);
            }
        }
        
        public static string Common_Add {
            get {
                return ResourceManager.GetString("Common_Add", resourceCulture);
            }
        }
        
        public static string Common_AddExclusion {
            get {
                return ResourceManager.GetString("Common_AddExclusion", resourceCulture);
            }
        }
        
        public static string Common_Administrator {
            get {
                return ResourceManager.GetString("Common_Administrator", resourceCulture);
            }
        }
        
        public static string Common_Apply {
            get {
                return ResourceManager.GetString("Common_Apply", resourceCulture);
            }
        }
        
        public static string Common_B {
            get {
                return ResourceManager.GetString("Common_B", resourceCulture);
            }
        }
        
        public static string Common_Back {
            get {
                return ResourceManager.GetString("Common_Back", resourceCulture);
            }
        }
        
        public static string Common_Browse {
            get {
                return ResourceManager.GetString("Common_Browse", resourceCulture);
            }
        }
        
        public static string Common_Cancel {
            get {
                return ResourceManager.GetString("Common_Cancel", resourceCulture);
            }
        }
        
        public static string Common_ChooseColumnsToShow {
            get {
                return ResourceManager.GetString("Common_ChooseColumnsToShow", resourceCulture);
            }
        }
        
        public static string Common_ChooseColumnsToShownButtonCaption {
            get {
                return ResourceManager.GetString("Common_ChooseColumnsToShownButtonCaption", resourceCulture);
            }
        }
        
        public static string Common_Close {
            get {
                return ResourceManager.GetString("Common_Close", resourceCulture);
            }
        }
        
        public static string Common_CollapseAll {
            get {
                return ResourceManager.GetString("Common_CollapseAll", resourceCulture);
            }
        }
        
        public static string Common_Colon {
            get {
                return ResourceManager.GetString("Common_Colon", resourceCulture);
            }
        }
        
        public static string Common_Confirmation {
            get {
                return ResourceManager.GetString("Common_Confirmation", resourceCulture);
            }
        }
        
        public static string Common_Copy {
            get {
                return ResourceManager.GetString("Common_Copy", resourceCulture);
            }
        }
        
        public static string Common_DataStoragePolicies {
            get {
                return ResourceManager.GetString("Common_DataStoragePolicies", resourceCulture);
            }
        }
        
        public static string Common_DatePickerWatermark {
            get {
                return ResourceManager.GetString("Common_DatePickerWatermark", resourceCulture);
            }
        }
        
        public static string Common_Delete {
            get {
                return ResourceManager.GetString("Common_Delete", resourceCulture);
            }
        }
        
        public static string Common_Down {
            get {
                return ResourceManager.GetString("Common_Down", resourceCulture);
            }
        }
        
        public static string Common_Edit {
            get {
                return ResourceManager.GetString("Common_Edit", resourceCulture);
            }
        }
        
        public static string Common_EditableListDuplicatesNotAdded {
            get {
                return ResourceManager.GetString("Common_EditableListDuplicatesNotAdded", resourceCulture);
            }
        }
        
        public static string Common_EditableListImportContentError {
            get {
                return ResourceManager.GetString("Common_EditableListImportContentError", resourceCulture);
            }
        }
        
        public static string Common_ExpandAll {
            get {
                return ResourceManager.GetString("Common_ExpandAll", resourceCulture);
            }
        }
        
        public static string Common_FileDialogAllFilesFilter {
            get {
                return ResourceManager.GetString("Common_FileDialogAllFilesFilter", resourceCulture);
            }
        }
        
        public static string Common_Find {
            get {
                return ResourceManager.GetString("Common_Find", resourceCulture);
            }
        }
        
        public static string Common_Finish {
            get {
                return ResourceManager.GetString("Common_Finish", resourceCulture);
            }
        }
        
        public static string Common_Gb {
            get {
                return ResourceManager.GetString("Common_Gb", resourceCulture);
            }
        }
        
        public static string Common_GeneralErrorMessage {
            get {
                return ResourceManager.GetString("Common_GeneralErrorMessage", resourceCulture);
            }
        }
        
        public static string Common_Hide {
            get {
                return ResourceManager.GetString("Common_Hide", resourceCulture);
            }
        }
        
        public static string Common_Kb {
            get {
                return ResourceManager.GetString("Common_Kb", resourceCulture);
            }
        }
        
        public static string Common_LoadingData {
            get {
                return ResourceManager.GetString("Common_LoadingData", resourceCulture);
            }
        }
        
        public static string Common_Mb {
            get {
                return ResourceManager.GetString("Common_Mb", resourceCulture);
            }
        }
        
        public static string Common_MoreItemsSkippedMessage {
            get {
                return ResourceManager.GetString("Common_MoreItemsSkippedMessage", resourceCulture);
            }
        }
        
        public static string Common_NavigateAwayFromUnsavedPaneText {
            get {
                return ResourceManager.GetString("Common_NavigateAwayFromUnsavedPaneText", resourceCulture);
            }
        }
        
        public static string Common_NavigateAwayFromUnsavedPaneWithInvalidDataText {
            get {
                return ResourceManager.GetString("Common_NavigateAwayFromUnsavedPaneWithInvalidDataText", resourceCulture);
            }
        }
        
        public static string Common_Next {
            get {
                return ResourceManager.GetString("Common_Next", resourceCulture);
            }
        }
        
        public static string Common_No {
            get {
                return ResourceManager.GetString("Common_No", resourceCulture);
            }
        }
        
        public static string Common_NotAValidFileMask {
            get {
                return ResourceManager.GetString("Common_NotAValidFileMask", resourceCulture);
            }
        }
        
        public static string Common_NotAValidWebServiceAddress {
            get {
                return ResourceManager.GetString("Common_NotAValidWebServiceAddress", resourceCulture);
            }
        }
        
        public static string Common_Ok {
            get {
                return ResourceManager.GetString("Common_Ok", resourceCulture);
            }
        }
        
        public static string Common_OnlyNumericInputAllowed {
            get {
                return ResourceManager.GetString("Common_OnlyNumericInputAllowed", resourceCulture);
            }
        }
        
        public static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        public static string Common_ProductName {
            get {
                return ResourceManager.GetString("Common_ProductName", resourceCulture);
            }
        }
        
        public static string Common_Properties {
            get {
                return ResourceManager.GetString("Common_Properties", resourceCulture);
            }
        }
        
        public static string Common_Refresh {
            get {
                return ResourceManager.GetString("Common_Refresh", resourceCulture);
            }
        }
        
        public static string Common_ReloadingData {
            get {
                return ResourceManager.GetString("Common_ReloadingData", resourceCulture);
            }
        }
        
        public static string Common_Remove {
            get {
                return ResourceManager.GetString("Common_Remove", resourceCulture);
            }
        }
        
        public static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        public static string Common_SavingData {
            get {
                return ResourceManager.GetString("Common_SavingData", resourceCulture);
            }
        }
        
        public static string Common_SavingResultPaneDataCaption {
            get {
                return ResourceManager.GetString("Common_SavingResultPaneDataCaption", resourceCulture);
            }
        }
        
        public static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        public static string Common_Sec {
            get {
                return ResourceManager.GetString("Common_Sec", resourceCulture);
            }
        }
        
        public static string Common_Select {
            get {
                return ResourceManager.GetString("Common_Select", resourceCulture);
            }
        }
        
        public static string Common_TaskNameEmpty {
            get {
                return ResourceManager.GetString("Common_TaskNameEmpty", resourceCulture);
            }
        }
        
        public static string Common_TaskNameTooLong {
            get {
                return ResourceManager.GetString("Common_TaskNameTooLong", resourceCulture);
            }
        }
        
        public static string Common_Tb {
            get {
                return ResourceManager.GetString("Common_Tb", resourceCulture);
            }
        }
        
        public static string Common_Test {
            get {
                return ResourceManager.GetString("Common_Test", resourceCulture);
            }
        }
        
        public static string Common_Up {
            get {
                return ResourceManager.GetString("Common_Up", resourceCulture);
            }
        }
        
        public static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        public static string Common_ValidationError {
            get {
                return ResourceManager.GetString("Common_ValidationError", resourceCulture);
            }
        }
        
        public static string Common_ValueMustBeSet {
            get {
                return ResourceManager.GetString("Common_ValueMustBeSet", resourceCulture);
            }
        }
        
        public static string Common_View {
            get {
                return ResourceManager.GetString("Common_View", resourceCulture);
            }
        }
        
        public static string Common_Yes {
            get {
                return ResourceManager.GetString("Common_Yes", resourceCulture);
            }
        }
        
        public static string Configuration_ConfigurationIsCorrupted {
            get {
                return ResourceManager.GetString("Configuration_ConfigurationIsCorrupted", resourceCulture);
            }
        }
        
        public static string Configuration_IntRangeValidatorMessage {
            get {
                return ResourceManager.GetString("Configuration_IntRangeValidatorMessage", resourceCulture);
            }
        }
        
        public static string Configuration_PeriodicalScheduleValidatorMessage {
            get {
                return ResourceManager.GetString("Configuration_PeriodicalScheduleValidatorMessage", resourceCulture);
            }
        }
        
        public static string Configuration_SubsetChanged {
            get {
                return ResourceManager.GetString("Configuration_SubsetChanged", resourceCulture);
            }
        }
        
        public static string Configuration_UpdateConfigurationError {
            get {
                return ResourceManager.GetString("Configuration_UpdateConfigurationError", resourceCulture);
            }
        }
        
        public static string Dlp_Administration_NodeCaption {
            get {
                return ResourceManager.GetString("Dlp_Administration_NodeCaption", resourceCulture);
            }
        }
        
        public static string Dlp_Administration_ServerSelection {
            get {
                return ResourceManager.GetString("Dlp_Administration_ServerSelection", resourceCulture);
            }
        }
        
        public static string Dlp_AdministrationServer {
            get {
                return ResourceManager.GetString("Dlp_AdministrationServer", resourceCulture);
            }
        }
        
        public static string Dlp_CategoryDescriptionDialog_NameLabel {
            get {
                return ResourceManager.GetString("Dlp_CategoryDescriptionDialog_NameLabel", resourceCulture);
            }
        }
        
        public static string Dlp_CategoryDescriptionDialog_SubcategoriesSelectorHeader {
            get {
                return ResourceManager.GetString("Dlp_CategoryDescriptionDialog_SubcategoriesSelectorHeader", resourceCulture);
            }
        }
        
        public static string Dlp_Compliance_CategoryDescriptionDialog_Caption {
            get {
                return ResourceManager.GetString("Dlp_Compliance_CategoryDescriptionDialog_Caption", resourceCulture);
            }
        }
        
        public static string Dlp_EnableScanning {
            get {
                return ResourceManager.GetString("Dlp_EnableScanning", resourceCulture);
            }
        }
        
        public static string DlpByUsersReport_Sorting_Department {
            get {
                return ResourceManager.GetString("DlpByUsersReport_Sorting_Department", resourceCulture);
            }
        }
        
        public static string DlpByUsersReport_Sorting_IncidentsCount {
            get {
                return ResourceManager.GetString("DlpByUsersReport_Sorting_IncidentsCount", resourceCulture);
            }
        }
        
        public static string DlpByUsersReport_Sorting_UserName {
            get {
                return ResourceManager.GetString("DlpByUsersReport_Sorting_UserName", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_AddCategory {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_AddCategory", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_AddPolicy {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_AddPolicy", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_Category {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_Category", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_Edit {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_Edit", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_KeywordsCategory {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_KeywordsCategory", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_NodeCaption {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_NodeCaption", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_Policies {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_Policies", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_Policy {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_Policy", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_PolicyApplicability_Header {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_PolicyApplicability_Header", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_PolicyApplicability_PolicyColumnTitle {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_PolicyApplicability_PolicyColumnTitle", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_PolicyApplicability_PolicyResult_Block {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_PolicyApplicability_PolicyResult_Block", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_PolicyApplicability_PolicyResult_Disabled {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_PolicyApplicability_PolicyResult_Disabled", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_PolicyApplicability_PolicyResult_Pass {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_PolicyApplicability_PolicyResult_Pass", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_PolicyApplicability_ResultColumnTitle {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_PolicyApplicability_ResultColumnTitle", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_PolicyApplicability_SelectedUser {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_PolicyApplicability_SelectedUser", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_PolicyApplicability_SelectUser {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_PolicyApplicability_SelectUser", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_PolicyNotFound {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_PolicyNotFound", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_QueryLanguageHelpLinkText {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_QueryLanguageHelpLinkText", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_QueryLanguageShortDescription {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_QueryLanguageShortDescription", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_QuoteFingerprintingCategory {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_QuoteFingerprintingCategory", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_RegexError {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_RegexError", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_Remove {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_Remove", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_SdfCategory {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_SdfCategory", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_SelectCategoriesAndPoliciesErrorMessage {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_SelectCategoriesAndPoliciesErrorMessage", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_SelectCategoriesErrorMessage {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_SelectCategoriesErrorMessage", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_SpecialReceiversCategory {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_SpecialReceiversCategory", resourceCulture);
            }
        }
        
        public static string DlpCategoriesAndPolicies_TemplateFingerprintingCategory {
            get {
                return ResourceManager.GetString("DlpCategoriesAndPolicies_TemplateFingerprintingCategory", resourceCulture);
            }
        }
        
        public static string DlpCategory_CaptionTemplate {
            get {
                return ResourceManager.GetString("DlpCategory_CaptionTemplate", resourceCulture);
            }
        }
        
        public static string DlpCategory_CategoryImportDialogCaption {
            get {
                return ResourceManager.GetString("DlpCategory_CategoryImportDialogCaption", resourceCulture);
            }
        }
        
        public static string DlpCategory_CategoryNameIsTooLong {
            get {
                return ResourceManager.GetString("DlpCategory_CategoryNameIsTooLong", resourceCulture);
            }
        }
        
        public static string DlpCategory_CategoryUpdateDialogCaption {
            get {
                return ResourceManager.GetString("DlpCategory_CategoryUpdateDialogCaption", resourceCulture);
            }
        }
        
        public static string DlpCategory_Comment {
            get {
                return ResourceManager.GetString("DlpCategory_Comment", resourceCulture);
            }
        }
        
        public static string DlpCategory_CommentIsTooLong {
            get {
                return ResourceManager.GetString("DlpCategory_CommentIsTooLong", resourceCulture);
            }
        }
        
        public static string DlpCategory_DefaultName {
            get {
                return ResourceManager.GetString("DlpCategory_DefaultName", resourceCulture);
            }
        }
        
        public static string DlpCategory_FatalImportingErrorSuggestion {
            get {
                return ResourceManager.GetString("DlpCategory_FatalImportingErrorSuggestion", resourceCulture);
            }
        }
        
        public static string DlpCategory_FingerprintingAddFilesCommand {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingAddFilesCommand", resourceCulture);
            }
        }
        
        public static string DlpCategory_FingerprintingAddOperationResults {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingAddOperationResults", resourceCulture);
            }
        }
        
        public static string DlpCategory_FingerprintingDatabaseError {
            get {
                return ResourceManager.GetString("DlpCategory_FingerprintingDatabaseError", resourceCulture);
            }
        }
    }
}
