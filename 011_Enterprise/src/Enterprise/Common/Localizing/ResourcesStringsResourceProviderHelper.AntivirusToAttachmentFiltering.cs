/*
 * Looks up localized strings through an IResourceProvider, with one static extension method per
 * resource key under the prefixes Antivirus, AntivirusVerdict, AsSettingsPane and
 * AttachmentFiltering. Every method first rejects a null provider, then calls GetResource with a
 * hard-coded key and casts the result to string. Most methods return that string as fetched. Four
 * scan-task methods also replace ##name## tokens in it with their string arguments, in a fixed
 * order. No method keeps state, so the methods can be called in any order by any caller that holds
 * a provider.
 */
namespace Enterprise.Common.Localizing
{
    using System;

    public static partial class ResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Called as
        /// provider.GetString_Antivirus_Notification_GeneralProtectedObjectNotificationBodyTemplate().
        /// Here and in every method below, the key passed to GetResource is the method name without
        /// its GetString_ prefix. Renaming a method or a resource entry means keeping the two in
        /// step by hand.
        /// </summary>
        public static string GetString_Antivirus_Notification_GeneralProtectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider) 
        {
            // An extension method can be called on a null receiver without a
            // NullReferenceException at the call site. This explicit check is what turns a null
            // provider into an ArgumentNullException before any lookup runs.
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            // The explicit cast passes a null result through as null and throws
            // InvalidCastException if the provider hands back a non-string object. No fallback
            // text or default value is applied.
            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_GeneralProtectedObjectNotificationBodyTemplate");
            // The text is returned exactly as stored, so any placeholder tokens inside it are left
            // for the caller to fill.
            return resource;
        }
        /// <summary>
        /// Each call does a fresh GetResource lookup and nothing is cached here, so the caller
        /// always gets whatever the provider returns at the moment of the call.
        /// </summary>
        public static string GetString_Antivirus_Notification_InfectedAttachmentsRemoved(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            // The key literal is the only link to the stored entry. A mistyped key still compiles
            // and shows up only when the lookup runs.
            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_InfectedAttachmentsRemoved");
            return resource;
        }
        /// <summary>
        /// MessageBackuped, MessageBlocked, MessageDeleted, MessageNotBackuped and MessagePassed
        /// are five separate keys. These methods do not choose among them, so picking the outcome
        /// text that fits is up to the caller.
        /// </summary>
        public static string GetString_Antivirus_Notification_MessageBackuped(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_MessageBackuped");
            return resource;
        }
        public static string GetString_Antivirus_Notification_MessageBlocked(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_MessageBlocked");
            return resource;
        }
        public static string GetString_Antivirus_Notification_MessageDeleted(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_MessageDeleted");
            return resource;
        }
        /// <summary>
        /// NotBackuped is stored as its own resource rather than being built from the
        /// MessageBackuped text. Changing one wording therefore never affects the other.
        /// </summary>
        public static string GetString_Antivirus_Notification_MessageNotBackuped(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_MessageNotBackuped");
            return resource;
        }
        public static string GetString_Antivirus_Notification_MessagePassed(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_MessagePassed");
            return resource;
        }
        /// <summary>
        /// The key literals, such as the one with RecepientCorrupted, must match the resource names
        /// character for character, because GetResource receives them unchanged.
        /// </summary>
        public static string GetString_Antivirus_Notification_RecepientCorruptedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_RecepientCorruptedObjectNotificationBodyTemplate");
            return resource;
        }
        /// <summary>
        /// This is one of three Recepient body templates (Corrupted, Infected, Protected), and each
        /// is fetched by its own literal with no shared logic.
        /// </summary>
        public static string GetString_Antivirus_Notification_RecepientInfectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_RecepientInfectedObjectNotificationBodyTemplate");
            return resource;
        }
        public static string GetString_Antivirus_Notification_RecepientProtectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_RecepientProtectedObjectNotificationBodyTemplate");
            return resource;
        }
        /// <summary>
        /// The Sender templates mirror the Recepient ones key for key: Corrupted, Infected and
        /// Protected. Only the key prefix differs between the two sets.
        /// </summary>
        public static string GetString_Antivirus_Notification_SenderCorruptedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_SenderCorruptedObjectNotificationBodyTemplate");
            return resource;
        }
        public static string GetString_Antivirus_Notification_SenderInfectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_SenderInfectedObjectNotificationBodyTemplate");
            return resource;
        }
        public static string GetString_Antivirus_Notification_SenderProtectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Notification_SenderProtectedObjectNotificationBodyTemplate");
            return resource;
        }
        /// <summary>
        /// The prefix comes back with no trimming and no added spacing. Any separator between the
        /// prefix and a subject must either be part of the stored text or be added by the caller.
        /// </summary>
        public static string GetString_Antivirus_Protected_CleanSubjectPrefix(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Protected_CleanSubjectPrefix");
            return resource;
        }
        /// <summary>
        /// Clean and Skip prefixes are separate keys. Nothing here checks that they differ, so two
        /// identical stored texts would make the prefixes indistinguishable to whoever reads them.
        /// </summary>
        public static string GetString_Antivirus_Protected_SkipSubjectPrefix(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_Protected_SkipSubjectPrefix");
            return resource;
        }
        /// <summary>
        /// This is a plain caption lookup with no tokens substituted. It returns null only if the
        /// provider itself returns null.
        /// </summary>
        public static string GetString_Antivirus_ReportCaption(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_ReportCaption");
            return resource;
        }
        /// <summary>
        /// Fills a two-token template. For example, a stored text "Task
        /// ##antivirusScanningTaskType## started (##reason##)" with the arguments "Full" and
        /// "manual" becomes "Task Full started (manual)".
        /// </summary>
        public static string GetString_Antivirus_ScanningTaskStarted(this IResourceProvider resourceProvider, string antivirusScanningTaskType, string reason) 
        {
            // Only the provider is checked. A null task type or reason is accepted and simply
            // erases its token in the Replace calls below.
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            // Unlike the plain lookups, a null result cannot reach the caller here, because the
            // Replace on the next line would throw NullReferenceException first.
            var resource = (string) resourceProvider.GetResource("Antivirus_ScanningTaskStarted");
            // String.Replace is ordinal and case-sensitive and replaces every occurrence. A token
            // that appears twice is filled twice, while the same token spelled with different
            // letter case stays in the text.
            resource = resource.Replace("##antivirusScanningTaskType##", antivirusScanningTaskType);
            // This runs after the task-type pass, so a task-type value that itself contains
            // ##reason## is also replaced. For example, "A ##antivirusScanningTaskType##" with
            // type "##reason##" and reason "x" yields "A x".
            resource = resource.Replace("##reason##", reason);

            // Any ##...## token other than these two is left in the returned text literally.
            return resource;
        }
        /// <summary>
        /// Single-token variant. A ##reason## token in this stored text would not be touched,
        /// because only the task type is substituted.
        /// </summary>
        public static string GetString_Antivirus_ScanningTaskStopped(this IResourceProvider resourceProvider, string antivirusScanningTaskType) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_ScanningTaskStopped");
            // The token literal is never empty, so Replace cannot throw ArgumentException here. A
            // null or empty task type just deletes the token: "##antivirusScanningTaskType##
            // stopped" becomes " stopped", with the leading space kept.
            resource = resource.Replace("##antivirusScanningTaskType##", antivirusScanningTaskType);

            return resource;
        }
        /// <summary>
        /// Returns a task-type caption exactly as stored. The result is a plain string, so it can
        /// be passed as the antivirusScanningTaskType argument of the scan-task messages in this
        /// class.
        /// </summary>
        public static string GetString_Antivirus_ScanningTaskTypeCustom(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_ScanningTaskTypeCustom");
            return resource;
        }
        /// <summary>
        /// Full and Custom are the only ScanningTaskType keys here, and each is a bare lookup with
        /// no substitution.
        /// </summary>
        public static string GetString_Antivirus_ScanningTaskTypeFull(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_ScanningTaskTypeFull");
            return resource;
        }
        /// <summary>
        /// Example: a stored text "##userName## tried to stop ##antivirusScanningTaskType##" with
        /// the arguments "Full" and "operator1" becomes "operator1 tried to stop Full".
        /// </summary>
        public static string GetString_Antivirus_ScanningTaskUserTriedToAbort(this IResourceProvider resourceProvider, string antivirusScanningTaskType, string userName) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            // The text is fetched once and then passed through both Replace calls. Each Replace
            // returns a new string, which is why the variable is reassigned each time.
            var resource = (string) resourceProvider.GetResource("Antivirus_ScanningTaskUserTriedToAbort");
            resource = resource.Replace("##antivirusScanningTaskType##", antivirusScanningTaskType);
            // Runs after the task-type pass, like the reason pass in
            // GetString_Antivirus_ScanningTaskStarted. A task-type value containing ##userName##
            // would therefore also be overwritten by the user name.
            resource = resource.Replace("##userName##", userName);

            return resource;
        }
        /// <summary>
        /// Uses the same tokens and substitution order as
        /// GetString_Antivirus_ScanningTaskUserTriedToAbort. Only the resource key differs, so the
        /// two messages differ only in their stored wording.
        /// </summary>
        public static string GetString_Antivirus_ScanningTaskUserTriedToRun(this IResourceProvider resourceProvider, string antivirusScanningTaskType, string userName) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_ScanningTaskUserTriedToRun");
            // A null userName passed on the next line removes its token rather than inserting any
            // text, because Replace treats a null replacement as empty.
            resource = resource.Replace("##antivirusScanningTaskType##", antivirusScanningTaskType);
            resource = resource.Replace("##userName##", userName);

            // This never returns null. A null stored text would already have thrown on the first
            // Replace, and Replace always returns a string.
            return resource;
        }
        /// <summary>
        /// Returns a caption only. It is fetched by its own key, independently of
        /// GetString_Antivirus_VsapiAgent further below.
        /// </summary>
        public static string GetString_Antivirus_TransportAgent(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_TransportAgent");
            return resource;
        }
        /// <summary>
        /// Returns only the stored message text. No exception detail is attached here, so any
        /// detail has to be appended by the caller.
        /// </summary>
        public static string GetString_Antivirus_UnhandledException(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_UnhandledException");
            return resource;
        }
        /// <summary>
        /// A plain lookup, parallel to GetString_Antivirus_TransportAgent. Nothing in either method
        /// marks which of the two texts was requested.
        /// </summary>
        public static string GetString_Antivirus_VsapiAgent(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("Antivirus_VsapiAgent");
            return resource;
        }
        /// <summary>
        /// One of four AntivirusVerdict keys (Clean, Failure, LicenseViolation, PasswordProtected).
        /// Mapping a scan result to one of them is not done by these lookups.
        /// </summary>
        public static string GetString_AntivirusVerdict_Clean(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AntivirusVerdict_Clean");
            return resource;
        }
        public static string GetString_AntivirusVerdict_Failure(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AntivirusVerdict_Failure");
            return resource;
        }
        /// <summary>
        /// Like the other verdict lookups, it applies no formatting and no tokens, so the stored
        /// text must already be the complete label.
        /// </summary>
        public static string GetString_AntivirusVerdict_LicenseViolation(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AntivirusVerdict_LicenseViolation");
            return resource;
        }
        public static string GetString_AntivirusVerdict_PasswordProtected(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AntivirusVerdict_PasswordProtected");
            return resource;
        }
        /// <summary>
        /// Action and ActionNoColon are stored separately. No punctuation is stripped or added at
        /// runtime, so each variant must exist as its own resource entry.
        /// </summary>
        public static string GetString_AsSettingsPane_Action(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_Action");
            return resource;
        }
        /// <summary>
        /// This returns the colon-free variant as stored and does not derive it from
        /// GetString_AsSettingsPane_Action.
        /// </summary>
        public static string GetString_AsSettingsPane_ActionNoColon(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_ActionNoColon");
            return resource;
        }
        /// <summary>
        /// Phishing and spam confidence-level headers are two parallel keys that differ in one
        /// word. Neither lookup depends on the other.
        /// </summary>
        public static string GetString_AsSettingsPane_AddPhishingConfidenceLevelHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_AddPhishingConfidenceLevelHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_AddSpamConfidenceLevelHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_AddSpamConfidenceLevelHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_Advanced(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_Advanced");
            return resource;
        }
        public static string GetString_AsSettingsPane_AntiphishingProtectionEnabled(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_AntiphishingProtectionEnabled");
            return resource;
        }
        /// <summary>
        /// Returns caption text only. None of the ProtectionEnabled lookups here reads or changes a
        /// setting value.
        /// </summary>
        public static string GetString_AsSettingsPane_B2BMassMailingProtectionEnabled(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_B2BMassMailingProtectionEnabled");
            return resource;
        }
        /// <summary>
        /// The hint text and the hyperlink caption that follows are separate keys, each returned as
        /// it is stored.
        /// </summary>
        public static string GetString_AsSettingsPane_BECSpoofingHint(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_BECSpoofingHint");
            return resource;
        }
        /// <summary>
        /// The hyperlink caption comes back as plain text. No link target is built or attached
        /// here.
        /// </summary>
        public static string GetString_AsSettingsPane_BECSpoofingMoreDetailsOnHowToSetItUpHyperlink(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_BECSpoofingMoreDetailsOnHowToSetItUpHyperlink");
            return resource;
        }
        /// <summary>
        /// Blacklist and Whitelist headers are independent lookups. Whitelist is fetched near the
        /// end of this group by its own method.
        /// </summary>
        public static string GetString_AsSettingsPane_BlacklistHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_BlacklistHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_CheckTrustedConnections(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_CheckTrustedConnections");
            return resource;
        }
        /// <summary>
        /// This short label is returned alone. Any number shown beside it is composed by the
        /// caller, and the same applies to the Dots and Sec labels.
        /// </summary>
        public static string GetString_AsSettingsPane_Digits(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_Digits");
            return resource;
        }
        public static string GetString_AsSettingsPane_DNSBLHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_DNSBLHeader");
            return resource;
        }
        /// <summary>
        /// A caption only. No timeout value is read, converted or formatted here.
        /// </summary>
        public static string GetString_AsSettingsPane_DnsTimeout(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_DnsTimeout");
            return resource;
        }
        public static string GetString_AsSettingsPane_Dots(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_Dots");
            return resource;
        }
        /// <summary>
        /// The Enable methods in this run return label text, not setting states. None of them reads
        /// or writes configuration.
        /// </summary>
        public static string GetString_AsSettingsPane_EnableCustomSurblList(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EnableCustomSurblList");
            return resource;
        }
        public static string GetString_AsSettingsPane_EnableDynamicDnsResolve(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EnableDynamicDnsResolve");
            return resource;
        }
        public static string GetString_AsSettingsPane_EnableGsg(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EnableGsg");
            return resource;
        }
        public static string GetString_AsSettingsPane_EnableRtf(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EnableRtf");
            return resource;
        }
        public static string GetString_AsSettingsPane_EnableSpf(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EnableSpf");
            return resource;
        }
        public static string GetString_AsSettingsPane_EnableWord(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EnableWord");
            return resource;
        }
        /// <summary>
        /// Each encoding group label (Chinese, Japanese, Korean, Thai) has its own key. Showing
        /// another group would need a new key and a new method in the same pattern.
        /// </summary>
        public static string GetString_AsSettingsPane_EncodingsChinese(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EncodingsChinese");
            return resource;
        }
        /// <summary>
        /// The encodings header is looked up separately from the per-language labels. Nothing here
        /// joins them.
        /// </summary>
        public static string GetString_AsSettingsPane_EncodingsHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EncodingsHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_EncodingsJapanese(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EncodingsJapanese");
            return resource;
        }
        public static string GetString_AsSettingsPane_EncodingsKorean(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EncodingsKorean");
            return resource;
        }
        public static string GetString_AsSettingsPane_EncodingsThai(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_EncodingsThai");
            return resource;
        }
        /// <summary>
        /// General, Advanced and Performance section titles are each fetched by their own key. The
        /// order in which callers use them is not fixed here.
        /// </summary>
        public static string GetString_AsSettingsPane_General(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_General");
            return resource;
        }
        public static string GetString_AsSettingsPane_IncreaseHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_IncreaseHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_LongSubject(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_LongSubject");
            return resource;
        }
        /// <summary>
        /// Returns the caption alone. The limit value itself is neither read nor formatted in this
        /// method, and the same holds for GetString_AsSettingsPane_MessageMaxTime.
        /// </summary>
        public static string GetString_AsSettingsPane_MessageMaxSize(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_MessageMaxSize");
            return resource;
        }
        public static string GetString_AsSettingsPane_MessageMaxTime(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_MessageMaxTime");
            return resource;
        }
        /// <summary>
        /// A plain lookup. A missing entry behaves however the provider's GetResource behaves,
        /// since nothing here adds its own fallback.
        /// </summary>
        public static string GetString_AsSettingsPane_NoDomain(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_NoDomain");
            return resource;
        }
        public static string GetString_AsSettingsPane_OfficeHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_OfficeHeader");
            return resource;
        }
        /// <summary>
        /// OutboundMailProtectionEnabled and OutboundMailProtectionEnabledHeader are two keys
        /// sharing a stem. Each method fetches only its own entry.
        /// </summary>
        public static string GetString_AsSettingsPane_OutboundMailProtectionEnabled(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_OutboundMailProtectionEnabled");
            return resource;
        }
        public static string GetString_AsSettingsPane_OutboundMailProtectionEnabledHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_OutboundMailProtectionEnabledHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_Performance(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_Performance");
            return resource;
        }
        /// <summary>
        /// Returns a caption string only. It is unrelated to the subject prefixes fetched by the
        /// Antivirus and AttachmentFiltering methods.
        /// </summary>
        public static string GetString_AsSettingsPane_PrefixInSubject(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_PrefixInSubject");
            return resource;
        }
        public static string GetString_AsSettingsPane_ProtectionEnabled(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_ProtectionEnabled");
            return resource;
        }
        public static string GetString_AsSettingsPane_RulesHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_RulesHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_SaveCopy(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_SaveCopy");
            return resource;
        }
        public static string GetString_AsSettingsPane_Sec(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_Sec");
            return resource;
        }
        /// <summary>
        /// The header text is returned unchanged. The method takes no strictness level, so one
        /// string serves every level.
        /// </summary>
        public static string GetString_AsSettingsPane_StrictnessHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_StrictnessHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_SubjectHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_SubjectHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_SuperAdvancedHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_SuperAdvancedHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_SurblHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_SurblHeader");
            return resource;
        }
        public static string GetString_AsSettingsPane_TimeOrNumber(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_TimeOrNumber");
            return resource;
        }
        /// <summary>
        /// The key literal is used as written, and the method takes no arguments to adjust the
        /// text.
        /// </summary>
        public static string GetString_AsSettingsPane_ToEmpty(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_ToEmpty");
            return resource;
        }
        public static string GetString_AsSettingsPane_TreatBECSpoofingAsSpam(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_TreatBECSpoofingAsSpam");
            return resource;
        }
        public static string GetString_AsSettingsPane_UseContentReputation(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_UseContentReputation");
            return resource;
        }
        public static string GetString_AsSettingsPane_UseCustomDnsbl(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_UseCustomDnsbl");
            return resource;
        }
        public static string GetString_AsSettingsPane_UseDnsServices(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_UseDnsServices");
            return resource;
        }
        public static string GetString_AsSettingsPane_UseMoebius(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_UseMoebius");
            return resource;
        }
        public static string GetString_AsSettingsPane_UseProxyForCytazoAndMoebius(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_UseProxyForCytazoAndMoebius");
            return resource;
        }
        /// <summary>
        /// This caption is fetched independently of the AntivirusVerdict labels. The two sets have
        /// no code link.
        /// </summary>
        public static string GetString_AsSettingsPane_Verdict(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_Verdict");
            return resource;
        }
        /// <summary>
        /// A plain caption lookup. No DNS or IP check is performed by this method.
        /// </summary>
        public static string GetString_AsSettingsPane_VerifyIpInDns(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_VerifyIpInDns");
            return resource;
        }
        /// <summary>
        /// Counterpart of GetString_AsSettingsPane_BlacklistHeader. Each is one GetResource call
        /// with its own key.
        /// </summary>
        public static string GetString_AsSettingsPane_WhitelistHeader(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AsSettingsPane_WhitelistHeader");
            return resource;
        }
        /// <summary>
        /// Returns a default rule name as a plain string. Uniqueness against existing rule names is
        /// not checked here.
        /// </summary>
        public static string GetString_AttachmentFiltering_DefaultAttachmentFilteringRuleNameAfterUpgrade(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AttachmentFiltering_DefaultAttachmentFilteringRuleNameAfterUpgrade");
            return resource;
        }
        /// <summary>
        /// A second default rule name with its own key. Nothing here ensures it differs from the
        /// attachment-filtering rule name above.
        /// </summary>
        public static string GetString_AttachmentFiltering_DefaultProtectedFilesRuleNameAfterUpgrade(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AttachmentFiltering_DefaultProtectedFilesRuleNameAfterUpgrade");
            return resource;
        }
        /// <summary>
        /// Like the antivirus subject prefixes, this is returned without trimming or an added
        /// separator.
        /// </summary>
        public static string GetString_AttachmentFiltering_DefaultSubjectPrefix(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AttachmentFiltering_DefaultSubjectPrefix");
            return resource;
        }
        public static string GetString_AttachmentFiltering_FilteringSettingsTitle(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AttachmentFiltering_FilteringSettingsTitle");
            return resource;
        }
        /// <summary>
        /// The administrator body template is returned untouched. Any tokens in it are filled
        /// outside this method.
        /// </summary>
        public static string GetString_AttachmentFiltering_Notification_AdministratorNotificationBodyTemplate(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AttachmentFiltering_Notification_AdministratorNotificationBodyTemplate");
            return resource;
        }
        /// <summary>
        /// The general body and subject templates are separate keys, so a caller that needs both
        /// makes two lookups.
        /// </summary>
        public static string GetString_AttachmentFiltering_Notification_GeneralNotificationBodyTemplate(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            var resource = (string) resourceProvider.GetResource("AttachmentFiltering_Notification_GeneralNotificationBodyTemplate");
            return resource;
        }
        /// <summary>
        /// Returns the subject template as stored. As with every plain lookup here, a null from the
        /// provider reaches the caller as null.
        /// </summary>
        public static string GetString_AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate(this IResourceProvider resourceProvider) 
        {
            if (resourceProvider == null) throw new ArgumentNullException("resourceProviders!");

            // Last key in this group. The literal must match the stored name exactly, as in every
            // method here.
            var resource = (string) resourceProvider.GetResource("AttachmentFiltering_Notification_GeneralNotificationSubjectTemplate");
            return resource;
        }
    }
}
