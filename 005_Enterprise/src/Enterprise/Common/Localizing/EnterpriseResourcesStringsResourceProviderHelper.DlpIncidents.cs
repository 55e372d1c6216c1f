/*
 * One slice of the shared string helper: extension methods that read DLP incident texts by literal
 * key through the generic GetResource<string>. Most return the stored text as is. The last four
 * also swap ##name## placeholders for caller arguments with String.Replace, in the order written.
 * Every method rejects a null provider before the lookup and keeps no state.
 */
namespace Enterprise.Common.Localizing
{
    using System;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        public static string GetString_DlpIncidentsList_Action_Allow(this IResourceProvider resourceProvider)
        {
            // The ArgumentNullException here carries the parameter name "resourceProviders!"
            // exactly as written, so code that reads ParamName sees that string; the check runs
            // before any lookup.
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            // The generic GetResource<string> overload does the typing, unlike the plain casts
            // used elsewhere in the helper; the key literal is the method name without its
            // GetString_ prefix.
            return resourceProvider.GetResource<string>("DlpIncidentsList_Action_Allow");
        }

        public static string GetString_DlpIncidentsList_Action_Block(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidentsList_Action_Block");
        }

        /// <summary>
        /// The DlpIncidents_Action_ keys are separate from the DlpIncidentsList_Action_ keys above,
        /// so Allow and Block each exist under two keys that may hold different texts.
        /// </summary>
        public static string GetString_DlpIncidents_Action_Allow(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Action_Allow");
        }

        public static string GetString_DlpIncidents_Action_Block(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Action_Block");
        }

        public static string GetString_DlpIncidents_EventName_ArchivingRequested(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_EventName_ArchivingRequested");
        }

        /// <summary>
        /// The three severity texts, High, Low and Medium, are three keys; no mapping from a
        /// severity value to a method happens here.
        /// </summary>
        public static string GetString_DlpIncidents_Severity_High(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Severity_High");
        }

        public static string GetString_DlpIncidents_Severity_Low(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Severity_Low");
        }

        public static string GetString_DlpIncidents_Severity_Medium(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Severity_Medium");
        }

        /// <summary>
        /// Six status keys follow, one per method: ClosedByOtherReason, FalsePositive, InProgress,
        /// New, NotAnIncident and ResolvedIssue.
        /// </summary>
        public static string GetString_DlpIncidents_Status_ClosedByOtherReason(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Status_ClosedByOtherReason");
        }

        public static string GetString_DlpIncidents_Status_FalsePositive(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Status_FalsePositive");
        }

        public static string GetString_DlpIncidents_Status_InProgress(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Status_InProgress");
        }

        public static string GetString_DlpIncidents_Status_New(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Status_New");
        }

        public static string GetString_DlpIncidents_Status_NotAnIncident(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Status_NotAnIncident");
        }

        public static string GetString_DlpIncidents_Status_ResolvedIssue(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            return resourceProvider.GetResource<string>("DlpIncidents_Status_ResolvedIssue");
        }

        public static string GetString_DlpIncidents_ArchivedHistoryRecord(this IResourceProvider resourceProvider, string filePath)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            // A null lookup result would make the Replace below throw NullReferenceException,
            // because this method, unlike the plain getters, works on the text.
            var result = resourceProvider.GetResource<string>("DlpIncidents_ArchivedHistoryRecord");
            // Replace swaps every ##filePath## occurrence, and a null filePath removes it. For a
            // stored text like "Saved to ##filePath##" and filePath "/data/a.zip", the result is
            // "Saved to /data/a.zip"; a text without the marker comes back unchanged.
            result = result.Replace("##filePath##", filePath);

            return result;
        }

        public static string GetString_DlpIncidents_CommentChanged(this IResourceProvider resourceProvider, string comment)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("DlpIncidents_CommentChanged");
            // Same single-placeholder pattern with ##comment##. The comment is inserted verbatim,
            // so any ## markers inside it stay, since no later Replace runs.
            result = result.Replace("##comment##", comment);

            return result;
        }

        public static string GetString_DlpIncidents_StatusChangedText(this IResourceProvider resourceProvider, string oldStatus, string newStatus)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            var result = resourceProvider.GetResource<string>("DlpIncidents_StatusChangedText");
            // oldStatus goes in first, so the next Replace also sees it. With oldStatus "New
            // ##newStatus##" and newStatus "Done", the result holds "New Done" where ##oldStatus##
            // was, plus "Done" where ##newStatus## was.
            result = result.Replace("##oldStatus##", oldStatus);
            result = result.Replace("##newStatus##", newStatus);

            return result;
        }

        public static string GetString_DlpIncidents_StatusChangedCommentText(this IResourceProvider resourceProvider, string comment)
        {
            if (resourceProvider == null)
                throw new ArgumentNullException("resourceProviders!");

            // StatusChangedCommentText is a separate key from CommentChanged but is filled the
            // same way, replacing ##comment## in one pass.
            var result = resourceProvider.GetResource<string>("DlpIncidents_StatusChangedCommentText");
            result = result.Replace("##comment##", comment);

            return result;
        }
    }
}
