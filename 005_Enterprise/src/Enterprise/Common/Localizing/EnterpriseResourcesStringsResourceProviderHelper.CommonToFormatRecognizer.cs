using System;
using System.IO;


namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Generated helper for the stringresources of the module Enterprise.
	/// </summary>
	public static partial class EnterpriseResourcesStringsResourceProviderHelper
	{


		/// <summary>
		/// Gets the localized string for "Common_Finish".
        /// English: Finish
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Finish(this IResourceProvider resourceProvider)
		{
            // The null check runs before any lookup, so a null provider fails here with
            // ArgumentNullException and never reaches GetResource; every accessor in this class
            // starts with the same guard.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The explicit cast passes a null resource through as null, so a missing key reaches
            // the caller as null; a resource that exists but is not a string throws
            // InvalidCastException.
            string @string = (string)resourceProvider.GetResource("Common_Finish");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Gb".
        /// English: GB
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Gb(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Gb");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_GeneralErrorMessage".
        /// English: The data could not be saved because of a technical error. Please try again later or contact your system administrator.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_GeneralErrorMessage(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_GeneralErrorMessage");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Hide".
        /// English: Hide
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Hide(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Hide");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Kb".
        /// English: KB
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Kb(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Kb");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_LoadingData".
        /// English: Loading data...
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_LoadingData(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_LoadingData");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Mb".
        /// English: MB
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Mb(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Mb");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_MoreItemsSkippedMessage".
        /// English: You can see ##skippedItemsCount## more items on the next page of this dialog.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>
		/// <param name="skippedItemsCount">Placeholder 1 in the resourcestring.</param>

		public static string GetString_Common_MoreItemsSkippedMessage(this IResourceProvider resourceProvider, string skippedItemsCount)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // GetResource must return a non-null string here, because Replace is called on the
            // result and a null lookup result throws NullReferenceException.
            string @string = (string)resourceProvider.GetResource("Common_MoreItemsSkippedMessage");
                    // Replace is literal and case-sensitive and affects every occurrence of the
                    // marker; with skippedItemsCount "5" the English text becomes "You can see 5
                    // more items on the next page of this dialog." A null value removes the marker
                    // and leaves the surrounding text.
                    @string = @string.Replace("##skippedItemsCount##", skippedItemsCount);


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_NavigateAwayFromUnsavedPaneText".
        /// English: There are unsaved data. To lose them just navigate to another tab.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_NavigateAwayFromUnsavedPaneText(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_NavigateAwayFromUnsavedPaneText");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_NavigateAwayFromUnsavedPaneWithInvalidDataText".
        /// English: Data is invalid! But to lose them just navigate to another tab.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_NavigateAwayFromUnsavedPaneWithInvalidDataText(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_NavigateAwayFromUnsavedPaneWithInvalidDataText");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Next".
        /// English: Next
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Next(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Next");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_No".
        /// English: No
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_No(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_No");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_NotAValidFileMask".
        /// English: ##fileMask## is not a valid file mask.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_NotAValidFileMask(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_NotAValidFileMask");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_NotAValidWebServiceAddress".
        /// English: The Web Service address is not valid. It should have the format http[s]://Servername[:port]/proxy/enterprise.asmx
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_NotAValidWebServiceAddress(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_NotAValidWebServiceAddress");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Ok".
        /// English: OK
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Ok(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Ok");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Password".
        /// English: Password
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Password(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Password");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_ProductName".
        /// English: Enterprise
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_ProductName(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_ProductName");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Properties".
        /// English: Properties
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Properties(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Properties");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Refresh".
        /// English: Refresh
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Refresh(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Refresh");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_ReloadingData".
        /// English: Reloading data...
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_ReloadingData(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_ReloadingData");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Remove".
        /// English: Remove
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Remove(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Remove");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Save".
        /// English: Save
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Save(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Save");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_SavingData".
        /// English: Saving data...
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_SavingData(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_SavingData");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_SavingResultPaneDataCaption".
        /// English: Saving result
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_SavingResultPaneDataCaption(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_SavingResultPaneDataCaption");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Schedule".
        /// English: Schedule
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Schedule(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Schedule");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Sec".
        /// English: s
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Sec(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Sec");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Select".
        /// English: Select
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Select(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Select");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_TaskNameEmpty".
        /// English: The task name cannot be empty.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_TaskNameEmpty(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_TaskNameEmpty");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_TaskNameTooLong".
        /// English: The task name can be maximum 128 characters long. Excess characters will be truncated.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_TaskNameTooLong(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_TaskNameTooLong");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Tb".
        /// English: TB
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Tb(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Tb");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Test".
        /// English: Test
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Test(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Test");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Up".
        /// English: Up
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Up(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Up");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_UserName".
        /// English: User name
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_UserName(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_UserName");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_ValidationError".
        /// English: The new data are invalid!\n##validationError##
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>
		/// <param name="validationError">Placeholder 1 in the resourcestring.</param>

		public static string GetString_Common_ValidationError(this IResourceProvider resourceProvider, string validationError)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The lookup result must not be null, since Replace is called on it directly.
            string @string = (string)resourceProvider.GetResource("Common_ValidationError");
                    // The validation error is inserted after the line break in the stored text;
                    // for "Name missing" the English result is "The new data are invalid!"
                    // followed by a new line and "Name missing". A null error removes the marker.
                    @string = @string.Replace("##validationError##", validationError);


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_ValueMustBeSet".
        /// English: The value must be set
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_ValueMustBeSet(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_ValueMustBeSet");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_View".
        /// English: View
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_View(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_View");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Common_Yes".
        /// English: Yes
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Common_Yes(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Common_Yes");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Configuration_ConfigurationIsCorrupted".
        /// English: The configuration file is corrupted!\n\nGo to "Administration - File operations" to activate a configuration backup for ##configuration##\n\n or open the product configuration from your installation directory und move or delete it!
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>
		/// <param name="configuration">Placeholder 1 in the resourcestring.</param>

		public static string GetString_Configuration_ConfigurationIsCorrupted(this IResourceProvider resourceProvider, string configuration)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The lookup result must not be null, since Replace is called on it directly.
            string @string = (string)resourceProvider.GetResource("Configuration_ConfigurationIsCorrupted");
                    // Every occurrence of the marker is replaced, so a text that names the
                    // configuration more than once gets the same value each time; null removes the
                    // marker.
                    @string = @string.Replace("##configuration##", configuration);


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Configuration_IntRangeValidatorMessage".
        /// English: Please enter a value between ##lowerBound## and ##upperBound##
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>
		/// <param name="lowerBound">Placeholder 1 in the resourcestring.</param>
		/// <param name="upperBound">Placeholder 2 in the resourcestring.</param>

		public static string GetString_Configuration_IntRangeValidatorMessage(this IResourceProvider resourceProvider, string lowerBound, string upperBound)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The lookup result must not be null, since the replacements below are called on it
            // directly.
            string @string = (string)resourceProvider.GetResource("Configuration_IntRangeValidatorMessage");
                    // The lower bound is substituted first, so a lowerBound value that itself
                    // contains "##upperBound##" is also rewritten by the next step.
                    @string = @string.Replace("##lowerBound##", lowerBound);
                    // Both bounds arrive as already formatted strings, so number formatting is the
                    // caller's choice; with "1" and "10" the English text becomes "Please enter a
                    // value between 1 and 10".
                    @string = @string.Replace("##upperBound##", upperBound);


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Configuration_IsRegexTooLongValidatorMessage".
        /// English: Your condition is too long. The limit is 1024 character.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Configuration_IsRegexTooLongValidatorMessage(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Configuration_IsRegexTooLongValidatorMessage");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Configuration_IsRegexValidatorMessage".
        /// English: Please enter a valid regular expression.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Configuration_IsRegexValidatorMessage(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Configuration_IsRegexValidatorMessage");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Configuration_PeriodicalScheduleValidatorMessage".
        /// English: You cannot schedule tasks which run more frequently than oncea hour or less frequently than once per ##maximumNumberOfDays## days.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>
		/// <param name="maximumNumberOfDays">Placeholder 1 in the resourcestring.</param>

		public static string GetString_Configuration_PeriodicalScheduleValidatorMessage(this IResourceProvider resourceProvider, string maximumNumberOfDays)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The lookup result must not be null, since Replace is called on it directly.
            string @string = (string)resourceProvider.GetResource("Configuration_PeriodicalScheduleValidatorMessage");
                    // The day count is inserted as given; with "30" the English text ends "less
                    // frequently than once per 30 days." A null value removes the marker.
                    @string = @string.Replace("##maximumNumberOfDays##", maximumNumberOfDays);


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Configuration_SubsetChanged".
        /// English: ##userLogin## changed ##subsetCaption##. \n##changeDescription##
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>
		/// <param name="changeDescription">Placeholder 1 in the resourcestring.</param>
		/// <param name="subsetCaption">Placeholder 2 in the resourcestring.</param>
		/// <param name="userLogin">Placeholder 3 in the resourcestring.</param>

		public static string GetString_Configuration_SubsetChanged(this IResourceProvider resourceProvider, string changeDescription, string subsetCaption, string userLogin)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The lookup result must not be null, since the three replacements below are called on
            // it directly.
            string @string = (string)resourceProvider.GetResource("Configuration_SubsetChanged");
                    // Replacement runs in parameter order, not in the order the markers appear in
                    // the text, and each step works on the output of the one before. A
                    // changeDescription that contains "##subsetCaption##" or "##userLogin##" is
                    // therefore rewritten by the later steps.
                    @string = @string.Replace("##changeDescription##", changeDescription);
                    @string = @string.Replace("##subsetCaption##", subsetCaption);
                    // With userLogin "admin", subsetCaption "Filters" and changeDescription "2
                    // rules added", the English result is "admin changed Filters. " followed by a
                    // new line and "2 rules added".
                    @string = @string.Replace("##userLogin##", userLogin);


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Configuration_UpdateConfigurationError".
        /// English: You cannot save data because parts of the Enterprise data file are missing or damaged. Please reset the configuration in "Administration - File operations.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Configuration_UpdateConfigurationError(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Configuration_UpdateConfigurationError");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Emailing_TrySendTestEmailFailed".
        /// English: Unable to send test e-mail from\n##senderAddress##\nto\n##recipientAddresses##
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Emailing_TrySendTestEmailFailed(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Emailing_TrySendTestEmailFailed");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Emailing_TrySendTestEmailRunning".
        /// English: Test e-mails are being sent from\n##senderAddress##\nto\n##recipientAddresses##
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Emailing_TrySendTestEmailRunning(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Emailing_TrySendTestEmailRunning");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Emailing_TrySendTestEmailSuccessfully".
        /// English: Test e-mail was successfully send from\n##senderAddress##\nto\n##recipientAddresses##
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Emailing_TrySendTestEmailSuccessfully(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Emailing_TrySendTestEmailSuccessfully");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "EmptyAdministrationEmailAddresses".
        /// English: No administrator has been specified.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_EmptyAdministrationEmailAddresses(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("EmptyAdministrationEmailAddresses");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "EmptyPane_Header".
        /// English: No days available.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_EmptyPane_Header(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("EmptyPane_Header");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Error_ConnectionFailedSuggestedUserActionsMessage".
        /// English: Please check the network.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Error_ConnectionFailedSuggestedUserActionsMessage(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Error_ConnectionFailedSuggestedUserActionsMessage");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Error_ConnectionUnauthorizedAccessSuggestedUserActionsMessage".
        /// English: Please contact your system administrator
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Error_ConnectionUnauthorizedAccessSuggestedUserActionsMessage(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Error_ConnectionUnauthorizedAccessSuggestedUserActionsMessage");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Error_DomainControllerUnavailable".
        /// English: Security Settings
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Error_DomainControllerUnavailable(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Error_DomainControllerUnavailable");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Error_ExtendedDbExceptionMessage".
        /// English: An error occured while creating the connection to the database.\n\nConnection: ##connectionString##\n\Error message: ##errorMessage##
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>
		/// <param name="connectionString">Placeholder 1 in the resourcestring.</param>
		/// <param name="errorMessage">Placeholder 2 in the resourcestring.</param>

		public static string GetString_Error_ExtendedDbExceptionMessage(this IResourceProvider resourceProvider, string connectionString, string errorMessage)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The lookup result must not be null, since the replacements below are called on it
            // directly.
            string @string = (string)resourceProvider.GetResource("Error_ExtendedDbExceptionMessage");
                    // The connection string is inserted verbatim into the message text, so
                    // whatever it contains is shown to whoever sees this message.
                    @string = @string.Replace("##connectionString##", connectionString);
                    // The error message is substituted after the connection string, so a
                    // connectionString value that contains "##errorMessage##" is also replaced
                    // with the error text.
                    @string = @string.Replace("##errorMessage##", errorMessage);


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Error_OperationAccessDeniedMessage".
        /// English: You do not have the required permissions to perform this action. Please contact your system administrator.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Error_OperationAccessDeniedMessage(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Error_OperationAccessDeniedMessage");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Error_ProductIsCorrupted".
        /// English: The product is corrupt. The operation cannot be performed.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Error_ProductIsCorrupted(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Error_ProductIsCorrupted");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Error_ProductShouldBeReinstalled".
        /// English: Please reinstall the product. If this error occurs again, please contact customer service.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Error_ProductShouldBeReinstalled(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Error_ProductShouldBeReinstalled");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "ErrorPane_Header".
        /// English: System messages
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_ErrorPane_Header(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("ErrorPane_Header");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FileTypeSelection_FilecontentNotice".
        /// English: N.B.: Fileformat detection is based on filecontents and not on file extensions or mime-types.\n\nDetection of Image/Bitmap, Multimedia, Executable/Java, Archive/7X, Executable/Win32Pe, Archive/Iso, Archive/Rar and FileType/UnknownBinary is based on magic-bytes.\nDetection of Image/Vector, Image/Animation, Executable/Msi and Text/Reminder is based on contents and magic-bytes.\nDetection of Executable/ELF is based on contents and/or magic-bytes.\n\nDetection of other formats is based on contents only and should be considered "best-effort".
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FileTypeSelection_FilecontentNotice(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FileTypeSelection_FilecontentNotice");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "Filter_TextIsEmpty".
        /// English: Please enter filtering text.
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_Filter_TextIsEmpty(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("Filter_TextIsEmpty");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FilterOperation_After".
        /// English: after
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FilterOperation_After(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FilterOperation_After");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FilterOperation_Before".
        /// English: before
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FilterOperation_Before(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FilterOperation_Before");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FilterOperation_Contains".
        /// English: contains
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FilterOperation_Contains(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FilterOperation_Contains");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FilterOperation_DateEquals".
        /// English: is
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FilterOperation_DateEquals(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FilterOperation_DateEquals");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FilterOperation_Equals".
        /// English: is
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FilterOperation_Equals(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FilterOperation_Equals");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FilterOperation_Range".
        /// English: is between
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FilterOperation_Range(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FilterOperation_Range");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_Archive7X".
        /// English: 7-Zip archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_Archive7X(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_Archive7X");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ArchiveArj".
        /// English: Arj archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ArchiveArj(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ArchiveArj");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ArchiveBzBz2TbzTbz2".
        /// English: Bzip archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ArchiveBzBz2TbzTbz2(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ArchiveBzBz2TbzTbz2");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ArchiveCab".
        /// English: Microsoft CAB archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ArchiveCab(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ArchiveCab");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ArchiveFiles".
        /// English: Microsoft OLE2 structured storage archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ArchiveFiles(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ArchiveFiles");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ArchiveGzTgz".
        /// English: Gzip archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ArchiveGzTgz(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ArchiveGzTgz");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ArchiveIso".
        /// English: ISO archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ArchiveIso(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ArchiveIso");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ArchiveJar".
        /// English: Java archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ArchiveJar(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ArchiveJar");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ArchiveRar".
        /// English: Rar archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ArchiveRar(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ArchiveRar");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ArchiveZip".
        /// English: Pk Zip archive
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ArchiveZip(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ArchiveZip");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_Executable".
        /// English: Unknown Executable
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_Executable(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_Executable");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ExecutableDeb".
        /// English: Linux Deb-Format Package Manager
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ExecutableDeb(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ExecutableDeb");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ExecutableDos".
        /// English: OS/2, MS-DOS or FreeDos Executable
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ExecutableDos(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ExecutableDos");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ExecutableElf".
        /// English: Linux Executable or Shared Library
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ExecutableElf(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ExecutableElf");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ExecutableFiles".
        /// English: Microsoft OLE2 structured storage executable
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ExecutableFiles(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ExecutableFiles");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ExecutableJava".
        /// English: Java Class File
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ExecutableJava(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ExecutableJava");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ExecutableMsi".
        /// English: Microsoft Installer Package
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ExecutableMsi(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ExecutableMsi");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ExecutableRpm".
        /// English: Linux Rpm-Format Package Manager
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ExecutableRpm(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ExecutableRpm");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ExecutableWin32Pe".
        /// English: Win32 PE Executable
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ExecutableWin32Pe(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ExecutableWin32Pe");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_Image".
        /// English: Unknown Image
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_Image(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_Image");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageAnimation".
        /// English: Unknown Animated Image
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageAnimation(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageAnimation");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageAnimationSwf".
        /// English: Shockwave Flash animation
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageAnimationSwf(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageAnimationSwf");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageBitmap".
        /// English: Unknown Bitmap Image
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageBitmap(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageBitmap");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageBitmapBmp".
        /// English: Windows bitmap image
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageBitmapBmp(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageBitmapBmp");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageBitmapGif".
        /// English: Graphic Interchange Format
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageBitmapGif(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageBitmapGif");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageBitmapJpgJpeJpegJff".
        /// English: Joint Photographic Experts Group image
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageBitmapJpgJpeJpegJff(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageBitmapJpgJpeJpegJff");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageBitmapPngApng".
        /// English: Portable Network Graphic
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageBitmapPngApng(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageBitmapPngApng");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageBitmapTifTiff".
        /// English: Tagged Image Format
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageBitmapTifTiff(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageBitmapTifTiff");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageVector".
        /// English: Unknown Vector Image
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageVector(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageVector");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageVectorCdr".
        /// English: Corel Draw image
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageVectorCdr(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageVectorCdr");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageVectorEmfWmf".
        /// English: (Enhanced) Windows Metafile
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageVectorEmfWmf(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageVectorEmfWmf");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageVectorEps".
        /// English: Adobe PostScript Encapsuled image
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageVectorEps(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageVectorEps");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_ImageVectorPsd".
        /// English: Adobe Photoshop image
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_ImageVectorPsd(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_ImageVectorPsd");


            return @string;
		}



		/// <summary>
		/// Gets the localized string for "FormatRecognizer_Multimedia".
        /// English: Unknown Multimedia
		/// </summary>
        /// <param name="resourceProvider">The resourceProvider from which to get the string.</param>

		public static string GetString_FormatRecognizer_Multimedia(this IResourceProvider resourceProvider)
		{
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string @string = (string)resourceProvider.GetResource("FormatRecognizer_Multimedia");


            return @string;
		}
	}
}
