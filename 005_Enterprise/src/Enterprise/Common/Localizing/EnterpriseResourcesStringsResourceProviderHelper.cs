/*
 * Turns keyed entries from an IResourceProvider into display strings, with one extension method
 * per key, named GetString_ followed by that key. Every method first rejects a null provider with
 * ArgumentNullException. It then asks the provider for the resource once and casts the returned
 * object to string. Methods that take string arguments then fill each ##name## token in the
 * fetched template with the matching argument, in the order the parameters are listed, and return
 * the result. These methods keep no state of their own, so they can be called in any order and as
 * often as needed.
 */
namespace Enterprise.Common.Localizing
{
	using System;

	public static partial class EnterpriseResourcesStringsResourceProviderHelper
	{
		/// <summary>
		/// Fetches the ActionStep_CompletedWithError template and fills its ##stepName## token. For
		/// a template such as "Step ##stepName## failed" and stepName "Copy", the result is "Step
		/// Copy failed". A template that lacks the token comes back unchanged.
		/// </summary>
		public static string GetString_ActionStep_CompletedWithError(this IResourceProvider resourceProvider, string stepName)
		{
			// Extension methods can be invoked on a null reference without the call itself
			// failing. This check turns that case into an ArgumentNullException raised here,
			// instead of a NullReferenceException at the GetResource call.
			if (resourceProvider == null)
			{
				// The exception is thrown before any lookup, so a null provider never reaches
				// GetResource and no partial string is produced.
				throw new ArgumentNullException("resourceProviders!");
			}
            
			// This is a direct reference cast: a resource stored as a non-string object throws
			// InvalidCastException here, while a null resource passes through as null.
			var result = (string)resourceProvider.GetResource("ActionStep_CompletedWithError");
			// String.Replace is ordinal and case-sensitive and replaces every occurrence, so a
			// template that mentions ##stepName## twice gets both filled. A null stepName removes
			// the token instead of failing. The lookup must return a string here, because calling
			// Replace on a null result throws NullReferenceException.
			result = result.Replace("##stepName##", stepName);

			// Strings are immutable and Replace returns its result rather than editing in place,
			// so the value the provider handed back is not altered.
			return result;
		}

		/// <summary>
		/// Fills two tokens, errorInfo first and stepName second. The order matters: with errorInfo
		/// "bad ##stepName##" and stepName "Copy", the first pass inserts the literal token and the
		/// second pass turns it into "bad Copy". Text inside errorInfo is therefore not always kept
		/// verbatim.
		/// </summary>
		public static string GetString_ActionStep_CompletedWithSpecifiedError(this IResourceProvider resourceProvider, string errorInfo, string stepName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			// The key is a plain literal, so a renamed resource entry is not caught at compile
			// time.
			var result = (string)resourceProvider.GetResource("ActionStep_CompletedWithSpecifiedError");
			// Runs before the stepName pass, so any ##stepName## text carried in errorInfo is
			// substituted by the next line as well.
			result = result.Replace("##errorInfo##", errorInfo);
			// Runs last, so stepName is inserted verbatim even if it contains ##errorInfo##,
			// because that token is no longer searched for.
			result = result.Replace("##stepName##", stepName);

			return result;
		}

		/// <summary>
		/// Parameterless lookups like this one return the provider's value as is after the cast,
		/// with no token substitution. A null resource is returned as null rather than causing a
		/// throw.
		/// </summary>
		public static string GetString_ActiveDirectory_EmptyUserDisplayName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			// No Replace follows, so any ##...## text in this resource reaches the caller
			// untouched.
			var result = (string)resourceProvider.GetResource("ActiveDirectory_EmptyUserDisplayName");

			return result;
		}

		/// <summary>
		/// Fills the group name into the ActiveDirectory_GroupIsProhibitedInObjectPicker template.
		/// groupName is inserted verbatim, with no escaping or trimming.
		/// </summary>
		public static string GetString_ActiveDirectory_GroupIsProhibitedInObjectPicker(this IResourceProvider resourceProvider, string groupName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("ActiveDirectory_GroupIsProhibitedInObjectPicker");
			// An empty groupName simply deletes the token. For example, "Group ##groupName## is
			// blocked" becomes "Group  is blocked", with a doubled space.
			result = result.Replace("##groupName##", groupName);

			return result;
		}

