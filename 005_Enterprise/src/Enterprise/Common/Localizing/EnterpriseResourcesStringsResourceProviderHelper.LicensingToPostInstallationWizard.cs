/*
 * Extension methods on IResourceProvider that fetch localized strings by fixed keys for licensing,
 * logging, MmcConsole, notification, paging and post-installation wizard texts. Every method first
 * rejects a null provider and then calls GetResource<string> with a literal key. Methods that take
 * arguments then put each argument in place of a ##name## token in the fetched text, one
 * string.Replace call per token, and return the result. The methods share no state and can be
 * called in any order, and each call asks the provider again rather than reusing an earlier
 * result.
 */
namespace Enterprise.Common.Localizing
{
    using System;
    using Enterprise.Common.Localizing;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Called as provider.GetString_Licensing_KeyTypeTest(). Lookup uses only the literal key
        /// string below, so renaming the method changes nothing at run time, while editing the key
        /// string changes which entry is fetched.
        /// </summary>
        public static string GetString_Licensing_KeyTypeTest(this IResourceProvider resourceProvider)
        {
            // An extension method can be invoked on a null reference without an immediate
            // NullReferenceException, so this explicit check is what stops a null provider. The
            // text given to the exception fills its parameter-name argument, not its message.
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            // The provider's value is returned exactly as received. There is no fallback text
            // here, so whatever the provider yields for an absent key reaches the caller
            // unchanged.
            var result = resourceProvider.GetResource<string>("Licensing_KeyTypeTest");
            return result;
        }

        /// <summary>
        /// Same shape as the test key-type getter: a null check, one lookup, and no substitution.
        /// </summary>
        public static string GetString_Licensing_KeyTypeTrial(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_KeyTypeTrial");
            return result;
        }

        /// <summary>
        /// Takes no arguments, so the text cannot name what changed or who changed it. A caller
        /// that needs those details must add them around this string.
        /// </summary>
        public static string GetString_Licensing_KscChangedSomething(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_KscChangedSomething");
            return result;
        }

        /// <summary>
        /// The date arrives already formatted as a string, so the caller decides its culture and
        /// format, not this method.
        /// </summary>
        public static string GetString_Licensing_LastTicketRefreshDate(this IResourceProvider resourceProvider, string ticketCreateDate)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_LastTicketRefreshDate");
            // string.Replace swaps every ordinal, case-sensitive match of the token. If the text
            // holds the token twice, both are filled. If it holds none, the text comes back
            // unchanged. A null ticketCreateDate removes the token. If the lookup yields null,
            // this call throws NullReferenceException, unlike the argument-free getters, which
            // pass null through.
            result = result.Replace("##ticketCreateDate##", ticketCreateDate);

