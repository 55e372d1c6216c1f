/*
 * Extension methods on IResourceProvider that fetch localized message texts for the Update_ and
 * Updater_ key groups. Each method first rejects a null provider, then calls GetResource with the
 * key that nameof produces from the matching generated Resources property, and casts the result to
 * string. Four methods (TaskAborted, TaskFailed, TaskFinished, UpdateFailed) then fill ##name##
 * placeholders in the fetched text with the caller's arguments. The methods share no state and can
 * be called in any order; each lookup stands alone.
 */
using System;
using generated = EnterpriseResources.Properties;

namespace Enterprise.Common.Localizing
{
    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Returns the text stored under the key Update_TimeoutUnitMeasure. The parameterless
        /// getters that follow have the same shape and differ only in the key they pass to
        /// GetResource.
        /// </summary>
        public static string GetString_Update_TimeoutUnitMeasure(this IResourceProvider resourceProvider)
        {
            // Because these are extension methods, a null provider would otherwise reach
            // GetResource and fail with a NullReferenceException; the check turns that into an
            // ArgumentNullException before any lookup. The single string argument is used as the
            // exception's parameter name.
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // nameof yields only the member name, here "Update_TimeoutUnitMeasure", so the key is
            // fixed at compile time and renaming or removing the generated property breaks the
            // build instead of producing a lookup for a key that no longer exists. The explicit
            // cast throws InvalidCastException for a non-string resource, while a null result
            // passes through as null.
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_TimeoutUnitMeasure));
        }

        /// <summary>
        /// Same pattern with the key Update_UpdateAborting: no arguments and no changes to the
        /// returned text.
        /// </summary>
        public static string GetString_Update_UpdateAborting(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_UpdateAborting));
        }

        /// <summary>
        /// The key must match the generated property name exactly. UpdateAsBases and UpdateAvBases
        /// differ by a single letter, so when copying one of these getters, the method name and the
        /// nameof target have to be changed together.
        /// </summary>
        public static string GetString_Update_UpdateAsBases(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_UpdateAsBases));
        }

        public static string GetString_Update_UpdateAvBases(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_UpdateAvBases));
        }

        public static string GetString_Update_UpdateNow(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_UpdateNow));
        }

        public static string GetString_Update_UpdatePending(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_UpdatePending));
        }

        /// <summary>
        /// Returns the Update_Updating text unchanged; no progress value or count is inserted, so
        /// any figures must be added by the caller.
        /// </summary>
        public static string GetString_Update_Updating(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_Updating));
        }

        /// <summary>
        /// UseProxy and UseProxyAuthentication are separate keys. Neither getter derives its text
        /// from the other, so each must exist in the resources on its own.
        /// </summary>
        public static string GetString_Update_UseProxy(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_UseProxy));
        }

        public static string GetString_Update_UseProxyAuthentication(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_UseProxyAuthentication));
        }

        /// <summary>
        /// Each WeekDay getter reads one key and returns it as is. Nothing here sorts, groups or
        /// indexes the days, so any mapping from a day value to the right getter belongs to the
        /// caller.
        /// </summary>
        public static string GetString_Update_WeekDayFr(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_WeekDayFr));
        }

        public static string GetString_Update_WeekDayMo(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_WeekDayMo));
        }

        public static string GetString_Update_WeekDaySa(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_WeekDaySa));
        }

        public static string GetString_Update_WeekDaySu(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_WeekDaySu));
        }

        public static string GetString_Update_WeekDayTh(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_WeekDayTh));
        }

        public static string GetString_Update_WeekDayTu(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_WeekDayTu));
        }

        public static string GetString_Update_WeekDayWe(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_WeekDayWe));
        }

        /// <summary>
        /// Update_Weekly is the last key with the Update_ prefix; the getters after it read keys
        /// that start with Updater_, still one key per method.
        /// </summary>
        public static string GetString_Update_Weekly(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Update_Weekly));
        }

        /// <summary>
        /// Like the other Updater_ message getters without parameters, this one returns a fixed
        /// sentence. Context such as a component name can only be added by the caller around the
        /// returned text.
        /// </summary>
        public static string GetString_Updater_AbortedByServiceShutdown(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_AbortedByServiceShutdown));
        }

        /// <summary>
        /// BasesCheckFailed, BasesNotConsistentAfterUpdate and BasesUpdateFailed are three separate
        /// keys. No getter here maps an error code or status to one of them; that choice is made by
        /// the caller.
        /// </summary>
        public static string GetString_Updater_BasesCheckFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_BasesCheckFailed));
        }

        public static string GetString_Updater_BasesNotConsistentAfterUpdate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_BasesNotConsistentAfterUpdate));
        }

        public static string GetString_Updater_BasesUpdateFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_BasesUpdateFailed));
        }

        public static string GetString_Updater_Cancelled(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_Cancelled));
        }

        /// <summary>
        /// Each CantConnect getter returns a fixed message with no host placeholder, so the text
        /// cannot name the server or proxy that failed.
        /// </summary>
        public static string GetString_Updater_CantConnectAdminServer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_CantConnectAdminServer));
        }

        public static string GetString_Updater_CantConnectInetServer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_CantConnectInetServer));
        }

        public static string GetString_Updater_CantConnectToProxy(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_CantConnectToProxy));
        }

        public static string GetString_Updater_ComponentRejectedByProduct(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_ComponentRejectedByProduct));
        }

        public static string GetString_Updater_CurrentVersionIsNewer(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_CurrentVersionIsNewer));
        }

        /// <summary>
        /// The DNS messages carry no name placeholder either, unlike the Task getters further down.
        /// </summary>
        public static string GetString_Updater_DnsCantResolveName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_DnsCantResolveName));
        }

        public static string GetString_Updater_DnsCantResolveProxy(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_DnsCantResolveProxy));
        }

        /// <summary>
        /// DownloadError and DownloadTimeout are distinct keys; this file does not decide which one
        /// applies.
        /// </summary>
        public static string GetString_Updater_DownloadError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_DownloadError));
        }

        public static string GetString_Updater_DownloadTimeout(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_DownloadTimeout));
        }

        public static string GetString_Updater_FailedToCreateFolder(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_FailedToCreateFolder));
        }

        public static string GetString_Updater_FtpAuthorizationError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_FtpAuthorizationError));
        }

        public static string GetString_Updater_GenericFileOperationFailure(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_GenericFileOperationFailure));
        }

        public static string GetString_Updater_InternalError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_InternalError));
        }

        /// <summary>
        /// Only the message text is looked up here; no signature is checked by this method.
        /// </summary>
        public static string GetString_Updater_InvalidSignature(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_InvalidSignature));
        }

        public static string GetString_Updater_LicenseExpired(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_LicenseExpired));
        }

        /// <summary>
        /// The NoError text also comes from the resource lookup, so success is reported through the
        /// same path and cast as every failure message.
        /// </summary>
        public static string GetString_Updater_NoError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_NoError));
        }

        /// <summary>
        /// NoOperationRequested and NothingToUpdate are separate keys, so the two states keep their
        /// own texts.
        /// </summary>
        public static string GetString_Updater_NoOperationRequested(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_NoOperationRequested));
        }

        public static string GetString_Updater_NoReservedUpdateDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_NoReservedUpdateDescription));
        }

        public static string GetString_Updater_NoSourceFile(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_NoSourceFile));
        }

        public static string GetString_Updater_NoSuchFileOrDirectory(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_NoSuchFileOrDirectory));
        }

        public static string GetString_Updater_NotAllComponentsAreUpdated(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_NotAllComponentsAreUpdated));
        }

        public static string GetString_Updater_NotEnoughPermissions(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_NotEnoughPermissions));
        }

        public static string GetString_Updater_NothingToUpdate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_NothingToUpdate));
        }

        public static string GetString_Updater_OutOfDiskSpace(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_OutOfDiskSpace));
        }

        public static string GetString_Updater_ProxyAuthorizationError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_ProxyAuthorizationError));
        }

        public static string GetString_Updater_RemoteHostHasClosedConnection(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_RemoteHostHasClosedConnection));
        }

        /// <summary>
        /// The retranslation texts are split across two keys read by two methods,
        /// RetranslationSuccessful here and UpdateSuccessfulRetranslationFailed below; neither
        /// getter takes a value to insert.
        /// </summary>
        public static string GetString_Updater_RetranslationSuccessful(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_RetranslationSuccessful));
        }

        public static string GetString_Updater_ServerAuthentificationError(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_ServerAuthentificationError));
        }

        /// <summary>
        /// First getter that takes arguments: it reads the Updater_TaskAborted text and puts
        /// basesIssueDate and component into its ##basesIssueDate## and ##component## placeholders.
        /// </summary>
        public static string GetString_Updater_TaskAborted(this IResourceProvider resourceProvider, string basesIssueDate, string component)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The text is kept in a local because string.Replace returns a new string and does not
            // change the old one. If GetResource returns null, the first Replace below throws
            // NullReferenceException.
            var resource = (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_TaskAborted));

            // Replace compares ordinally and swaps every occurrence, so a template that uses
            // ##basesIssueDate## twice gets the date twice. A null basesIssueDate removes the
            // token, since Replace treats a null new value as an empty string.
            resource = resource.Replace("##basesIssueDate##", basesIssueDate);
            // Order matters: this step runs after the date has been inserted, so a date value that
            // itself contains the component token is replaced as well. For example, basesIssueDate
            // "##component##" with component "X" ends up as "X" in both places.
            resource = resource.Replace("##component##", component);

            return resource;
        }

        /// <summary>
        /// Works like TaskAborted but reads Updater_TaskFailed and has a third placeholder,
        /// ##error##, for the failure detail.
        /// </summary>
        public static string GetString_Updater_TaskFailed(this IResourceProvider resourceProvider, string basesIssueDate, string component, string error)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            var resource = (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_TaskFailed));

            resource = resource.Replace("##basesIssueDate##", basesIssueDate);
            resource = resource.Replace("##component##", component);
            // Applied last, so the error text is inserted exactly as given, and tokens inside it
            // are never replaced. Example: template "##component##: ##error##", component "Bases",
            // error "##component##" gives "Bases: ##component##".
            resource = resource.Replace("##error##", error);

            return resource;
        }

        /// <summary>
        /// Uses the same two placeholders as TaskAborted, filled in the same order, but reads the
        /// Updater_TaskFinished key.
        /// </summary>
        public static string GetString_Updater_TaskFinished(this IResourceProvider resourceProvider, string basesIssueDate, string component)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            var resource = (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_TaskFinished));

            // If a template has no ##basesIssueDate## token, Replace returns the text unchanged. A
            // translation can therefore leave out a value without any error.
            resource = resource.Replace("##basesIssueDate##", basesIssueDate);
            resource = resource.Replace("##component##", component);

            return resource;
        }

        /// <summary>
        /// Parameterless again: the Updater_UnexpectedStatus text carries no status value.
        /// </summary>
        public static string GetString_Updater_UnexpectedStatus(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_UnexpectedStatus));
        }

        /// <summary>
        /// Returns the fixed text for Updater_UpdateDescriptionDamaged. As with every getter here,
        /// a non-string resource fails at the cast with InvalidCastException.
        /// </summary>
        public static string GetString_Updater_UpdateDescriptionDamaged(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_UpdateDescriptionDamaged));
        }

        /// <summary>
        /// Fills ##errorMessage## and then ##updaterName##. These token names differ from those of
        /// the Task getters, so each template has to use the tokens that its own getter replaces.
        /// </summary>
        public static string GetString_Updater_UpdateFailed(this IResourceProvider resourceProvider, string errorMessage, string updaterName)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            var resource = (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_UpdateFailed));

            // Tokens are case-sensitive, because Replace compares ordinally: a template written
            // with ##ErrorMessage## would keep that token as literal text.
            resource = resource.Replace("##errorMessage##", errorMessage);
            // An updaterName without tokens passes through unchanged. The string GetResource
            // returned is not modified, since strings are immutable, and a new string is returned.
            resource = resource.Replace("##updaterName##", updaterName);

            return resource;
        }

        /// <summary>
        /// Although it sits among the formatting getters, the
        /// Updater_UpdateSuccessfulRetranslationFailed text is returned without any substitution.
        /// </summary>
        public static string GetString_Updater_UpdateSuccessfulRetranslationFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_UpdateSuccessfulRetranslationFailed));
        }

        public static string GetString_Updater_UrlsExhausted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_UrlsExhausted));
        }

        /// <summary>
        /// Last getter of the Updater_ group; like the other parameterless ones, it only checks the
        /// provider, looks up the key and casts.
        /// </summary>
        public static string GetString_Updater_WrongKey(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            return (string) resourceProvider.GetResource(nameof(generated.Resources.Updater_WrongKey));
        }
    }
}
