/*
 * Exposes each localized text as an extension method on IResourceProvider, so callers write
 * provider.GetString_Backup_From() instead of passing a raw key string around. Every method
 * follows the same path: it rejects a null provider, fetches the object stored under one fixed
 * key, casts it to string and returns it. Template methods then substitute ##name## placeholders
 * with one String.Replace per argument, in the order the parameters are declared. The class holds
 * no fields and caches nothing, so every call goes back to the provider, and the result depends on
 * whatever store or culture that provider currently serves.
 */
using System;

namespace Enterprise.Common.Localizing
{
    public static partial class ResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Returns the text stored under the key that equals the method name without its GetString_
        /// prefix. Every lookup in this class keeps that one-to-one naming, so a new key gets a
        /// method by copying this shape. If the stored object is not a string, the cast throws
        /// InvalidCastException. If it is null, null is returned unchanged, because a plain getter
        /// never touches the text.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_FileMaskCondition_MenuTitle(this IResourceProvider resourceProvider)
        {
            // Extension methods can be invoked on a null reference without an immediate
            // NullReferenceException at the call site. This explicit check is therefore what turns
            // a missing provider into an ArgumentNullException before GetResource is reached.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A direct cast is used rather than "as", so a resource of another type fails loudly
            // here instead of quietly becoming null.
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_FileMaskCondition_MenuTitle");
            return a;
        }
        /// <summary>
        /// Fetches the description text for the file size condition of an attachment filtering
        /// rule, exactly as stored, with no trimming or formatting applied.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_FileSizeCondition_Description(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_FileSizeCondition_Description");
            return a;
        }
        /// <summary>
        /// Menu title for the file size condition. It is kept under its own key, separate from the
        /// description above, so the two texts can differ per language without affecting each
        /// other.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_FileSizeCondition_MenuTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_FileSizeCondition_MenuTitle");
            return a;
        }
        /// <summary>
        /// The key passed to GetResource must match the resource entry letter for letter, including
        /// its spelling. Renaming the method does not rename the key, and changing the key string
        /// without changing the resource makes the lookup return whatever the provider yields for
        /// an unknown key.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_InclutionConditions_Descriptions(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_InclutionConditions_Descriptions");
            return a;
        }
        /// <summary>
        /// Keywords condition description. Like every getter here, it makes one provider call per
        /// invocation, so a caller that shows the text repeatedly can keep the returned string
        /// rather than calling again.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_KeywordsCondition_Description(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_KeywordsCondition_Description");
            return a;
        }
        /// <summary>
        /// Menu title for the keywords condition, returned unmodified.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_KeywordsCondition_MenuTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_KeywordsCondition_MenuTitle");
            return a;
        }
        /// <summary>
        /// Description for the macros condition, fetched under its own fixed key.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_MacrosCondition_Description(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_MacrosCondition_Description");
            return a;
        }
        /// <summary>
        /// Menu title for the macros condition, paired with the description above but looked up
        /// independently.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_MacrosCondition_MenuTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_MacrosCondition_MenuTitle");
            return a;
        }
        /// <summary>
        /// Description text for the password-protected condition.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_PasswordProtectedCondition_Description(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_PasswordProtectedCondition_Description");
            return a;
        }
        /// <summary>
        /// Menu title for the password-protected condition. The shape is identical to the other
        /// condition getters: a null check, a lookup and a cast.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_PasswordProtectedCondition_MenuTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_PasswordProtectedCondition_MenuTitle");
            return a;
        }
        /// <summary>
        /// The recipients condition has three texts, a caption, a description and a menu title,
        /// each under its own key. The three getters neither share nor combine results.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_RecipientsCondition_Caption(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_RecipientsCondition_Caption");
            return a;
        }
        /// <summary>
        /// Description for the recipients condition, independent of the caption and menu title
        /// lookups.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_RecipientsCondition_Description(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_RecipientsCondition_Description");
            return a;
        }
        /// <summary>
        /// Menu title for the recipients condition.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_RecipientsCondition_MenuTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_RecipientsCondition_MenuTitle");
            return a;
        }
        /// <summary>
        /// Caption for the senders condition. The senders getters mirror the recipients ones key
        /// for key, with Senders in place of Recipients.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_SendersCondition_Caption(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_SendersCondition_Caption");
            return a;
        }
        /// <summary>
        /// Description for the senders condition.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_SendersCondition_Description(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_SendersCondition_Description");
            return a;
        }
        /// <summary>
        /// Menu title for the senders condition.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_SendersCondition_MenuTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_SendersCondition_MenuTitle");
            return a;
        }
        /// <summary>
        /// Title shown for applying a rule to recipients, read from the UserOptions group of keys.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_UserOptions_ApplyRuleForRecipientsTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_UserOptions_ApplyRuleForRecipientsTitle");
            return a;
        }
        /// <summary>
        /// Counterpart of the recipients title for senders, under a separate key.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_UserOptions_ApplyRuleForSendersTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_UserOptions_ApplyRuleForSendersTitle");
            return a;
        }
        /// <summary>
        /// First of six scope labels, one per combination of side (recipients or senders) and scope
        /// (all, external only, selected). Nothing here maps a scope value to a key, so picking the
        /// right getter is left to the caller.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_All(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_All");
            return a;
        }
        /// <summary>
        /// Recipients scope label for the external-only choice.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_ExternalOnly(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_ExternalOnly");
            return a;
        }
        /// <summary>
        /// Recipients scope label for the selected choice.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_Selected(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_UserOptions_RecipientsScope_Selected");
            return a;
        }
        /// <summary>
        /// Senders scope label for the all choice, mirroring the recipients one under its own key.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_UserOptions_SendersScope_All(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_UserOptions_SendersScope_All");
            return a;
        }
        /// <summary>
        /// Senders scope label for the external-only choice.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_UserOptions_SendersScope_ExternalOnly(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_UserOptions_SendersScope_ExternalOnly");
            return a;
        }
        /// <summary>
        /// Senders scope label for the selected choice.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_UserOptions_SendersScope_Selected(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_UserOptions_SendersScope_Selected");
            return a;
        }
        /// <summary>
        /// Name of the user options tab, the last of the AvTransport_AttachmentFiltering keys; the
        /// Backup_ keys follow.
        /// </summary>
        public static string GetString_AvTransport_AttachmentFiltering_UserOptions_TabName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("AvTransport_AttachmentFiltering_UserOptions_TabName");
            return a;
        }
        /// <summary>
        /// Text under Backup_AccessDenied, returned as stored, or null when the provider holds null
        /// for it.
        /// </summary>
        public static string GetString_Backup_AccessDenied(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AccessDenied");
            return a;
        }
        /// <summary>
        /// The antispam texts that follow each have their own key, one per verdict name. No method
        /// here takes a verdict and chooses among them, so the caller decides which one applies.
        /// </summary>
        public static string GetString_Backup_AntispamBlacklisted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamBlacklisted");
            return a;
        }
        /// <summary>
        /// Text for the case named "checking is not complete", fetched like the other verdict
        /// texts.
        /// </summary>
        public static string GetString_Backup_AntispamCheckingIsNotComplete(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamCheckingIsNotComplete");
            return a;
        }
        /// <summary>
        /// Antispam error text.
        /// </summary>
        public static string GetString_Backup_AntispamError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamError");
            return a;
        }
        /// <summary>
        /// Text under Backup_AntispamFormal.
        /// </summary>
        public static string GetString_Backup_AntispamFormal(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamFormal");
            return a;
        }
        /// <summary>
        /// Text under Backup_AntispamMassMail.
        /// </summary>
        public static string GetString_Backup_AntispamMassMail(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamMassMail");
            return a;
        }
        /// <summary>
        /// Text for the "not detected" antispam outcome.
        /// </summary>
        public static string GetString_Backup_AntispamNotDetected(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamNotDetected");
            return a;
        }
        /// <summary>
        /// Text under Backup_AntispamPhishing.
        /// </summary>
        public static string GetString_Backup_AntispamPhishing(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamPhishing");
            return a;
        }
        /// <summary>
        /// Text under Backup_AntispamProbableSpam, kept separate from the plain spam text below.
        /// </summary>
        public static string GetString_Backup_AntispamProbableSpam(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamProbableSpam");
            return a;
        }
        /// <summary>
        /// Text under Backup_AntispamSpam.
        /// </summary>
        public static string GetString_Backup_AntispamSpam(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamSpam");
            return a;
        }
        /// <summary>
        /// Text under Backup_AntispamTrusted, the last of the antispam verdict keys.
        /// </summary>
        public static string GetString_Backup_AntispamTrusted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntispamTrusted");
            return a;
        }
        /// <summary>
        /// Antivirus error text, the only antivirus-specific key among these lookups.
        /// </summary>
        public static string GetString_Backup_AntivirusError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AntivirusError");
            return a;
        }
        /// <summary>
        /// Text under Backup_Attachment.
        /// </summary>
        public static string GetString_Backup_Attachment(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_Attachment");
            return a;
        }
        /// <summary>
        /// The four "filter triggered" texts correspond one to one to filter kinds: format, macro,
        /// mask and size. This one covers format.
        /// </summary>
        public static string GetString_Backup_AttachmentFilterByFormatTriggered(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AttachmentFilterByFormatTriggered");
            return a;
        }
        /// <summary>
        /// Triggered text for the macro filter kind.
        /// </summary>
        public static string GetString_Backup_AttachmentFilterByMacroTriggered(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AttachmentFilterByMacroTriggered");
            return a;
        }
        /// <summary>
        /// Triggered text for the mask filter kind.
        /// </summary>
        public static string GetString_Backup_AttachmentFilterByMaskTriggered(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AttachmentFilterByMaskTriggered");
            return a;
        }
        /// <summary>
        /// Triggered text for the size filter kind.
        /// </summary>
        public static string GetString_Backup_AttachmentFilterBySizeTriggered(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AttachmentFilterBySizeTriggered");
            return a;
        }
        /// <summary>
        /// The next three texts are outcomes of attachment filtering (cleaned, deleted, skipped),
        /// each looked up on its own.
        /// </summary>
        public static string GetString_Backup_AttachmentFilteringCleaned(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AttachmentFilteringCleaned");
            return a;
        }
        /// <summary>
        /// Outcome text for a deleted attachment.
        /// </summary>
        public static string GetString_Backup_AttachmentFilteringDeleted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AttachmentFilteringDeleted");
            return a;
        }
        /// <summary>
        /// Outcome text for a skipped attachment.
        /// </summary>
        public static string GetString_Backup_AttachmentFilteringSkipped(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_AttachmentFilteringSkipped");
            return a;
        }
        /// <summary>
        /// Builds an audit line from a template holding up to six placeholders. For example, a
        /// stored template "##user## reported ##subject##" with user "admin" and subject "Invoice"
        /// comes back as "admin reported Invoice". Arguments whose placeholder is absent from the
        /// template have no effect.
        /// </summary>
        public static string GetString_Backup_Audit_ObjectClaimedAsNotSpamSentForAnalysis(this IResourceProvider resourceProvider, string messageId, string recipient, string replyTo, string sender, string subject, string user)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // Unlike the plain getters, a null resource here does not come back as null: the first
            // Replace call on it throws NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_Audit_ObjectClaimedAsNotSpamSentForAnalysis");
            // Replacements run in parameter order, and each one works on the output of the
            // previous one. If an earlier value contains a later token, it is rewritten too: a
            // messageId containing "##user##" ends up showing the user argument.
            a = a.Replace("##messageId##", messageId);
            // String.Replace matches ordinally and case-sensitively, so only the exact token
            // ##recipient## is replaced. A null argument removes the token instead of inserting
            // anything.
            a = a.Replace("##recipient##", recipient);
            // Only this template takes a ##replyTo## value; the other audit templates below never
            // replace that token.
            a = a.Replace("##replyTo##", replyTo);
            a = a.Replace("##sender##", sender);
            a = a.Replace("##subject##", subject);
            // The user value is substituted last, so text inside it is never rewritten by another
            // placeholder.
            a = a.Replace("##user##", user);
            return a;
        }
        /// <summary>
        /// Audit text for a deletion, with five placeholders and no reply-to. Any ##replyTo## token
        /// in this template would stay in the output literally.
        /// </summary>
        public static string GetString_Backup_Audit_ObjectDeleted(this IResourceProvider resourceProvider, string messageId, string recipient, string sender, string subject, string user)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the first Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_Audit_ObjectDeleted");
            // The same ordered substitution applies as in the other audit methods: messageId,
            // recipient, sender, subject, then user.
            a = a.Replace("##messageId##", messageId);
            a = a.Replace("##recipient##", recipient);
            a = a.Replace("##sender##", sender);
            a = a.Replace("##subject##", subject);
            a = a.Replace("##user##", user);
            return a;
        }
        /// <summary>
        /// Audit text for a deletion with no user argument. A ##user## token in this template is
        /// left as literal text, since nothing replaces it.
        /// </summary>
        public static string GetString_Backup_Audit_ObjectDeletedByProduct(this IResourceProvider resourceProvider, string messageId, string recipient, string sender, string subject)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the first Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_Audit_ObjectDeletedByProduct");
            // Four replacements in order; subject is the last value applied, so it is the only one
            // not open to rewriting by a later token.
            a = a.Replace("##messageId##", messageId);
            a = a.Replace("##recipient##", recipient);
            a = a.Replace("##sender##", sender);
            a = a.Replace("##subject##", subject);
            return a;
        }
        /// <summary>
        /// Audit text for a request to save an object to disk, filled with the same five values as
        /// the deletion entry.
        /// </summary>
        public static string GetString_Backup_Audit_ObjectSavingToDiskRequested(this IResourceProvider resourceProvider, string messageId, string recipient, string sender, string subject, string user)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the first Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_Audit_ObjectSavingToDiskRequested");
            a = a.Replace("##messageId##", messageId);
            a = a.Replace("##recipient##", recipient);
            a = a.Replace("##sender##", sender);
            a = a.Replace("##subject##", subject);
            a = a.Replace("##user##", user);
            return a;
        }
        /// <summary>
        /// Audit text for sending an object to analysis, using the same five-placeholder pattern.
        /// </summary>
        public static string GetString_Backup_Audit_ObjectSentToAnalysis(this IResourceProvider resourceProvider, string messageId, string recipient, string sender, string subject, string user)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the first Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_Audit_ObjectSentToAnalysis");
            a = a.Replace("##messageId##", messageId);
            a = a.Replace("##recipient##", recipient);
            a = a.Replace("##sender##", sender);
            a = a.Replace("##subject##", subject);
            a = a.Replace("##user##", user);
            return a;
        }
        /// <summary>
        /// Audit text for sending to custom addresses. The recipientAddresses argument is a single
        /// string, so any joining of several addresses has to happen before the call.
        /// </summary>
        public static string GetString_Backup_Audit_ObjectSentToCustomAddresses(this IResourceProvider resourceProvider, string messageId, string recipientAddresses, string sender, string subject, string user)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the first Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_Audit_ObjectSentToCustomAddresses");
            a = a.Replace("##messageId##", messageId);
            // ##recipientAddresses## is its own token. ##recipient## is not looked for in this
            // method, and because ordinal matching needs the closing ##, replacing one token never
            // matches inside the other.
            a = a.Replace("##recipientAddresses##", recipientAddresses);
            a = a.Replace("##sender##", sender);
            a = a.Replace("##subject##", subject);
            a = a.Replace("##user##", user);
            return a;
        }
        /// <summary>
        /// Audit text for sending an object to its recipient, with the five-placeholder set
        /// matching the deletion entry.
        /// </summary>
        public static string GetString_Backup_Audit_ObjectSentToRecipient(this IResourceProvider resourceProvider, string messageId, string recipient, string sender, string subject, string user)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the first Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_Audit_ObjectSentToRecipient");
            a = a.Replace("##messageId##", messageId);
            a = a.Replace("##recipient##", recipient);
            a = a.Replace("##sender##", sender);
            a = a.Replace("##subject##", subject);
            a = a.Replace("##user##", user);
            return a;
        }
        /// <summary>
        /// Text under Backup_Cc, returned as stored.
        /// </summary>
        public static string GetString_Backup_Cc(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_Cc");
            return a;
        }
        /// <summary>
        /// Text under Backup_ClusterName.
        /// </summary>
        public static string GetString_Backup_ClusterName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_ClusterName");
            return a;
        }
        /// <summary>
        /// Text under Backup_Component.
        /// </summary>
        public static string GetString_Backup_Component(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_Component");
            return a;
        }
        /// <summary>
        /// Confirmation text for deleting all objects. It takes no count or name, so the stored
        /// text is returned whole.
        /// </summary>
        public static string GetString_Backup_ConfirmDeletingAllObjectsMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_ConfirmDeletingAllObjectsMessage");
            return a;
        }
        /// <summary>
        /// Caption for the single-object delete confirmation, stored apart from its message below.
        /// </summary>
        public static string GetString_Backup_ConfirmDeletingObjectCaption(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_ConfirmDeletingObjectCaption");
            return a;
        }
        /// <summary>
        /// Message body for the single-object delete confirmation.
        /// </summary>
        public static string GetString_Backup_ConfirmDeletingObjectMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_ConfirmDeletingObjectMessage");
            return a;
        }
        /// <summary>
        /// Confirmation text for saving an object from the backup to disk when it may carry a virus
        /// threat. Any warning wording comes entirely from the resource.
        /// </summary>
        public static string GetString_Backup_ConfirmSavingObjectFromBackupToDiskWithPotentialVirusThreat(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_ConfirmSavingObjectFromBackupToDiskWithPotentialVirusThreat");
            return a;
        }
        /// <summary>
        /// Text under Backup_Corrupted.
        /// </summary>
        public static string GetString_Backup_Corrupted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_Corrupted");
            return a;
        }
        /// <summary>
        /// Text under Backup_DateAdded. Only the label is returned; no date value is formatted
        /// here.
        /// </summary>
        public static string GetString_Backup_DateAdded(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_DateAdded");
            return a;
        }
        /// <summary>
        /// Text under Backup_DeleteObject.
        /// </summary>
        public static string GetString_Backup_DeleteObject(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_DeleteObject");
            return a;
        }
        /// <summary>
        /// Longer description paired with Backup_DeleteObject, under its own key.
        /// </summary>
        public static string GetString_Backup_DeleteObjectDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_DeleteObjectDescription");
            return a;
        }
        /// <summary>
        /// Builds the attachment name used when the message is delivered as an attachment. For
        /// example, a template "##attachment##.eml" with attachment "report" gives "report.eml".
        /// </summary>
        public static string GetString_Backup_DeliverToRecipientsAttachmentNameWithMessageAttachmentFormat(this IResourceProvider resourceProvider, string attachment)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_DeliverToRecipientsAttachmentNameWithMessageAttachmentFormat");
            // A null attachment argument removes the token, so the example above would yield
            // ".eml".
            a = a.Replace("##attachment##", attachment);
            return a;
        }
        /// <summary>
        /// The body-format variant takes no argument, so any ##attachment## token in its text is
        /// returned unchanged.
        /// </summary>
        public static string GetString_Backup_DeliverToRecipientsAttachmentNameWithMessageBodyFormat(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_DeliverToRecipientsAttachmentNameWithMessageBodyFormat");
            return a;
        }
        /// <summary>
        /// The whole-email variant likewise takes no argument and returns the stored text as is.
        /// </summary>
        public static string GetString_Backup_DeliverToRecipientsAttachmentNameWithWholeEmailFormat(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_DeliverToRecipientsAttachmentNameWithWholeEmailFormat");
            return a;
        }
        /// <summary>
        /// Body text for delivery to recipients, with ##messageSource## filled from the argument;
        /// other tokens in the template are left alone.
        /// </summary>
        public static string GetString_Backup_DeliverToRecipientsBody(this IResourceProvider resourceProvider, string messageSource)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_DeliverToRecipientsBody");
            a = a.Replace("##messageSource##", messageSource);
            return a;
        }
        /// <summary>
        /// Text under Backup_Disinfected.
        /// </summary>
        public static string GetString_Backup_Disinfected(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_Disinfected");
            return a;
        }
        /// <summary>
        /// Label under Backup_EngineDatabaseCreationTime. No time value is inserted here.
        /// </summary>
        public static string GetString_Backup_EngineDatabaseCreationTime(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_EngineDatabaseCreationTime");
            return a;
        }
        /// <summary>
        /// Message under Backup_FailedToReleaseAsIsFromDrafts_Message, with no placeholders.
        /// </summary>
        public static string GetString_Backup_FailedToReleaseAsIsFromDrafts_Message(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_FailedToReleaseAsIsFromDrafts_Message");
            return a;
        }
        /// <summary>
        /// Failure text with an ##errorMessage## slot. For example, the template "Failed:
        /// ##errorMessage##" with "timeout" gives "Failed: timeout", and with null gives "Failed:
        /// ".
        /// </summary>
        public static string GetString_Backup_FailedToSendClaimNotSpamForAnalysis(this IResourceProvider resourceProvider, string errorMessage)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_FailedToSendClaimNotSpamForAnalysis");
            a = a.Replace("##errorMessage##", errorMessage);
            return a;
        }
        /// <summary>
        /// Same single-placeholder pattern as the claim-not-spam failure, under the key for a
        /// generic send-for-analysis failure.
        /// </summary>
        public static string GetString_Backup_FailedToSendForAnalysis(this IResourceProvider resourceProvider, string errorMessage)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_FailedToSendForAnalysis");
            a = a.Replace("##errorMessage##", errorMessage);
            return a;
        }
        /// <summary>
        /// Header for a failed send to custom addresses. Unlike the recipients header below, it
        /// carries ##errorMessage##.
        /// </summary>
        public static string GetString_Backup_FailedToSendToCustomAddresses_Header(this IResourceProvider resourceProvider, string errorMessage)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            // A null resource makes the Replace below throw NullReferenceException.
            string a = (string)resourceProvider.GetResource("Backup_FailedToSendToCustomAddresses_Header");
            a = a.Replace("##errorMessage##", errorMessage);
            return a;
        }
        /// <summary>
        /// The recipients failure header takes no error argument; any error detail has to be shown
        /// through the texts that follow.
        /// </summary>
        public static string GetString_Backup_FailedToSendToRecipients_Header(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_FailedToSendToRecipients_Header");
            return a;
        }
        /// <summary>
        /// Text for a send failure when the reply directory is not configured.
        /// </summary>
        public static string GetString_Backup_FailedToSendToRecipients_ReplyDirectoryIsNotConfigured(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_FailedToSendToRecipients_ReplyDirectoryIsNotConfigured");
            return a;
        }
        /// <summary>
        /// Suggestion text shown alongside the failed-send header, fetched separately.
        /// </summary>
        public static string GetString_Backup_FailedToSendToRecipients_Suggestion(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_FailedToSendToRecipients_Suggestion");
            return a;
        }
        /// <summary>
        /// Text under Backup_Filter_Size.
        /// </summary>
        public static string GetString_Backup_Filter_Size(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_Filter_Size");
            return a;
        }
        /// <summary>
        /// The five comparison labels for filters (equals, greater, greater or equals, less, less
        /// or equals) each have their own key. Matching a label to an operator value is left to the
        /// caller.
        /// </summary>
        public static string GetString_Backup_FilterOperation_Equals(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_FilterOperation_Equals");
            return a;
        }
        /// <summary>
        /// Label for the greater-than comparison.
        /// </summary>
        public static string GetString_Backup_FilterOperation_Greater(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_FilterOperation_Greater");
            return a;
        }
        /// <summary>
        /// Label for the greater-or-equal comparison.
        /// </summary>
        public static string GetString_Backup_FilterOperation_GreaterOrEquals(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_FilterOperation_GreaterOrEquals");
            return a;
        }
        /// <summary>
        /// Label for the less-than comparison.
        /// </summary>
        public static string GetString_Backup_FilterOperation_Less(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_FilterOperation_Less");
            return a;
        }
        /// <summary>
        /// Label for the less-or-equal comparison.
        /// </summary>
        public static string GetString_Backup_FilterOperation_LessOrEquals(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_FilterOperation_LessOrEquals");
            return a;
        }
        /// <summary>
        /// Text under Backup_Folder.
        /// </summary>
        public static string GetString_Backup_Folder(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_Folder");
            return a;
        }
        /// <summary>
        /// Text under Backup_From.
        /// </summary>
        public static string GetString_Backup_From(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_From");
            return a;
        }
        /// <summary>
        /// Text under Backup_IncorrectNumberValue. It takes no arguments, so the rejected value
        /// itself is not part of the returned string.
        /// </summary>
        public static string GetString_Backup_IncorrectNumberValue(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            string a = (string)resourceProvider.GetResource("Backup_IncorrectNumberValue");
            return a;
        }
    }
}
