#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

#endregion

// Information about this assembly is defined by the following attributes. 
// Change them to the values specific to your project.

// General Information
[assembly: AssemblyTitle("Resources.Strings")]

[assembly: AssemblyDescription("")]

[assembly: AssemblyConfiguration("")]

[assembly: AssemblyCompany("")]

[assembly: AssemblyProduct("Resources.Strings")]

[assembly: AssemblyCopyright("Copyright © 2008-2018 DranoTro, Ltd.")]

[assembly: AssemblyTrademark("")]

[assembly: AssemblyInformationalVersion("1.0.0.0")]

[assembly: AssemblyCulture("")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

// The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}".
// The form "{Major}.{Minor}.*" will automatically update the build and revision,
// and "{Major}.{Minor}.{Build}.*" will update just the revision.

namespace StringResources.Properties
{
    /// <summary>
    ///   Provides strings from the 'Resources.HelpTopics.resx' file.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    public class HelpTopics
    {
        private static ResourceManager resourceMan_;

        private static CultureInfo resourceCulture_;

        internal HelpTopics()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance that is used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan_ == null)
                {
                    var manager = new System.Resources.ResourceManager("StringResources.Properties.HelpTopics",
                        typeof (HelpTopics).Assembly);
                    resourceMan_ = manager;
                }
                return resourceMan_;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all resource 
        ///   lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return resourceCulture_; }
            set { resourceCulture_ = value; }
        }

        public static string BackupNode_General
        {
            get { return ResourceManager.GetString("BackupNode_General", resourceCulture_); }
        }

        public static string BackupProperties_General
        {
            get { return ResourceManager.GetString("BackupProperties_General", resourceCulture_); }
        }

        public static string EmailSendingSettings_Notifications
        {
            get { return ResourceManager.GetString("EmailSendingSettings_Notifications", resourceCulture_); }
        }

        public static string EmailSendingSettings_Reports
        {
            get { return ResourceManager.GetString("EmailSendingSettings_Reports", resourceCulture_); }
        }

        public static string LicensingNode_General
        {
            get { return ResourceManager.GetString("LicensingNode_General", resourceCulture_); }
        }

        public static string Notifications_CorruptedExpander
        {
            get { return ResourceManager.GetString("Notifications_CorruptedExpander", resourceCulture_); }
        }

        public static string Notifications_InfectedExpander
        {
            get { return ResourceManager.GetString("Notifications_InfectedExpander", resourceCulture_); }
        }

        public static string Notifications_ProtectedExpander
        {
            get { return ResourceManager.GetString("Notifications_ProtectedExpander", resourceCulture_); }
        }

        public static string Notifications_SystemErrorsExpander
        {
            get { return ResourceManager.GetString("Notifications_SystemErrorsExpander", resourceCulture_); }
        }

        public static string NotificationsNode_General
        {
            get { return ResourceManager.GetString("NotificationsNode_General", resourceCulture_); }
        }

        public static string Piw_LicensingSettingsWindow
        {
            get { return ResourceManager.GetString("Piw_LicensingSettingsWindow", resourceCulture_); }
        }

        public static string Piw_NotificationSettingsWindow
        {
            get { return ResourceManager.GetString("Piw_NotificationSettingsWindow", resourceCulture_); }
        }

        public static string Piw_UpdaterSettingsWindow
        {
            get { return ResourceManager.GetString("Piw_UpdaterSettingsWindow", resourceCulture_); }
        }

        public static string ReportDetails_General
        {
            get { return ResourceManager.GetString("ReportDetails_General", resourceCulture_); }
        }

        public static string ReportProperties_General
        {
            get { return ResourceManager.GetString("ReportProperties_General", resourceCulture_); }
        }

        public static string Reports_AdministratorEmailSettings
        {
            get { return ResourceManager.GetString("Reports_AdministratorEmailSettings", resourceCulture_); }
        }

        public static string Reports_AntispamReportsExpander
        {
            get { return ResourceManager.GetString("Reports_AntispamReportsExpander", resourceCulture_); }
        }

        public static string Reports_AntivirusReportsExpander
        {
            get { return ResourceManager.GetString("Reports_AntivirusReportsExpander", resourceCulture_); }
        }

        public static string Reports_QuickReportsExpander
        {
            get { return ResourceManager.GetString("Reports_QuickReportsExpander", resourceCulture_); }
        }

        public static string Reports_ReadyReportsExpander
        {
            get { return ResourceManager.GetString("Reports_ReadyReportsExpander", resourceCulture_); }
        }

        public static string Reports_ReadyReportsList
        {
            get { return ResourceManager.GetString("Reports_ReadyReportsList", resourceCulture_); }
        }

        public static string ReportsNode_General
        {
            get { return ResourceManager.GetString("ReportsNode_General", resourceCulture_); }
        }

        public static string RootNode_General
        {
            get { return ResourceManager.GetString("RootNode_General", resourceCulture_); }
        }

        public static string ServerConnectionDialog_General
        {
            get { return ResourceManager.GetString("ServerConnectionDialog_General", resourceCulture_); }
        }

        public static string ServerNode_General
        {
            get { return ResourceManager.GetString("ServerNode_General", resourceCulture_); }
        }

        public static string ServerProtection_AntispamAdditionalFeaturesExpander
        {
            get { return ResourceManager.GetString("ServerProtection_AntispamAdditionalFeaturesExpander", resourceCulture_); }
        }

        public static string ServerProtection_AntispamAdvancedSettingsExpander
        {
            get { return ResourceManager.GetString("ServerProtection_AntispamAdvancedSettingsExpander", resourceCulture_); }
        }

        public static string ServerProtection_AntispamBlackAndWhiteListsExpander
        {
            get { return ResourceManager.GetString("ServerProtection_AntispamBlackAndWhiteListsExpander", resourceCulture_); }
        }

        public static string ServerProtection_AntispamExternalServicesExpander
        {
            get { return ResourceManager.GetString("ServerProtection_AntispamExternalServicesExpander", resourceCulture_); }
        }

        public static string ServerProtection_AntispamScanSettingsExpander
        {
            get { return ResourceManager.GetString("ServerProtection_AntispamScanSettingsExpander", resourceCulture_); }
        }

        public static string ServerProtection_AntispamTab
        {
            get { return ResourceManager.GetString("ServerProtection_AntispamTab", resourceCulture_); }
        }

        public static string ServerProtection_AntivirusExclusionTab
        {
            get { return ResourceManager.GetString("ServerProtection_AntivirusExclusionTab", resourceCulture_); }
        }

        public static string ServerProtection_AntivirusTab
        {
            get { return ResourceManager.GetString("ServerProtection_AntivirusTab", resourceCulture_); }
        }

        public static string ServerProtection_GeneralParameters
        {
            get { return ResourceManager.GetString("ServerProtection_GeneralParameters", resourceCulture_); }
        }

        public static string ServerProtection_MailboxProtectionTab
        {
            get { return ResourceManager.GetString("ServerProtection_MailboxProtectionTab", resourceCulture_); }
        }

        public static string ServerProtectionNode_General
        {
            get { return ResourceManager.GetString("ServerProtectionNode_General", resourceCulture_); }
        }

        public static string ServerProtectionWindow_General
        {
            get { return ResourceManager.GetString("ServerProtectionWindow_General", resourceCulture_); }
        }

        public static string SettingsDialog_General
        {
            get { return ResourceManager.GetString("SettingsDialog_General", resourceCulture_); }
        }

        public static string SettingsNode_General
        {
            get { return ResourceManager.GetString("SettingsNode_General", resourceCulture_); }
        }

        public static string UpdatesNode_AntispamSettings
        {
            get { return ResourceManager.GetString("UpdatesNode_AntispamSettings", resourceCulture_); }
        }

        public static string UpdatesNode_AntivirusSettings
        {
            get { return ResourceManager.GetString("UpdatesNode_AntivirusSettings", resourceCulture_); }
        }

        public static string UpdatesNode_ConnectionSettings
        {
            get { return ResourceManager.GetString("UpdatesNode_ConnectionSettings", resourceCulture_); }
        }

        public static string UpdatesNode_General
        {
            get { return ResourceManager.GetString("UpdatesNode_General", resourceCulture_); }
        }

        public static string Profile_AddServersToProfileWizard
        {
            get { return ResourceManager.GetString("Profile_AddServersToProfileWizard", resourceCulture_); }
        }
    }
}
