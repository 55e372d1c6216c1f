/*
 * Turns resource keys into localized strings through extension methods on IResourceProvider, with
 * one method per key in the Backup, BlackWhiteLists and Bootstrapper groups. Each method first
 * rejects a null provider, then calls GetResource with a fixed key literal and casts the result to
 * string. Methods that take arguments treat the looked-up text as a template and call
 * String.Replace once per argument, swapping a ##name## token for that argument in the order the
 * calls appear. The methods share no state, so they can be called in any order, and every call
 * goes back to the provider.
 */
namespace Enterprise.Common.Localizing
{
    using System;

    public static partial class ResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Being an extension method, this is called as provider.GetString_Backup_Infected(). The
        /// key sent to the provider is the method name without its GetString_ prefix, and every
        /// method in this class follows that pattern.
        /// </summary>
        public static string GetString_Backup_Infected(this IResourceProvider resourceProvider)
        {        
            // A call to an extension method on a null reference does not raise
            // NullReferenceException by itself. This explicit check is what stops a null provider
            // before GetResource is reached.
            if (resourceProvider == null)
            {
                // The one-argument ArgumentNullException constructor takes a parameter name, so
                // this string shows up as ParamName, not as the message. Every method in the class
                // throws this same value.
                throw new ArgumentNullException("resourceProviders!");
            }
            
            // Because of the direct cast, a resource that is not a string throws
            // InvalidCastException here. A null resource passes through as null.
            var res = (string)resourceProvider.GetResource(@"Backup_Infected");
            // Parameterless getters do no substitution, so the text comes back exactly as the
            // provider holds it, including any ## tokens it contains.
            return res;
        }

        /// <summary>
        /// Returns the Backup_Keywords text unchanged. A null provider throws before the lookup,
        /// and a null resource is returned as null.
        /// </summary>
        public static string GetString_Backup_Keywords(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Keywords");
            return res;
        }

        /// <summary>
        /// Looks up Backup_Message. This key is a separate entry from Backup_MessageBody and
        /// Backup_MessageId, and each of them is fetched by its own call.
        /// </summary>
        public static string GetString_Backup_Message(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Message");
            return res;
        }

        /// <summary>
        /// Fetches Backup_MessageBody with no template step, so a caller that needs values inside
        /// this text must insert them itself.
        /// </summary>
        public static string GetString_Backup_MessageBody(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_MessageBody");
            return res;
        }

        /// <summary>
        /// Reads Backup_MessageId. Like every parameterless getter here, it makes exactly one
        /// GetResource call per invocation.
        /// </summary>
        public static string GetString_Backup_MessageId(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_MessageId");
            return res;
        }

        /// <summary>
        /// Returns the Backup_NA string. The lookup uses this literal and not the method name, so
        /// renaming the resource key means editing the literal.
        /// </summary>
        public static string GetString_Backup_NA(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_NA");
            return res;
        }

