namespace Enterprise.Common.Localizing
{
    using System;
    
    
    /// <summary>
    ///    A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static partial class ResourcesStringsResourceProviderHelper
    {
        public static string GetString_Ksc_Event_AttachmentFilteringSwitchedOff_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_AttachmentFilteringSwitchedOff_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_AttachmentFilteringSwitchedOn_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_AttachmentFilteringSwitchedOn_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_AvBasesUpdated_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_AvBasesUpdated_DisplayName");
            return returnValue;
        }
        public static string GetString_KSC_Event_AvMailboxEwsAddressError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("KSC_Event_AvMailboxEwsAddressError");
            return returnValue;
        }
        public static string GetString_Ksc_Event_BasesOutdated_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_BasesOutdated_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_DangerousAttachmentDetected_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_DangerousAttachmentDetected_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_DangerousObjectDetected_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_DangerousObjectDetected_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_Licensing_LicenseTicketExpiration_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_Licensing_LicenseTicketExpiration_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_Licensing_TicketUpdateFailed_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_Licensing_TicketUpdateFailed_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_ObjectClaimedAsNotSpamSentForAnalysis_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_ObjectClaimedAsNotSpamSentForAnalysis_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_ObjectSentForAnalysis_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_ObjectSentForAnalysis_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_ObjectSentToCustomAddresses_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_ObjectSentToCustomAddresses_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_ObjectSentToRecipients_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_ObjectSentToRecipients_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_OutboundMailDetected_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_OutboundMailDetected_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_ScanningTaskIsStarted_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_ScanningTaskIsStarted_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_ScanningTaskIsStopped_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_ScanningTaskIsStopped_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_SqlError_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_SqlError_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_UserTriedToAbortScanningTask_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_UserTriedToAbortScanningTask_DisplayName");
            return returnValue;
        }
        public static string GetString_Ksc_Event_UserTriedToRunScanningTask_DisplayName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Ksc_Event_UserTriedToRunScanningTask_DisplayName");
            return returnValue;
        }
        public static string GetString_KSC_LastUpdateAntispamFailure(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("KSC_LastUpdateAntispamFailure");
            return returnValue;
        }
        public static string GetString_KSC_SqlUnable(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("KSC_SqlUnable");
            return returnValue;
        }
        public static string GetString_KSC_TicketExpiration(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("KSC_TicketExpiration");
            return returnValue;
        }
        public static string GetString_KSC_TicketUpdateFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("KSC_TicketUpdateFailed");
            return returnValue;
        }
        public static string GetString_CYTAZO_EnableHint(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CYTAZO_EnableHint");
            return returnValue;
        }
        public static string GetString_CYTAZO_GoToSettings(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CYTAZO_GoToSettings");
            return returnValue;
        }
        public static string GetString_Cytazo_LimitedStateNotificationBody(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Cytazo_LimitedStateNotificationBody");
            return returnValue;
        }
        public static string GetString_Cytazo_LimitedStateNotificationSubject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Cytazo_LimitedStateNotificationSubject");
            return returnValue;
        }
        public static string GetString_Cytazo_LimitedStateOverNotificationBody(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Cytazo_LimitedStateOverNotificationBody");
            return returnValue;
        }
        public static string GetString_Cytazo_SegmentChangedNotificationBody(this IResourceProvider resourceProvider, string newSegment, string oldSegment)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Cytazo_SegmentChangedNotificationBody");
            returnValue = returnValue.Replace("##newSegment##", newSegment);
            returnValue = returnValue.Replace("##oldSegment##", oldSegment);
            return returnValue;
        }
        public static string GetString_Cytazo_SegmentChangedNotificationSubject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Cytazo_SegmentChangedNotificationSubject");
            return returnValue;
        }
        public static string GetString_CytazoSettings_DontUseCytazo(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_DontUseCytazo");
            return returnValue;
        }
        public static string GetString_CytazoSettings_KpsnConfiguration(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_KpsnConfiguration");
            return returnValue;
        }
        public static string GetString_CytazoSettings_KpsnConfigurationFilesFilterName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_KpsnConfigurationFilesFilterName");
            return returnValue;
        }
        public static string GetString_CytazoSettings_KpsnConfigurationIsIncorrect(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_KpsnConfigurationIsIncorrect");
            return returnValue;
        }
        public static string GetString_CytazoSettings_MoreInfoAboutKpsn(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_MoreInfoAboutKpsn");
            return returnValue;
        }
        public static string GetString_CytazoSettings_ReplaceKpsnFiles(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_ReplaceKpsnFiles");
            return returnValue;
        }
        public static string GetString_CytazoSettings_StatusConfigured(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_StatusConfigured");
            return returnValue;
        }
        public static string GetString_CytazoSettings_StatusLabel(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_StatusLabel");
            return returnValue;
        }
        public static string GetString_CytazoSettings_StatusNotConfigured(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_StatusNotConfigured");
            return returnValue;
        }
        public static string GetString_CytazoSettings_UseKpsn(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_UseKpsn");
            return returnValue;
        }
        public static string GetString_CytazoSettings_UseCytazo(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("CytazoSettings_UseCytazo");
            return returnValue;
        }
        public static string GetString_Licensing_ActivationCodeConnectingToServer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ActivationCodeConnectingToServer");
            return returnValue;
        }
        public static string GetString_Licensing_ActivationDate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ActivationDate");
            return returnValue;
        }
        public static string GetString_Licensing_ActivationHeader(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ActivationHeader");
            return returnValue;
        }
        public static string GetString_Licensing_ActivationHelpLinkText(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ActivationHelpLinkText");
            return returnValue;
        }
        public static string GetString_Licensing_ActivationKey_ConnectToServer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ActivationKey_ConnectToServer");
            return returnValue;
        }
        public static string GetString_Licensing_ActivationKeyReceived(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ActivationKeyReceived");
            return returnValue;
        }
        public static string GetString_Licensing_ActivationLimitation(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ActivationLimitation");
            return returnValue;
        }
        public static string GetString_Licensing_AddKeyCaption(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_AddKeyCaption");
            return returnValue;
        }
        public static string GetString_Licensing_BasesCorruptedLogMessage(this IResourceProvider resourceProvider, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_BasesCorruptedLogMessage");
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_BlacklistedEventLogMessage(this IResourceProvider resourceProvider, string licenseNumber, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_BlacklistedEventLogMessage");
            returnValue = returnValue.Replace("##licenseNumber##", licenseNumber);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_BlacklistedLogMessage(this IResourceProvider resourceProvider, string keyNumber, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_BlacklistedLogMessage");
            returnValue = returnValue.Replace("##keyNumber##", keyNumber);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_BlacklistedNotificationBody(this IResourceProvider resourceProvider, string licenseNumber, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_BlacklistedNotificationBody");
            returnValue = returnValue.Replace("##licenseNumber##", licenseNumber);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_BlacklistedNotificationSubject(this IResourceProvider resourceProvider, string licenseNumber, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_BlacklistedNotificationSubject");
            returnValue = returnValue.Replace("##licenseNumber##", licenseNumber);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_ChooseKeyFile(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ChooseKeyFile");
            return returnValue;
        }
        public static string GetString_Licensing_ChooseKeyFileTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ChooseKeyFileTitle");
            return returnValue;
        }
        public static string GetString_Licensing_EmptyFileLincensePath(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_EmptyFileLincensePath");
            return returnValue;
        }
        public static string GetString_Licensing_ErrorLicenseLogMessage(this IResourceProvider resourceProvider, string information, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ErrorLicenseLogMessage");
            returnValue = returnValue.Replace("##information##", information);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_ExpirationEventLogMessage(this IResourceProvider resourceProvider, string expirationDate, string expirationDays, string licenseNumber, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ExpirationEventLogMessage");
            returnValue = returnValue.Replace("##expirationDate##", expirationDate);
            returnValue = returnValue.Replace("##expirationDays##", expirationDays);
            returnValue = returnValue.Replace("##licenseNumber##", licenseNumber);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_ExpirationNotificationBody(this IResourceProvider resourceProvider, string expirationDays, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ExpirationNotificationBody");
            returnValue = returnValue.Replace("##expirationDays##", expirationDays);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_ExpirationNotificationSubject(this IResourceProvider resourceProvider, string expirationDays, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ExpirationNotificationSubject");
            returnValue = returnValue.Replace("##expirationDays##", expirationDays);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_FileKeyReceived(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_FileKeyReceived");
            return returnValue;
        }
        public static string GetString_Licensing_GettingFileKeyInformation(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_GettingFileKeyInformation");
            return returnValue;
        }
        public static string GetString_Licensing_GoToDashboard(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_GoToDashboard");
            return returnValue;
        }
        public static string GetString_Licensing_InputActivationCode(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_InputActivationCode");
            return returnValue;
        }
        public static string GetString_Licensing_KeyInfo(this IResourceProvider resourceProvider, string expirationDate, string licensesCount, string serialNumber)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_KeyInfo");
            returnValue = returnValue.Replace("##expirationDate##", expirationDate);
            returnValue = returnValue.Replace("##licensesCount##", licensesCount);
            returnValue = returnValue.Replace("##serialNumber##", serialNumber);
            return returnValue;
        }
        public static string GetString_Licensing_MailboxCountOnProfileText(this IResourceProvider resourceProvider, string mailboxCount)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_MailboxCountOnProfileText");
            returnValue = returnValue.Replace("##mailboxCount##", mailboxCount);
            return returnValue;
        }
        public static string GetString_Licensing_MailboxCountOnServerText(this IResourceProvider resourceProvider, string mailboxCount)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_MailboxCountOnServerText");
            returnValue = returnValue.Replace("##mailboxCount##", mailboxCount);
            return returnValue;
        }
        public static string GetString_Licensing_MailboxCountUnknown(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_MailboxCountUnknown");
            return returnValue;
        }
        public static string GetString_Licensing_NotInstalledEventLogMessage(this IResourceProvider resourceProvider, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_NotInstalledEventLogMessage");
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_NotInstalledNotificationBody(this IResourceProvider resourceProvider, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_NotInstalledNotificationBody");
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_NotInstalledNotificationSubject(this IResourceProvider resourceProvider, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_NotInstalledNotificationSubject");
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_OutdatedEventLogMessage(this IResourceProvider resourceProvider, string expirationDate, string licenseNumber, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_OutdatedEventLogMessage");
            returnValue = returnValue.Replace("##expirationDate##", expirationDate);
            returnValue = returnValue.Replace("##licenseNumber##", licenseNumber);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_OutdatedNotificationBody(this IResourceProvider resourceProvider, string expirationDate, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_OutdatedNotificationBody");
            returnValue = returnValue.Replace("##expirationDate##", expirationDate);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_OutdatedNotificationSubject(this IResourceProvider resourceProvider, string expirationDate, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_OutdatedNotificationSubject");
            returnValue = returnValue.Replace("##expirationDate##", expirationDate);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_ReshreshSubscription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_ReshreshSubscription");
            return returnValue;
        }
        public static string GetString_Licensing_TicketExpirationEventLogMessage(this IResourceProvider resourceProvider, string licenseNumber, string serverName, string ticketUpdateError)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_TicketExpirationEventLogMessage");
            returnValue = returnValue.Replace("##licenseNumber##", licenseNumber);
            returnValue = returnValue.Replace("##serverName##", serverName);
            returnValue = returnValue.Replace("##ticketUpdateError##", ticketUpdateError);
            return returnValue;
        }
        public static string GetString_Licensing_TicketExpirationNotificationBody(this IResourceProvider resourceProvider, string serverName, string ticketUpdateError)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_TicketExpirationNotificationBody");
            returnValue = returnValue.Replace("##serverName##", serverName);
            returnValue = returnValue.Replace("##ticketUpdateError##", ticketUpdateError);
            return returnValue;
        }
        public static string GetString_Licensing_TicketExpirationSubject(this IResourceProvider resourceProvider, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_TicketExpirationSubject");
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_TicketUpdateFailedEventLogMessage(this IResourceProvider resourceProvider, string expirationDays, string licenseNumber, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_TicketUpdateFailedEventLogMessage");
            returnValue = returnValue.Replace("##expirationDays##", expirationDays);
            returnValue = returnValue.Replace("##licenseNumber##", licenseNumber);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_TicketUpdateFailedNotificationBody(this IResourceProvider resourceProvider, string expirationDays, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_TicketUpdateFailedNotificationBody");
            returnValue = returnValue.Replace("##expirationDays##", expirationDays);
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_TicketUpdateFailedNotificationSubject(this IResourceProvider resourceProvider, string serverName)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_TicketUpdateFailedNotificationSubject");
            returnValue = returnValue.Replace("##serverName##", serverName);
            return returnValue;
        }
        public static string GetString_Licensing_Wizard_ClosingQuestion(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_Wizard_ClosingQuestion");
            return returnValue;
        }
        public static string GetString_Licensing_WrongKeyFormat(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Licensing_WrongKeyFormat");
            return returnValue;
        }
        public static string GetString_Logging_Component_AntiphishingEngine(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string returnValue = (string)resourceProvider.GetResource("Logging_Component_AntiphishingEngine");
            return returnValue;
        }
    }
}