		/// <summary>
		/// Has the same single-token shape as the prohibited-group method; only the resource key
		/// differs, and the code fills the same ##groupName## token.
		/// </summary>
		public static string GetString_ActiveDirectory_GroupWasNotFound(this IResourceProvider resourceProvider, string groupName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("ActiveDirectory_GroupWasNotFound");
			result = result.Replace("##groupName##", groupName);

			return result;
		}

		/// <summary>
		/// Takes only the name, so nothing about the matching groups other than groupName is passed
		/// into the text.
		/// </summary>
		public static string GetString_ActiveDirectory_SeveralGroupsWereFound(this IResourceProvider resourceProvider, string groupName)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("ActiveDirectory_SeveralGroupsWereFound");
			result = result.Replace("##groupName##", groupName);

			return result;
		}

		/// <summary>
		/// Fills ##userSid## with the caller's string. The method accepts only a string and
		/// performs no conversion, so the SID must already be formatted as text.
		/// </summary>
		public static string GetString_ActiveDirectory_UserWasNotFound(this IResourceProvider resourceProvider, string userSid)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("ActiveDirectory_UserWasNotFound");
			// The token name matches the parameter name. Renaming one without the other leaves the
			// raw token in the output.
			result = result.Replace("##userSid##", userSid);

			return result;
		}

		/// <summary>
		/// A plain lookup with no arguments beyond the provider. The method adds no text of its
		/// own, so wording changes belong in the resource entry.
		/// </summary>
		public static string GetString_AdditionalAddressesNotSpecifiedErrorMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdditionalAddressesNotSpecifiedErrorMessage");

			return result;
		}

		/// <summary>
		/// Each AdminConsole method performs one independent lookup and none of them combines
		/// entries, so a header and its message must be fetched with separate calls.
		/// </summary>
		public static string GetString_AdminConsole_AccessDeniedHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdminConsole_AccessDeniedHeader");

			return result;
		}

		public static string GetString_AdminConsole_ConnectionToServerFailedMessage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdminConsole_ConnectionToServerFailedMessage");

			return result;
		}

		/// <summary>
		/// ProductNameBottom and ProductNameTop below are separate entries. Each call returns only
		/// its own part, and any joining is left to the caller.
		/// </summary>
		public static string GetString_AdminConsole_ProductNameBottom(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdminConsole_ProductNameBottom");

			return result;
		}

		public static string GetString_AdminConsole_ProductNameTop(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdminConsole_ProductNameTop");

			return result;
		}

		/// <summary>
		/// Returns the lookup unchanged. No object identifier is passed in, so the text cannot name
		/// the specific object.
		/// </summary>
		public static string GetString_AdObjectsList_ObjectCannotBeResolved(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdObjectsList_ObjectCannotBeResolved");

			return result;
		}

		public static string GetString_AdObjectsList_ObjectResolving(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdObjectsList_ObjectResolving");

			return result;
		}

		/// <summary>
		/// The AdvancedProtection methods are argument-free lookups. The returned text carries no
		/// password or status value, only the fixed wording from the provider.
		/// </summary>
		public static string GetString_AdvancedProtection_AuthorizationNode(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdvancedProtection_AuthorizationNode");

			return result;
		}

		public static string GetString_AdvancedProtection_AuthorizationOk(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdvancedProtection_AuthorizationOk");

			return result;
		}

		public static string GetString_AdvancedProtection_EnterPassword(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdvancedProtection_EnterPassword");

			return result;
		}

		public static string GetString_AdvancedProtection_PasswordInvalid(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("AdvancedProtection_PasswordInvalid");

			return result;
		}

		/// <summary>
		/// Antivirus_BackgroundScanTask and Antivirus_ThreatsSeparator are both returned exactly as
		/// fetched.
		/// </summary>
		public static string GetString_Antivirus_BackgroundScanTask(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Antivirus_BackgroundScanTask");

			return result;
		}

		/// <summary>
		/// The separator is returned exactly as stored, including any leading or trailing
		/// whitespace, because no trimming is applied.
		/// </summary>
		public static string GetString_Antivirus_ThreatsSeparator(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Antivirus_ThreatsSeparator");

			return result;
		}

		/// <summary>
		/// The Backup methods through Backup_XDays follow the same lookup pattern; only the ones
		/// that take arguments change the text after the cast.
		/// </summary>
		public static string GetString_Backup_Additionally(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_Additionally");

			return result;
		}

		/// <summary>
		/// Inserts the caller's operationDescription into the Backup_BackupOperationsNothingToDo
		/// template as given, so any capitalization or punctuation has to be handled by the caller.
		/// </summary>
		public static string GetString_Backup_BackupOperationsNothingToDo(this IResourceProvider resourceProvider, string operationDescription)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_BackupOperationsNothingToDo");
			result = result.Replace("##operationDescription##", operationDescription);

			return result;
		}

		/// <summary>
		/// Uses the same ##operationDescription## token as the nothing-to-do method, so one
		/// description string can be fed to both.
		/// </summary>
		public static string GetString_Backup_BackupOperationsPreparing(this IResourceProvider resourceProvider, string operationDescription)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_BackupOperationsPreparing");
			result = result.Replace("##operationDescription##", operationDescription);

			return result;
		}

		public static string GetString_Backup_ClaimNotSpam(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_ClaimNotSpam");

			return result;
		}

		public static string GetString_Backup_ClaimNotSpamDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_ClaimNotSpamDescription");

			return result;
		}

		/// <summary>
		/// totalPages arrives as a string, so the caller formats the number. For a template ending
		/// in "between 1 and ##totalPages##", passing "12" yields "between 1 and 12".
		/// </summary>
		public static string GetString_Backup_CurrentPageShouldBeBetween(this IResourceProvider resourceProvider, string totalPages)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_CurrentPageShouldBeBetween");
			// Only ##totalPages## is filled; no other number is passed into this message.
			result = result.Replace("##totalPages##", totalPages);

			return result;
		}

		/// <summary>
		/// Fixed message with no parameters, so the offending value itself is not included in the
		/// text.
		/// </summary>
		public static string GetString_Backup_CurrentPageShouldNotBeNegative(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_CurrentPageShouldNotBeNegative");

			return result;
		}

		/// <summary>
		/// Returns only the label text; this method performs no deletion itself.
		/// </summary>
		public static string GetString_Backup_DeleteEverything(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_DeleteEverything");

			return result;
		}

		public static string GetString_Backup_DeliverToRecipients(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_DeliverToRecipients");

			return result;
		}

		public static string GetString_Backup_EmailPropertiesDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_EmailPropertiesDescription");

			return result;
		}

		public static string GetString_Backup_Filter(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_Filter");

			return result;
		}

		public static string GetString_Backup_FilterOperation_After(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_FilterOperation_After");

			return result;
		}

		public static string GetString_Backup_FilterOperation_Before(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_FilterOperation_Before");

			return result;
		}

		/// <summary>
		/// Fills the current and maximum sizes, both pre-formatted strings. With currentSize "9 GB"
		/// and maximumSize "10 GB", the template "##currentSize## of ##maximumSize##" becomes "9 GB
		/// of 10 GB".
		/// </summary>
		public static string GetString_Backup_FullnessDecisionExplanation(this IResourceProvider resourceProvider, string currentSize, string maximumSize)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_FullnessDecisionExplanation");
			// Runs first, so a currentSize value that contains ##maximumSize## is also rewritten
			// by the next step.
			result = result.Replace("##currentSize##", currentSize);
			// Runs second and last, so text inserted here is never scanned again.
			result = result.Replace("##maximumSize##", maximumSize);

			return result;
		}

		/// <summary>
		/// Fills ##collectionSize## and then ##objectsCount##. Both arrive as strings, so unit and
		/// number formatting must be done before the call.
		/// </summary>
		public static string GetString_Backup_ObjectsInFilterSummaryTemplate(this IResourceProvider resourceProvider, string collectionSize, string objectsCount)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_ObjectsInFilterSummaryTemplate");
			result = result.Replace("##collectionSize##", collectionSize);
			// Replace does not rescan its own output, so an objectsCount value containing
			// ##collectionSize## stays as literal text.
			result = result.Replace("##objectsCount##", objectsCount);

			return result;
		}

		/// <summary>
		/// Returns only the dialog title; no path or file name is combined into it.
		/// </summary>
		public static string GetString_Backup_ObjectStreamFilePathDialogTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_ObjectStreamFilePathDialogTitle");

			return result;
		}

		public static string GetString_Backup_ObjectWasNotSavedToDisk(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_ObjectWasNotSavedToDisk");

			return result;
		}

		/// <summary>
		/// The RestrictStorage methods and their matching Details methods are separate keys, each
		/// fetched with its own lookup and no substitution.
		/// </summary>
		public static string GetString_Backup_RestrictStorageDuration(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_RestrictStorageDuration");

			return result;
		}

		public static string GetString_Backup_RestrictStorageSize(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_RestrictStorageSize");

			return result;
		}

		public static string GetString_Backup_SaveObjectToDisk(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_SaveObjectToDisk");

			return result;
		}

		public static string GetString_Backup_SaveObjectToDiskDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_SaveObjectToDiskDescription");

			return result;
		}

		public static string GetString_Backup_SaveObjectToDiskSucceded(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_SaveObjectToDiskSucceded");

			return result;
		}

		public static string GetString_Backup_StorageDurationRestrictionDetails(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_StorageDurationRestrictionDetails");

			return result;
		}

		public static string GetString_Backup_StorageSizeRestrictionDetails(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_StorageSizeRestrictionDetails");

			return result;
		}

		/// <summary>
		/// percent is a string and the method adds no percent sign or rounding. Whether "85" or
		/// "85%" reads correctly depends on the template.
		/// </summary>
		public static string GetString_Backup_StoreIsAlmostFullWarning(this IResourceProvider resourceProvider, string percent)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_StoreIsAlmostFullWarning");
			// If the template holds ##percent## more than once, every occurrence receives the same
			// value.
			result = result.Replace("##percent##", percent);

			return result;
		}

		/// <summary>
		/// Parameterless: unlike the almost-full warning, no figure is placed into this message.
		/// </summary>
		public static string GetString_Backup_StoreIsFullError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_StoreIsFullError");

			return result;
		}

		public static string GetString_Backup_SubsystemName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_SubsystemName");

			return result;
		}

		/// <summary>
		/// Mirrors ObjectsInFilterSummaryTemplate, with the same two tokens in the same order; only
		/// the resource key differs.
		/// </summary>
		public static string GetString_Backup_TotalSummaryTemplate(this IResourceProvider resourceProvider, string collectionSize, string objectsCount)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_TotalSummaryTemplate");
			result = result.Replace("##collectionSize##", collectionSize);
			result = result.Replace("##objectsCount##", objectsCount);

			return result;
		}

		/// <summary>
		/// The method takes no day count, so the returned text is the same for every call with a
		/// given provider.
		/// </summary>
		public static string GetString_Backup_XDays(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Backup_XDays");

			return result;
		}

		/// <summary>
		/// BackupFilter_Add and BackupFilter_Search are fetched under their own keys, separate from
		/// Common_Add and Common_Find further down.
		/// </summary>
		public static string GetString_BackupFilter_Add(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("BackupFilter_Add");

			return result;
		}

		public static string GetString_BackupFilter_Search(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("BackupFilter_Search");

			return result;
		}

		/// <summary>
		/// The Bootstrapper methods from here on are all argument-free lookups, each mapped to its
		/// own key. None of them receives an error code, so the caller chooses which message to
		/// show.
		/// </summary>
		public static string GetString_Bootstrapper_EarlyOperatingSystem(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_EarlyOperatingSystem");

			return result;
		}

		/// <summary>
		/// The key text is passed exactly as written in the method name, digit included.
		/// </summary>
		public static string GetString_Bootstrapper_ShellExecute0(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecute0");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteAccessDenied(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteAccessDenied");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteAssocIncomplete(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteAssocIncomplete");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteBadFormat(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteBadFormat");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteDdeBusy(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteDdeBusy");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteDdeFail(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteDdeFail");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteDdeTimeout(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteDdeTimeout");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteDllNotFound(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteDllNotFound");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteFileNotFound(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteFileNotFound");

			return result;
		}

		/// <summary>
		/// FileNotFound and Fnf, like PathNotFound and Pnf, are distinct keys and distinct methods,
		/// and each returns its own resource.
		/// </summary>
		public static string GetString_Bootstrapper_ShellExecuteFnf(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteFnf");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteNoAssoc(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteNoAssoc");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteNoExplanation(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteNoExplanation");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteOom(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteOom");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecutePathNotFound(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecutePathNotFound");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecutePnf(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecutePnf");

			return result;
		}

		public static string GetString_Bootstrapper_ShellExecuteShare(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_ShellExecuteShare");

			return result;
		}

		/// <summary>
		/// Returns the fixed text under Bootstrapper_UnknownError, with no details of the failure
		/// added.
		/// </summary>
		public static string GetString_Bootstrapper_UnknownError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_UnknownError");

			return result;
		}

		/// <summary>
		/// Returns only the header text; no Win32 error number is combined with it here.
		/// </summary>
		public static string GetString_Bootstrapper_Win32ApiErrorHeader(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Bootstrapper_Win32ApiErrorHeader");

			return result;
		}

		/// <summary>
		/// Returns the busy pane header as stored; no progress value is added.
		/// </summary>
		public static string GetString_BusyPane_Header(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("BusyPane_Header");

			return result;
		}

		/// <summary>
		/// The Common methods from here to the end are argument-free lookups, except
		/// EditableListImportContentError, which fills ##invalidValue##.
		/// </summary>
		public static string GetString_Common_Account(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Account");

			return result;
		}

		public static string GetString_Common_Add(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Add");

			return result;
		}

		public static string GetString_Common_AddExclusion(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_AddExclusion");

			return result;
		}

		public static string GetString_Common_Administrator(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Administrator");

			return result;
		}

		public static string GetString_Common_Apply(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Apply");

			return result;
		}

		public static string GetString_Common_B(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_B");

			return result;
		}

		public static string GetString_Common_Back(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Back");

			return result;
		}

		public static string GetString_Common_Browse(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Browse");

			return result;
		}

		public static string GetString_Common_Cancel(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Cancel");

			return result;
		}

		public static string GetString_Common_ChooseColumnsToShow(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_ChooseColumnsToShow");

			return result;
		}

		public static string GetString_Common_ChooseColumnsToShownButtonCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_ChooseColumnsToShownButtonCaption");

			return result;
		}

		public static string GetString_Common_Close(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Close");

			return result;
		}

		public static string GetString_Common_CollapseAll(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_CollapseAll");

			return result;
		}

		/// <summary>
		/// Common_Colon is returned as stored, so any spacing around it comes from the resource
		/// value.
		/// </summary>
		public static string GetString_Common_Colon(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Colon");

			return result;
		}

		public static string GetString_Common_Confirmation(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Confirmation");

			return result;
		}

		public static string GetString_Common_Copy(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Copy");

			return result;
		}

		public static string GetString_Common_DataStoragePolicies(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_DataStoragePolicies");

			return result;
		}

		/// <summary>
		/// The watermark text is returned without any date formatting applied by this method.
		/// </summary>
		public static string GetString_Common_DatePickerWatermark(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_DatePickerWatermark");

			return result;
		}

		public static string GetString_Common_Delete(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Delete");

			return result;
		}

		public static string GetString_Common_Down(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Down");

			return result;
		}

		public static string GetString_Common_Edit(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Edit");

			return result;
		}

		/// <summary>
		/// Returns fixed text only; the duplicates themselves are not listed in the message.
		/// </summary>
		public static string GetString_Common_EditableListDuplicatesNotAdded(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_EditableListDuplicatesNotAdded");

			return result;
		}

		/// <summary>
		/// Places the rejected value into the template raw. A value containing ##invalidValue##
		/// stays as literal text, because Replace does not rescan its own output.
		/// </summary>
		public static string GetString_Common_EditableListImportContentError(this IResourceProvider resourceProvider, string invalidValue)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_EditableListImportContentError");
			// Passing null for invalidValue removes the token instead of throwing, leaving the
			// surrounding wording in place.
			result = result.Replace("##invalidValue##", invalidValue);

			return result;
		}

		public static string GetString_Common_ExpandAll(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_ExpandAll");

			return result;
		}

		/// <summary>
		/// The filter string is returned as stored, so any format a file dialog expects must
		/// already be in the resource value.
		/// </summary>
		public static string GetString_Common_FileDialogAllFilesFilter(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_FileDialogAllFilesFilter");

			return result;
		}

		/// <summary>
		/// Like the other lookups, this checks the provider, fetches once by key and returns the
		/// cast value.
		/// </summary>
		public static string GetString_Common_Find(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
            
			var result = (string)resourceProvider.GetResource("Common_Find");

			return result;
		}
	}
}
