namespace StringResources.Properties
{
    public partial class Resources
    {
        public static string Installer_LicenseAgreement
        {
            get {
                return ResourceManager.GetString("Installer_LicenseAgreement", resourceCulture);
            }
        }

        public static string Installer_LicenseAgreementDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_LicenseAgreementDlg_Title", resourceCulture);
            }
        }

        public static string Installer_LicenseAgreementDlgDescription
        {
            get {
                return ResourceManager.GetString("Installer_LicenseAgreementDlgDescription", resourceCulture);
            }
        }

        public static string Installer_LicenseAgreementDlgLicenseAcceptedCheckBox
        {
            get {
                return ResourceManager.GetString("Installer_LicenseAgreementDlgLicenseAcceptedCheckBox", resourceCulture);
            }
        }

        public static string Installer_LicenseAgreementDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_LicenseAgreementDlgTitle", resourceCulture);
            }
        }

        public static string Installer_MailboxAntivirusNotInstallMessage
        {
            get {
                return ResourceManager.GetString("Installer_MailboxAntivirusNotInstallMessage", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlg_Title", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgChangeButton
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangeButton", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgChangeButtonTooltip
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangeButtonTooltip", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgChangeDisabledText
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangeDisabledText", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgChangePhrase
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangePhrase", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgChangeText
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgChangeText", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgRemoveButton
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRemoveButton", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgRemoveButtonTooltip
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRemoveButtonTooltip", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgRemovePhrase
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRemovePhrase", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgRemoveText
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRemoveText", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgRepairButton
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRepairButton", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgRepairButtonTooltip
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRepairButtonTooltip", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgRepairPhrase
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRepairPhrase", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgRepairText
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgRepairText", resourceCulture);
            }
        }

        public static string Installer_MaintenanceTypeDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceTypeDlgTitle", resourceCulture);
            }
        }

        public static string Installer_MaintenanceWelcomeDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceWelcomeDlg_Title", resourceCulture);
            }
        }

        public static string Installer_MaintenanceWelcomeDlgDescription
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceWelcomeDlgDescription", resourceCulture);
            }
        }

        public static string Installer_MaintenanceWelcomeDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_MaintenanceWelcomeDlgTitle", resourceCulture);
            }
        }

        public static string Installer_ManufacturerForAdminConsole
        {
            get {
                return ResourceManager.GetString("Installer_ManufacturerForAdminConsole", resourceCulture);
            }
        }

        public static string Installer_ManufacturerForARP
        {
            get {
                return ResourceManager.GetString("Installer_ManufacturerForARP", resourceCulture);
            }
        }

        public static string Installer_MmcConsoleDescription
        {
            get {
                return ResourceManager.GetString("Installer_MmcConsoleDescription", resourceCulture);
            }
        }

        public static string Installer_MmcConsoleName
        {
            get {
                return ResourceManager.GetString("Installer_MmcConsoleName", resourceCulture);
            }
        }

        public static string Installer_MmcNotFound
        {
            get {
                return ResourceManager.GetString("Installer_MmcNotFound", resourceCulture);
            }
        }

        public static string Installer_NetFrameworkNotFound
        {
            get {
                return ResourceManager.GetString("Installer_NetFrameworkNotFound", resourceCulture);
            }
        }

        public static string Installer_NoSupportedRenviliaVersionOnUpgrading
        {
            get {
                return ResourceManager.GetString("Installer_NoSupportedRenviliaVersionOnUpgrading", resourceCulture);
            }
        }

        public static string Installer_NotAbleToDeleteProductBasesFolder
        {
            get {
                return ResourceManager.GetString("Installer_NotAbleToDeleteProductBasesFolder", resourceCulture);
            }
        }

        public static string Installer_NotAbleToDeleteProductFolder
        {
            get {
                return ResourceManager.GetString("Installer_NotAbleToDeleteProductFolder", resourceCulture);
            }
        }

        public static string Installer_OnlineDocumentPage
        {
            get {
                return ResourceManager.GetString("Installer_OnlineDocumentPage", resourceCulture);
            }
        }

        public static string Installer_OutOfDiskDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_OutOfDiskDlg_Title", resourceCulture);
            }
        }

        public static string Installer_OutOfDiskDlgDescription
        {
            get {
                return ResourceManager.GetString("Installer_OutOfDiskDlgDescription", resourceCulture);
            }
        }

        public static string Installer_OutOfDiskDlgText
        {
            get {
                return ResourceManager.GetString("Installer_OutOfDiskDlgText", resourceCulture);
            }
        }

        public static string Installer_OutOfDiskDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_OutOfDiskDlgTitle", resourceCulture);
            }
        }

        public static string Installer_OutOfRbDiskDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlg_Title", resourceCulture);
            }
        }

        public static string Installer_OutOfRbDiskDlgDescription
        {
            get {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlgDescription", resourceCulture);
            }
        }

        public static string Installer_OutOfRbDiskDlgText
        {
            get {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlgText", resourceCulture);
            }
        }

        public static string Installer_OutOfRbDiskDlgText2
        {
            get {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlgText2", resourceCulture);
            }
        }

        public static string Installer_OutOfRbDiskDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_OutOfRbDiskDlgTitle", resourceCulture);
            }
        }

        public static string Installer_PrepareDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_PrepareDlg_Title", resourceCulture);
            }
        }

        public static string Installer_PrepareDlgDescription
        {
            get {
                return ResourceManager.GetString("Installer_PrepareDlgDescription", resourceCulture);
            }
        }

        public static string Installer_PrepareDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_PrepareDlgTitle", resourceCulture);
            }
        }

        public static string Installer_PreviousProductVersionFound
        {
            get {
                return ResourceManager.GetString("Installer_PreviousProductVersionFound", resourceCulture);
            }
        }

        public static string Installer_PreviousVersionDetectedMessage
        {
            get {
                return ResourceManager.GetString("Installer_PreviousVersionDetectedMessage", resourceCulture);
            }
        }

        public static string Installer_PreviousVersionProductInstalled
        {
            get {
                return ResourceManager.GetString("Installer_PreviousVersionProductInstalled", resourceCulture);
            }
        }

        public static string Installer_ProductName
        {
            get {
                return ResourceManager.GetString("Installer_ProductName", resourceCulture);
            }
        }

        public static string Installer_ProductNameFirstLine
        {
            get {
                return ResourceManager.GetString("Installer_ProductNameFirstLine", resourceCulture);
            }
        }

        public static string Installer_ProgressDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlg_Title", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgProgressBar
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgProgressBar", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgStatusLabel
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgStatusLabel", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgTextChanging
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgTextChanging", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgTextInstalling
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgTextInstalling", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgTextRemoving
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgTextRemoving", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgTextRepairing
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgTextRepairing", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgTitleChanging
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgTitleChanging", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgTitleInstalling
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgTitleInstalling", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgTitleRemoving
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgTitleRemoving", resourceCulture);
            }
        }

        public static string Installer_ProgressDlgTitleRepairing
        {
            get {
                return ResourceManager.GetString("Installer_ProgressDlgTitleRepairing", resourceCulture);
            }
        }

        public static string Installer_ProtectionDlg_AvCheckBox
        {
            get {
                return ResourceManager.GetString("Installer_ProtectionDlg_AvCheckBox", resourceCulture);
            }
        }

        public static string Installer_ProtectionDlg_Description
        {
            get {
                return ResourceManager.GetString("Installer_ProtectionDlg_Description", resourceCulture);
            }
        }

        public static string Installer_ProtectionDlg_SubTitle
        {
            get {
                return ResourceManager.GetString("Installer_ProtectionDlg_SubTitle", resourceCulture);
            }
        }

        public static string Installer_RepairExitDialogTitle
        {
            get {
                return ResourceManager.GetString("Installer_RepairExitDialogTitle", resourceCulture);
            }
        }

        public static string Installer_RestartExchangeServicesWarning
        {
            get {
                return ResourceManager.GetString("Installer_RestartExchangeServicesWarning", resourceCulture);
            }
        }

        public static string Installer_RestartServicesDlg_Description
        {
            get {
                return ResourceManager.GetString("Installer_RestartServicesDlg_Description", resourceCulture);
            }
        }

        public static string Installer_RestartServicesDlg_SubTitle
        {
            get {
                return ResourceManager.GetString("Installer_RestartServicesDlg_SubTitle", resourceCulture);
            }
        }

        public static string Installer_ResumeDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_ResumeDlg_Title", resourceCulture);
            }
        }

        public static string Installer_ResumeDlgDescription
        {
            get {
                return ResourceManager.GetString("Installer_ResumeDlgDescription", resourceCulture);
            }
        }

        public static string Installer_ResumeDlgInstall
        {
            get {
                return ResourceManager.GetString("Installer_ResumeDlgInstall", resourceCulture);
            }
        }

        public static string Installer_ResumeDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_ResumeDlgTitle", resourceCulture);
            }
        }

        public static string Installer_SelectSqlServerFormHeader
        {
            get {
                return ResourceManager.GetString("Installer_SelectSqlServerFormHeader", resourceCulture);
            }
        }

        public static string Installer_ServiceAccountDlgAccount
        {
            get {
                return ResourceManager.GetString("Installer_ServiceAccountDlgAccount", resourceCulture);
            }
        }

        public static string Installer_ServiceAccountDlgBrowseUser
        {
            get {
                return ResourceManager.GetString("Installer_ServiceAccountDlgBrowseUser", resourceCulture);
            }
        }

        public static string Installer_ServiceAccountDlgDescription
        {
            get {
                return ResourceManager.GetString("Installer_ServiceAccountDlgDescription", resourceCulture);
            }
        }

        public static string Installer_ServiceAccountDlgNetworkService
        {
            get {
                return ResourceManager.GetString("Installer_ServiceAccountDlgNetworkService", resourceCulture);
            }
        }

        public static string Installer_ServiceAccountDlgPassword
        {
            get {
                return ResourceManager.GetString("Installer_ServiceAccountDlgPassword", resourceCulture);
            }
        }

        public static string Installer_ServiceAccountDlgText
        {
            get {
                return ResourceManager.GetString("Installer_ServiceAccountDlgText", resourceCulture);
            }
        }

        public static string Installer_ServiceAccountDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_ServiceAccountDlgTitle", resourceCulture);
            }
        }

        public static string Installer_ServiceAccountDlgUserAccount
        {
            get {
                return ResourceManager.GetString("Installer_ServiceAccountDlgUserAccount", resourceCulture);
            }
        }

        public static string Installer_ServiceDescription
        {
            get {
                return ResourceManager.GetString("Installer_ServiceDescription", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlg_Title", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgCompleteButton
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgCompleteButton", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgCompleteButtonTooltip
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgCompleteButtonTooltip", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgCompletePhrase
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgCompletePhrase", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgCompleteText
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgCompleteText", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgCustomButton
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgCustomButton", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgCustomButtonTooltip
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgCustomButtonTooltip", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgCustomPhrase
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgCustomPhrase", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgCustomText
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgCustomText", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgDescription
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgDescription", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgTitle", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgTypicalButton
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgTypicalButton", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgTypicalButtonTooltip
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgTypicalButtonTooltip", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgTypicalPhrase
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgTypicalPhrase", resourceCulture);
            }
        }

        public static string Installer_SetupTypeDlgTypicalText
        {
            get {
                return ResourceManager.GetString("Installer_SetupTypeDlgTypicalText", resourceCulture);
            }
        }

        public static string Installer_ShortcutConsole
        {
            get {
                return ResourceManager.GetString("Installer_ShortcutConsole", resourceCulture);
            }
        }

        public static string Installer_ShortcutDataMigrationWizard
        {
            get {
                return ResourceManager.GetString("Installer_ShortcutDataMigrationWizard", resourceCulture);
            }
        }

        public static string Installer_ShortcutUninstall
        {
            get {
                return ResourceManager.GetString("Installer_ShortcutUninstall", resourceCulture);
            }
        }

        public static string Installer_SpamForwarderShortcut
        {
            get {
                return ResourceManager.GetString("Installer_SpamForwarderShortcut", resourceCulture);
            }
        }

        public static string Installer_SqlAccountDlgDatabaseName
        {
            get {
                return ResourceManager.GetString("Installer_SqlAccountDlgDatabaseName", resourceCulture);
            }
        }

        public static string Installer_SqlAccountDlgText
        {
            get {
                return ResourceManager.GetString("Installer_SqlAccountDlgText", resourceCulture);
            }
        }

        public static string Installer_StartWizard
        {
            get {
                return ResourceManager.GetString("Installer_StartWizard", resourceCulture);
            }
        }

        public static string Installer_UninstallExitDialogTitle
        {
            get {
                return ResourceManager.GetString("Installer_UninstallExitDialogTitle", resourceCulture);
            }
        }

        public static string Installer_UpdaterName
        {
            get {
                return ResourceManager.GetString("Installer_UpdaterName", resourceCulture);
            }
        }

        public static string Installer_UpdaterServiceDescription
        {
            get {
                return ResourceManager.GetString("Installer_UpdaterServiceDescription", resourceCulture);
            }
        }

        public static string Installer_UpgradeExitDialogTitle
        {
            get {
                return ResourceManager.GetString("Installer_UpgradeExitDialogTitle", resourceCulture);
            }
        }

        public static string Installer_UserExit_Title
        {
            get {
                return ResourceManager.GetString("Installer_UserExit_Title", resourceCulture);
            }
        }

        public static string Installer_UserExitDescription1
        {
            get {
                return ResourceManager.GetString("Installer_UserExitDescription1", resourceCulture);
            }
        }

        public static string Installer_UserExitDescription2
        {
            get {
                return ResourceManager.GetString("Installer_UserExitDescription2", resourceCulture);
            }
        }

        public static string Installer_UserExitTitle
        {
            get {
                return ResourceManager.GetString("Installer_UserExitTitle", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlg_Title", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgChange
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgChange", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgChangeText
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgChangeText", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgChangeTitle
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgChangeTitle", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgInstall
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgInstall", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgInstallText
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgInstallText", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgInstallTitle
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgInstallTitle", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgRemove
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRemove", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgRemoveText
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRemoveText", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgRemoveTitle
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRemoveTitle", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgRepair
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRepair", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgRepairText
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRepairText", resourceCulture);
            }
        }

        public static string Installer_VerifyReadyDlgRepairTitle
        {
            get {
                return ResourceManager.GetString("Installer_VerifyReadyDlgRepairTitle", resourceCulture);
            }
        }

        public static string Installer_WaitForCostingDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_WaitForCostingDlg_Title", resourceCulture);
            }
        }

        public static string Installer_WaitForCostingDlgIconTooltip
        {
            get {
                return ResourceManager.GetString("Installer_WaitForCostingDlgIconTooltip", resourceCulture);
            }
        }

        public static string Installer_WaitForCostingDlgReturn
        {
            get {
                return ResourceManager.GetString("Installer_WaitForCostingDlgReturn", resourceCulture);
            }
        }

        public static string Installer_WaitForCostingDlgText
        {
            get {
                return ResourceManager.GetString("Installer_WaitForCostingDlgText", resourceCulture);
            }
        }

        public static string Installer_WelcomeDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_WelcomeDlg_Title", resourceCulture);
            }
        }

        public static string Installer_WelcomeDlgDescription
        {
            get {
                return ResourceManager.GetString("Installer_WelcomeDlgDescription", resourceCulture);
            }
        }

        public static string Installer_WelcomeDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_WelcomeDlgTitle", resourceCulture);
            }
        }

        public static string Installer_WelcomeEulaDlg_Title
        {
            get {
                return ResourceManager.GetString("Installer_WelcomeEulaDlg_Title", resourceCulture);
            }
        }

        public static string Installer_WelcomeEulaDlgInstall
        {
            get {
                return ResourceManager.GetString("Installer_WelcomeEulaDlgInstall", resourceCulture);
            }
        }

        public static string Installer_WelcomeEulaDlgLicenseAcceptedCheckBox
        {
            get {
                return ResourceManager.GetString("Installer_WelcomeEulaDlgLicenseAcceptedCheckBox", resourceCulture);
            }
        }

        public static string Installer_WelcomeEulaDlgTitle
        {
            get {
                return ResourceManager.GetString("Installer_WelcomeEulaDlgTitle", resourceCulture);
            }
        }

        public static string Interceptor_Transport_Antispam_ActOnMessage
        {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Antispam_ActOnMessage", resourceCulture);
            }
        }

        public static string Interceptor_Transport_Antispam_Exception
        {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Antispam_Exception", resourceCulture);
            }
        }

        public static string Interceptor_Transport_Antivirus_ActOnMessage
        {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Antivirus_ActOnMessage", resourceCulture);
            }
        }

        public static string Interceptor_Transport_Antivirus_Exception
        {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Antivirus_Exception", resourceCulture);
            }
        }

        public static string Interceptor_Transport_Dlp_ActOnMessage
        {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Dlp_ActOnMessage", resourceCulture);
            }
        }

        public static string Interceptor_Transport_Dlp_Exception
        {
            get {
                return ResourceManager.GetString("Interceptor_Transport_Dlp_Exception", resourceCulture);
            }
        }

        public static string Interceptor_Vsapi_Antivirus_ActOnMessage
        {
            get {
                return ResourceManager.GetString("Interceptor_Vsapi_Antivirus_ActOnMessage", resourceCulture);
            }
        }

        public static string Ksc_AntispamStatisticsVerdict_Blacklisted
        {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Blacklisted", resourceCulture);
            }
        }

        public static string Ksc_AntispamStatisticsVerdict_Clean
        {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Clean", resourceCulture);
            }
        }

        public static string Ksc_AntispamStatisticsVerdict_Formal
        {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Formal", resourceCulture);
            }
        }

        public static string Ksc_AntispamStatisticsVerdict_MassMail
        {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_MassMail", resourceCulture);
            }
        }

        public static string Ksc_AntispamStatisticsVerdict_Phishing
        {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Phishing", resourceCulture);
            }
        }

        public static string Ksc_AntispamStatisticsVerdict_ProbableSpam
        {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_ProbableSpam", resourceCulture);
            }
        }

        public static string Ksc_AntispamStatisticsVerdict_Spam
        {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Spam", resourceCulture);
            }
        }

        public static string Ksc_AntispamStatisticsVerdict_Trusted
        {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Trusted", resourceCulture);
            }
        }

        public static string Ksc_AntispamStatisticsVerdict_Unchecked
        {
            get {
                return ResourceManager.GetString("Ksc_AntispamStatisticsVerdict_Unchecked", resourceCulture);
            }
        }

        public static string KSC_AsBasesOutdated
        {
            get {
                return ResourceManager.GetString("KSC_AsBasesOutdated", resourceCulture);
            }
        }

        public static string KSC_AsBasesOutdatedForPlugin
        {
            get {
                return ResourceManager.GetString("KSC_AsBasesOutdatedForPlugin", resourceCulture);
            }
        }

        public static string KSC_AsDisabled
        {
            get {
                return ResourceManager.GetString("KSC_AsDisabled", resourceCulture);
            }
        }

        public static string Ksc_AsStatisticsVerdictsHeader
        {
            get {
                return ResourceManager.GetString("Ksc_AsStatisticsVerdictsHeader", resourceCulture);
            }
        }

        public static string KSC_AsWorkWithError
        {
            get {
                return ResourceManager.GetString("KSC_AsWorkWithError", resourceCulture);
            }
        }

        public static string Ksc_AvDetailedStatisticsVerdict_Corrupted
        {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdict_Corrupted", resourceCulture);
            }
        }

        public static string Ksc_AvDetailedStatisticsVerdict_DetectedByAttachmentFiltering
        {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdict_DetectedByAttachmentFiltering", resourceCulture);
            }
        }

        public static string Ksc_AvDetailedStatisticsVerdict_InfectedOrSuspicious
        {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdict_InfectedOrSuspicious", resourceCulture);
            }
        }

        public static string Ksc_AvDetailedStatisticsVerdict_NotScannedByError
        {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdict_NotScannedByError", resourceCulture);
            }
        }

        public static string Ksc_AvDetailedStatisticsVerdict_PasswordProtected
        {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdict_PasswordProtected", resourceCulture);
            }
        }

        public static string Ksc_AvDetailedStatisticsVerdictsHeader
        {
            get {
                return ResourceManager.GetString("Ksc_AvDetailedStatisticsVerdictsHeader", resourceCulture);
            }
        }

        public static string KSC_AvOnHubDisabled
        {
            get {
                return ResourceManager.GetString("KSC_AvOnHubDisabled", resourceCulture);
            }
        }

        public static string KSC_AvOnMailboxDisabled
        {
            get {
                return ResourceManager.GetString("KSC_AvOnMailboxDisabled", resourceCulture);
            }
        }

        public static string Ksc_AvSummaryStatisticsVerdict_Clean
        {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_Clean", resourceCulture);
            }
        }

        public static string Ksc_AvSummaryStatisticsVerdict_Corrupted
        {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_Corrupted", resourceCulture);
            }
        }

        public static string Ksc_AvSummaryStatisticsVerdict_DetectedByAttachmentFiltering
        {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_DetectedByAttachmentFiltering", resourceCulture);
            }
        }

        public static string Ksc_AvSummaryStatisticsVerdict_InfectedOrSuspicious
        {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_InfectedOrSuspicious", resourceCulture);
            }
        }

        public static string Ksc_AvSummaryStatisticsVerdict_NotScannedByError
        {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_NotScannedByError", resourceCulture);
            }
        }

        public static string Ksc_AvSummaryStatisticsVerdict_PasswordProtected
        {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdict_PasswordProtected", resourceCulture);
            }
        }

        public static string Ksc_AvSummaryStatisticsVerdictsHeader
        {
            get {
                return ResourceManager.GetString("Ksc_AvSummaryStatisticsVerdictsHeader", resourceCulture);
            }
        }

        public static string KSC_AvWithError
        {
            get {
                return ResourceManager.GetString("KSC_AvWithError", resourceCulture);
            }
        }
    }
}
