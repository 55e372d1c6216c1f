namespace Resources.Strings.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HelpTopics {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HelpTopics() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.Strings.Properties.HelpTopics", typeof(HelpTopics).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AddServerToProfileWizard_ConfirmSelectedServers {
            get {
                return ResourceManager.GetString("AddServerToProfileWizard_ConfirmSelectedServers", resourceCulture);
            }
        }

        public static string AddServerToProfileWizard_SelectServers {
            get {
                return ResourceManager.GetString("AddServerToProfileWizard_SelectServers", resourceCulture);
            }
        }

        public static string AvSettings_AttachmentsFileTypeEditor {
            get {
                return ResourceManager.GetString("AvSettings_AttachmentsFileTypeEditor", resourceCulture);
            }
        }

        public static string AvSettings_AttachmentsMaskEditor {
            get {
                return ResourceManager.GetString("AvSettings_AttachmentsMaskEditor", resourceCulture);
            }
        }

        public static string BackupNode_General {
            get {
                return ResourceManager.GetString("BackupNode_General", resourceCulture);
            }
        }

        public static string DAGServerListNode_General {
            get {
                return ResourceManager.GetString("DAGServerListNode_General", resourceCulture);
            }
        }

        public static string EmailSendingSettings_Notifications {
            get {
                return ResourceManager.GetString("EmailSendingSettings_Notifications", resourceCulture);
            }
        }

        public static string Help_General {
            get {
                return ResourceManager.GetString("Help_General", resourceCulture);
            }
        }

        public static string Installer_VcRedist {
            get {
                return ResourceManager.GetString("Installer_VcRedist", resourceCulture);
            }
        }

        public static string CytazoSettings_KpsnInfo {
            get {
                return ResourceManager.GetString("CytazoSettings_KpsnInfo", resourceCulture);
            }
        }

        public static string Licensing_ActivationCodeHelpLink {
            get {
                return ResourceManager.GetString("Licensing_ActivationCodeHelpLink", resourceCulture);
            }
        }

        public static string Licensing_AddLicenseGeneral {
            get {
                return ResourceManager.GetString("Licensing_AddLicenseGeneral", resourceCulture);
            }
        }

        public static string LicensingNode_General {
            get {
                return ResourceManager.GetString("LicensingNode_General", resourceCulture);
            }
        }

        public static string NotificationsNode_General {
            get {
                return ResourceManager.GetString("NotificationsNode_General", resourceCulture);
            }
        }

        public static string OnDemandMailboxScanning_ItemsChoosingDialog {
            get {
                return ResourceManager.GetString("OnDemandMailboxScanning_ItemsChoosingDialog", resourceCulture);
            }
        }

        public static string OnDemandMailboxScanning_PublicFoldersChoosingDialog {
            get {
                return ResourceManager.GetString("OnDemandMailboxScanning_PublicFoldersChoosingDialog", resourceCulture);
            }
        }

        public static string Piw_CytazoSettingsWindow {
            get {
                return ResourceManager.GetString("Piw_CytazoSettingsWindow", resourceCulture);
            }
        }

        public static string Piw_LicensingSettingsWindow {
            get {
                return ResourceManager.GetString("Piw_LicensingSettingsWindow", resourceCulture);
            }
        }

        public static string Piw_NotificationSettingsWindow {
            get {
                return ResourceManager.GetString("Piw_NotificationSettingsWindow", resourceCulture);
            }
        }

        public static string Piw_ProxySettingsWindow {
            get {
                return ResourceManager.GetString("Piw_ProxySettingsWindow", resourceCulture);
            }
        }

        public static string PostInstallation_ProtectionSettingsWindow {
            get {
                return ResourceManager.GetString("PostInstallation_ProtectionSettingsWindow", resourceCulture);
            }
        }

        public static string Profile_AddServersToProfileWizard {
            get {
                return ResourceManager.GetString("Profile_AddServersToProfileWizard", resourceCulture);
            }
        }

        public static string ProfileBackupNode_SelectSourceSqlServer {
            get {
                return ResourceManager.GetString("ProfileBackupNode_SelectSourceSqlServer", resourceCulture);
            }
        }

        public static string ProfileListNode_General {
            get {
                return ResourceManager.GetString("ProfileListNode_General", resourceCulture);
            }
        }

        public static string ProfileListNode_NewProfileDialog {
            get {
                return ResourceManager.GetString("ProfileListNode_NewProfileDialog", resourceCulture);
            }
        }

        public static string ProfileListNode_RenameProfileDialog {
            get {
                return ResourceManager.GetString("ProfileListNode_RenameProfileDialog", resourceCulture);
            }
        }

        public static string ProfileNode_General {
            get {
                return ResourceManager.GetString("ProfileNode_General", resourceCulture);
            }
        }

        public static string ProfileServersNode_General {
            get {
                return ResourceManager.GetString("ProfileServersNode_General", resourceCulture);
            }
        }

        public static string Reports_QuickReportsGenerationSettings {
            get {
                return ResourceManager.GetString("Reports_QuickReportsGenerationSettings", resourceCulture);
            }
        }

        public static string Reports_ReportGenerationTaskList {
            get {
                return ResourceManager.GetString("Reports_ReportGenerationTaskList", resourceCulture);
            }
        }

        public static string Reports_ScheduledReportGenerationSettings {
            get {
                return ResourceManager.GetString("Reports_ScheduledReportGenerationSettings", resourceCulture);
            }
        }

        public static string ReportsNode_General {
            get {
                return ResourceManager.GetString("ReportsNode_General", resourceCulture);
            }
        }

        public static string RootNode_General {
            get {
                return ResourceManager.GetString("RootNode_General", resourceCulture);
            }
        }

        public static string SendNotASpamAgreement_Dialog {
            get {
                return ResourceManager.GetString("SendNotASpamAgreement_Dialog", resourceCulture);
            }
        }

        public static string ServerConnectionDialog_General {
            get {
                return ResourceManager.GetString("ServerConnectionDialog_General", resourceCulture);
            }
        }

        public static string ServerNode_General {
            get {
                return ResourceManager.GetString("ServerNode_General", resourceCulture);
            }
        }

        public static string ServerProtection_AntispamBlacklistItemSettings {
            get {
                return ResourceManager.GetString("ServerProtection_AntispamBlacklistItemSettings", resourceCulture);
            }
        }

        public static string ServerProtection_AntispamTab {
            get {
                return ResourceManager.GetString("ServerProtection_AntispamTab", resourceCulture);
            }
        }

        public static string ServerProtection_AntispamWhitelistItemSettings {
            get {
                return ResourceManager.GetString("ServerProtection_AntispamWhitelistItemSettings", resourceCulture);
            }
        }

        public static string ServerProtection_AntivirusDeletedAttachmentReplacementContent {
            get {
                return ResourceManager.GetString("ServerProtection_AntivirusDeletedAttachmentReplacementContent", resourceCulture);
            }
        }

        public static string ServerProtection_AntivirusExclusionTab {
            get {
                return ResourceManager.GetString("ServerProtection_AntivirusExclusionTab", resourceCulture);
            }
        }

        public static string ServerProtection_AntivirusTab {
            get {
                return ResourceManager.GetString("ServerProtection_AntivirusTab", resourceCulture);
            }
        }

        public static string ServerProtection_HubAntivirusTab {
            get {
                return ResourceManager.GetString("ServerProtection_HubAntivirusTab", resourceCulture);
            }
        }

        public static string ServerProtectionNode_General {
            get {
                return ResourceManager.GetString("ServerProtectionNode_General", resourceCulture);
            }
        }

        public static string ServerProtectionWindow_General {
            get {
                return ResourceManager.GetString("ServerProtectionWindow_General", resourceCulture);
            }
        }

        public static string Settings_ExportConfigurationContextHelp {
            get {
                return ResourceManager.GetString("Settings_ExportConfigurationContextHelp", resourceCulture);
            }
        }

        public static string Settings_MailTemplateEditor {
            get {
                return ResourceManager.GetString("Settings_MailTemplateEditor", resourceCulture);
            }
        }

        public static string SettingsDialog_General {
            get {
                return ResourceManager.GetString("SettingsDialog_General", resourceCulture);
            }
        }

        public static string SettingsNode_General {
            get {
                return ResourceManager.GetString("SettingsNode_General", resourceCulture);
            }
        }

        public static string UpdatesNode_General {
            get {
                return ResourceManager.GetString("UpdatesNode_General", resourceCulture);
            }
        }
    }
}
