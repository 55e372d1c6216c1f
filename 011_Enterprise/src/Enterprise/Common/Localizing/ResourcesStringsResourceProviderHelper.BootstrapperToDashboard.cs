using System;
using System.Linq;
using BrandResources.Invariant;

namespace Enterprise.Common.Localizing
{
	public static partial class ResourcesStringsResourceProviderHelper
	{
		/// <summary>
		///   Looks up a localized string similar to You have not accepted EULA. For installation you need accept EULA..
		/// </summary>
		public static string GetString_Bootstrapper_Eula_NotAccepted(this IResourceProvider resourceProvider)
		{
			// Extension methods can be invoked on a null reference, so this explicit check is the
			// only thing that turns a null provider into ArgumentNullException before GetResource
			// is reached.
			if ( null == resourceProvider )
			{
				// The message passed here is the exception's parameter name as shown to callers.
				// It is a fixed literal and does not depend on the call site.
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The lookup result is cast directly rather than with 'as'. A non-string resource
			// throws InvalidCastException here, and a null result is passed on to the caller as
			// null.
			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_Eula_NotAccepted" );

			// The result may be null if the provider returns null for this key. Callers that
			// display it directly should allow for that.
			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Parameter value for '* ##featureName## *' is undefined.
		/// </summary>
		public static string GetString_Bootstrapper_FeatureIsNotSupportedByCurrentEnvironment(this IResourceProvider resourceProvider, string featureName)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The key string must match the resource entry name exactly. A misspelled key makes
			// GetResource return whatever the provider returns for an unknown key, and Replace
			// then fails if that is null.
			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_FeatureIsNotSupportedByCurrentEnvironment" );
	
			// String.Replace is ordinal and case-sensitive, so the token must match the resource
			// text exactly, including the doubled hash signs. If the resource lacks the token, the
			// text comes back unchanged and no error is raised. For example, "Parameter value for
			// '##featureName##' is undefined" with "Smtp" gives "Parameter value for 'Smtp' is
			// undefined".
			localizedString = localizedString.Replace( "##featureName##", featureName );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Error has occurred while creating file '* ##file## *'. The installation is not done.
		/// </summary>
		public static string GetString_Bootstrapper_FileCreation_Error(this IResourceProvider resourceProvider, string file)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// Each method reads a fixed key. Callers cannot pick another key through these
			// helpers.
			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_FileCreation_Error" );
	
			// Every occurrence of the token is replaced, not just the first. A null file removes
			// the token from the text, because Replace treats a null new value as empty. If
			// GetResource returned null, this call throws NullReferenceException.
			localizedString = localizedString.Replace( "##file##", file );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Installation is successfully done.
		/// </summary>
		public static string GetString_Bootstrapper_InstallationCompletedSuccessfully(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// Nothing follows the cast, so a null resource here is returned rather than throwing,
			// unlike the methods that call Replace.
			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_InstallationCompletedSuccessfully" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Installation failed with ExitCode = '* ##exitCode##'\r\n * ##installationLogName##.
		/// </summary>
		public static string GetString_Bootstrapper_InstallationCompletedWithErrorCode(this IResourceProvider resourceProvider, string exitCode, string installationLogName)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// Both placeholders come from the same resource entry, so every translation of it must
			// keep both '##exitCode##' and '##installationLogName##' for the two Replace calls to
			// have an effect.
			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_InstallationCompletedWithErrorCode" );
	
			// The exit code is substituted before the log name, so any '##installationLogName##'
			// inside the exitCode value is itself replaced by the log name in the next step.
			// Swapping these two lines changes the result only for such input.
			localizedString = localizedString.Replace( "##exitCode##", exitCode );
	
			// The log name is inserted verbatim. Backslashes or a second token in the path are not
			// escaped or interpreted.
			localizedString = localizedString.Replace( "##installationLogName##", installationLogName );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Installation is successfully done. Do you want to restart computer?.
		/// </summary>
		public static string GetString_Bootstrapper_InstallationCompletedWithRebootRequired(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_InstallationCompletedWithRebootRequired" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Installation process has been terminated. Installation is not competed..
		/// </summary>
		public static string GetString_Bootstrapper_InstallationInterrupted(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_InstallationInterrupted" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Installation has been started. Installation log: * ##installationLogName##.
		/// </summary>
		public static string GetString_Bootstrapper_InstallationStarted(this IResourceProvider resourceProvider, string installationLogName)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_InstallationStarted" );
	
			// A null or empty installationLogName leaves the surrounding text in place with
			// nothing between its delimiters. For example, "Installation log:
			// ##installationLogName##" becomes "Installation log: ".
			localizedString = localizedString.Replace( "##installationLogName##", installationLogName );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Specified value '* ##parameter##' is invalid.
		/// </summary>
		public static string GetString_Bootstrapper_InvalidParameterValue(this IResourceProvider resourceProvider, string parameter)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_InvalidParameterValue" );
	
			// The parameter value goes into the message as given. A value of "timeout=0" yields
			// "Specified value 'timeout=0' is invalid" when the resource uses the shown wording.
			localizedString = localizedString.Replace( "##parameter##", parameter );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Parameter '* ##parameter##' is missing.
		/// </summary>
		public static string GetString_Bootstrapper_MissingParameter(this IResourceProvider resourceProvider, string parameter)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_MissingParameter" );
	
			// This is the same token name as in the other parameter messages, but each method
			// reads its own resource key. Renaming the token in one resource needs a matching
			// change only in its own method.
			localizedString = localizedString.Replace( "##parameter##", parameter );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Value for Parameter '* ##parameter##' is missing.
		/// </summary>
		public static string GetString_Bootstrapper_MissingParameterValue(this IResourceProvider resourceProvider, string parameter)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_MissingParameterValue" );
	
			// If the resource text repeats '##parameter##', each copy receives the same value.
			localizedString = localizedString.Replace( "##parameter##", parameter );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to You have an unsupported operating system (Windows Vista, Windows Server 2008, Windows XP, Windows Server 2003, Windows 2000).
		/// </summary>
		public static string GetString_Bootstrapper_OsNotSupported(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_OsNotSupported" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Parameter '* ##parameter##' is not a flag.
		/// </summary>
		public static string GetString_Bootstrapper_ParameterIsFlag(this IResourceProvider resourceProvider, string parameter)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_ParameterIsFlag" );
	
			// The replacement is textual only, so the method does not check that parameter names a
			// real switch.
			localizedString = localizedString.Replace( "##parameter##", parameter );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Password for user '* ##username##'.
		/// </summary>
		public static string GetString_Bootstrapper_PasswordPrompt(this IResourceProvider resourceProvider, string username)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_PasswordPrompt" );
	
			// The user name is placed into the prompt unchanged. An empty username yields a prompt
			// with an empty slot.
			localizedString = localizedString.Replace( "##username##", username );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to You have not accepted privacy policy. For installation you need accept privacy policy..
		/// </summary>
		public static string GetString_Bootstrapper_PrivacyPolicy_NotAccepted(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_PrivacyPolicy_NotAccepted" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Parameter '* ##parameter##' is undefined.
		/// </summary>
		public static string GetString_Bootstrapper_UndefinedParameter(this IResourceProvider resourceProvider, string parameter)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_UndefinedParameter" );
	
			// A null parameter removes the token rather than printing "null", so the message reads
			// with a gap.
			localizedString = localizedString.Replace( "##parameter##", parameter );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Upgrade product and language are not matched.
		/// </summary>
		public static string GetString_Bootstrapper_UpgradeLanguageMismatch(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Bootstrapper_UpgradeLanguageMismatch" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Delete letter.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_DeleteActionComment(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// This method and the ones below without parameters only perform the null check, the
			// lookup and the cast. Their output is exactly the stored resource.
			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_DeleteActionComment" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Limit Label by.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_LimitMailActionLabelHeader(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_LimitMailActionLabelHeader" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to All emails including emails from Public Folders.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_LimitMailOptionEverything(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_LimitMailOptionEverything" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Similarities option.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_LimitMailOptionHeader(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_LimitMailOptionHeader" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Only emails with same attachments will be limited.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_LimitMailOptionWithSameAttachment(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_LimitMailOptionWithSameAttachment" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Only emails with same subjects will be limited.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_LimitMailOptionWithSameSubject(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_LimitMailOptionWithSameSubject" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Only emails with the same subject and attachment will be limited.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_LimitMailOptionWithSameSubjectAndAttachment(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_LimitMailOptionWithSameSubjectAndAttachment" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Size.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_MailLimitTimeInterval(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The key differs from Common_Size even where the texts match, so the two can be
			// translated independently.
			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_MailLimitTimeInterval" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Max recipients number.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_MaxCountOfMailsForLimit(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_MaxCountOfMailsForLimit" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Eliminating bulk messages on server.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_NotificationSubject(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_NotificationSubject" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to:
		///Delete bulk emails.
		///Before: * ##mail-  # sent at- ##sentTime##\r\n
		///.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_NotificationTemplate(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The template is returned raw. Any '##...##' tokens in it are left for the caller to
			// fill.
			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_NotificationTemplate" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Senders whitelist.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_SendersWhiteListTitle(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_SendersWhiteListTitle" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Settings.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_SettingsTitle(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_SettingsTitle" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Mass mailings handling.
		/// </summary>
		public static string GetString_BulkMessagesFiltering_TurnOnBulkMessagesFiltering(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "BulkMessagesFiltering_TurnOnBulkMessagesFiltering" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Confirm resetting * ##settingsName##* to default values?.
		/// </summary>
		public static string GetString_Common_ConfirmResettingConfigurationToDefaultValues(this IResourceProvider resourceProvider, string settingsName)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Common_ConfirmResettingConfigurationToDefaultValues" );
	
			// settingsName is inserted as-is. Casing and quoting come from the caller, since
			// Replace adds neither.
			localizedString = localizedString.Replace( "##settingsName##", settingsName );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to DAG.
		/// </summary>
		public static string GetString_Common_DataAvailabilityGroupAbbreviation(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The abbreviation is localized too, so callers should not compare it against a fixed
			// literal.
			string localizedString = (string)resourceProvider.GetResource( "Common_DataAvailabilityGroupAbbreviation" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Same list already exists.
		/// </summary>
		public static string GetString_Common_ItemAlreadyExist(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Common_ItemAlreadyExist" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Message truncated because it depth was exceeded.
		/// </summary>
		public static string GetString_Common_MessageTruncated(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Common_MessageTruncated" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to No items to display.
		/// </summary>
		public static string GetString_Common_NoItemsToDisplay(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Common_NoItemsToDisplay" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Print.
		/// </summary>
		public static string GetString_Common_Print(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Common_Print" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up the localized short product name.
		/// </summary>
		public static string GetString_Common_ProductNameShort(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The short product name is read from resources, not hard-coded, so brand changes stay
			// out of this method.
			string localizedString = (string)resourceProvider.GetResource( "Common_ProductNameShort" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Resetting * ##settingsName##* to default values.
		/// </summary>
		public static string GetString_Common_ResettingConfigurationToDefaultValues(this IResourceProvider resourceProvider, string settingsName)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Common_ResettingConfigurationToDefaultValues" );
	
			// This shares the '##settingsName##' token with the confirmation message, so one
			// caller value can feed both texts consistently.
			localizedString = localizedString.Replace( "##settingsName##", settingsName );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Reset to default vallues.
		/// </summary>
		public static string GetString_Common_ResetToDefaults(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Common_ResetToDefaults" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Size.
		/// </summary>
		public static string GetString_Common_Size(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// This is a separate key from the bulk-filtering size label. Changing one does not
			// affect the other.
			string localizedString = (string)resourceProvider.GetResource( "Common_Size" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Active Directory is inaccessible, general error.
		/// </summary>
		public static string GetString_Configuration_ActiveDirectoryIsNotAccessible(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_ActiveDirectoryIsNotAccessible" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Not enough right to access Active Directory: * ##activeDirectoryThread##.
		/// </summary>
		public static string GetString_Configuration_ActiveDirectoryNotEnoughReadPermissions(this IResourceProvider resourceProvider, string activeDirectoryThread)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_ActiveDirectoryNotEnoughReadPermissions" );
	
			// The same token name is used by the write-permission message below. Both methods
			// expect the caller to pass the same kind of value.
			localizedString = localizedString.Replace( "##activeDirectoryThread##", activeDirectoryThread );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Insufficient rights to save settings to Active Directory: * ##activeDirectoryThread##.
		/// </summary>
		public static string GetString_Configuration_ActiveDirectoryNotEnoughWritePermissions(this IResourceProvider resourceProvider, string activeDirectoryThread)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_ActiveDirectoryNotEnoughWritePermissions" );
	
			// Only '##activeDirectoryThread##' is substituted. Other text in the resource,
			// including any asterisks, is returned untouched.
			localizedString = localizedString.Replace( "##activeDirectoryThread##", activeDirectoryThread );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Can not read product settings from Active Directory: * ##activeDirectoryName##.
		/// </summary>
		public static string GetString_Configuration_ActiveDirectoryObjectNotFound(this IResourceProvider resourceProvider, string activeDirectoryName)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_ActiveDirectoryObjectNotFound" );
	
			// The token here is '##activeDirectoryName##', which differs from the two permission
			// messages above. A resource that uses the wrong token stays unfilled.
			localizedString = localizedString.Replace( "##activeDirectoryName##", activeDirectoryName );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Exceptions of folders and processes.
		/// </summary>
		public static string GetString_Configuration_AntivirusExclusionSettings(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_AntivirusExclusionSettings" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Can not load the configuration from file with extension '.p7&#39;.
		/// </summary>
		public static string GetString_Configuration_CannotLoadConfigurationFromPkcs7File(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The file extension shown to the user lives in the resource text, not in code.
			string localizedString = (string)resourceProvider.GetResource( "Configuration_CannotLoadConfigurationFromPkcs7File" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Can not save * ##subsetType##*. This subset is too large..
		/// </summary>
		public static string GetString_Configuration_CanNotSaveSubsetBecauseItIsTooLarge(this IResourceProvider resourceProvider, string subsetType)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_CanNotSaveSubsetBecauseItIsTooLarge" );
	
			// subsetType is substituted once per occurrence. A null value drops the token and
			// keeps the rest of the sentence.
			localizedString = localizedString.Replace( "##subsetType##", subsetType );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Hub.
		/// </summary>
		public static string GetString_Configuration_Hub(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_Hub" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to An editing error has occurred.
		/// </summary>
		public static string GetString_Configuration_ImportErrorHeader(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_ImportErrorHeader" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to The following error occurred while editing the settings. Please re-launch the settings editor from the product snap-in..
		/// </summary>
		public static string GetString_Configuration_ImportErrorMessage(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_ImportErrorMessage" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Mailbox Antivirus.
		/// </summary>
		public static string GetString_Configuration_MailboxAntivirusPane(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Configuration_MailboxAntivirusPane" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anti-Spam.
		/// </summary>
		public static string GetString_Dasboard_AntispamStatisticsHeader(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The key is spelled 'Dasboard' here and must stay that way to match the resource
			// entry, which differs from the 'Dashboard' keys below.
			string localizedString = (string)resourceProvider.GetResource( "Dasboard_AntispamStatisticsHeader" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anti-Virus for DAG/Mailbox Servers, * ##mailboxStatisticsSource##.
		/// </summary>
		public static string GetString_Dasboard_MailboxAntivirusStatisticsHeader(this IResourceProvider resourceProvider, string mailboxStatisticsSource)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// This key also uses the 'Dasboard' spelling. Correcting it only here would break the
			// lookup.
			string localizedString = (string)resourceProvider.GetResource( "Dasboard_MailboxAntivirusStatisticsHeader" );
	
			// The source value is appended into the header text wherever the token appears. An
			// empty string leaves the header without a source.
			localizedString = localizedString.Replace( "##mailboxStatisticsSource##", mailboxStatisticsSource );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anti-Virus for Hub Transport Servers.
		/// </summary>
		public static string GetString_Dasboard_TransportAntivirusStatisticsHeader(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// This is a separate key from Dashboard_AntivirusHubRoleShortTitle, even though both
			// describe the same kind of server.
			string localizedString = (string)resourceProvider.GetResource( "Dasboard_TransportAntivirusStatisticsHeader" );

			return localizedString;
		}
		
		/// <summary>
		///  Looks up localized string similar to additional key file 2;additional license 2.
		/// </summary>
		public static string GetString_Dashboard_AdditionalLicence(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The resource may hold several forms in one string. This method returns it whole,
			// without splitting.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AdditionalLicence" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Additional key file from * #installed on  * from  to.
		/// </summary>
		public static string GetString_Dashboard_AdditionalLicenceInstalled(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// No parameters are taken, so any placeholders present in this resource are returned
			// as stored.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AdditionalLicenceInstalled" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Additional key file not installed.
		/// </summary>
		public static string GetString_Dashboard_AdditionalLicenceNotInstalled(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AdditionalLicenceNotInstalled" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anti-Spam signature databases.
		/// </summary>
		public static string GetString_Dashboard_AntispamBasesHeader(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AntispamBasesHeader" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anti-Spam filtering queue load.
		/// </summary>
		public static string GetString_Dashboard_AntispamDeferredQueueLength(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AntispamDeferredQueueLength" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anti-Spam queue contains  * letters.
		/// </summary>
		public static string GetString_Dashboard_AntispamTotalDeferredLetters(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The text is returned without substitution. A count shown to the user has to be added
			// by the caller.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AntispamTotalDeferredLetters" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anti-Virus signature databases.
		/// </summary>
		public static string GetString_Dashboard_AntivirusBasesHeader(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AntivirusBasesHeader" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anti-Virus for Hub Transport Servers.
		/// </summary>
		public static string GetString_Dashboard_AntivirusHubRoleShortTitle(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// Distinct from the 'Dasboard' transport header key, so either text can change without
			// the other.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AntivirusHubRoleShortTitle" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Anti-Virus for DAG/Mailbox Servers.
		/// </summary>
		public static string GetString_Dashboard_AntivirusMailboxRoleShortTitle(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// Distinct from the 'Dasboard' mailbox header key. This one takes no source value.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AntivirusMailboxRoleShortTitle" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Attachment filtering.
		/// </summary>
		public static string GetString_Dashboard_AttachmentFilteringModule(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_AttachmentFilteringModule" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Local Microsoft Exchange Web Services availability  * #Microsoft Exchange Web Services (EWS) is a Web service that is integrated into Microsoft Exchange Server 2007. EWS exposes the information in the Exchange store to client and server applications. You can use the EWS Managed API for .NET Framework applications. Non-.NET applications call EWS through SOAP..
		/// </summary>
		public static string GetString_Dashboard_CheckAvailabilityOfLocalEws(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// This is returned exactly as stored, so any markup or separators in the resource pass
			// through untouched.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_CheckAvailabilityOfLocalEws" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Module status * ##componentName##.
		/// </summary>
		public static string GetString_Dashboard_ComponentHeader(this IResourceProvider resourceProvider, string componentName)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ComponentHeader" );
	
			// componentName fills every '##componentName##' in the resource. For example, "Module
			// status ##componentName##" with "Anti-Spam" gives "Module status Anti-Spam".
			localizedString = localizedString.Replace( "##componentName##", componentName );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Date and time on database issue date.
		/// </summary>
		public static string GetString_Dashboard_DatabaseIssueDateTime(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_DatabaseIssueDateTime" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Records in the database (in thousands).
		/// </summary>
		public static string GetString_Dashboard_DatabaseRecordsCount(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_DatabaseRecordsCount" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Address * ##address## * is not a local address for an Exchange Web Services service on this server. Specify a local address..
		/// </summary>
		public static string GetString_Dashboard_EwsAddressIsNotLocal(this IResourceProvider resourceProvider, string address)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_EwsAddressIsNotLocal" );
	
			// The address text is inserted verbatim. This method does not check whether it is
			// local; it only formats the message.
			localizedString = localizedString.Replace( "##address##", address );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Updated on.
		/// </summary>
		public static string GetString_Dashboard_LastUpdateDateCaption(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_LastUpdateDateCaption" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to License settings.
		/// </summary>
		public static string GetString_Dashboard_LicenseSettings(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_LicenseSettings" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Update Anti-Spam databases manually.
		/// </summary>
		public static string GetString_Dashboard_LinkToAntispamUpdatePaneCaption(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_LinkToAntispamUpdatePaneCaption" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Update Anti-Virus databases manually.
		/// </summary>
		public static string GetString_Dashboard_LinkToAntivirusUpdatePaneCaption(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_LinkToAntivirusUpdatePaneCaption" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to DAG or Mailbox Server.
		/// </summary>
		public static string GetString_Dashboard_MailboxNumber(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_MailboxNumber" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Not installed (not set for installation).
		/// </summary>
		public static string GetString_Dashboard_ProductComponentStateImpossibleToInstall(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ProductComponentStateImpossibleToInstall" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to The component unavailable.
		/// </summary>
		public static string GetString_Dashboard_ProductComponentStateNotInstalled(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ProductComponentStateNotInstalled" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Enabled.
		/// </summary>
		public static string GetString_Dashboard_ProductComponentStateRunning(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The component state labels each have their own key, so a state maps to its text only
			// through the caller's choice of method.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ProductComponentStateRunning" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Disabled.
		/// </summary>
		public static string GetString_Dashboard_ProductComponentStateTurnedOff(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ProductComponentStateTurnedOff" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Runs with errors.
		/// </summary>
		public static string GetString_Dashboard_ProductComponentStateWorksWithErrors(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ProductComponentStateWorksWithErrors" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Version  * ##version##.
		/// </summary>
		public static string GetString_Dashboard_ProductVersion(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The resource text is returned exactly as stored. Nothing is substituted here, so any
			// token in it reaches the caller unchanged.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ProductVersion" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to * You can create protection profiles to configure the application in different ways in different cases..
		/// </summary>
		public static string GetString_Dashboard_ProfileDescription(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ProfileDescription" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Go to Profiles.
		/// </summary>
		public static string GetString_Dashboard_ProfilesPaneLink(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ProfilesPaneLink" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up the localized full product name.
		/// </summary>
		public static string GetString_Dashboard_ProgramInfo(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The full product name comes only from the resource, so changing it needs no code
			// change here.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ProgramInfo" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Server anti-virus modules.
		/// </summary>
		public static string GetString_Dashboard_ServerProtectionSettings(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ServerProtectionSettings" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up link to settings based on roles installed (server anti-virus).
		/// </summary>
		public static string GetString_Dashboard_ServerProtectionSettingsLink(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The resource value is returned unchanged. Choosing between roles is not done here.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_ServerProtectionSettingsLink" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Current SQL Server status.
		/// </summary>
		public static string GetString_Dashboard_SqlServer(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_SqlServer" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Available.
		/// </summary>
		public static string GetString_Dashboard_SqlServer_Available(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// The Available and Unavailable labels are separate keys. Callers choose between them;
			// this method does not check the server.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_SqlServer_Available" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Unavailable.
		/// </summary>
		public static string GetString_Dashboard_SqlServer_Unavailable(this IResourceProvider resourceProvider)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			string localizedString = (string)resourceProvider.GetResource( "Dashboard_SqlServer_Unavailable" );

			return localizedString;
		}
		
		/// <summary>
		///   Looks up a localized string similar to Can not connect to database (*##connectionString##*). Exception message: ##exception##..
		/// </summary>
		public static string GetString_Dashboard_SqlServerConnectionError(this IResourceProvider resourceProvider, string connectionString, string exception)
		{
			if ( null == resourceProvider )
			{
				throw new ArgumentNullException( "resourceProviders!" );
			}

			// Both values come from one resource entry, so translations must keep both tokens for
			// both substitutions to show.
			string localizedString = (string)resourceProvider.GetResource( "Dashboard_SqlServerConnectionError" );
	
			// The connection string is substituted before the exception text, so a '##exception##'
			// inside connectionString is filled in by the next step. Swapping the order changes
			// the result only when the exception text contains '##connectionString##'.
			localizedString = localizedString.Replace( "##connectionString##", connectionString );
	
			// Exception text can span several lines. Replace inserts it unchanged, line breaks
			// included.
			localizedString = localizedString.Replace( "##exception##", exception );

			return localizedString;
		}
	}
}
