namespace Enterprise.Common.Localizing
{
    using System;
    
    
    public static partial class ResourcesStringsResourceProviderHelper {

        public static string GetString_Dashboard_TotalEmailCount(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashboard_TotalEmailCount")));
            return str;
        }

        public static string GetString_Dashboard_TotalObjectCount(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashboard_TotalObjectCount")));
            return str;
        }

        public static string GetString_Dashboard_VerdictVarietyAttachmentFiltering(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashboard_VerdictVarietyAttachmentFiltering")));
            return str;
        }

        public static string GetString_Dashboard_VerdictVarietyNotSpamOrPhishing(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashboard_VerdictVarietyNotSpamOrPhishing")));
            return str;
        }

        public static string GetString_Dashboard_VerdictVarietyNotVirus(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashboard_VerdictVarietyNotVirus")));
            return str;
        }

        public static string GetString_Dashboard_VerdictVarietyOther(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashboard_VerdictVarietyOther")));
            return str;
        }

        public static string GetString_Dashboard_VerdictVarietySpamOrPhishing(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashboard_VerdictVarietySpamOrPhishing")));
            return str;
        }

        public static string GetString_Dashboard_VerdictVarietyUnchecked(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashboard_VerdictVarietyUnchecked")));
            return str;
        }

        public static string GetString_Dashboard_VerdictVarietyVirus(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashboard_VerdictVarietyVirus")));
            return str;
        }

        public static string GetString_Dashbord_Licence(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashbord_Licence")));
            return str;
        }

        public static string GetString_Dashbord_Statistics(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashbord_Statistics")));
            return str;
        }

        public static string GetString_Dashbord_WatchdogServiceAccountNotMemberOfSecurityGroupError(this IResourceProvider resourceProvider, string groupName)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashbord_WatchdogServiceAccountNotMemberOfSecurityGroupError")));
            str = str.Replace("##groupName##", groupName);
            return str;
        }

        public static string GetString_Dashbord_WatchdogServiceAccountTitle(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Dashbord_WatchdogServiceAccountTitle")));
            return str;
        }

        public static string GetString_Diagnostic_Settings_AccoundDisabledOrWithoutMailBoxError(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Diagnostic_Settings_AccoundDisabledOrWithoutMailBoxError")));
            return str;
        }

        public static string GetString_Diagnostic_Settings_EwsAddressNotFoundError(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Diagnostic_Settings_EwsAddressNotFoundError")));
            return str;
        }

