/*
 * Exposes localized strings as read-only static properties of the partial Resources class. Each
 * getter passes a string literal equal to its own property name to the class's ResourceManager,
 * together with resourceCulture, so the text is looked up in the compiled resources when the
 * property is read. No string is kept in a field. The getters share only that manager and the
 * culture value, so they need no call order and none depends on another.
 */
namespace StringResources.Properties
{
    public partial class Resources
    {
        /// <summary>
        /// Reading this property always runs a fresh resource lookup, so two reads can return
        /// different text if the culture used by the lookup changes in between.
        /// </summary>
        public static string Statistics_Antivirus_SuspectedObjectsBreak
        {
            get
            {
                // GetString returns the entry for the given culture. If that culture lacks the
                // key, it falls back through parent cultures to the neutral resources. If no
                // resource set defines the key, it returns null.
                return ResourceManager.GetString("Statistics_Antivirus_SuspectedObjectsBreak", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the key literal are separate pieces of text. Renaming the property
        /// alone keeps the old key, and editing only the literal changes which entry is read.
        /// </summary>
        public static string Statistics_Antivirus_TimedOutObjects
        {
            get
            {
                // When resourceCulture is null, GetString uses the calling thread's
                // CurrentUICulture. One report can then come out in different languages on
                // different threads.
                return ResourceManager.GetString("Statistics_Antivirus_TimedOutObjects", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_Total
        {
            get
            {
                // The lookup is case-sensitive by default. A key that differs from the resource
                // entry only in letter case returns null rather than the nearby entry.
                return ResourceManager.GetString("Statistics_Antivirus_Total", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_TotalObjects
        {
            get
            {
                // If neither the requested culture nor the neutral resources can be found at all,
                // GetString throws MissingManifestResourceException instead of returning null.
                return ResourceManager.GetString("Statistics_Antivirus_TotalObjects", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_TotalObjectsBreak
        {
            get
            {
                // The literal is passed unchanged to GetString. Whatever text the entry holds,
                // including any placeholders, comes back without formatting, and callers fill such
                // placeholders themselves.
                return ResourceManager.GetString("Statistics_Antivirus_TotalObjectsBreak", resourceCulture);
            }
        }
        
        public static string Statistics_Antivirus_Verdict
        {
            get
            {
                return ResourceManager.GetString("Statistics_Antivirus_Verdict", resourceCulture);
            }
        }
        
        public static string Statistics_Area_Profile_Title
        {
            get
            {
                // Each property gives its text to callers but never stores it, so changing the
                // resource file changes what later reads return without any change in code.
                return ResourceManager.GetString("Statistics_Area_Profile_Title", resourceCulture);
            }
        }
        
        public static string Statistics_Area_Server_Title
        {
            get
            {
                return ResourceManager.GetString("Statistics_Area_Server_Title", resourceCulture);
            }
        }
        
        public static string Statistics_Clean
        {
            get
            {
                return ResourceManager.GetString("Statistics_Clean", resourceCulture);
            }
        }
        
        public static string Statistics_Days
        {
            get
            {
                // Because these getters are static, callers need no instance. Each call goes
                // straight to the shared resource manager for the current value of the culture.
                return ResourceManager.GetString("Statistics_Days", resourceCulture);
            }
        }
        
        public static string Statistics_ExcludedServers
        {
            get
            {
                return ResourceManager.GetString("Statistics_ExcludedServers", resourceCulture);
            }
        }
        
        public static string Statistics_ForTheWholePeriod
        {
            get
            {
                return ResourceManager.GetString("Statistics_ForTheWholePeriod", resourceCulture);
            }
        }
        
        public static string Statistics_IncludedServers
        {
            get
            {
                return ResourceManager.GetString("Statistics_IncludedServers", resourceCulture);
            }
        }
        
        public static string Statistics_MassMail
        {
            get
            {
                return ResourceManager.GetString("Statistics_MassMail", resourceCulture);
            }
        }
        
        public static string Statistics_Mb
        {
            get
            {
                // Every read returns a new reference from the resource set, and callers should not
                // expect to change the stored entry through it. To change the text, edit the
                // resource data for that culture.
                return ResourceManager.GetString("Statistics_Mb", resourceCulture);
            }
        }
        
        public static string Statistics_Months
        {
            get
            {
                return ResourceManager.GetString("Statistics_Months", resourceCulture);
            }
        }
        
        public static string Statistics_Phishing
        {
            get
            {
                return ResourceManager.GetString("Statistics_Phishing", resourceCulture);
            }
        }
        
        public static string Statistics_ReportCaptionDetailedAntispam
        {
            get
            {
                // The key here follows the same pattern as its neighbours. The fixed literal in
                // the call, not the property name, decides which resource entry is read.
                return ResourceManager.GetString("Statistics_ReportCaptionDetailedAntispam", resourceCulture);
            }
        }
        
        public static string Statistics_ReportCaptionDetailedAntivirusHub
        {
            get
            {
                return ResourceManager.GetString("Statistics_ReportCaptionDetailedAntivirusHub", resourceCulture);
            }
        }
        
        public static string Statistics_ReportCaptionDetailedAntivirusMailbox
        {
            get
            {
                return ResourceManager.GetString("Statistics_ReportCaptionDetailedAntivirusMailbox", resourceCulture);
            }
        }
        
        public static string Statistics_ReportCaptionStandardAntispam
        {
            get
            {
                return ResourceManager.GetString("Statistics_ReportCaptionStandardAntispam", resourceCulture);
            }
        }
        
        public static string Statistics_ReportCaptionStandardAntivirusHub
        {
            get
            {
                return ResourceManager.GetString("Statistics_ReportCaptionStandardAntivirusHub", resourceCulture);
            }
        }
        
        public static string Statistics_ReportCaptionStandardAntivirusMailbox
        {
            get
            {
                return ResourceManager.GetString("Statistics_ReportCaptionStandardAntivirusMailbox", resourceCulture);
            }
        }
        
        public static string Statistics_ReportServerName
        {
            get
            {
                return ResourceManager.GetString("Statistics_ReportServerName", resourceCulture);
            }
        }
        
        public static string Statistics_ReportTimePeriod
        {
            get
            {
                return ResourceManager.GetString("Statistics_ReportTimePeriod", resourceCulture);
            }
        }
        
        public static string Statistics_Server_Not_In_Profile_Warning
        {
            get
            {
                // A property that returns null for a missing key produces no error at the point of
                // use. A caller that formats or shows the value must handle null itself.
                return ResourceManager.GetString("Statistics_Server_Not_In_Profile_Warning", resourceCulture);
            }
        }
        
        public static string Statistics_TimePeriod
        {
            get
            {
                return ResourceManager.GetString("Statistics_TimePeriod", resourceCulture);
            }
        }
        
        public static string Statistics_Weeks
        {
            get
            {
                return ResourceManager.GetString("Statistics_Weeks", resourceCulture);
            }
        }
        
        public static string Statistics_Years
        {
            get
            {
                return ResourceManager.GetString("Statistics_Years", resourceCulture);
            }
        }
        
        public static string Updater_AntispamBasesOutdatedEventLogMessage
        {
            get
            {
                // The lookup behaves the same way whether the text ends up in a log entry or a
                // notification. Only the culture passed in decides which translation is chosen.
                return ResourceManager.GetString("Updater_AntispamBasesOutdatedEventLogMessage", resourceCulture);
            }
        }
        
        public static string Updater_AntispamBasesOutdatedNotificationBody
        {
            get
            {
                // A notification body and its subject sit under separate keys. Each one falls back
                // through cultures on its own, so a culture that defines one but not the other can
                // return the two in different languages.
                return ResourceManager.GetString("Updater_AntispamBasesOutdatedNotificationBody", resourceCulture);
            }
        }
        
        public static string Updater_AntispamBasesOutdatedNotificationSubject
        {
            get
            {
                return ResourceManager.GetString("Updater_AntispamBasesOutdatedNotificationSubject", resourceCulture);
            }
        }
        
        public static string Updater_AntispamBasesUpToDateEventLogMessage
        {
            get
            {
                return ResourceManager.GetString("Updater_AntispamBasesUpToDateEventLogMessage", resourceCulture);
            }
        }
        
        public static string Updater_AntivirusBasesOutdatedEventLogMessage
        {
            get
            {
                return ResourceManager.GetString("Updater_AntivirusBasesOutdatedEventLogMessage", resourceCulture);
            }
        }
        
        public static string Updater_AntivirusBasesOutdatedNotificationBody
        {
            get
            {
                return ResourceManager.GetString("Updater_AntivirusBasesOutdatedNotificationBody", resourceCulture);
            }
        }
        
        public static string Updater_AntivirusBasesOutdatedNotificationSubject
        {
            get
            {
                // As with the other notification keys, this getter does no checking or trimming.
                // An empty entry in the resource data comes back as an empty string, not null.
                return ResourceManager.GetString("Updater_AntivirusBasesOutdatedNotificationSubject", resourceCulture);
            }
        }
        
        public static string Updater_AntivirusBasesUpToDateEventLogMessage
        {
            get
            {
                return ResourceManager.GetString("Updater_AntivirusBasesUpToDateEventLogMessage", resourceCulture);
            }
        }
        
        public static string Updater_Base_Distribution_Proxy_Settings
        {
            get
            {
                return ResourceManager.GetString("Updater_Base_Distribution_Proxy_Settings", resourceCulture);
            }
        }
        
        public static string Updater_Base_Distribution_Storage_Settings
        {
            get
            {
                // Entries for different settings labels are fetched one at a time. A screen that
                // reads several of these properties makes one lookup per property for each read.
                return ResourceManager.GetString("Updater_Base_Distribution_Storage_Settings", resourceCulture);
            }
        }
        
        public static string Updater_Base_Distribution_Use_Default_Proxy_Settings
        {
            get
            {
                return ResourceManager.GetString("Updater_Base_Distribution_Use_Default_Proxy_Settings", resourceCulture);
            }
        }
        
        public static string Updater_Base_Distribution_UseProxy
        {
            get
            {
                return ResourceManager.GetString("Updater_Base_Distribution_UseProxy", resourceCulture);
            }
        }
        
        public static string Updater_Base_Distributor_Title
        {
            get
            {
                return ResourceManager.GetString("Updater_Base_Distributor_Title", resourceCulture);
            }
        }
        
        public static string Updater_Is_Base_Distributor
        {
            get
            {
                return ResourceManager.GetString("Updater_Is_Base_Distributor", resourceCulture);
            }
        }
        
        public static string Updater_OnlyLocalServerWillBeUpdatedWarning
        {
            get
            {
                // The text is returned as stored in the resource data. This property plays no part
                // in whether the condition it describes actually holds.
                return ResourceManager.GetString("Updater_OnlyLocalServerWillBeUpdatedWarning", resourceCulture);
            }
        }
        
        public static string Updater_UnhandledException
        {
            get
            {
                // Even text that is shown while an error is being handled goes through the same
                // lookup. If the resources cannot be loaded, reading this property raises its own
                // exception.
                return ResourceManager.GetString("Updater_UnhandledException", resourceCulture);
            }
        }
        
        public static string Updater_UpdateOperationFailed
        {
            get
            {
                return ResourceManager.GetString("Updater_UpdateOperationFailed", resourceCulture);
            }
        }
        
        public static string UserUpgradeNote_ForBlackAndWhiteLists
        {
            get
            {
                // This is the last property of this part of the class. New entries follow the same
                // pattern, with a static getter calling GetString with a literal key and
                // resourceCulture.
                return ResourceManager.GetString("UserUpgradeNote_ForBlackAndWhiteLists", resourceCulture);
            }
        }
    }
}
