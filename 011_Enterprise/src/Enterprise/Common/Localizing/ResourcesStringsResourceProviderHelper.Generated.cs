/*
 * Turns fixed resource keys into typed extension methods on IResourceProvider, so callers write
 * provider.GetString_Key() instead of passing key strings around. Each method first rejects a null
 * provider with ArgumentNullException, then asks the provider for the object stored under one
 * hard-coded key and casts it to string through object. Seven of the methods also take a caller
 * value and write it into the text in place of a ##name## marker with String.Replace; the others
 * return the fetched text untouched. The class has no fields, so calls share no state and can be
 * made in any order.
 */
namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// This is generated helpers for Enterprise.Common.Localizing.IResourceProvider
    /// </summary>
    public static partial class ResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Declared with this, so it is called as
        /// provider.GetString_Logging_Component_AntiphishingScanner(); an extension call on a null
        /// reference still enters the method, which makes the guard below the first place a missing
        /// provider is seen.
        /// </summary>
        public static string GetString_Logging_Component_AntiphishingScanner(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            // Checked before the lookup so that a null provider surfaces here as
            // ArgumentNullException, not as a NullReferenceException from the GetResource call on
            // the next step.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Casting to object first lets the cast to string compile whatever type GetResource is
            // declared to return; at run time a null result stays null, and a value of any other
            // type throws InvalidCastException. The key literal is the only link to the resource
            // entry, so it must stay identical to that entry's name.
            var result = (string)(object)resourceProvider.GetResource("Logging_Component_AntiphishingScanner");
            // Returned as fetched, with no trimming, fallback text or formatting, so an empty
            // resource gives an empty string.
            return result;
        }

        /// <summary>
        /// Same shape as the method above with a different key; the method name repeats the key
        /// after GetString_, so a text search for a resource name finds its accessor.
        /// </summary>
        public static string GetString_Logging_Component_AntispamEngine(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Nothing is cached in this class; each call repeats the lookup, so two calls can
            // return different text if the provider's answer changes between them.
            var result = (string)(object)resourceProvider.GetResource("Logging_Component_AntispamEngine");
            return result;
        }

        /// <summary>
        /// Reads a key separate from the AntispamEngine entry; the two texts are fetched
        /// independently and neither is derived from the other here.
        /// </summary>
        public static string GetString_Logging_Component_AntispamScanner(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_AntispamScanner");
            return result;
        }

        /// <summary>
        /// Takes no value to insert, so there is no substitution step and any marker stored in this
        /// resource reaches the caller exactly as written.
        /// </summary>
        public static string GetString_Logging_Component_AntispamTransportAgent(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A null from the provider passes through the cast and is returned as null; no method
            // is called on the result, so this accessor does not throw for it.
            var result = (string)(object)resourceProvider.GetResource("Logging_Component_AntispamTransportAgent");
            return result;
        }

        /// <summary>
        /// Extension syntax puts the provider in the receiver position; calling
        /// ResourcesStringsResourceProviderHelper.GetString_Logging_Component_AntivirusMailboxAgent(provider)
        /// as a plain static method behaves the same way.
        /// </summary>
        public static string GetString_Logging_Component_AntivirusMailboxAgent(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_AntivirusMailboxAgent");
            return result;
        }

        /// <summary>
        /// The guard has to come before the lookup, because the lookup dereferences the provider.
        /// </summary>
        public static string GetString_Logging_Component_AntivirusScanner(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_AntivirusScanner");
            return result;
        }

        /// <summary>
        /// Each Logging_Component_ accessor maps to its own key, so text under a new component key
        /// can only be reached through a new method of this shape.
        /// </summary>
        public static string GetString_Logging_Component_AntivirusTransportAgent(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // An exception thrown inside GetResource is not caught here and reaches the caller
            // unchanged.
            var result = (string)(object)resourceProvider.GetResource("Logging_Component_AntivirusTransportAgent");
            return result;
        }

        /// <summary>
        /// The Backup component text is not validated, so a caller that displays it receives null
        /// or empty text if that is what the provider returns.
        /// </summary>
        public static string GetString_Logging_Component_Backup(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_Backup");
            return result;
        }

        /// <summary>
        /// Accessor for the Configuration component key; it neither checks nor changes the string
        /// it returns.
        /// </summary>
        public static string GetString_Logging_Component_Configuration(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_Configuration");
            return result;
        }

        /// <summary>
        /// Nothing is stored between calls, so each call costs one provider lookup.
        /// </summary>
        public static string GetString_Logging_Component_Console(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_Console");
            return result;
        }

        /// <summary>
        /// The cast through object is the only conversion applied to the provider's result for the
        /// Kernel key.
        /// </summary>
        public static string GetString_Logging_Component_Kernel(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_Kernel");
            return result;
        }

        /// <summary>
        /// Licensing component text, returned without substitution because the method takes no
        /// value to insert.
        /// </summary>
        public static string GetString_Logging_Component_Licensing(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_Licensing");
            return result;
        }

        /// <summary>
        /// Reads the Logging_Component_Notifications key; the Notification_ accessors further down
        /// use a different prefix and different keys.
        /// </summary>
        public static string GetString_Logging_Component_Notifications(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_Notifications");
            return result;
        }

        /// <summary>
        /// The key joins ObjectStore as one word, and the lookup passes it to the provider exactly
        /// as written.
        /// </summary>
        public static string GetString_Logging_Component_ObjectStore(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_ObjectStore");
            return result;
        }

        /// <summary>
        /// Reports component accessor; it runs the same null guard, lookup and cast steps as the
        /// accessors above.
        /// </summary>
        public static string GetString_Logging_Component_Reports(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_Reports");
            return result;
        }

        /// <summary>
        /// Last of the Logging_Component_ accessors. The methods in this class appear in
        /// alphabetical order of their names, grouped by key prefix, which shows where a new
        /// accessor belongs.
        /// </summary>
        public static string GetString_Logging_Component_Updater(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Logging_Component_Updater");
            return result;
        }

        /// <param name="machineName">Нельзя локализовывать: Код замены</param>
        public static string GetString_Logging_ErrorEmailMessageSubject(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider,
            string machineName)
        {
            // Only the provider is guarded; machineName is not checked, and a null value is
            // handled by the Replace step below.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // The fetched text serves as a template here. It must be non-null, because the next
            // line calls Replace on it, and a null text ends in NullReferenceException there.
            var result = (string)(object)resourceProvider.GetResource("Logging_ErrorEmailMessageSubject");
            // Replaces every occurrence of ##machineName##, matching characters and case exactly.
            // For example, the template 'Error on ##machineName##' with machineName 'SRV01'
            // becomes 'Error on SRV01'. A null machineName removes the marker, since
            // String.Replace treats a null new value as empty, and a template without the marker
            // comes back unchanged.
            result = result.Replace("##machineName##", machineName);
            // Returns the new string built by Replace; the provider's own string is a separate
            // object and is left as it was, because strings are immutable.
            return result;
        }

        /// <summary>
        /// Plain accessor again; unlike the method above it takes no caller value, so the Mailer
        /// text is returned as stored.
        /// </summary>
        public static string GetString_Mailer_BadExchangeWebServiceAddress(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Because the key is a literal, the provider receives the same string on every call to
            // this method.
            var result = (string)(object)resourceProvider.GetResource("Mailer_BadExchangeWebServiceAddress");
            return result;
        }

        /// <summary>
        /// Fetches the Mailer_BadSenderAddress text and does nothing else; no address is examined
        /// here.
        /// </summary>
        public static string GetString_Mailer_BadSenderAddress(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Mailer_BadSenderAddress");
            return result;
        }

        public static string GetString_Mailer_BadUserName(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Mailer_BadUserName");
            return result;
        }

        /// <summary>
        /// Returns the CannotSendMessage text on its own; no error detail or exception message is
        /// combined with it.
        /// </summary>
        public static string GetString_Mailer_CannotSendMessage(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Mailer_CannotSendMessage");
            return result;
        }

        /// <summary>
        /// Only the provider is touched and no queue state is read, so the text carries no counts
        /// unless the resource itself contains them.
        /// </summary>
        public static string GetString_Mailer_EmailSenderQueueIsOverflown(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Mailer_EmailSenderQueueIsOverflown");
            return result;
        }

        /// <summary>
        /// The key literal is spelled Mailer_RecepientAddressIsMissing, and the lookup uses that
        /// spelling, so the resource entry must carry the same one.
        /// </summary>
        public static string GetString_Mailer_RecepientAddressIsMissing(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Mailer_RecepientAddressIsMissing");
            return result;
        }

        /// <param name="uri">Нельзя локализовывать: Код замены</param>
        public static string GetString_Mailer_UseOfHttpsProtocolIsMandatory(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider,
            string uri)
        {
            // uri can be any string, including null or empty; it is not parsed or checked before
            // it goes into the text.
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // Cast as in the other accessors; the marker step that follows needs a non-null
            // template.
            var result = (string)(object)resourceProvider.GetResource("Mailer_UseOfHttpsProtocolIsMandatory");
            // Every ##uri## in the template is replaced with the given value. For example,
            // 'Address ##uri## must use HTTPS' with uri 'X' gives 'Address X must use HTTPS'. An
            // empty or null uri leaves nothing where the marker was.
            result = result.Replace("##uri##", uri);
            // If the uri value itself contains ##uri##, that text is inserted literally, because
            // Replace makes one pass and does not rescan what it inserted.
            return result;
        }

        /// <summary>
        /// Plain accessor for the AntispamIsInFallbackMode key, with no value to insert.
        /// </summary>
        public static string GetString_ModuleDiagnostics_AntispamIsInFallbackMode(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_AntispamIsInFallbackMode");
            return result;
        }

        /// <summary>
        /// First of five accessors that take moduleState and fill the same ##moduleState## marker.
        /// Each reads its own key, so the surrounding text differs while the substitution is the
        /// same.
        /// </summary>
        public static string GetString_ModuleDiagnostics_AntispamModuleState(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider,
            string moduleState)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // A null template here ends in NullReferenceException on the Replace call below, not
            // in ArgumentNullException, because only the provider is guarded.
            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_AntispamModuleState");
            // For example, the template 'Antispam: ##moduleState##' with moduleState 'Running'
            // yields 'Antispam: Running'. A marker written with other casing, such as
            // ##ModuleState##, is not matched, because Replace compares ordinally.
            result = result.Replace("##moduleState##", moduleState);
            return result;
        }

        /// <summary>
        /// Antivirus counterpart of the fallback-mode accessor above; its text comes from a
        /// separate key and it takes no argument.
        /// </summary>
        public static string GetString_ModuleDiagnostics_AntivirusIsInFallbackMode(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_AntivirusIsInFallbackMode");
            return result;
        }

        /// <summary>
        /// moduleState is typed as string, so the caller must turn an enum or status value into
        /// text before this method can insert it.
        /// </summary>
        public static string GetString_ModuleDiagnostics_AttachmentFilteringModuleState(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider,
            string moduleState)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_AttachmentFilteringModuleState");
            // Works as in the antispam variant; if the template holds the marker twice, both
            // occurrences receive the same moduleState.
            result = result.Replace("##moduleState##", moduleState);
            return result;
        }

        /// <summary>
        /// The parameter is named moduleState here too. What must match the marker in the
        /// DatabaseState text is the ##moduleState## literal below, not the parameter name.
        /// </summary>
        public static string GetString_ModuleDiagnostics_DatabaseState(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider,
            string moduleState)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_DatabaseState");
            // For an empty moduleState the marker is simply removed; for example, 'DB:
            // ##moduleState##.' becomes 'DB: .'.
            result = result.Replace("##moduleState##", moduleState);
            return result;
        }

        /// <summary>
        /// The spam and virus variants of this error text are two distinct keys, and neither method
        /// falls back to the other's text.
        /// </summary>
        public static string GetString_ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForSpam");
            return result;
        }

        public static string GetString_ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_ErrorOccuredWhenScanningTestMessageForVirus");
            return result;
        }

        /// <summary>
        /// Mailbox variant of the moduleState accessors; a null moduleState is accepted and removes
        /// the marker instead of throwing.
        /// </summary>
        public static string GetString_ModuleDiagnostics_MailboxAntivirusModuleState(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider,
            string moduleState)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_MailboxAntivirusModuleState");
            // Replace returns a new string, and result is reassigned to it; without the assignment
            // the method would return the unfilled template.
            result = result.Replace("##moduleState##", moduleState);
            return result;
        }

        /// <summary>
        /// No timing value is passed in, so this text cannot carry a duration from the call.
        /// </summary>
        public static string GetString_ModuleDiagnostics_ScanningTestMessageForSpamTimedOut(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_ScanningTestMessageForSpamTimedOut");
            return result;
        }

        /// <summary>
        /// The lookup matches the key literal ModuleDiagnostics_SqlAvaliable exactly as written
        /// against the resource entries.
        /// </summary>
        public static string GetString_ModuleDiagnostics_SqlAvaliable(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_SqlAvaliable");
            return result;
        }

        /// <summary>
        /// Last moduleState accessor; it mirrors the mailbox one with a TransportAntivirus key.
        /// </summary>
        public static string GetString_ModuleDiagnostics_TransportAntivirusModuleState(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider,
            string moduleState)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("ModuleDiagnostics_TransportAntivirusModuleState");
            // Only this marker is touched; text around it, including any other ##...## markers,
            // stays as fetched.
            result = result.Replace("##moduleState##", moduleState);
            return result;
        }

        /// <summary>
        /// Start of the Notification_ accessors. All of them take only the provider and return text
        /// without substitution.
        /// </summary>
        public static string GetString_Notification_BulkMessagesFiltering(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Notification_BulkMessagesFiltering");
            return result;
        }

        /// <summary>
        /// Text for the ReportToEventLog key; the WithColon variant below comes from its own entry.
        /// </summary>
        public static string GetString_Notification_ReportToEventLog(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Notification_ReportToEventLog");
            return result;
        }

        /// <summary>
        /// No colon is appended here; the WithColon text is read from a separate key, so the two
        /// texts can differ in more than the colon.
        /// </summary>
        public static string GetString_Notification_ReportToEventLogWithColon(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Notification_ReportToEventLogWithColon");
            return result;
        }

        /// <summary>
        /// The Description and Header accessors below use their own keys; this base text is not
        /// reused to build them.
        /// </summary>
        public static string GetString_Notification_SendToInternalUsersOnly(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Notification_SendToInternalUsersOnly");
            return result;
        }

        public static string GetString_Notification_SendToInternalUsersOnlyDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Notification_SendToInternalUsersOnlyDescription");
            return result;
        }

        /// <summary>
        /// Header text, fetched independently of the base and Description entries for the same
        /// notification option.
        /// </summary>
        public static string GetString_Notification_SendToInternalUsersOnlyHeader(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Notification_SendToInternalUsersOnlyHeader");
            return result;
        }

        /// <summary>
        /// Returns the SpamObject text as the provider stored it.
        /// </summary>
        public static string GetString_Notification_SpamObject(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("Notification_SpamObject");
            return result;
        }

        /// <summary>
        /// Start of the OnDemandMailBoxScan_ accessors, which also take no values; the MailBox
        /// casing inside the key is part of the literal the lookup uses.
        /// </summary>
        public static string GetString_OnDemandMailBoxScan_AddFolder(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_AddFolder");
            return result;
        }

        public static string GetString_OnDemandMailBoxScan_AddUser(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_AddUser");
            return result;
        }

        /// <summary>
        /// Fetches the prompt text only; no scan objects are listed or counted here.
        /// </summary>
        public static string GetString_OnDemandMailBoxScan_ChooseObjectsForScanning(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_ChooseObjectsForScanning");
            return result;
        }

        public static string GetString_OnDemandMailBoxScan_FoldersChoosingColumnTitle(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_FoldersChoosingColumnTitle");
            return result;
        }

        /// <summary>
        /// The column title and the dialog title for folder choosing are separate keys, so changing
        /// one resource does not affect the other.
        /// </summary>
        public static string GetString_OnDemandMailBoxScan_FoldersChoosingDialogTitle(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_FoldersChoosingDialogTitle");
            return result;
        }

        /// <summary>
        /// The loading text is fetched once per call, so a caller that shows it during a long
        /// operation holds a fixed string.
        /// </summary>
        public static string GetString_OnDemandMailBoxScan_FoldersListLoading(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_FoldersListLoading");
            return result;
        }

        public static string GetString_OnDemandMailBoxScan_ItemChoosingDialogTitle(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_ItemChoosingDialogTitle");
            return result;
        }

        public static string GetString_OnDemandMailBoxScan_ObjectsToScan(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_ObjectsToScan");
            return result;
        }

        /// <summary>
        /// Both the prefix and the name contain OnDemand; the full literal, with both, is what the
        /// lookup sends to the provider.
        /// </summary>
        public static string GetString_OnDemandMailBoxScan_OnDemandScanningTitle(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_OnDemandScanningTitle");
            return result;
        }

        /// <summary>
        /// Last OnDemandMailBoxScan_ accessor; no settings are read or saved here, only the text
        /// for the key is returned.
        /// </summary>
        public static string GetString_OnDemandMailBoxScan_RequiredSettingsSaving(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("OnDemandMailBoxScan_RequiredSettingsSaving");
            return result;
        }

        /// <summary>
        /// PatchBootstrapper_ and PatchInstallation_ are distinct key prefixes with one accessor
        /// each.
        /// </summary>
        public static string GetString_PatchBootstrapper_ConfirmPatchInstallation(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PatchBootstrapper_ConfirmPatchInstallation");
            return result;
        }

        public static string GetString_PatchInstallation_Succeeded(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PatchInstallation_Succeeded");
            return result;
        }

        /// <summary>
        /// Start of the PerformanceCounters_ accessors; the class only fetches their text and does
        /// not create or update any counter.
        /// </summary>
        public static string GetString_PerformanceCounters_ActiveScanningThreadsByAntispamDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_ActiveScanningThreadsByAntispamDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_ActiveScanningThreadsByAntivirusDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_ActiveScanningThreadsByAntivirusDescription");
            return result;
        }

        /// <summary>
        /// This template is returned unfilled. Unlike the seven accessors that call Replace, it
        /// takes no value, so any markers in the text are left for the caller to handle.
        /// </summary>
        public static string GetString_PerformanceCounters_AntispamVerdictDescriptionTemplate(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_AntispamVerdictDescriptionTemplate");
            return result;
        }

        /// <summary>
        /// Antivirus counterpart of the verdict template above; it also returns the text without
        /// substituting anything.
        /// </summary>
        public static string GetString_PerformanceCounters_AntivirusVerdictDescriptionTemplate(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_AntivirusVerdictDescriptionTemplate");
            return result;
        }

        /// <summary>
        /// Antispam and antivirus average-scan-time descriptions are separate keys, fetched by the
        /// same steps.
        /// </summary>
        public static string GetString_PerformanceCounters_AverageScanningTimeByAntispamDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_AverageScanningTimeByAntispamDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_AverageScanningTimeByAntivirusDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_AverageScanningTimeByAntivirusDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_BlacklistedScansByAntispam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_BlacklistedScansByAntispam");
            return result;
        }

        /// <summary>
        /// The key literal PerformanceCounters_CheckingIsNotColmpleteScansByAntispam is passed
        /// unchanged, so the resource entry must be spelled identically for the lookup to reach it.
        /// </summary>
        public static string GetString_PerformanceCounters_CheckingIsNotColmpleteScansByAntispam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_CheckingIsNotColmpleteScansByAntispam");
            return result;
        }

        /// <summary>
        /// Verdict name text for clean antivirus scans; no scan result is read, and the method
        /// depends only on the provider.
        /// </summary>
        public static string GetString_PerformanceCounters_CleanScansByAntivirus(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_CleanScansByAntivirus");
            return result;
        }

        public static string GetString_PerformanceCounters_CorruptedScansByAntivirus(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_CorruptedScansByAntivirus");
            return result;
        }

        /// <summary>
        /// Like the neighbouring verdict accessors, it returns text for a single key and holds no
        /// reference to the provider after returning.
        /// </summary>
        public static string GetString_PerformanceCounters_DisinfectedScansByAntivirus(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_DisinfectedScansByAntivirus");
            return result;
        }

        public static string GetString_PerformanceCounters_ErrorScansByAntispam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_ErrorScansByAntispam");
            return result;
        }

        /// <summary>
        /// Failure and error texts for the two engines come from separate keys; this antivirus one
        /// is unrelated to ErrorScansByAntispam above.
        /// </summary>
        public static string GetString_PerformanceCounters_FailureScansByAntivirus(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_FailureScansByAntivirus");
            return result;
        }

        public static string GetString_PerformanceCounters_FormalScansByAntispam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_FormalScansByAntispam");
            return result;
        }

        public static string GetString_PerformanceCounters_InfectedScansByAntivirus(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_InfectedScansByAntivirus");
            return result;
        }

        /// <summary>
        /// License-violation description; no license state is checked, and only the provider is
        /// consulted.
        /// </summary>
        public static string GetString_PerformanceCounters_LicenseViolationDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_LicenseViolationDescription");
            return result;
        }

        /// <summary>
        /// Mailbox antivirus interceptor description; the transport interceptor descriptions near
        /// the end of this group use their own keys.
        /// </summary>
        public static string GetString_PerformanceCounters_MailboxAntivirusInterceptorDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_MailboxAntivirusInterceptorDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_NotDetectedScansByAntispam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_NotDetectedScansByAntispam");
            return result;
        }

        public static string GetString_PerformanceCounters_PasswordProtectedScansByAntivirus(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_PasswordProtectedScansByAntivirus");
            return result;
        }

        public static string GetString_PerformanceCounters_ProbableSpamScansByAntispam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_ProbableSpamScansByAntispam");
            return result;
        }

        /// <summary>
        /// The antispam and antivirus scans-per-second descriptions are separate entries fetched
        /// the same way.
        /// </summary>
        public static string GetString_PerformanceCounters_ScansPerSecondByAntispamDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_ScansPerSecondByAntispamDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_ScansPerSecondByAntivirusDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_ScansPerSecondByAntivirusDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_SpamScansByAntispam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_SpamScansByAntispam");
            return result;
        }

        public static string GetString_PerformanceCounters_SuspiciousScansByAntivirus(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_SuspiciousScansByAntivirus");
            return result;
        }

        /// <summary>
        /// The timeout descriptions for antispam and antivirus are two keys, and neither accessor
        /// takes a duration to insert.
        /// </summary>
        public static string GetString_PerformanceCounters_TimedOutScansByAntispamDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_TimedOutScansByAntispamDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_TimedOutScansByAntivirusDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_TimedOutScansByAntivirusDescription");
            return result;
        }

        /// <summary>
        /// The total-scanned description holds no number from this call; any count shown alongside
        /// it has to come from elsewhere.
        /// </summary>
        public static string GetString_PerformanceCounters_TotalScannedByAntispamDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_TotalScannedByAntispamDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_TotalScannedByAntivirusDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_TotalScannedByAntivirusDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_TransportAntispamInterceptorDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_TransportAntispamInterceptorDescription");
            return result;
        }

        public static string GetString_PerformanceCounters_TransportAntivirusInterceptorDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_TransportAntivirusInterceptorDescription");
            return result;
        }

        /// <summary>
        /// Last PerformanceCounters_ accessor; the PostInstallationWizard_ group that follows uses
        /// the same steps.
        /// </summary>
        public static string GetString_PerformanceCounters_TrustedScansByAntispam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PerformanceCounters_TrustedScansByAntispam");
            return result;
        }

        /// <summary>
        /// Start of the PostInstallationWizard_ accessors, which, like most of the class, take no
        /// value to insert.
        /// </summary>
        public static string GetString_PostInstallationWizard_LicensingDescription(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PostInstallationWizard_LicensingDescription");
            return result;
        }

        public static string GetString_PostInstallationWizard_LoadErrorMessage(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PostInstallationWizard_LoadErrorMessage");
            return result;
        }

        public static string GetString_PostInstallationWizard_ProtectionSettingsTitle(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PostInstallationWizard_ProtectionSettingsTitle");
            return result;
        }

        /// <summary>
        /// The load and save error messages come from separate keys, and no exception detail is
        /// appended to either here.
        /// </summary>
        public static string GetString_PostInstallationWizard_SaveErrorMessage(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PostInstallationWizard_SaveErrorMessage");
            return result;
        }

        public static string GetString_PostInstallationWizard_TurnOnAntispam(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            var result = (string)(object)resourceProvider.GetResource("PostInstallationWizard_TurnOnAntispam");
            return result;
        }

        /// <summary>
        /// Last accessor in the class; it follows the same guard, lookup and cast steps as every
        /// parameterless method above.
        /// </summary>
        public static string GetString_PostInstallationWizard_TurnOnMoebius(
            this Enterprise.Common.Localizing.IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }

            // As in the other accessors, an InvalidCastException here means the provider returned
            // a non-string value for this key.
            var result = (string)(object)resourceProvider.GetResource("PostInstallationWizard_TurnOnMoebius");
            return result;
        }
    }
}