        /// <summary>
        /// Fills the Backup_ObjectInserted template with four values. The template must not be
        /// null, because Replace is called on it directly and a null lookup result would throw
        /// NullReferenceException at the first Replace.
        /// </summary>
        public static string GetString_Backup_ObjectInserted(this IResourceProvider resourceProvider, string messageId, string recipient, string sender, string subject)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_ObjectInserted");
            // Replace compares ordinally and replaces every occurrence, so a template that names
            // ##messageId## twice gets the id in both places. A null messageId removes the token
            // instead of inserting text.
            res = res.Replace("##messageId##", messageId);
            // Each step works on the output of the step before, so text inserted earlier is
            // scanned again. With messageId "a##recipient##" and recipient "b", a "##messageId##"
            // template ends up as "ab".
            res = res.Replace("##recipient##", recipient);
            // Tokens are matched case-sensitively, so a template written with ##Sender## would be
            // left untouched by this call.
            res = res.Replace("##sender##", sender);
            // Subject is substituted last, so nothing inside it is rewritten by a later step. Any
            // token other than these four stays in the result as literal text.
            res = res.Replace("##subject##", subject);
            return res;
        }

        /// <summary>
        /// Backup_ObjectName is returned as looked up. A non-string resource under this key makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static string GetString_Backup_ObjectName(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_ObjectName");
            return res;
        }

        /// <summary>
        /// Looks up Backup_ObjectsDeletingDialogCaption and returns it with no trimming or
        /// formatting applied.
        /// </summary>
        public static string GetString_Backup_ObjectsDeletingDialogCaption(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_ObjectsDeletingDialogCaption");
            return res;
        }

        /// <summary>
        /// Fetches Backup_ObjectsInFilter. No value is inserted into this text, so its whole
        /// content comes from the provider.
        /// </summary>
        public static string GetString_Backup_ObjectsInFilter(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_ObjectsInFilter");
            return res;
        }

        /// <summary>
        /// Backup_ObjectsNumber is also returned raw. By contrast,
        /// GetString_BlackWhiteLists_ImportResult inserts caller values into its template.
        /// </summary>
        public static string GetString_Backup_ObjectsNumber(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_ObjectsNumber");
            return res;
        }

        /// <summary>
        /// Reads Backup_ObjectType. A null provider is handled as everywhere else in the class,
        /// with the same ArgumentNullException parameter name.
        /// </summary>
        public static string GetString_Backup_ObjectType(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_ObjectType");
            return res;
        }

        /// <summary>
        /// Returns Backup_Path unchanged. The method takes no path argument, so nothing is
        /// substituted into the text.
        /// </summary>
        public static string GetString_Backup_Path(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Path");
            return res;
        }

        /// <summary>
        /// This is the first of four Backup_Profiled_ getters. The keys share a prefix, but each is
        /// an independent lookup with no shared state.
        /// </summary>
        public static string GetString_Backup_Profiled_SelectedServerTitle(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Profiled_SelectedServerTitle");
            return res;
        }

        /// <summary>
        /// Fetches Backup_Profiled_SourceSelect through the same null-check, lookup and cast
        /// sequence as its neighbours.
        /// </summary>
        public static string GetString_Backup_Profiled_SourceSelect(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Profiled_SourceSelect");
            return res;
        }

        /// <summary>
        /// Reads Backup_Profiled_StorageDataBaseTitle. A missing or null resource comes back as
        /// null rather than as an empty string.
        /// </summary>
        public static string GetString_Backup_Profiled_StorageDataBaseTitle(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Profiled_StorageDataBaseTitle");
            return res;
        }

        /// <summary>
        /// Last of the Backup_Profiled_ getters. It returns Backup_Profiled_UsedByTitle exactly as
        /// stored.
        /// </summary>
        public static string GetString_Backup_Profiled_UsedByTitle(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Profiled_UsedByTitle");
            return res;
        }

        /// <summary>
        /// Looks up Backup_Protected with no arguments and no Replace step.
        /// </summary>
        public static string GetString_Backup_Protected(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Protected");
            return res;
        }

        /// <summary>
        /// Returns the Backup_QuarantineID text. The casing of "ID" in the key literal must match
        /// the provider's entry as written.
        /// </summary>
        public static string GetString_Backup_QuarantineID(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_QuarantineID");
            return res;
        }

        /// <summary>
        /// Fetches Backup_ScanError. The result is passed back without being checked for empty
        /// text.
        /// </summary>
        public static string GetString_Backup_ScanError(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_ScanError");
            return res;
        }

        /// <summary>
        /// Reads Backup_SendClaimNotSpamMessageCompletedSuccessfully and takes no count or name, so
        /// the returned text is fixed for a given provider.
        /// </summary>
        public static string GetString_Backup_SendClaimNotSpamMessageCompletedSuccessfully(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendClaimNotSpamMessageCompletedSuccessfully");
            return res;
        }

        /// <summary>
        /// One of a pair with Backup_SenderType_Internal. Each key is looked up separately, and
        /// neither method picks between them.
        /// </summary>
        public static string GetString_Backup_SenderType_External(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SenderType_External");
            return res;
        }

        /// <summary>
        /// Returns Backup_SenderType_Internal. The caller decides whether this text or the External
        /// variant is shown.
        /// </summary>
        public static string GetString_Backup_SenderType_Internal(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SenderType_Internal");
            return res;
        }

        /// <summary>
        /// Looks up Backup_SenderTypeCaption, a key without the underscore that separates the two
        /// sender-type values above.
        /// </summary>
        public static string GetString_Backup_SenderTypeCaption(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SenderTypeCaption");
            return res;
        }

        /// <summary>
        /// Only the ##additionalInfo## token is replaced. Any other tokens in this template are
        /// returned untouched.
        /// </summary>
        public static string GetString_Backup_SendNotSpam_Agreement(this IResourceProvider resourceProvider, string additionalInfo)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendNotSpam_Agreement");
            // Example: the template "Send? ##additionalInfo##" with additionalInfo "x" becomes
            // "Send? x". With a null additionalInfo it becomes "Send? ".
            res = res.Replace("##additionalInfo##", additionalInfo);
            return res;
        }

        /// <summary>
        /// Uses the same single-token pattern as the agreement text, keyed on ##headers##. A null
        /// template from the provider throws at the Replace call, not earlier.
        /// </summary>
        public static string GetString_Backup_SendNotSpam_Agreement_AdditionalInfo(this IResourceProvider resourceProvider, string headers)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendNotSpam_Agreement_AdditionalInfo");
            // Every ##headers## occurrence is replaced, and the inserted header text is not
            // scanned again because no further Replace follows.
            res = res.Replace("##headers##", headers);
            return res;
        }

        /// <summary>
        /// Unlike Backup_SendNotSpam_Agreement, this agreement key takes no argument, so the text
        /// is returned without a Replace call.
        /// </summary>
        public static string GetString_Backup_SendNotSpam_Agreement_CheckboxText(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendNotSpam_Agreement_CheckboxText");
            return res;
        }

        /// <summary>
        /// Fetches Backup_SendNotSpam_Agreement_DialogCaption as stored, with no template
        /// processing.
        /// </summary>
        public static string GetString_Backup_SendNotSpam_Agreement_DialogCaption(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendNotSpam_Agreement_DialogCaption");
            return res;
        }

        /// <summary>
        /// Reads Backup_SendNotSpam_Agreement_WholeSendDescription. Like the other argument-free
        /// agreement keys, it does a single lookup and cast.
        /// </summary>
        public static string GetString_Backup_SendNotSpam_Agreement_WholeSendDescription(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendNotSpam_Agreement_WholeSendDescription");
            return res;
        }

        /// <summary>
        /// Returns Backup_SendNotSpam_FromAddress as text. No address value is passed in or
        /// inserted.
        /// </summary>
        public static string GetString_Backup_SendNotSpam_FromAddress(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendNotSpam_FromAddress");
            return res;
        }

        /// <summary>
        /// Looks up Backup_SendNotSpam_SenderAddress_ShouldBeSpecified. Only the provider's string
        /// is returned, and no validation happens here.
        /// </summary>
        public static string GetString_Backup_SendNotSpam_SenderAddress_ShouldBeSpecified(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendNotSpam_SenderAddress_ShouldBeSpecified");
            return res;
        }

        /// <summary>
        /// Fetches Backup_SendNotSpam_UserShouldAgreeWithSending. The method only supplies the text
        /// and checks no agreement state itself.
        /// </summary>
        public static string GetString_Backup_SendNotSpam_UserShouldAgreeWithSending(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendNotSpam_UserShouldAgreeWithSending");
            return res;
        }

        /// <summary>
        /// First of the SendObject getters. It returns Backup_SendObjectForAnalysis unchanged.
        /// </summary>
        public static string GetString_Backup_SendObjectForAnalysis(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendObjectForAnalysis");
            return res;
        }

        /// <summary>
        /// Reads Backup_SendObjectForAnalysisDescription, a separate key from the title above that
        /// is fetched by its own call.
        /// </summary>
        public static string GetString_Backup_SendObjectForAnalysisDescription(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendObjectForAnalysisDescription");
            return res;
        }

        /// <summary>
        /// Returns Backup_SendObjectMenuTitle with no formatting applied.
        /// </summary>
        public static string GetString_Backup_SendObjectMenuTitle(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendObjectMenuTitle");
            return res;
        }

        /// <summary>
        /// Looks up Backup_SendObjectsForAnalysisCompletedSuccessfully. The key uses the plural
        /// "Objects", unlike Backup_SendObjectForAnalysis.
        /// </summary>
        public static string GetString_Backup_SendObjectsForAnalysisCompletedSuccessfully(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendObjectsForAnalysisCompletedSuccessfully");
            return res;
        }

        /// <summary>
        /// Fetches Backup_SendObjectsToRecipientsCompletedSuccessfully. No recipient list is
        /// passed, so none is inserted.
        /// </summary>
        public static string GetString_Backup_SendObjectsToRecipientsCompletedSuccessfully(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendObjectsToRecipientsCompletedSuccessfully");
            return res;
        }

        /// <summary>
        /// Returns Backup_SendObjectToRecipients. A non-string resource under this key fails at the
        /// cast.
        /// </summary>
        public static string GetString_Backup_SendObjectToRecipients(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendObjectToRecipients");
            return res;
        }

        /// <summary>
        /// Reads Backup_SendObjectToRecipientsDescription with the same null-provider rule as every
        /// method here.
        /// </summary>
        public static string GetString_Backup_SendObjectToRecipientsDescription(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendObjectToRecipientsDescription");
            return res;
        }

        /// <summary>
        /// The Backup_SendToCustomAddresses getters start here. Each one is parameterless and
        /// returns its key's text as looked up.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses");
            return res;
        }

        /// <summary>
        /// Fetches Backup_SendToCustomAddresses_CheckboxText, which is independent of the similarly
        /// named agreement checkbox key.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_CheckboxText(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_CheckboxText");
            return res;
        }

        /// <summary>
        /// Returns Backup_SendToCustomAddresses_DefaultSubject. The caller gets the stored text and
        /// may edit its own copy freely, since strings are immutable.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_DefaultSubject(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_DefaultSubject");
            return res;
        }

        /// <summary>
        /// Looks up Backup_SendToCustomAddresses_DescriptionTooLong. No length limit is passed or
        /// inserted by this method.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_DescriptionTooLong(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_DescriptionTooLong");
            return res;
        }

        /// <summary>
        /// Reads Backup_SendToCustomAddresses_DialogCaption with a single lookup and cast.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_DialogCaption(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_DialogCaption");
            return res;
        }

        /// <summary>
        /// Returns Backup_SendToCustomAddresses_ItemDescription with no per-item values
        /// substituted.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_ItemDescription(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_ItemDescription");
            return res;
        }

        /// <summary>
        /// Fetches Backup_SendToCustomAddresses_NotificationsUserNotFound. The text carries no user
        /// name because the method takes none.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_NotificationsUserNotFound(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_NotificationsUserNotFound");
            return res;
        }

        /// <summary>
        /// Looks up Backup_SendToCustomAddresses_OperationInProgressDialogCaption and returns it as
        /// stored.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_OperationInProgressDialogCaption(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_OperationInProgressDialogCaption");
            return res;
        }

        /// <summary>
        /// Returns Backup_SendToCustomAddresses_RecipientsAddresses. No addresses are parsed or
        /// checked here.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_RecipientsAddresses(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_RecipientsAddresses");
            return res;
        }

        /// <summary>
        /// Reads Backup_SendToCustomAddresses_RecipientsAreBlank. This method only fetches the text
        /// and does not test the recipients itself.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_RecipientsAreBlank(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_RecipientsAreBlank");
            return res;
        }

        /// <summary>
        /// Fetches Backup_SendToCustomAddresses_RecipientsAreInvalid. No validation logic lives in
        /// this method.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_RecipientsAreInvalid(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_RecipientsAreInvalid");
            return res;
        }

        /// <summary>
        /// Returns Backup_SendToCustomAddresses_Subject. This key is separate from Backup_Subject
        /// further down.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_Subject(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_Subject");
            return res;
        }

        /// <summary>
        /// Looks up Backup_SendToCustomAddresses_SubjectTooLong. As with the description variant,
        /// no limit value is inserted.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddresses_SubjectTooLong(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddresses_SubjectTooLong");
            return res;
        }

        /// <summary>
        /// Reads Backup_SendToCustomAddressesDescription. The key has no underscore before
        /// Description, unlike the ItemDescription key.
        /// </summary>
        public static string GetString_Backup_SendToCustomAddressesDescription(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToCustomAddressesDescription");
            return res;
        }

        /// <summary>
        /// Returns Backup_SendToRecipientsConfirmation with no recipient count or names
        /// substituted.
        /// </summary>
        public static string GetString_Backup_SendToRecipientsConfirmation(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SendToRecipientsConfirmation");
            return res;
        }

        /// <summary>
        /// Fetches Backup_SentToCustomAddresses_MessageWasSentSuccessfully. Note the "Sent" prefix
        /// in the key literal, which must match the provider entry.
        /// </summary>
        public static string GetString_Backup_SentToCustomAddresses_MessageWasSentSuccessfully(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SentToCustomAddresses_MessageWasSentSuccessfully");
            return res;
        }

        /// <summary>
        /// Looks up Backup_ServerHostName. No host name is inserted into the text.
        /// </summary>
        public static string GetString_Backup_ServerHostName(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_ServerHostName");
            return res;
        }

        /// <summary>
        /// Returns Backup_Size. The method takes no size value, so no number is formatted here.
        /// </summary>
        public static string GetString_Backup_Size(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Size");
            return res;
        }

        /// <summary>
        /// First of the Backup_Source_ getters. It fetches Backup_Source_Antiphishing as stored.
        /// </summary>
        public static string GetString_Backup_Source_Antiphishing(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_Antiphishing");
            return res;
        }

        /// <summary>
        /// Reads Backup_Source_Antispam using the same lookup and cast as the other source keys.
        /// </summary>
        public static string GetString_Backup_Source_Antispam(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_Antispam");
            return res;
        }

        /// <summary>
        /// Returns Backup_Source_Antivirus unchanged.
        /// </summary>
        public static string GetString_Backup_Source_Antivirus(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_Antivirus");
            return res;
        }

        /// <summary>
        /// Looks up Backup_Source_AttachmentFilter with no arguments.
        /// </summary>
        public static string GetString_Backup_Source_AttachmentFilter(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_AttachmentFilter");
            return res;
        }

        /// <summary>
        /// Fetches Backup_Source_ChooseMasterServer. No server list is passed, so the text is
        /// fixed.
        /// </summary>
        public static string GetString_Backup_Source_ChooseMasterServer(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_ChooseMasterServer");
            return res;
        }

        /// <summary>
        /// Returns Backup_Source_DataBase_Name. Its key is separate from
        /// Backup_Source_DataBase_ServerInstance, and each is fetched independently.
        /// </summary>
        public static string GetString_Backup_Source_DataBase_Name(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_DataBase_Name");
            return res;
        }

        /// <summary>
        /// Reads Backup_Source_DataBase_ServerInstance and returns it without formatting.
        /// </summary>
        public static string GetString_Backup_Source_DataBase_ServerInstance(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_DataBase_ServerInstance");
            return res;
        }

        /// <summary>
        /// Looks up Backup_Source_DataBaseServer_IsEmpty. This method only fetches the text and
        /// does not inspect any server field.
        /// </summary>
        public static string GetString_Backup_Source_DataBaseServer_IsEmpty(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_DataBaseServer_IsEmpty");
            return res;
        }

        /// <summary>
        /// Fetches Backup_Source_MasterServer_IsEmpty. Like the database variant, it only supplies
        /// the text.
        /// </summary>
        public static string GetString_Backup_Source_MasterServer_IsEmpty(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_MasterServer_IsEmpty");
            return res;
        }

        /// <summary>
        /// Last of the Backup_Source_ group. It returns Backup_Source_Title as stored.
        /// </summary>
        public static string GetString_Backup_Source_Title(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Source_Title");
            return res;
        }

        /// <summary>
        /// Returns Backup_Spam. This key is distinct from Backup_SpamVerdict, which is fetched by
        /// the next method.
        /// </summary>
        public static string GetString_Backup_Spam(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Spam");
            return res;
        }

        /// <summary>
        /// Reads Backup_SpamVerdict with a single lookup. No verdict value is inserted.
        /// </summary>
        public static string GetString_Backup_SpamVerdict(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_SpamVerdict");
            return res;
        }

        /// <summary>
        /// Looks up Backup_Status and returns it unchanged.
        /// </summary>
        public static string GetString_Backup_Status(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Status");
            return res;
        }

        /// <summary>
        /// Fetches Backup_StoreObjectID. As with QuarantineID, the casing in the key literal must
        /// match the provider's entry.
        /// </summary>
        public static string GetString_Backup_StoreObjectID(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_StoreObjectID");
            return res;
        }

        /// <summary>
        /// Returns Backup_Subject. Nothing is inserted into the text.
        /// </summary>
        public static string GetString_Backup_Subject(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Subject");
            return res;
        }

        /// <summary>
        /// Reads Backup_Suspicious with the standard null check and cast.
        /// </summary>
        public static string GetString_Backup_Suspicious(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Suspicious");
            return res;
        }

        /// <summary>
        /// Looks up Backup_TheWholeStorageSize. No size figure is passed in or formatted.
        /// </summary>
        public static string GetString_Backup_TheWholeStorageSize(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_TheWholeStorageSize");
            return res;
        }

        /// <summary>
        /// Returns Backup_Threat unchanged.
        /// </summary>
        public static string GetString_Backup_Threat(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Threat");
            return res;
        }

        /// <summary>
        /// Fetches Backup_TimedOut. The method takes no timeout value.
        /// </summary>
        public static string GetString_Backup_TimedOut(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_TimedOut");
            return res;
        }

        /// <summary>
        /// Reads Backup_TimeReceived. No date is formatted here.
        /// </summary>
        public static string GetString_Backup_TimeReceived(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_TimeReceived");
            return res;
        }

        /// <summary>
        /// Returns Backup_TimeSent, the sent-time counterpart to Backup_TimeReceived, fetched
        /// independently.
        /// </summary>
        public static string GetString_Backup_TimeSent(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_TimeSent");
            return res;
        }

        /// <summary>
        /// Looks up Backup_To with no recipient substitution.
        /// </summary>
        public static string GetString_Backup_To(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_To");
            return res;
        }

        /// <summary>
        /// Returns Backup_Total. It is separate from the TotalObjectsInStorage and TotalSize keys
        /// below.
        /// </summary>
        public static string GetString_Backup_Total(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Total");
            return res;
        }

        /// <summary>
        /// Fetches Backup_TotalObjectsInStorage with no count inserted.
        /// </summary>
        public static string GetString_Backup_TotalObjectsInStorage(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_TotalObjectsInStorage");
            return res;
        }

        /// <summary>
        /// Reads Backup_TotalSize and returns it as stored.
        /// </summary>
        public static string GetString_Backup_TotalSize(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_TotalSize");
            return res;
        }

        /// <summary>
        /// Looks up Backup_TotalSizeOfObjectsInFilter, a separate key from Backup_TotalSize.
        /// </summary>
        public static string GetString_Backup_TotalSizeOfObjectsInFilter(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_TotalSizeOfObjectsInFilter");
            return res;
        }

        /// <summary>
        /// Returns Backup_Type unchanged.
        /// </summary>
        public static string GetString_Backup_Type(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Type");
            return res;
        }

        /// <summary>
        /// Fetches Backup_Verdict. Backup_SpamVerdict and Backup_VirusVerdict are separate keys
        /// with their own getters.
        /// </summary>
        public static string GetString_Backup_Verdict(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_Verdict");
            return res;
        }

        /// <summary>
        /// Reads Backup_VirusVerdict with a single lookup and cast.
        /// </summary>
        public static string GetString_Backup_VirusVerdict(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_VirusVerdict");
            return res;
        }

        /// <summary>
        /// Last Backup_ getter. It returns Backup_WarehouseFilter as stored.
        /// </summary>
        public static string GetString_Backup_WarehouseFilter(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Backup_WarehouseFilter");
            return res;
        }

        /// <summary>
        /// The BlackWhiteLists group starts here. Backup_WarehouseFilter above is the last of the
        /// Backup_ keys.
        /// </summary>
        public static string GetString_BlackWhiteLists_Exporting(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"BlackWhiteLists_Exporting");
            return res;
        }

        /// <summary>
        /// Returns BlackWhiteLists_ImportError. No error detail is passed in, so none is inserted.
        /// </summary>
        public static string GetString_BlackWhiteLists_ImportError(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"BlackWhiteLists_ImportError");
            return res;
        }

        /// <summary>
        /// Fetches BlackWhiteLists_Importing with no progress value substituted.
        /// </summary>
        public static string GetString_BlackWhiteLists_Importing(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"BlackWhiteLists_Importing");
            return res;
        }

        /// <summary>
        /// Builds the import summary from two values passed as strings, so the caller does any
        /// number formatting before the call.
        /// </summary>
        public static string GetString_BlackWhiteLists_ImportResult(this IResourceProvider resourceProvider, string duplicates, string imported)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"BlackWhiteLists_ImportResult");
            // Duplicates is substituted before imported, so a duplicates value containing
            // ##imported## would be rewritten by the next line.
            res = res.Replace("##duplicates##", duplicates);
            // Example: the template "##imported## added, ##duplicates## skipped" with duplicates
            // "2" and imported "5" becomes "5 added, 2 skipped".
            res = res.Replace("##imported##", imported);
            return res;
        }

        /// <summary>
        /// The Bootstrapper group starts here. This getter returns
        /// Bootstrapper_Application_Already_Runned_Message as stored, and the key spelling must
        /// match the provider entry.
        /// </summary>
        public static string GetString_Bootstrapper_Application_Already_Runned_Message(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Bootstrapper_Application_Already_Runned_Message");
            return res;
        }

        /// <summary>
        /// Fetches Bootstrapper_CommandLine_Help_Suggestion with no executable name inserted.
        /// GetString_Bootstrapper_CommandLine_HelpMessage is the variant that takes one.
        /// </summary>
        public static string GetString_Bootstrapper_CommandLine_Help_Suggestion(this IResourceProvider resourceProvider)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Bootstrapper_CommandLine_Help_Suggestion");
            return res;
        }

        /// <summary>
        /// Fills ##setup_exe## with the executable name the caller passes in. The parameter name
        /// keeps the underscore used in the token.
        /// </summary>
        public static string GetString_Bootstrapper_CommandLine_HelpMessage(this IResourceProvider resourceProvider, string setup_exe)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Bootstrapper_CommandLine_HelpMessage");
            // A null setup_exe strips the token and leaves the rest of the help text in place.
            res = res.Replace("##setup_exe##", setup_exe);
            return res;
        }

        /// <summary>
        /// This is the first of three directory-error messages. They share the ##directory## token
        /// and differ only in the key they look up.
        /// </summary>
        public static string GetString_Bootstrapper_DirectoryCreation_Error(this IResourceProvider resourceProvider, string directory)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Bootstrapper_DirectoryCreation_Error");
            // The directory path is inserted verbatim, with no quoting or escaping, so its
            // characters appear exactly as given.
            res = res.Replace("##directory##", directory);
            return res;
        }

        /// <summary>
        /// Works the same way as the creation error, but reads
        /// Bootstrapper_DirectoryDoesNotExist_Error.
        /// </summary>
        public static string GetString_Bootstrapper_DirectoryDoesNotExist_Error(this IResourceProvider resourceProvider, string directory)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Bootstrapper_DirectoryDoesNotExist_Error");
            // Every ##directory## occurrence is replaced. With directory "C:\x", the template
            // "Missing: ##directory##" becomes "Missing: C:\x".
            res = res.Replace("##directory##", directory);
            return res;
        }

        /// <summary>
        /// Third directory message. It uses Bootstrapper_DirectoryPathTooLong_Error and inserts the
        /// path without shortening it.
        /// </summary>
        public static string GetString_Bootstrapper_DirectoryPathTooLong_Error(this IResourceProvider resourceProvider, string directory)
        {        
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }
            
            var res = (string)resourceProvider.GetResource(@"Bootstrapper_DirectoryPathTooLong_Error");
            // The path is inserted whatever its length, since no truncation happens before
            // Replace. A very long directory makes the message equally long.
            res = res.Replace("##directory##", directory);
            return res;
        }

    }
}