        public static string GetString_Diagnostic_Settings_SendMailGeneralError(this IResourceProvider resourceProvider, string message)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Diagnostic_Settings_SendMailGeneralError")));
            str = str.Replace("##message##", message);
            return str;
        }

        public static string GetString_Diagnostic_Settings_UnauthorizedUserError(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Diagnostic_Settings_UnauthorizedUserError")));
            return str;
        }

        public static string GetString_Download_CanceledByUser(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_CanceledByUser")));
            return str;
        }

        public static string GetString_Download_DownloadAborting(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_DownloadAborting")));
            return str;
        }

        public static string GetString_Download_Downloading(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_Downloading")));
            return str;
        }

        public static string GetString_Download_DownloadPending(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_DownloadPending")));
            return str;
        }

        public static string GetString_Download_DownloadTimeout(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_DownloadTimeout")));
            return str;
        }

        public static string GetString_Download_Error(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_Error")));
            return str;
        }

        public static string GetString_Download_InternalError(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_InternalError")));
            return str;
        }

        public static string GetString_Download_LicenseExpired(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_LicenseExpired")));
            return str;
        }

        public static string GetString_Download_NoSourceFile(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_NoSourceFile")));
            return str;
        }

        public static string GetString_Download_NotAllComponentsAreUpdated(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_NotAllComponentsAreUpdated")));
            return str;
        }

        public static string GetString_Download_NothingToUpdate(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_NothingToUpdate")));
            return str;
        }

        public static string GetString_Download_NotPerformed(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_NotPerformed")));
            return str;
        }

        public static string GetString_Download_Ok(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_Ok")));
            return str;
        }

        public static string GetString_Download_RequestingDownload(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_RequestingDownload")));
            return str;
        }

        public static string GetString_Download_State(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_State")));
            return str;
        }

        public static string GetString_Download_UnknownStatus(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_UnknownStatus")));
            return str;
        }

        public static string GetString_Download_UpdateNow(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_UpdateNow")));
            return str;
        }

        public static string GetString_Download_UrlsExhausted(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Download_UrlsExhausted")));
            return str;
        }

        public static string GetString_EwsBackgroundScan_EwsAddressIsNotLocal(this IResourceProvider resourceProvider, string address)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsBackgroundScan_EwsAddressIsNotLocal")));
            str = str.Replace("##address##", address);
            return str;
        }

        public static string GetString_EwsBackgroundScan_EwsLocalAddressRequired(this IResourceProvider resourceProvider, string address)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsBackgroundScan_EwsLocalAddressRequired")));
            str = str.Replace("##address##", address);
            return str;
        }

        public static string GetString_EwsBackgroundScan_EwsServiceAddressNotFoundErrorText(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsBackgroundScan_EwsServiceAddressNotFoundErrorText")));
            return str;
        }

        public static string GetString_EwsBackgroundScan_LocalEwsIsNotAvailable(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsBackgroundScan_LocalEwsIsNotAvailable")));
            return str;
        }

        public static string GetString_EwsBackgroundScan_PublicFolderNotScanned(this IResourceProvider resourceProvider, string folderName, string reason)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsBackgroundScan_PublicFolderNotScanned")));
            str = str.Replace("##folderName##", folderName);
            str = str.Replace("##reason##", reason);
            return str;
        }

        public static string GetString_EwsBackgroundScan_PublicFolderNotScannedNoItems(this IResourceProvider resourceProvider, string folderName)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsBackgroundScan_PublicFolderNotScannedNoItems")));
            str = str.Replace("##folderName##", folderName);
            return str;
        }

        public static string GetString_EwsBackgroundScan_PublicFolderNotScannedWrongPermissions(this IResourceProvider resourceProvider, string folderName)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsBackgroundScan_PublicFolderNotScannedWrongPermissions")));
            str = str.Replace("##folderName##", folderName);
            return str;
        }

        public static string GetString_EwsBackgroundScan_WrongEwsVersion(this IResourceProvider resourceProvider, string address, string container, string error)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsBackgroundScan_WrongEwsVersion")));
            str = str.Replace("##address##", address);
            str = str.Replace("##container##", container);
            str = str.Replace("##error##", error);
            return str;
        }

        public static string GetString_EwsScan_Abortion(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsScan_Abortion")));
            return str;
        }

        public static string GetString_EwsScan_MailboxNotFound(this IResourceProvider resourceProvider, string mailboxId)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsScan_MailboxNotFound")));
            str = str.Replace("##mailboxId##", mailboxId);
            return str;
        }

        public static string GetString_EwsScan_MailboxScanError(this IResourceProvider resourceProvider, string mailboxName)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsScan_MailboxScanError")));
            str = str.Replace("##mailboxName##", mailboxName);
            return str;
        }

        public static string GetString_EwsScan_PublicFolderError(this IResourceProvider resourceProvider, string publicFolder)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsScan_PublicFolderError")));
            str = str.Replace("##publicFolder##", publicFolder);
            return str;
        }

        public static string GetString_EwsScan_PublicNotFound(this IResourceProvider resourceProvider, string publicFolder)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("EwsScan_PublicNotFound")));
            str = str.Replace("##publicFolder##", publicFolder);
            return str;
        }

        public static string GetString_Exchange2007NotSupportedWarning(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Exchange2007NotSupportedWarning")));
            return str;
        }

        public static string GetString_Exchange2010NotSupportedWarning(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Exchange2010NotSupportedWarning")));
            return str;
        }

        public static string GetString_ExchangeAssemblyRedirectionBrokenErrorMessage(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ExchangeAssemblyRedirectionBrokenErrorMessage")));
            return str;
        }

        public static string GetString_FileMaskEditor_AttachmentNameMask(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("FileMaskEditor_AttachmentNameMask")));
            return str;
        }

        public static string GetString_FileTypeSelection_SelectionDialogTitle(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("FileTypeSelection_SelectionDialogTitle")));
            return str;
        }

        public static string GetString_HubProtectionSettings_ScanPreferences(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("HubProtectionSettings_ScanPreferences")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_AllConfiguration(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_AllConfiguration")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_Description(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_Description")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_ExportConfiguration(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_ExportConfiguration")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_ExportConfigurationIsInProgress(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_ExportConfigurationIsInProgress")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_ImportConfiguration(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_ImportConfiguration")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_ImportConfigurationIsInProgress(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_ImportConfigurationIsInProgress")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_KernelConfiguration(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_KernelConfiguration")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_LoggingConfiguration(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_LoggingConfiguration")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_NotificationsConfiguration(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_NotificationsConfiguration")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_ReportsConfiguration(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_ReportsConfiguration")));
            return str;
        }

        public static string GetString_ImportExportConfiguration_UpdatesConfiguration(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("ImportExportConfiguration_UpdatesConfiguration")));
            return str;
        }

        public static string GetString_Installation_AddExchangeStoreAdminRightToWatchdogGroup(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_AddExchangeStoreAdminRightToWatchdogGroup")));
            return str;
        }

        public static string GetString_Installation_AddImpersonationRightsFailed(this IResourceProvider resourceProvider, string account)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_AddImpersonationRightsFailed")));
            str = str.Replace("##account##", account);
            return str;
        }

        public static string GetString_Installation_AdNotEnoughPermissions(this IResourceProvider resourceProvider, string account)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_AdNotEnoughPermissions")));
            str = str.Replace("##account##", account);
            return str;
        }

        public static string GetString_Installation_AdNotReachable(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_AdNotReachable")));
            return str;
        }

        public static string GetString_Installation_AdPermissionsValidationError(this IResourceProvider resourceProvider, string account, string path)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_AdPermissionsValidationError")));
            str = str.Replace("##account##", account);
            str = str.Replace("##path##", path);
            return str;
        }

        public static string GetString_Installation_EventLogCreation_CommonError(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_EventLogCreation_CommonError")));
            return str;
        }

        public static string GetString_Installation_NotEnoughAdPermissionsOnMicrosoftExchangeContainer(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_NotEnoughAdPermissionsOnMicrosoftExchangeContainer")));
            return str;
        }

        public static string GetString_Installation_ObjectsCreationInActiveDirectory(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_ObjectsCreationInActiveDirectory")));
            return str;
        }

        public static string GetString_Installation_PossiblyReplicationRequiredToUpdateUserPermissions(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_PossiblyReplicationRequiredToUpdateUserPermissions")));
            return str;
        }

        public static string GetString_Installation_WatchdogNotEnoughAdPermissions(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installation_WatchdogNotEnoughAdPermissions")));
            return str;
        }

        public static string GetString_InstallationActionStep_ActiveDirectoryPermissionsForInstallingUserRequiredError(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("InstallationActionStep_ActiveDirectoryPermissionsForInstallingUserRequiredError")));
            return str;
        }

        public static string GetString_InstallationActionStep_CouldNotDeleteDatabase(this IResourceProvider resourceProvider, string databaseName, string sqlServerMessage)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("InstallationActionStep_CouldNotDeleteDatabase")));
            str = str.Replace("##databaseName##", databaseName);
            str = str.Replace("##sqlServerMessage##", sqlServerMessage);
            return str;
        }

        public static string GetString_InstallationActionStep_DoYouWantToKeepDatabase(this IResourceProvider resourceProvider, string databaseName)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("InstallationActionStep_DoYouWantToKeepDatabase")));
            str = str.Replace("##databaseName##", databaseName);
            return str;
        }

        public static string GetString_InstallationActionStep_InstallingUserIsRenviliaAdministratorRequiredError(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("InstallationActionStep_InstallingUserIsRenviliaAdministratorRequiredError")));
            return str;
        }

        public static string GetString_InstallationActionStep_ReadonlyRightsGrantForBackup(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("InstallationActionStep_ReadonlyRightsGrantForBackup")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageCreateActiveDirectoryObjectsAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageCreateActiveDirectoryObjectsAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageCreateLogonAsServiceRightAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageCreateLogonAsServiceRightAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageCreateSqlDatabaseAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageCreateSqlDatabaseAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageDisableExchangeStoreVirusScanAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageDisableExchangeStoreVirusScanAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageInstallAntispamAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageInstallAntispamAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageInstallFrontendCasAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageInstallFrontendCasAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageInstallTransportAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageInstallTransportAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageIsAdminConsoleStartedAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageIsAdminConsoleStartedAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageRestartExchangeInfoStoreServiceAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageRestartExchangeInfoStoreServiceAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageRunSetspnAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageRunSetspnAction")));
            return str;
        }

        public static string GetString_Installer_ActionStatusMessageSetServerClusterStatusPropertyAction(this IResourceProvider resourceProvider)
        {
            if ((resourceProvider == null))
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string str = ((string)(resourceProvider.GetResource("Installer_ActionStatusMessageSetServerClusterStatusPropertyAction")));
            return str;
        }
    }
}
