/*
 * Exposes each localized console text as an extension method on IResourceProvider, so callers
 * write provider.GetString_Key() instead of passing a raw key string around. Every method takes
 * the same path: reject a null provider, fetch the object stored under one fixed key, cast it to
 * string, and return it. The few methods that take arguments then swap each ##name## marker in the
 * fetched text for the caller's already formatted string, one marker at a time. The methods hold
 * no state and need no call order; the provider alone decides which language and value a key
 * yields.
 */
using System;
using Enterprise.Resources.Strings;

namespace Enterprise.Common.Localizing
{
    /// <summary>
    ///   Provides typed access to resources.
    /// </summary>
    public static partial class ResourcesStringsResourceProviderHelper
    {
        /// <summary>
        ///   Gets {AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate} resource.
        /// </summary>
        public static string GetString_AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate(this IResourceProvider resourceProvider)
        {
            // Extension methods can be invoked on a null reference without any error at the call
            // site, so this guard turns that case into an ArgumentNullException before any lookup
            // happens; every accessor below repeats the same guard.
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The key literal must match the entry name in the resource set character for
            // character. The cast lets a null result through unchanged but throws
            // InvalidCastException if the stored object is not a string. Nothing is substituted
            // here, so any placeholders the text may hold are left for the caller to fill.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFiltering_Notification_ReceiverNotificationBodyTemplate");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate} resource.
        /// </summary>
        public static string GetString_AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Unlike the parameterized accessors further down, no Replace step runs here, so the
            // stored subject text comes back exactly as the provider returns it.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFiltering_Notification_SenderAndReceiverNotificationSubjectTemplate");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFiltering_Notification_SenderNotificationBodyTemplate} resource.
        /// </summary>
        public static string GetString_AttachmentFiltering_Notification_SenderNotificationBodyTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the sender-side sibling of the receiver body key above. Both use the same
            // plain lookup, and a missing entry yields whatever the provider returns for an
            // unknown key.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFiltering_Notification_SenderNotificationBodyTemplate");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFiltering_SettingsTitle} resource.
        /// </summary>
        public static string GetString_AttachmentFiltering_SettingsTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Because casting null to string succeeds, a null from the provider is returned as
            // null rather than throwing. A caller that shows the result directly gets an empty or
            // absent label in that case.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFiltering_SettingsTitle");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFiltering_TurnOff} resource.
        /// </summary>
        public static string GetString_AttachmentFiltering_TurnOff(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // TurnOff and TurnOn are separate keys, so each language supplies both labels
            // independently; neither text is derived from the other.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFiltering_TurnOff");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFiltering_TurnOn} resource.
        /// </summary>
        public static string GetString_AttachmentFiltering_TurnOn(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Each call performs a fresh lookup and nothing is cached here. A provider that
            // returns different values over time is therefore reflected on the very next call.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFiltering_TurnOn");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFiltering_TurnOnAttachmentFiltering} resource.
        /// </summary>
        public static string GetString_AttachmentFiltering_TurnOnAttachmentFiltering(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This key differs from the TurnOn key above only by its suffix. Keys are plain
            // strings, so pointing an accessor at the wrong one compiles cleanly and only shows up
            // as the wrong text at runtime.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFiltering_TurnOnAttachmentFiltering");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringNotification_FormatViolation} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringNotification_FormatViolation(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The five Notification Violation accessors that follow share one key prefix and
            // differ only in suffix: Format, Macro, Mask, PasswordProtected and Size. Each returns
            // its text as stored, with no parameters to fill.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringNotification_FormatViolation");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringNotification_MacroViolation} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringNotification_MacroViolation(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This Macro variant takes no argument. Any detail about which attachment broke the
            // rule is not inserted by this method.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringNotification_MacroViolation");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringNotification_MaskViolation} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringNotification_MaskViolation(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Mask variant of the violation texts. No mask value is passed in, so the returned
            // text cannot name the matched pattern unless the caller adds it.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringNotification_MaskViolation");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringNotification_PasswordProtectedViolation} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringNotification_PasswordProtectedViolation(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // PasswordProtected variant; it uses the same guard, lookup and cast as its neighbours
            // and adds no processing of its own.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringNotification_PasswordProtectedViolation");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringNotification_SizeViolation} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringNotification_SizeViolation(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Although the key names a size violation, no size value is accepted or inserted here.
            // Any number shown to the user must either be part of the stored text or be added by
            // the caller.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringNotification_SizeViolation");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringRules_AddNewRule} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringRules_AddNewRule(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The rule-editing labels from here through UsersTabHeader all use the
            // AttachmentFilteringRules prefix. Each is a separate entry fetched without
            // substitution.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringRules_AddNewRule");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringRules_CreateRulesMessage} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringRules_CreateRulesMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The message is returned verbatim; this method does not check whether any rules
            // already exist before the text is used.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringRules_CreateRulesMessage");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringRules_DeleteRule} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringRules_DeleteRule(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Only the label is fetched. Deleting a rule is not performed or confirmed anywhere in
            // this method.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringRules_DeleteRule");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringRules_EditTemplate} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringRules_EditTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The value is returned as stored; no rule name or template content is merged into it
            // here.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringRules_EditTemplate");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringRules_ExceptionsTabHeader} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringRules_ExceptionsTabHeader(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // ExceptionsTabHeader and UsersTabHeader further down are sibling keys for two tab
            // captions. They are fetched independently, so either one can be translated without
            // touching the other.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringRules_ExceptionsTabHeader");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringRules_NewRuleName} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringRules_NewRuleName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The stored default name is returned as is. Nothing in this method makes it unique or
            // appends a counter.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringRules_NewRuleName");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringRules_RuleNameTooLong} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringRules_RuleNameTooLong(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // No length limit is passed in or inserted, so any limit the message mentions must
            // already be written into the resource text itself.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringRules_RuleNameTooLong");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringRules_TemplateMessage} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringRules_TemplateMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This key repeats the TemplateMessage suffix used under the AvSettings prefix further
            // down. The prefixes keep the two entries distinct, so each can carry its own wording.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringRules_TemplateMessage");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AttachmentFilteringRules_UsersTabHeader} resource.
        /// </summary>
        public static string GetString_AttachmentFilteringRules_UsersTabHeader(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Caption for the users tab, the counterpart of ExceptionsTabHeader above; it uses the
            // same plain lookup.
            var resourceValue = (string)resourceProvider.GetResource("AttachmentFilteringRules_UsersTabHeader");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvBasesUpdates} resource.
        /// </summary>
        public static string GetString_AvBasesUpdates(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This key has no section prefix, unlike its neighbours. The prefix is only part of
            // the name string, so leaving it out changes nothing about how the lookup works.
            var resourceValue = (string)resourceProvider.GetResource("AvBasesUpdates");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_AllMailBoxes} resource.
        /// </summary>
        public static string GetString_AvSettings_AllMailBoxes(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The AvSettings accessors start here; they are ordered by key name, not by where the
            // texts appear on screen.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_AllMailBoxes");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_AllStorages} resource.
        /// </summary>
        public static string GetString_AvSettings_AllStorages(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // AllStorages and AllMailBoxes above are different keys even though both describe a
            // scope. Each is a fixed text, with no count or list of names filled in.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_AllStorages");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgHeader} resource.
        /// </summary>
        public static string GetString_AvSettings_BgHeader(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Header for the background scan section; the Bg-prefixed keys that follow, up to
            // BgStopNow, belong to the same section by name.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgHeader");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanFinishedMessage} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanFinishedMessage(this IResourceProvider resourceProvider, string finishTime)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Unlike the plain accessors, the fetched value is used before it is returned. If the
            // provider returns null here, the Replace call below throws NullReferenceException
            // instead of passing null through.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanFinishedMessage");
                // Replace is ordinal and case-sensitive, and it substitutes every occurrence of
                // ##finishTime##. If the marker is absent the text comes back unchanged, and a
                // null finishTime removes the marker rather than throwing. Example: a stored text
                // "Finished at ##finishTime##" with finishTime "14:05" yields "Finished at 14:05".
                resourceValue = resourceValue.Replace("##finishTime##", finishTime);
            // The time arrives as an already formatted string, so culture-specific date and time
            // formatting has to happen before this call.
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanHaveNotBeenPerformed} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanHaveNotBeenPerformed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the fixed status text for the case where no scan result exists yet. Unlike
            // the finished and interrupted messages, it takes no time value.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanHaveNotBeenPerformed");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanInterruptedMessage} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanInterruptedMessage(this IResourceProvider resourceProvider, string interruptedTime)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // As with the finished message, a null from the provider would make the Replace below
            // throw NullReferenceException.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanInterruptedMessage");
                // This uses the same single-marker substitution as the finished message, with
                // ##interruptedTime## as the marker. For example, "Stopped at ##interruptedTime##"
                // with "09:30" becomes "Stopped at 09:30". Markers with any other name are left
                // untouched.
                resourceValue = resourceValue.Replace("##interruptedTime##", interruptedTime);
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanIsInProcess} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanIsInProcess(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a plain status text. The parameterized progress methods below are the ones
            // that carry numbers.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanIsInProcess");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanIsNotAvailable} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanIsNotAvailable(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The availability wording is returned as stored; this method does not check whether a
            // scan can actually run.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanIsNotAvailable");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanMailboxScanInProgress} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanMailboxScanInProgress(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the fixed mailbox-phase text. BgScanMailboxScannedProgress below is the
            // variant that carries counts.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanMailboxScanInProgress");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanMailboxScannedProgress} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanMailboxScannedProgress(this IResourceProvider resourceProvider, string scannedCount, string totalCount)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The value fetched here feeds two Replace steps in a row, so a null from the provider
            // throws on the first one.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanMailboxScannedProgress");
                // Markers are replaced in order, scannedCount first. The second Replace runs on
                // the already substituted text, so a scannedCount value that itself contained
                // ##totalCount## would also be rewritten.
                resourceValue = resourceValue.Replace("##scannedCount##", scannedCount);
                // Example: "##scannedCount## of ##totalCount##" with "12" and "40" becomes "12 of
                // 40" after both steps. The counts arrive as strings, and nothing here checks that
                // the scanned count does not exceed the total.
                resourceValue = resourceValue.Replace("##totalCount##", totalCount);
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanPreparing} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanPreparing(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a fixed text with no progress numbers. It is the only Bg status key in this
            // run whose name does not mention mailboxes or public folders.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanPreparing");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanProgressCountMessage} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanProgressCountMessage(this IResourceProvider resourceProvider, string scannedCount, string totalCount)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the general count message, separate from the mailbox-specific and
            // public-folder-specific progress keys. It takes the same two arguments in the same
            // order.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanProgressCountMessage");
                // Swapping the two arguments at the call site compiles without complaint, because
                // both are strings. The result would then show the total in the scanned position.
                resourceValue = resourceValue.Replace("##scannedCount##", scannedCount);
                // If the stored text uses only one of the two markers, the other Replace simply
                // finds nothing, and its argument never appears in the output.
                resourceValue = resourceValue.Replace("##totalCount##", totalCount);
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanPublicFolderScanInProgress} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanPublicFolderScanInProgress(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the public-folder counterpart of BgScanMailboxScanInProgress. It is a fixed
            // text fetched with the same plain lookup.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanPublicFolderScanInProgress");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanPublicFolderScannedNotStarted} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanPublicFolderScannedNotStarted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The status is returned as text only; this method does not check whether the
            // public-folder phase has started.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanPublicFolderScannedNotStarted");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScanPublicFolderScannedProgress} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScanPublicFolderScannedProgress(this IResourceProvider resourceProvider, string scannedCount, string totalCount)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the third accessor with the scanned and total pair. Its key differs from the
            // mailbox one only by the PublicFolder segment.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScanPublicFolderScannedProgress");
                // This uses the same two-step substitution as the mailbox progress text. With "5"
                // and "8", a text "##scannedCount##/##totalCount##" becomes "5/8".
                resourceValue = resourceValue.Replace("##scannedCount##", scannedCount);
                // Because a null totalCount makes Replace remove the marker, passing null here
                // leaves "5/" in that example rather than raising an error.
                resourceValue = resourceValue.Replace("##totalCount##", totalCount);
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScope} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScope(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The scope-related keys follow here; each of them is fetched separately, and none is
            // built from the others.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScope");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScopeDay} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScopeDay(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This returns one fixed word form. No count is passed in, so choosing a singular or
            // plural wording for a number of days does not happen here.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScopeDay");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScopeDaysTillCheck} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScopeDaysTillCheck(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The label is returned with no day count inserted. The numeric value it describes is
            // supplied and shown elsewhere.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScopeDaysTillCheck");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScopeScanEmailsReceivedBeforeStartBackgroundCheck} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScopeScanEmailsReceivedBeforeStartBackgroundCheck(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is one of the longest key literals in the file. It is matched exactly, so
            // renaming the resource entry without updating this string breaks the lookup.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScopeScanEmailsReceivedBeforeStartBackgroundCheck");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScopeScanOnlyRecentEmails} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScopeScanOnlyRecentEmails(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The label text is fixed; the meaning of "recent" is not computed or inserted by this
            // method.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScopeScanOnlyRecentEmails");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgScopeScanRecentEmailsDetails} resource.
        /// </summary>
        public static string GetString_AvSettings_BgScopeScanRecentEmailsDetails(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The detail text is returned as stored. Any period it mentions is part of the
            // translation, not a value passed in here.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgScopeScanRecentEmailsDetails");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgStartNow} resource.
        /// </summary>
        public static string GetString_AvSettings_BgStartNow(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // StartNow and StopNow are separate entries, so each language supplies both button
            // captions independently.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgStartNow");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_BgStopNow} resource.
        /// </summary>
        public static string GetString_AvSettings_BgStopNow(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the counterpart of BgStartNow above. Calling it has no effect on any scan;
            // it only fetches text.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_BgStopNow");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_CheckEmailBody} resource.
        /// </summary>
        public static string GetString_AvSettings_CheckEmailBody(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This label is fetched with no arguments; what gets checked in an email body is not
            // decided here.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_CheckEmailBody");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_Corrupted} resource.
        /// </summary>
        public static string GetString_AvSettings_Corrupted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Corrupted and Protected further down are separate status keys that sit side by side
            // in the AvSettings group by name. Each one is a plain lookup.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_Corrupted");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_DeletedAttachmentsReplacementContentTemplate} resource.
        /// </summary>
        public static string GetString_AvSettings_DeletedAttachmentsReplacementContentTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This returns the stored template as is. Nothing is replaced at this point, so any
            // markers in the template are filled later by whatever uses it.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_DeletedAttachmentsReplacementContentTemplate");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_DeletedAttachmentsReplacementContentTemplate_CannotBeEmpty} resource.
        /// </summary>
        public static string GetString_AvSettings_DeletedAttachmentsReplacementContentTemplate_CannotBeEmpty(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Only the validation message is returned; the check for empty input is not performed
            // in this method.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_DeletedAttachmentsReplacementContentTemplate_CannotBeEmpty");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue} resource.
        /// </summary>
        public static string GetString_AvSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The stored default text is read from the provider on every call, so it reflects
            // whatever the provider returns at that moment rather than a value captured once.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_DeletedAttachmentsReplacementContentTemplate_Title} resource.
        /// </summary>
        public static string GetString_AvSettings_DeletedAttachmentsReplacementContentTemplate_Title(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the title for the same replacement template that the two accessors above
            // relate to. It shares their key stem and adds a _Title suffix.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_DeletedAttachmentsReplacementContentTemplate_Title");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_DoNotCheckEmailsToAddresses} resource.
        /// </summary>
        public static string GetString_AvSettings_DoNotCheckEmailsToAddresses(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The label is fetched without any address list. Which addresses are excluded is not
            // known to this method.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_DoNotCheckEmailsToAddresses");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_Edit_DeletedAttachmentsReplacementContentTemplate} resource.
        /// </summary>
        public static string GetString_AvSettings_Edit_DeletedAttachmentsReplacementContentTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The Edit_ segment sits before the shared stem here rather than after it, so this key
            // does not sort next to the other template keys.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_Edit_DeletedAttachmentsReplacementContentTemplate");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_ExcludeFileMaskEditableListTitle} resource.
        /// </summary>
        public static string GetString_AvSettings_ExcludeFileMaskEditableListTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the title for an editable list; the list entries themselves are not read or
            // returned here.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_ExcludeFileMaskEditableListTitle");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_ExclusionOptions} resource.
        /// </summary>
        public static string GetString_AvSettings_ExclusionOptions(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a section caption returned verbatim; no option values are combined into it.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_ExclusionOptions");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_HoursAfterStart} resource.
        /// </summary>
        public static string GetString_AvSettings_HoursAfterStart(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // No hour count is substituted, unlike the time and count accessors above. Any number
            // next to this label is supplied separately.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_HoursAfterStart");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_LimitScanningTime} resource.
        /// </summary>
        public static string GetString_AvSettings_LimitScanningTime(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // LimitScanningTime and LimitScanningTime1 below are two distinct entries, and neither
            // accessor reads the other's key.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_LimitScanningTime");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_LimitScanningTime1} resource.
        /// </summary>
        public static string GetString_AvSettings_LimitScanningTime1(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This key ends in 1 and is matched exactly as written. The texts behind the two
            // LimitScanningTime keys can differ in every language.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_LimitScanningTime1");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_MailProtection} resource.
        /// </summary>
        public static string GetString_AvSettings_MailProtection(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a plain section label with the same guard and cast as the rest.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_MailProtection");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_MailStorages} resource.
        /// </summary>
        public static string GetString_AvSettings_MailStorages(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // MailStorages and PublicStorages further down are parallel keys; each is fetched
            // independently of the other.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_MailStorages");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_NestedContainersScanningSettings} resource.
        /// </summary>
        public static string GetString_AvSettings_NestedContainersScanningSettings(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a heading for container scanning options; the options themselves are not
            // touched here.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_NestedContainersScanningSettings");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_ProcessingRules} resource.
        /// </summary>
        public static string GetString_AvSettings_ProcessingRules(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The caption is returned as stored, with no rule count or rule names added.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_ProcessingRules");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_Protected} resource.
        /// </summary>
        public static string GetString_AvSettings_Protected(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the status counterpart to Corrupted above and is also a fixed string with no
            // arguments.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_Protected");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_PublicStorages} resource.
        /// </summary>
        public static string GetString_AvSettings_PublicStorages(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the public-storage sibling of MailStorages and uses the same lookup pattern.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_PublicStorages");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_SaveBackup} resource.
        /// </summary>
        public static string GetString_AvSettings_SaveBackup(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The label is fetched only; whether a backup is actually saved is decided elsewhere.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_SaveBackup");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_ScanArchives} resource.
        /// </summary>
        public static string GetString_AvSettings_ScanArchives(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // ScanArchives and ScanContainers are separate toggle labels, so either can be
            // reworded alone.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_ScanArchives");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_ScanContainers} resource.
        /// </summary>
        public static string GetString_AvSettings_ScanContainers(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The short label for container scanning; the longer explanation is held under the
            // ExtraInfo key below.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_ScanContainers");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_ScanContainersExtraInfo} resource.
        /// </summary>
        public static string GetString_AvSettings_ScanContainersExtraInfo(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This extra information is stored as its own entry rather than appended to the
            // ScanContainers label, so the two can be shown in different places.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_ScanContainersExtraInfo");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_ScanPreferences} resource.
        /// </summary>
        public static string GetString_AvSettings_ScanPreferences(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a group caption returned without processing.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_ScanPreferences");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_ScanThreatsInMailboxes} resource.
        /// </summary>
        public static string GetString_AvSettings_ScanThreatsInMailboxes(this IResourceProvider resourceProvider, string threatCount)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The lookup result is used right away by Replace, so a null value from the provider
            // throws here rather than being returned.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_ScanThreatsInMailboxes");
                // threatCount is inserted exactly as given. Passing "0" puts a 0 into the text,
                // because no separate zero-threat wording is chosen here. Example: "Threats found:
                // ##threatCount##" with "3" becomes "Threats found: 3".
                resourceValue = resourceValue.Replace("##threatCount##", threatCount);
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_ScanThreatsInPublicFolders} resource.
        /// </summary>
        public static string GetString_AvSettings_ScanThreatsInPublicFolders(this IResourceProvider resourceProvider, string threatCount)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This uses the same marker as the mailbox threat text but a different key, so the two
            // messages can word the count differently.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_ScanThreatsInPublicFolders");
                // Every ##threatCount## in the text is replaced. A text that uses the marker twice
                // shows the same count in both places.
                resourceValue = resourceValue.Replace("##threatCount##", threatCount);
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_TemplateMessage} resource.
        /// </summary>
        public static string GetString_AvSettings_TemplateMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a separate entry from AttachmentFilteringRules_TemplateMessage above,
            // despite the shared suffix.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_TemplateMessage");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_Threat} resource.
        /// </summary>
        public static string GetString_AvSettings_Threat(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a single-word label returned as stored; no threat name is inserted.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_Threat");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_TurnOnHubProtection} resource.
        /// </summary>
        public static string GetString_AvSettings_TurnOnHubProtection(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // TurnOnHubProtection and TurnOnVirusProtection are independent keys. Fetching one
            // does not read or affect the other.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_TurnOnHubProtection");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettings_TurnOnVirusProtection} resource.
        /// </summary>
        public static string GetString_AvSettings_TurnOnVirusProtection(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a plain toggle caption fetched with the standard guard, lookup and cast.
            var resourceValue = (string)resourceProvider.GetResource("AvSettings_TurnOnVirusProtection");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvSettingsPane_ExternalPrefixInSubject} resource.
        /// </summary>
        public static string GetString_AvSettingsPane_ExternalPrefixInSubject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The only key with the AvSettingsPane prefix. The prefix text itself is not added to
            // any subject line here; only the label is returned.
            var resourceValue = (string)resourceProvider.GetResource("AvSettingsPane_ExternalPrefixInSubject");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_CommonOptions_ActionTitle} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_CommonOptions_ActionTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The AvTransport_AttachmentFiltering keys from here to the end are grouped by the
            // middle segment: CommonOptions, Conditions, and then the FileFormat and FileMask
            // conditions.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_CommonOptions_ActionTitle");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_CommonOptions_AddPrefixToSubjectTitle} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_CommonOptions_AddPrefixToSubjectTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This returns the caption for the option only. No prefix value is read or applied to
            // a subject by this method.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_CommonOptions_AddPrefixToSubjectTitle");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_CommonOptions_EnableRuleTitle} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_CommonOptions_EnableRuleTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is a label for the enable switch; the rule's enabled state is neither read nor
            // written here.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_CommonOptions_EnableRuleTitle");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_CommonOptions_RuleNameTitle} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_CommonOptions_RuleNameTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This caption is separate from the default name returned by
            // AttachmentFilteringRules_NewRuleName above.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_CommonOptions_RuleNameTitle");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_CommonOptions_SaveToBackupTitle} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_CommonOptions_SaveToBackupTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is another CommonOptions caption, fetched by the same plain lookup.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_CommonOptions_SaveToBackupTitle");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_CommonOptions_TabName} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_CommonOptions_TabName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the tab name for the common options group. It is also a plain lookup with no
            // substitution.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_CommonOptions_TabName");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_Conditions_AddTitle} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_Conditions_AddTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the caption for adding a condition. The Conditions keys take no arguments.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_Conditions_AddTitle");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_Conditions_Or} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_Conditions_Or(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is returned as a standalone word. Joining condition entries with it, and any
            // spacing around it, is left to the caller.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_Conditions_Or");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_ExclutionConditions_Descriptions} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_ExclutionConditions_Descriptions(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The lookup matches this literal character for character. Editing the key here
            // without renaming the entry makes the lookup fail.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_ExclutionConditions_Descriptions");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_FileFormatCondition_ExclusionDescription} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_FileFormatCondition_ExclusionDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The Exclusion and Inclusion descriptions are separate keys, so each condition type
            // can word its negated form independently.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_FileFormatCondition_ExclusionDescription");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_FileFormatCondition_InclusionDescription} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_FileFormatCondition_InclusionDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the inclusion counterpart of the key above. No format list is inserted, so
            // specific formats do not appear through this method.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_FileFormatCondition_InclusionDescription");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_FileFormatCondition_MenuTitle} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_FileFormatCondition_MenuTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the menu caption for the file-format condition and is independent of the two
            // description texts above.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_FileFormatCondition_MenuTitle");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_FileMaskCondition_ExclusionDescription} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_FileMaskCondition_ExclusionDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The FileMask pair mirrors the FileFormat pair. It uses the same suffix pattern and
            // the same plain lookup.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_FileMaskCondition_ExclusionDescription");
            return resourceValue;
        }

        /// <summary>
        ///   Gets {AvTransport_AttachmentFiltering_FileMaskCondition_InclusionDescription} resource.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_FileMaskCondition_InclusionDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // A new text is added by copying this shape: the null guard, the lookup with the exact
            // key literal, then one Replace per ##marker## the text uses, each with its own string
            // parameter.
            var resourceValue = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_FileMaskCondition_InclusionDescription");
            return resourceValue;
        }
    }
}