            return result;
        }

        /// <summary>
        /// errorMessage is inserted verbatim, with no trimming or escaping. For example, a text
        /// "Result: ##errorMessage##" with errorMessage "timeout" becomes "Result: timeout".
        /// </summary>
        public static string GetString_Licensing_LastTicketRefreshResult(this IResourceProvider resourceProvider, string errorMessage)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_LastTicketRefreshResult");
            // A message that itself contains "##errorMessage##" is not expanded again, because
            // string.Replace makes a single pass and this is the only substitution.
            result = result.Replace("##errorMessage##", errorMessage);

            return result;
        }

        /// <summary>
        /// Plain lookup. No date is substituted, so this text cannot say when the expiry happened.
        /// </summary>
        public static string GetString_Licensing_LicenseIsExpired(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_LicenseIsExpired");
            return result;
        }

        /// <summary>
        /// Returns the stored text unchanged and takes no server name, so the wording cannot
        /// identify which server was queried.
        /// </summary>
        public static string GetString_Licensing_LicenseNotFoundOnServer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_LicenseNotFoundOnServer");
            return result;
        }

        /// <summary>
        /// Argument-free getter. Each call performs its own lookup, so a provider whose language
        /// changes between calls yields the text for the current state.
        /// </summary>
        public static string GetString_Licensing_LicenseOperationRunning(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_LicenseOperationRunning");
            return result;
        }

        /// <summary>
        /// Plain lookup with no offset or clock values inserted into the returned text.
        /// </summary>
        public static string GetString_Licensing_MachineTimeIsNotSynchronized(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_MachineTimeIsNotSynchronized");
            return result;
        }

        /// <summary>
        /// Argument-free counterpart of the status-info text further down, which instead inserts
        /// the active key into its template.
        /// </summary>
        public static string GetString_Licensing_NoActiveKey(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_NoActiveKey");
            return result;
        }

        /// <summary>
        /// Plain lookup. The reserve key value itself appears only through the status-info method's
        /// ##reserveKey## token.
        /// </summary>
        public static string GetString_Licensing_NoReserveKey(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_NoReserveKey");
            return result;
        }

        /// <summary>
        /// Returns the fixed success text with no operation name filled in.
        /// </summary>
        public static string GetString_Licensing_OperationSuccess(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_OperationSuccess");
            return result;
        }

        /// <summary>
        /// No timeout length is inserted. Any duration shown to the user has to come from the
        /// caller's own formatting.
        /// </summary>
        public static string GetString_Licensing_OperationTimedOut(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_OperationTimedOut");
            return result;
        }

        /// <summary>
        /// Plain lookup for the read-failure text. Its write counterpart,
        /// GetString_Licensing_WriteSecureDataError, follows the same steps.
        /// </summary>
        public static string GetString_Licensing_ReadSecureDataError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_ReadSecureDataError");
            return result;
        }

        /// <summary>
        /// Returns the stored status text without substitution. The refresh-result method above is
        /// the variant that embeds an error message.
        /// </summary>
        public static string GetString_Licensing_RefreshTicketErrorStatus(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_RefreshTicketErrorStatus");
            return result;
        }

        /// <summary>
        /// Argument-free getter; the null check is the only step before the lookup.
        /// </summary>
        public static string GetString_Licensing_RenewalKeyUnavailable(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_RenewalKeyUnavailable");
            return result;
        }

        /// <summary>
        /// Plain lookup with the usual null guard. The provider's value is returned as is.
        /// </summary>
        public static string GetString_Licensing_ReplaceLicense(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_ReplaceLicense");
            return result;
        }

        /// <summary>
        /// No key or code value is substituted, so the returned text is identical on every call for
        /// the same provider state.
        /// </summary>
        public static string GetString_Licensing_ReservedCodeActivationInProgress(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_ReservedCodeActivationInProgress");
            return result;
        }

        /// <summary>
        /// Plain lookup for the corrupt-data text, separate from the read and write error texts.
        /// </summary>
        public static string GetString_Licensing_SecureDataCorrupt(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_SecureDataCorrupt");
            return result;
        }

        /// <summary>
        /// Returns the stored text unchanged; no version string is inserted here.
        /// </summary>
        public static string GetString_Licensing_ServerV1Required(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_ServerV1Required");
            return result;
        }

        /// <summary>
        /// Argument-free getter following the same guard-then-lookup order as its neighbours.
        /// </summary>
        public static string GetString_Licensing_ServiceIsUnderMaintenance(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_ServiceIsUnderMaintenance");
            return result;
        }

        /// <summary>
        /// Fills three tokens in the order activeKey, licensingSubsystemType, reserveKey. The order
        /// matters because each Replace runs over the output of the one before. Any argument may be
        /// null, which simply removes its token.
        /// </summary>
        public static string GetString_Licensing_StatusInfo(this IResourceProvider resourceProvider, string activeKey, string licensingSubsystemType, string reserveKey)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            // The template from this lookup is the only input to the chain below. Tokens it lacks
            // are skipped silently.
            var result = resourceProvider.GetResource<string>("Licensing_StatusInfo");
            // Later Replace calls scan text that already holds the inserted values. For example,
            // an activeKey of "##reserveKey##" would itself be overwritten by reserveKey at the
            // third step.
            result = result.Replace("##activeKey##", activeKey);
            // Uses the same token name as the subsystem-description getter, so one subsystem-type
            // string from a caller fits both texts.
            result = result.Replace("##licensingSubsystemType##", licensingSubsystemType);
            // Last step, so reserveKey's own content is never rescanned, even if it looks like a
            // token.
            result = result.Replace("##reserveKey##", reserveKey);

            return result;
        }

        /// <summary>
        /// Plain lookup; no expiry date is inserted.
        /// </summary>
        public static string GetString_Licensing_SubscriptionExpired(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_SubscriptionExpired");
            return result;
        }

        /// <summary>
        /// Argument-free getter distinct from the expired-subscription text above: a separate key
        /// with its own stored wording.
        /// </summary>
        public static string GetString_Licensing_SubscriptionIsNotActive(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_SubscriptionIsNotActive");
            return result;
        }

        /// <summary>
        /// Single-token template. licensingSubsystemType is inserted as given, with no formatting
        /// or localization of the value itself.
        /// </summary>
        public static string GetString_Licensing_SubsystemDescription(this IResourceProvider resourceProvider, string licensingSubsystemType)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_SubsystemDescription");
            // All occurrences are filled at once, so a text that mentions the subsystem type in
            // several places needs only this one call.
            result = result.Replace("##licensingSubsystemType##", licensingSubsystemType);

            return result;
        }

        /// <summary>
        /// Plain lookup for the licensing subsystem's display name, without substitution.
        /// </summary>
        public static string GetString_Licensing_SubsystemName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_SubsystemName");
            return result;
        }

        /// <summary>
        /// Returns stored text only; no trial details are inserted.
        /// </summary>
        public static string GetString_Licensing_TrialAlreadyInUse(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_TrialAlreadyInUse");
            return result;
        }

        /// <summary>
        /// Argument-free getter with the standard null guard before the lookup.
        /// </summary>
        public static string GetString_Licensing_TrialLicenseAlreadyActivated(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_TrialLicenseAlreadyActivated");
            return result;
        }

        /// <summary>
        /// Plain lookup with no product or key names substituted.
        /// </summary>
        public static string GetString_Licensing_TrialPeriodIsOverDueToCommercialInstalled(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_TrialPeriodIsOverDueToCommercialInstalled");
            return result;
        }

        /// <summary>
        /// Fixed text; no error code or exception detail is inserted, unlike the refresh-result
        /// method, which embeds errorMessage.
        /// </summary>
        public static string GetString_Licensing_UnknownError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_UnknownError");
            return result;
        }

        /// <summary>
        /// Returns the stored wording used in place of a concrete date. The caller chooses when to
        /// show it instead of a formatted date.
        /// </summary>
        public static string GetString_Licensing_UnlimitedExpirationDate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_UnlimitedExpirationDate");
            return result;
        }

        /// <summary>
        /// user is inserted verbatim. A text "Changed by ##user##" with user "admin" becomes
        /// "Changed by admin". A null user leaves "Changed by ".
        /// </summary>
        public static string GetString_Licensing_UserChangedSomething(this IResourceProvider resourceProvider, string user)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_UserChangedSomething");
            result = result.Replace("##user##", user);

            return result;
        }

        /// <summary>
        /// Write-side counterpart of the read-error getter, with the same guard and lookup steps.
        /// </summary>
        public static string GetString_Licensing_WriteSecureDataError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Licensing_WriteSecureDataError");
            return result;
        }

        /// <summary>
        /// Returns only the unit word. Combining it with a number is left to the caller, since no
        /// count is passed in.
        /// </summary>
        public static string GetString_Logging_Days(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_Days");
            return result;
        }

        /// <summary>
        /// Plain lookup for a settings caption.
        /// </summary>
        public static string GetString_Logging_DetailedDiagnosticsSettings(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_DetailedDiagnosticsSettings");
            return result;
        }

        /// <summary>
        /// Argument-free getter; the text is returned exactly as the provider supplies it.
        /// </summary>
        public static string GetString_Logging_EnableVerboseLogging(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_EnableVerboseLogging");
            return result;
        }

        /// <summary>
        /// No path is substituted, so the text cannot name the rejected folder. The old-path
        /// fallback method below is the variant that includes paths.
        /// </summary>
        public static string GetString_Logging_FolderSettingInvalidPath(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_FolderSettingInvalidPath");
            return result;
        }

        /// <summary>
        /// Plain lookup with the usual null check first.
        /// </summary>
        public static string GetString_Logging_FolderSettingsResetToDefaults(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_FolderSettingsResetToDefaults");
            return result;
        }

        /// <summary>
        /// Caption-only getter; the duration value itself is not part of the returned string.
        /// </summary>
        public static string GetString_Logging_LogKeepDuration(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_LogKeepDuration");
            return result;
        }

        /// <summary>
        /// All three values arrive as strings, so the caller formats the count and both times. For
        /// example, a text "##eventEntriesCount## events, ##firstEntryTime## to ##lastEntryTime##"
        /// with "3", "A" and "B" becomes "3 events, A to B".
        /// </summary>
        public static string GetString_Logging_NumberOfEventsOccured(this IResourceProvider resourceProvider, string eventEntriesCount, string firstEntryTime, string lastEntryTime)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_NumberOfEventsOccured");
            // The count is replaced first. A count string containing "##firstEntryTime##" would
            // then be filled by the next step, because each Replace sees the earlier results.
            result = result.Replace("##eventEntriesCount##", eventEntriesCount);
            result = result.Replace("##firstEntryTime##", firstEntryTime);
            // Final substitution; lastEntryTime is inserted last and is not scanned again.
            result = result.Replace("##lastEntryTime##", lastEntryTime);

            return result;
        }

        /// <summary>
        /// Three tokens are filled in the order exceptionMessage, oldLogPath, path. Exception text
        /// is inserted first and so passes through two more Replace calls, which matters because it
        /// is free-form.
        /// </summary>
        public static string GetString_Logging_Path_Unavailable_Old_Path_Used(this IResourceProvider resourceProvider, string exceptionMessage, string oldLogPath, string path)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_Path_Unavailable_Old_Path_Used");
            // If exceptionMessage contains "##path##", the third step overwrites that fragment
            // with path. For example, a message "bad ##path##" with path "D:\\logs" ends up
            // reading "bad D:\\logs".
            result = result.Replace("##exceptionMessage##", exceptionMessage);
            // oldLogPath is inserted before path is replaced, so an old path containing "##path##"
            // would also be altered at the next step.
            result = result.Replace("##oldLogPath##", oldLogPath);
            // Last replacement; path's own text is left untouched.
            result = result.Replace("##path##", path);

            return result;
        }

        /// <summary>
        /// Only the version token is filled. The version string is inserted as given, so its format
        /// is set by the caller.
        /// </summary>
        public static string GetString_Logging_ProductLogHeaderFirstLine(this IResourceProvider resourceProvider, string version)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_ProductLogHeaderFirstLine");
            // A template without "##version##" is returned unchanged, with no error raised.
            result = result.Replace("##version##", version);

            return result;
        }

        /// <summary>
        /// Second header line, paired with the first-line getter. The two are fetched
        /// independently, so the caller decides how they are joined.
        /// </summary>
        public static string GetString_Logging_ProductLogHeaderSecondLine(this IResourceProvider resourceProvider, string serverName)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Logging_ProductLogHeaderSecondLine");
            // serverName is substituted verbatim; a null serverName removes the token.
            result = result.Replace("##serverName##", serverName);

            return result;
        }

        /// <summary>
        /// Shares the "##userName##" token with the Opened getter, so the same user string can fill
        /// both texts.
        /// </summary>
        public static string GetString_MmcConsole_Closed(this IResourceProvider resourceProvider, string userName)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("MmcConsole_Closed");
            // Every "##userName##" occurrence in the fetched text is replaced in this one call.
            result = result.Replace("##userName##", userName);

            return result;
        }

        /// <summary>
        /// Plain lookup. No instance or process detail is inserted.
        /// </summary>
        public static string GetString_MmcConsole_ErrorOpeningSecondInstance(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("MmcConsole_ErrorOpeningSecondInstance");
            return result;
        }

        /// <summary>
        /// Mirror of the Closed getter, using a different key and the same single-token
        /// substitution.
        /// </summary>
        public static string GetString_MmcConsole_Opened(this IResourceProvider resourceProvider, string userName)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("MmcConsole_Opened");
            // A user name that itself contains "##userName##" is not expanded again, since Replace
            // makes one pass.
            result = result.Replace("##userName##", userName);

            return result;
        }

        /// <summary>
        /// Caption-only getter for a notification settings label, returned as stored.
        /// </summary>
        public static string GetString_Notification_ActionTypes(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_ActionTypes");
            return result;
        }

        /// <summary>
        /// Plain lookup with no arguments.
        /// </summary>
        public static string GetString_Notification_AttachmentFiltering(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_AttachmentFiltering");
            return result;
        }

        /// <summary>
        /// Argument-free getter; the null check precedes the lookup as in every method here.
        /// </summary>
        public static string GetString_Notification_Bases(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_Bases");
            return result;
        }

        /// <summary>
        /// Returns fixed text; no object name or path is inserted.
        /// </summary>
        public static string GetString_Notification_CorruptedObject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_CorruptedObject");
            return result;
        }

        /// <summary>
        /// Plain lookup for a caption. The window title of the template editor comes from the
        /// separate WindowTitle getter, which takes the recipient.
        /// </summary>
        public static string GetString_Notification_EditNotificationTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_EditNotificationTemplate");
            return result;
        }

        /// <summary>
        /// Caption-only getter, returned verbatim.
        /// </summary>
        public static string GetString_Notification_EventTypes(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_EventTypes");
            return result;
        }

        /// <summary>
        /// Fixed text with no object details substituted, like the corrupted-object getter.
        /// </summary>
        public static string GetString_Notification_InfectedObject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_InfectedObject");
            return result;
        }

        /// <summary>
        /// Plain lookup for the license notification label.
        /// </summary>
        public static string GetString_Notification_License(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_License");
            return result;
        }

        /// <summary>
        /// Argument-free getter; the text is returned exactly as fetched.
        /// </summary>
        public static string GetString_Notification_NotifyAboutEvents(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_NotifyAboutEvents");
            return result;
        }

        /// <summary>
        /// Fixed text; same guard-then-lookup steps as the other object-state getters.
        /// </summary>
        public static string GetString_Notification_ProtectedObject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_ProtectedObject");
            return result;
        }

        /// <summary>
        /// Caption only. Recipient names are not part of this string.
        /// </summary>
        public static string GetString_Notification_Recipients(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_Recipients");
            return result;
        }

        /// <summary>
        /// Plain lookup with no substitution.
        /// </summary>
        public static string GetString_Notification_ReportToEventLogAndKsc(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_ReportToEventLogAndKsc");
            return result;
        }

        /// <summary>
        /// Argument-free getter returning the stored caption.
        /// </summary>
        public static string GetString_Notification_SendEmail(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_SendEmail");
            return result;
        }

        /// <summary>
        /// Caption-only lookup; no sender address is inserted.
        /// </summary>
        public static string GetString_Notification_Sender(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_Sender");
            return result;
        }

        /// <summary>
        /// Plain lookup, returned without change.
        /// </summary>
        public static string GetString_Notification_SystemErrors(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notification_SystemErrors");
            return result;
        }

        /// <summary>
        /// Note the plural "Notifications_" key prefix here versus "Notification_" above. The key
        /// must match the provider's entry exactly, so the two prefixes cannot be swapped.
        /// </summary>
        public static string GetString_Notifications_AdditionalAddresses(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_AdditionalAddresses");
            return result;
        }

        /// <summary>
        /// Plain lookup for a header caption.
        /// </summary>
        public static string GetString_Notifications_AdditionalAddressesTemplateHeader(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_AdditionalAddressesTemplateHeader");
            return result;
        }

        /// <summary>
        /// Fixed validation text with no field value inserted, returned as stored.
        /// </summary>
        public static string GetString_Notifications_MailTemplate_BodyCannotBeEmpty(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MailTemplate_BodyCannotBeEmpty");
            return result;
        }

        /// <summary>
        /// Returns the stored default template text. Placeholders it may contain are not filled
        /// here, because this method performs no Replace.
        /// </summary>
        public static string GetString_Notifications_MailTemplate_DefaultValue(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MailTemplate_DefaultValue");
            return result;
        }

        /// <summary>
        /// Caption-only getter; the mail body content is not produced here.
        /// </summary>
        public static string GetString_Notifications_MailTemplate_MailBody(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MailTemplate_MailBody");
            return result;
        }

        /// <summary>
        /// Plain lookup for the subject caption.
        /// </summary>
        public static string GetString_Notifications_MailTemplate_MailSubject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MailTemplate_MailSubject");
            return result;
        }

        /// <summary>
        /// Validation text paired with the body-cannot-be-empty getter above; the same steps with a
        /// different key.
        /// </summary>
        public static string GetString_Notifications_MailTemplate_SubjectCannotBeEmpty(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MailTemplate_SubjectCannotBeEmpty");
            return result;
        }

        /// <summary>
        /// The recipient is inserted into the title verbatim. For example, a text "Template:
        /// ##notificationRecipient##" with "Admins" becomes "Template: Admins".
        /// </summary>
        public static string GetString_Notifications_MailTemplate_WindowTitle(this IResourceProvider resourceProvider, string notificationRecipient)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MailTemplate_WindowTitle");
            // A missing token leaves the title unchanged; a null recipient removes the token.
            result = result.Replace("##notificationRecipient##", notificationRecipient);

            return result;
        }

        /// <summary>
        /// Returns one parameter's display text. Combining several missing parameters into a list
        /// happens outside this method.
        /// </summary>
        public static string GetString_Notifications_MissingParameter_Login(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MissingParameter_Login");
            return result;
        }

        /// <summary>
        /// Same single-lookup steps as the login parameter getter.
        /// </summary>
        public static string GetString_Notifications_MissingParameter_MailServer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MissingParameter_MailServer");
            return result;
        }

        /// <summary>
        /// Plain lookup for the sender-address parameter name.
        /// </summary>
        public static string GetString_Notifications_MissingParameter_SenderAddress(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MissingParameter_SenderAddress");
            return result;
        }

        /// <summary>
        /// Returns the stored separator text as is, with no trimming, so any spaces it contains are
        /// preserved.
        /// </summary>
        public static string GetString_Notifications_MissingParameterDelimiter(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_MissingParameterDelimiter");
            return result;
        }

        /// <summary>
        /// missingParameters arrives as one preformatted string, so any joining of separate names
        /// happens before this call.
        /// </summary>
        public static string GetString_Notifications_NotificationsWillNotBeSent(this IResourceProvider resourceProvider, string missingParameters)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_NotificationsWillNotBeSent");
            // The whole list string replaces every "##missingParameters##" occurrence in one pass.
            // Its contents are not rescanned.
            result = result.Replace("##missingParameters##", missingParameters);

            return result;
        }

        /// <summary>
        /// Plain lookup for the notifications subsystem's display name.
        /// </summary>
        public static string GetString_Notifications_SubsystemName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("Notifications_SubsystemName");
            return result;
        }

        /// <summary>
        /// totalPages is a string, so number formatting is the caller's choice. For example, a text
        /// "of ##totalPages##" with "12" yields "of 12".
        /// </summary>
        public static string GetString_PageableViewModel_Information(this IResourceProvider resourceProvider, string totalPages)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PageableViewModel_Information");
            // If the fetched text lacks the token, the page count is silently omitted from the
            // result.
            result = result.Replace("##totalPages##", totalPages);

            return result;
        }

        /// <summary>
        /// The group name is inserted verbatim into the access-denied text; a null name removes the
        /// token.
        /// </summary>
        public static string GetString_PostInstallationWizard_AccessToServerConfigurationDenied(this IResourceProvider resourceProvider, string productAdministratorSecurityGroupName)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_AccessToServerConfigurationDenied");
            // Every occurrence of the group-name token is filled in this one Replace call.
            result = result.Replace("##productAdministratorSecurityGroupName##", productAdministratorSecurityGroupName);

            return result;
        }

        /// <summary>
        /// Plain lookup; no arguments and no substitution.
        /// </summary>
        public static string GetString_PostInstallationWizard_ClosingQuestion(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_ClosingQuestion");
            return result;
        }

        /// <summary>
        /// Argument-free getter; the returned text is exactly what the provider holds for this key.
        /// </summary>
        public static string GetString_PostInstallationWizard_IAcceptCytazoAgreementAndWantToUseCloud(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_IAcceptCytazoAgreementAndWantToUseCloud");
            return result;
        }

        /// <summary>
        /// Step-title lookup with the standard guard.
        /// </summary>
        public static string GetString_PostInstallationWizard_CytazoSettingsStepTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_CytazoSettingsStepTitle");
            return result;
        }

        /// <summary>
        /// Fixed suggestion text with no key value inserted.
        /// </summary>
        public static string GetString_PostInstallationWizard_LicensingAddKeySuggestion(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_LicensingAddKeySuggestion");
            return result;
        }

        /// <summary>
        /// Distinct key from Licensing_NoActiveKey, so the two texts can differ even though both
        /// are fetched without arguments.
        /// </summary>
        public static string GetString_PostInstallationWizard_LicensingNoActiveKey(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_LicensingNoActiveKey");
            return result;
        }

        /// <summary>
        /// Title-only lookup, returned as stored.
        /// </summary>
        public static string GetString_PostInstallationWizard_LicensingSettingsTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_LicensingSettingsTitle");
            return result;
        }

        /// <summary>
        /// Plain lookup; returned unchanged.
        /// </summary>
        public static string GetString_PostInstallationWizard_LoadAdditionalWelcomeMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_LoadAdditionalWelcomeMessage");
            return result;
        }

        /// <summary>
        /// Argument-free getter. Like its Save counterpart, it returns fixed text.
        /// </summary>
        public static string GetString_PostInstallationWizard_LoadMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_LoadMessage");
            return result;
        }

        /// <summary>
        /// Plain lookup for the welcome variant of the load text.
        /// </summary>
        public static string GetString_PostInstallationWizard_LoadWelcomeMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_LoadWelcomeMessage");
            return result;
        }

        /// <summary>
        /// Title lookup with the usual null check.
        /// </summary>
        public static string GetString_PostInstallationWizard_MainWindowTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_MainWindowTitle");
            return result;
        }

        /// <summary>
        /// Fixed text; no installer path or name is substituted.
        /// </summary>
        public static string GetString_PostInstallationWizard_NeedRunningFromInstaller(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_NeedRunningFromInstaller");
            return result;
        }

        /// <summary>
        /// Title-only getter for the proxy step.
        /// </summary>
        public static string GetString_PostInstallationWizard_ProxySettingsTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_ProxySettingsTitle");
            return result;
        }

        /// <summary>
        /// Plain lookup, returned without substitution.
        /// </summary>
        public static string GetString_PostInstallationWizard_RunAdminConsoleMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_RunAdminConsoleMessage");
            return result;
        }

        /// <summary>
        /// Counterpart of the load-message getter, with a separate key.
        /// </summary>
        public static string GetString_PostInstallationWizard_SaveMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_SaveMessage");
            return result;
        }

        /// <summary>
        /// Welcome variant of the save text, fetched by its own key.
        /// </summary>
        public static string GetString_PostInstallationWizard_SaveWelcomeMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_SaveWelcomeMessage");
            return result;
        }

        /// <summary>
        /// Fixed prompt text. No proxy name or address is inserted, so validation messages must be
        /// built elsewhere.
        /// </summary>
        public static string GetString_PostInstallationWizard_SpecifyProxyNameOrIp(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("PostInstallationWizard_SpecifyProxyNameOrIp");
            return result;
        }
    }
}
