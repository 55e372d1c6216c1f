/*
 * Wraps lookups of localized text as extension methods on IResourceProvider, so a call reads
 * provider.GetString_Key(). Each method rejects a null provider with ArgumentNullException, calls
 * GetResource once with the key written in its body, and casts the returned object to string.
 * GetString_Antispam_OutboundMailDetected and GetString_AntispamExclusions_DeleteItemsConfirmation
 * also fill ##name## tokens in the fetched text with their string arguments. All other methods
 * return the text exactly as the provider gave it. The methods share no state, keep no cache and
 * need no call order, so each call goes to the provider again.
 */
namespace Enterprise.Common.Localizing
{
    public static partial class ResourcesStringsResourceProviderHelper
    {

        /// <summary>
        /// Each method in this class has this shape: guard, one lookup, cast, return. The key
        /// literal matches the method name after GetString_, but nothing ties the two together, so
        /// renaming a resource means editing the literal by hand; a mismatch still compiles and
        /// only shows at run time.
        /// </summary>
        public static string GetString_AcceptedDomains_ActiveDirectoryNotAvailable(this IResourceProvider resourceProvider)
        {
            // Extension methods can be invoked on a null reference without a
            // NullReferenceException at the call site, so this explicit check is what turns a null
            // provider into an ArgumentNullException before GetResource is reached.
            if (resourceProvider == null)
            {
                // The one-string ArgumentNullException constructor takes that string as the
                // parameter name, so it appears in the exception as the ParamName value rather
                // than as the message text.
                throw new System.ArgumentNullException("resourceProviders!");
            }
            // The explicit cast accepts a null result and passes it on as null, but any non-string
            // object from the provider throws InvalidCastException here, so resources read through
            // this class must be stored as text.
            string result = (string)resourceProvider.GetResource("AcceptedDomains_ActiveDirectoryNotAvailable");
            return result;
        }

        /// <summary>
        /// Returns the provider's text for this key unchanged; if the provider returns null, the
        /// caller receives null rather than an empty string.
        /// </summary>
        public static string GetString_AccessControl_AccountShouldNotBeEmpty(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AccessControl_AccountShouldNotBeEmpty");
            return result;
        }

        /// <summary>
        /// The AccessControl entries from here to GetString_AccessControl_SecurityOfficer are
        /// separate single-key lookups; the class gives no way to get one of them by a role value,
        /// so adding an entry means adding another method of this shape.
        /// </summary>
        public static string GetString_AccessControl_Administrator(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AccessControl_Administrator");
            return result;
        }

        /// <summary>
        /// Same guard-and-cast path as the methods above; the returned string is not trimmed or
        /// otherwise changed.
        /// </summary>
        public static string GetString_AccessControl_Header(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AccessControl_Header");
            return result;
        }

        public static string GetString_AccessControl_Operator(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AccessControl_Operator");
            return result;
        }

        public static string GetString_AccessControl_SecurityOfficer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AccessControl_SecurityOfficer");
            return result;
        }

        /// <summary>
        /// The Action entries are plain lookups: the text comes back as stored, with no formatting
        /// or argument substitution.
        /// </summary>
        public static string GetString_Action_DeleteMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Action_DeleteMessage");
            return result;
        }

        public static string GetString_Action_DeleteObject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Action_DeleteObject");
            return result;
        }

        public static string GetString_Action_Skip(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Action_Skip");
            return result;
        }

        /// <summary>
        /// The key is passed to GetResource exactly as written, including case; whether a
        /// differently cased key would match depends on the provider.
        /// </summary>
        public static string GetString_AdEditableList_ToolTip_EdgeRole(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AdEditableList_ToolTip_EdgeRole");
            return result;
        }

        /// <summary>
        /// Each AdminConsole lookup is independent, so repeated calls ask the provider again rather
        /// than reusing an earlier result.
        /// </summary>
        public static string GetString_AdminConsole_CheckConnectionSettings(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AdminConsole_CheckConnectionSettings");
            return result;
        }

        public static string GetString_AdminConsole_ConnectionFailedMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AdminConsole_ConnectionFailedMessage");
            return result;
        }

        public static string GetString_AdminConsole_PermissionsError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AdminConsole_PermissionsError");
            return result;
        }

        public static string GetString_AdminConsole_ProductDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AdminConsole_ProductDescription");
            return result;
        }

        /// <summary>
        /// The key ends in _DefaultValue and the text is returned without any processing; if it
        /// holds placeholders, they stay in place and the caller must fill them.
        /// </summary>
        public static string GetString_AfSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AfSettings_DeletedAttachmentsReplacementContentTemplate_DefaultValue");
            return result;
        }

        /// <summary>
        /// Returns raw text; unlike GetString_AntispamExclusions_DeleteItemsConfirmation, this
        /// method takes no argument, so any count or group name must be added by the caller.
        /// </summary>
        public static string GetString_Antispam_Bec_GroupIsNullOrEmpty(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Bec_GroupIsNullOrEmpty");
            return result;
        }

        public static string GetString_Antispam_Bec_MaximumNumberOfEntriesReached(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Bec_MaximumNumberOfEntriesReached");
            return result;
        }

        /// <summary>
        /// Each Antispam lookup from here on differs from the others only in its key literal; the
        /// guard, cast and return are the same.
        /// </summary>
        public static string GetString_Antispam_Blacklisted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Blacklisted");
            return result;
        }

        public static string GetString_Antispam_Component(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Component");
            return result;
        }

        public static string GetString_Antispam_Delete(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Delete");
            return result;
        }

        public static string GetString_Antispam_EnablePostmasterAddressExclusion(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_EnablePostmasterAddressExclusion");
            return result;
        }

        /// <summary>
        /// Plain lookup, typically paired with GetString_Antispam_EnterZoneWeight below; the two
        /// are fetched by separate calls and share nothing.
        /// </summary>
        public static string GetString_Antispam_EnterDnsZone(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_EnterDnsZone");
            return result;
        }

        public static string GetString_Antispam_EnterZoneWeight(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_EnterZoneWeight");
            return result;
        }

        public static string GetString_Antispam_ExternalAsServicesSettings(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_ExternalAsServicesSettings");
            return result;
        }

        /// <summary>
        /// The digit in FilteringLevel0 to FilteringLevel3 is part of the key string, not a
        /// parameter, so there are four fixed methods and no lookup by number; a level outside 0 to
        /// 3 has no method here.
        /// </summary>
        public static string GetString_Antispam_FilteringLevel0(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_FilteringLevel0");
            return result;
        }

        public static string GetString_Antispam_FilteringLevel1(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_FilteringLevel1");
            return result;
        }

        public static string GetString_Antispam_FilteringLevel2(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_FilteringLevel2");
            return result;
        }

        public static string GetString_Antispam_FilteringLevel3(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_FilteringLevel3");
            return result;
        }

        /// <summary>
        /// Returns the stored text unchanged; a null from the provider passes through the cast and
        /// is returned as null.
        /// </summary>
        public static string GetString_Antispam_Formal(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Formal");
            return result;
        }

        public static string GetString_Antispam_MassMail(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_MassMail");
            return result;
        }

        public static string GetString_Antispam_NotAValidIp(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_NotAValidIp");
            return result;
        }

        public static string GetString_Antispam_NotAValidZone(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_NotAValidZone");
            return result;
        }

        /// <summary>
        /// The Antispam_Notification entries are returned as stored and take no arguments, so
        /// nothing is substituted into them here.
        /// </summary>
        public static string GetString_Antispam_Notification_MessageBackuped(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Notification_MessageBackuped");
            return result;
        }

        public static string GetString_Antispam_Notification_MessageBlocked(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Notification_MessageBlocked");
            return result;
        }

        public static string GetString_Antispam_Notification_MessageDeleted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Notification_MessageDeleted");
            return result;
        }

        public static string GetString_Antispam_Notification_MessageNotBackuped(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Notification_MessageNotBackuped");
            return result;
        }

        public static string GetString_Antispam_Notification_MessagePassed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Notification_MessagePassed");
            return result;
        }

        /// <summary>
        /// Although the key ends in BodyTemplate, this method only fetches the text; any tokens in
        /// it stay as they are and are not filled the way GetString_Antispam_OutboundMailDetected
        /// fills its own.
        /// </summary>
        public static string GetString_Antispam_Notification_SpamNotificationBodyTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Notification_SpamNotificationBodyTemplate");
            return result;
        }

        public static string GetString_Antispam_OtherSettings(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_OtherSettings");
            return result;
        }

        /// <summary>
        /// Fetches a template and replaces eight ##name## tokens with the given strings, in the
        /// order the Replace calls appear. Each Replace works on the result of the one before, so a
        /// value inserted early can be rewritten by a later step: if subject is "see ##to##", the
        /// ##subject## step inserts it and the ##to## step then swaps in the recipient. A value
        /// inserted late, such as a to value holding "##cc##", stays as it is, because the ##cc##
        /// step has already run.
        /// </summary>
        public static string GetString_Antispam_OutboundMailDetected(this IResourceProvider resourceProvider, string cc, string from
            , string headers, string id, string product, string server
            , string subject, string to)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            // If the provider returns null for this key, the cast passes the null on and the first
            // Replace call below throws NullReferenceException.
            string detectedMailTemplate = (string)resourceProvider.GetResource("Antispam_OutboundMailDetected");
            // String.Replace is ordinal and case-sensitive and changes every occurrence, so
            // "##CC##" is left alone while two "##cc##" tokens are both filled. A null cc removes
            // the token instead of inserting text. Example: "Cc: ##cc##" with cc = "a@x" becomes
            // "Cc: a@x".
            detectedMailTemplate = detectedMailTemplate.Replace("##cc##", cc);
            detectedMailTemplate = detectedMailTemplate.Replace("##from##", from);
            // The headers value goes in verbatim, line breaks included; nothing is escaped, so any
            // markup or token text in it goes into the result as is.
            detectedMailTemplate = detectedMailTemplate.Replace("##headers##", headers);
            detectedMailTemplate = detectedMailTemplate.Replace("##id##", id);
            detectedMailTemplate = detectedMailTemplate.Replace("##product##", product);
            detectedMailTemplate = detectedMailTemplate.Replace("##server##", server);
            detectedMailTemplate = detectedMailTemplate.Replace("##subject##", subject);
            // Last substitution; after it, any ##name## text that is not one of these eight tokens
            // remains in the returned string. A template with none of the tokens comes back equal
            // to the stored text.
            detectedMailTemplate = detectedMailTemplate.Replace("##to##", to);
            return detectedMailTemplate;
        }

        /// <summary>
        /// Plain lookup; like the other verdict entries near it, it is fetched with its own key and
        /// takes no arguments.
        /// </summary>
        public static string GetString_Antispam_Pass(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Pass");
            return result;
        }

        public static string GetString_Antispam_Phishing(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Phishing");
            return result;
        }

        public static string GetString_Antispam_ProbableSpam(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_ProbableSpam");
            return result;
        }

        public static string GetString_Antispam_Reject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Reject");
            return result;
        }

        public static string GetString_Antispam_Spam(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Spam");
            return result;
        }

        /// <summary>
        /// The tooltip keys reuse the 0 to 3 numbering of the FilteringLevel keys, but the two sets
        /// are looked up separately; adding a level means adding a method to each set.
        /// </summary>
        public static string GetString_Antispam_ToolTipFilteringLevel0(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_ToolTipFilteringLevel0");
            return result;
        }

        public static string GetString_Antispam_ToolTipFilteringLevel1(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_ToolTipFilteringLevel1");
            return result;
        }

        public static string GetString_Antispam_ToolTipFilteringLevel2(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_ToolTipFilteringLevel2");
            return result;
        }

        public static string GetString_Antispam_ToolTipFilteringLevel3(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_ToolTipFilteringLevel3");
            return result;
        }

        public static string GetString_Antispam_Trusted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_Trusted");
            return result;
        }

        /// <summary>
        /// The text is returned without any exception details; the caller must add them.
        /// </summary>
        public static string GetString_Antispam_UnhandledException(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antispam_UnhandledException");
            return result;
        }

        /// <summary>
        /// The AntispamBlacklist and AntispamWhitelist record entries have parallel names but are
        /// separate keys, so each can be changed without touching the other.
        /// </summary>
        public static string GetString_AntispamBlacklist_RecordFormTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamBlacklist_RecordFormTitle");
            return result;
        }

        public static string GetString_AntispamBlacklist_RecordItemShouldNotBeEmpty(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamBlacklist_RecordItemShouldNotBeEmpty");
            return result;
        }

        /// <summary>
        /// The AntispamExclusions entries from here on are single-key lookups with no arguments,
        /// apart from GetString_AntispamExclusions_DeleteItemsConfirmation.
        /// </summary>
        public static string GetString_AntispamExclusions_AddActionItemMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_AddActionItemMessage");
            return result;
        }

        public static string GetString_AntispamExclusions_AddressType(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_AddressType");
            return result;
        }

        public static string GetString_AntispamExclusions_AddSender(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_AddSender");
            return result;
        }

        public static string GetString_AntispamExclusions_Comment(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_Comment");
            return result;
        }

        public static string GetString_AntispamExclusions_DeleteActionItemMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_DeleteActionItemMessage");
            return result;
        }

        /// <summary>
        /// Fills the ##itemCount## token of the fetched text with itemCount, which arrives as a
        /// string, so the caller chooses how the number is formatted. Example: "Delete
        /// ##itemCount## items?" with "3" gives "Delete 3 items?".
        /// </summary>
        public static string GetString_AntispamExclusions_DeleteItemsConfirmation(this IResourceProvider resourceProvider, string itemCount)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            // A null template from the provider makes the Replace call below throw
            // NullReferenceException instead of returning null.
            string deleteItemsConfMessage = (string)resourceProvider.GetResource("AntispamExclusions_DeleteItemsConfirmation");
            // Every occurrence of the token is replaced, matched ordinally and case-sensitively; a
            // null itemCount removes the token, so "Delete ##itemCount## items?" becomes "Delete
            // items?" with two spaces.
            deleteItemsConfMessage = deleteItemsConfMessage.Replace("##itemCount##", itemCount);
            return deleteItemsConfMessage;
        }

        public static string GetString_AntispamExclusions_EditActionItemMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_EditActionItemMessage");
            return result;
        }

        public static string GetString_AntispamExclusions_EmailType(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_EmailType");
            return result;
        }

        /// <summary>
        /// Watermark entries are returned like every other plain lookup here; their length and
        /// content are not checked.
        /// </summary>
        public static string GetString_AntispamExclusions_EmailTypeWatermark(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_EmailTypeWatermark");
            return result;
        }

        public static string GetString_AntispamExclusions_Export(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_Export");
            return result;
        }

        public static string GetString_AntispamExclusions_FilterWatermarkText(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_FilterWatermarkText");
            return result;
        }

        public static string GetString_AntispamExclusions_Import(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_Import");
            return result;
        }

        public static string GetString_AntispamExclusions_IpAddressType(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_IpAddressType");
            return result;
        }

        public static string GetString_AntispamExclusions_IpAddressTypeWatermark(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_IpAddressTypeWatermark");
            return result;
        }

        public static string GetString_AntispamExclusions_ItemValue(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_ItemValue");
            return result;
        }

        /// <summary>
        /// The LastModifiedBy and LastModifiedOnUtc entries only supply text; no date or user value
        /// is formatted into them here.
        /// </summary>
        public static string GetString_AntispamExclusions_LastModifiedBy(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_LastModifiedBy");
            return result;
        }

        public static string GetString_AntispamExclusions_LastModifiedOnUtc(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamExclusions_LastModifiedOnUtc");
            return result;
        }

        /// <summary>
        /// The AntispamWhitelist entries follow the same guard, lookup and cast; a missing key
        /// shows only through whatever GetResource returns or throws.
        /// </summary>
        public static string GetString_AntispamWhitelist_ActionApplicationTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_ActionApplicationTitle");
            return result;
        }

        public static string GetString_AntispamWhitelist_AddReceiver(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_AddReceiver");
            return result;
        }

        public static string GetString_AntispamWhitelist_AdGroup(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_AdGroup");
            return result;
        }

        public static string GetString_AntispamWhitelist_AdItem(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_AdItem");
            return result;
        }

        public static string GetString_AntispamWhitelist_AdUser(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_AdUser");
            return result;
        }

        public static string GetString_AntispamWhitelist_ChooseVerdictsTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_ChooseVerdictsTitle");
            return result;
        }

        public static string GetString_AntispamWhitelist_MassMail(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_MassMail");
            return result;
        }

        public static string GetString_AntispamWhitelist_MassMailAndSpam(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_MassMailAndSpam");
            return result;
        }

        public static string GetString_AntispamWhitelist_Receiver(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_Receiver");
            return result;
        }

        public static string GetString_AntispamWhitelist_RecordFormTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_RecordFormTitle");
            return result;
        }

        public static string GetString_AntispamWhitelist_RecordItemShouldNotBeEmpty(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_RecordItemShouldNotBeEmpty");
            return result;
        }

        /// <summary>
        /// The key is long, but GetResource receives it unchanged; no shortening or mapping of keys
        /// happens in this class.
        /// </summary>
        public static string GetString_AntispamWhitelist_ResolveActiveDirectoryDisplayNameCaption(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_ResolveActiveDirectoryDisplayNameCaption");
            return result;
        }

        public static string GetString_AntispamWhitelist_Sender(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_Sender");
            return result;
        }

        public static string GetString_AntispamWhitelist_SenderOrReceiver(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("AntispamWhitelist_SenderOrReceiver");
            return result;
        }

        /// <summary>
        /// The Antivirus subject prefixes are returned exactly as stored, with no separator added,
        /// so any space between prefix and subject must come from the stored text or the caller.
        /// </summary>
        public static string GetString_Antivirus_Corrupted_SkipSubjectPrefix(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Corrupted_SkipSubjectPrefix");
            return result;
        }

        public static string GetString_Antivirus_Infected_CleanSubjectPrefix(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Infected_CleanSubjectPrefix");
            return result;
        }

        public static string GetString_Antivirus_Infected_SkipSubjectPrefix(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Infected_SkipSubjectPrefix");
            return result;
        }

        /// <summary>
        /// The Antivirus notification templates from here on are only fetched, not filled; any
        /// placeholders they hold reach the caller untouched.
        /// </summary>
        public static string GetString_Antivirus_Notification_AdministratorCorruptedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Notification_AdministratorCorruptedObjectNotificationBodyTemplate");
            return result;
        }

        public static string GetString_Antivirus_Notification_AdministratorInfectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Notification_AdministratorInfectedObjectNotificationBodyTemplate");
            return result;
        }

        /// <summary>
        /// Subject and body templates use separate keys and separate calls, so a caller building a
        /// notification looks up each one on its own.
        /// </summary>
        public static string GetString_Antivirus_Notification_AdministratorNotificationSubjectTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Notification_AdministratorNotificationSubjectTemplate");
            return result;
        }

        public static string GetString_Antivirus_Notification_AdministratorProtectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Notification_AdministratorProtectedObjectNotificationBodyTemplate");
            return result;
        }

        public static string GetString_Antivirus_Notification_CleanedObject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Notification_CleanedObject");
            return result;
        }

        public static string GetString_Antivirus_Notification_DeletedObject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Notification_DeletedObject");
            return result;
        }

        public static string GetString_Antivirus_Notification_GeneralCorruptedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Notification_GeneralCorruptedObjectNotificationBodyTemplate");
            return result;
        }

        public static string GetString_Antivirus_Notification_GeneralInfectedObjectNotificationBodyTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Notification_GeneralInfectedObjectNotificationBodyTemplate");
            return result;
        }

        /// <summary>
        /// Last lookup in the class; its shape is the same as the first: null check, one
        /// GetResource call, cast to string, return.
        /// </summary>
        public static string GetString_Antivirus_Notification_GeneralNotificationSubjectTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new System.ArgumentNullException("resourceProviders!");
            }
            string result = (string)resourceProvider.GetResource("Antivirus_Notification_GeneralNotificationSubjectTemplate");
            return result;
        }
    }
}
