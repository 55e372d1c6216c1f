/*
 * Provides extension methods on IResourceProvider that each look up one fixed resource key and
 * return the result as a string. Every method first rejects a null provider and then calls
 * GetResource once. The parameterised methods then fill ##name## tokens in the fetched text with
 * string.Replace, one call per argument, in the order the code lists them. Nothing is cached or
 * shared between calls, so each call reflects whatever the provider returns at that moment. A
 * missing or non-string resource surfaces at the cast or, in the parameterised methods, at the
 * first Replace.
 */
namespace Enterprise.Common.Localizing
{   
	
	public static partial class ResourcesStringsResourceProviderHelper  
	{
		/// <summary>
		/// Returns the text stored under Report_ReportGeneratingSettingsTabHeader unchanged. The
		/// explicit cast throws InvalidCastException if the provider yields a non-string object. A
		/// null result passes through the cast and is returned as null.
		/// </summary>
		public static string GetString_Report_ReportGeneratingSettingsTabHeader(this IResourceProvider resourceProvider)
		{
			// The guard is needed because an extension method can be invoked on a null variable,
			// as in provider.GetString_...() with provider null. Without it the call would fail
			// inside GetResource instead of raising ArgumentNullException up front.
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			// The key literal has to match the resource name exactly, character for character. A
			// misspelling compiles fine and only shows up when the lookup runs.
			string text = (string)resourceProvider.GetResource("Report_ReportGeneratingSettingsTabHeader");

			return text;
		}
	
		/// <summary>
		/// Same lookup pattern, keyed on Report_ReportGenerationTasks, with no substitution.
		/// Callers get null back if the provider returns null.
		/// </summary>
		public static string GetString_Report_ReportGenerationTasks(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_ReportGenerationTasks");

			return text;
		}
	
		/// <summary>
		/// Fetches the Report_ReportType text. A caller that formats the result further has to
		/// handle null itself, because this method does no check on the returned value.
		/// </summary>
		public static string GetString_Report_ReportType(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_ReportType");

			return text;
		}
	
		/// <summary>
		/// Returns the Report_TaskDeletingCaption resource as a plain string. There are no tokens
		/// to fill.
		/// </summary>
		public static string GetString_Report_TaskDeletingCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskDeletingCaption");

			return text;
		}
	
		/// <summary>
		/// Looks up Report_TaskHeaderLaunchAutomatically and returns it exactly as the provider
		/// supplies it.
		/// </summary>
		public static string GetString_Report_TaskHeaderLaunchAutomatically(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskHeaderLaunchAutomatically");

			return text;
		}
	
		/// <summary>
		/// Plain lookup of Report_TaskHeaderModificationTime. The cast is the only conversion
		/// applied.
		/// </summary>
		public static string GetString_Report_TaskHeaderModificationTime(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskHeaderModificationTime");

			return text;
		}
	
		/// <summary>
		/// Returns the resource under Report_TaskHeaderName. It differs from
		/// GetString_Report_TaskName only in the key it passes, so the two can hold different
		/// texts.
		/// </summary>
		public static string GetString_Report_TaskHeaderName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskHeaderName");

			return text;
		}
	
		/// <summary>
		/// Returns the Report_TaskHeaderNextLaunchDate string unchanged.
		/// </summary>
		public static string GetString_Report_TaskHeaderNextLaunchDate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskHeaderNextLaunchDate");

			return text;
		}
	
		/// <summary>
		/// Fetches Report_TaskHeaderReportArea. It does no formatting of its own.
		/// </summary>
		public static string GetString_Report_TaskHeaderReportArea(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskHeaderReportArea");

			return text;
		}
	
		/// <summary>
		/// Returns the resource under Report_TaskHeaderReportGeneratingServer.
		/// </summary>
		public static string GetString_Report_TaskHeaderReportGeneratingServer(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskHeaderReportGeneratingServer");

			return text;
		}
	
		/// <summary>
		/// Looks up Report_TaskHeaderSchedule and returns it as stored.
		/// </summary>
		public static string GetString_Report_TaskHeaderSchedule(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskHeaderSchedule");

			return text;
		}
	
		/// <summary>
		/// Returns Report_TaskName. Its key is distinct from Report_TaskHeaderName, so each lookup
		/// is independent of the other.
		/// </summary>
		public static string GetString_Report_TaskName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskName");

			return text;
		}
	
		/// <summary>
		/// Plain fetch of the Report_TaskSavingCaption text.
		/// </summary>
		public static string GetString_Report_TaskSavingCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskSavingCaption");

			return text;
		}
	
		/// <summary>
		/// Returns the Report_TaskSettingsDialogTitle resource with no substitution.
		/// </summary>
		public static string GetString_Report_TaskSettingsDialogTitle(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Report_TaskSettingsDialogTitle");

			return text;
		}
	
		/// <summary>
		/// Fetches Reports_CannotConnectToTargetServer and fills its ##serverName## token with the
		/// argument. For example, a text "Cannot reach ##serverName##" with serverName "mail01"
		/// becomes "Cannot reach mail01". If the text has no such token, it is returned unchanged.
		/// </summary>
		public static string GetString_Reports_CannotConnectToTargetServer(this IResourceProvider resourceProvider, string serverName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Reports_CannotConnectToTargetServer");
			// Replace is ordinal and case-sensitive, and it substitutes every occurrence, so a
			// token spelled ##ServerName## would stay as is. A null serverName removes the token
			// outright. A null resource text throws NullReferenceException at this line instead of
			// returning null.
			text = text.Replace("##serverName##", serverName);

			return text;
		}
	
		/// <summary>
		/// Returns Reports_ServerNameMustBeSet with no tokens filled, unlike the neighbouring
		/// server-name message.
		/// </summary>
		public static string GetString_Reports_ServerNameMustBeSet(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Reports_ServerNameMustBeSet");

			return text;
		}
	
		/// <summary>
		/// Fetches RootPane_DuplicateConnectionFound and inserts serverName wherever ##serverName##
		/// appears. This is the same one-token pattern as the connect-failure message above.
		/// </summary>
		public static string GetString_RootPane_DuplicateConnectionFound(this IResourceProvider resourceProvider, string serverName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("RootPane_DuplicateConnectionFound");
			// All occurrences are replaced, so a template that names the server twice gets the
			// value in both places. For example, "##serverName## ... ##serverName##" with "srv"
			// gives "srv ... srv".
			text = text.Replace("##serverName##", serverName);

			return text;
		}
	
		/// <summary>
		/// Plain lookup of SelectConfigurationDialog_Caption.
		/// </summary>
		public static string GetString_SelectConfigurationDialog_Caption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("SelectConfigurationDialog_Caption");

			return text;
		}
	
		/// <summary>
		/// Returns the Server_ConnectionLost text as stored.
		/// </summary>
		public static string GetString_Server_ConnectionLost(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Server_ConnectionLost");

			return text;
		}
	
		/// <summary>
		/// Fetches the resource under Server_CytazoSettings. The key is passed as written and the
		/// value is returned without change.
		/// </summary>
		public static string GetString_Server_CytazoSettings(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Server_CytazoSettings");

			return text;
		}
	
		/// <summary>
		/// Returns ServerListScopeNode_AddServerCommandCaption.
		/// </summary>
		public static string GetString_ServerListScopeNode_AddServerCommandCaption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("ServerListScopeNode_AddServerCommandCaption");

			return text;
		}
	
		/// <summary>
		/// Returns ServerListScopeNode_Caption. It is a separate key from the add-server command
		/// caption above.
		/// </summary>
		public static string GetString_ServerListScopeNode_Caption(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("ServerListScopeNode_Caption");

			return text;
		}
	
		/// <summary>
		/// Fetches Service_BusinessRules_Antispam_BackupMessage and substitutes messageSubject for
		/// ##messageSubject##.
		/// </summary>
		public static string GetString_Service_BusinessRules_Antispam_BackupMessage(this IResourceProvider resourceProvider, string messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_BusinessRules_Antispam_BackupMessage");
			// The subject is inserted verbatim, with no escaping. Any text it carries, including
			// ## sequences, ends up in the result as is.
			text = text.Replace("##messageSubject##", messageSubject);

			return text;
		}
	
		/// <summary>
		/// Builds the antispam processing-error text from five arguments, each bound to the token
		/// of the same name. Arguments whose token is absent from the template are simply not used.
		/// </summary>
		public static string GetString_Service_BusinessRules_Antispam_ProcessException(this IResourceProvider resourceProvider, string errorMessage, string from, string messageSubject, string submitTime, string to)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_BusinessRules_Antispam_ProcessException");
			// The five Replace calls run in sequence, each on the output of the one before. So a
			// value inserted early that itself contains a later token gets substituted too. For
			// example, errorMessage "bad ##to##" with to "X" ends as "bad X", whereas a ##from##
			// inside the to value stays literal because ##from## was already processed.
			text = text.Replace("##errorMessage##", errorMessage);
			text = text.Replace("##from##", from);
			text = text.Replace("##messageSubject##", messageSubject);
			text = text.Replace("##submitTime##", submitTime);
			// The submitTime argument is a string, so this method applies no date formatting.
			// Callers must pass it already formatted.
			text = text.Replace("##to##", to);

			return text;
		}
	
		/// <summary>
		/// Fetches Service_BusinessRules_Antispam_ScanIsTimedOut and fills ##messageSubject##. It
		/// uses the same single-token pattern as the backup message.
		/// </summary>
		public static string GetString_Service_BusinessRules_Antispam_ScanIsTimedOut(this IResourceProvider resourceProvider, string messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_BusinessRules_Antispam_ScanIsTimedOut");
			// A null messageSubject makes Replace remove the token, leaving the surrounding text
			// intact.
			text = text.Replace("##messageSubject##", messageSubject);

			return text;
		}
	
		/// <summary>
		/// Antivirus-transport counterpart of the antispam backup message. It uses key
		/// Service_BusinessRules_AntivirusTransport_BackupMessage and fills one token.
		/// </summary>
		public static string GetString_Service_BusinessRules_AntivirusTransport_BackupMessage(this IResourceProvider resourceProvider, string messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_BusinessRules_AntivirusTransport_BackupMessage");
			text = text.Replace("##messageSubject##", messageSubject);

			return text;
		}
		/// <summary>
		/// Fills errorMessage, from, messageSubject, submitTime and to into the
		/// Service_BusinessRules_AntivirusTransport_ProcessException text. The token order is the
		/// same as in the antispam variant, so the same cascading rule applies.
		/// </summary>
		public static string GetString_Service_BusinessRules_AntivirusTransport_ProcessException(this IResourceProvider resourceProvider, string errorMessage, string from, string messageSubject, string submitTime, string to)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			// A null result from the provider makes the next line throw NullReferenceException,
			// before any token is filled.
			string text = (string)resourceProvider.GetResource("Service_BusinessRules_AntivirusTransport_ProcessException");
			text = text.Replace("##errorMessage##", errorMessage);
			text = text.Replace("##from##", from);
			text = text.Replace("##messageSubject##", messageSubject);
			text = text.Replace("##submitTime##", submitTime);
			text = text.Replace("##to##", to);

			return text;
		}
	
		/// <summary>
		/// Fetches Service_BusinessRules_AntivirusVsapi_BackupMessage and substitutes
		/// messageSubject.
		/// </summary>
		public static string GetString_Service_BusinessRules_AntivirusVsapi_BackupMessage(this IResourceProvider resourceProvider, string messageSubject)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_BusinessRules_AntivirusVsapi_BackupMessage");
			text = text.Replace("##messageSubject##", messageSubject);

			return text;
		}
	
		/// <summary>
		/// Fills four tokens, avBasesIssueDate, fileName, serverName and virusName, into the
		/// Service_BusinessRules_AntivirusVsapi_ObjectDeletedContentPlaceHolder text. The date
		/// arrives as a string, so its format is whatever the caller produced.
		/// </summary>
		public static string GetString_Service_BusinessRules_AntivirusVsapi_ObjectDeletedContentPlaceHolder(this IResourceProvider resourceProvider, string avBasesIssueDate, string fileName, string serverName, string virusName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_BusinessRules_AntivirusVsapi_ObjectDeletedContentPlaceHolder");
			// The replacements follow the argument order. A fileName containing ##serverName## or
			// ##virusName## would be rewritten by the later steps, while a virusName containing
			// ##fileName## would stay literal.
			text = text.Replace("##avBasesIssueDate##", avBasesIssueDate);
			text = text.Replace("##fileName##", fileName);
			text = text.Replace("##serverName##", serverName);
			text = text.Replace("##virusName##", virusName);

			return text;
		}
	
		/// <summary>
		/// Single-token variant that fills only ##fileName## into
		/// Service_BusinessRules_AntivirusVsapi_ObjectDeletedNamePlaceHolder.
		/// </summary>
		public static string GetString_Service_BusinessRules_AntivirusVsapi_ObjectDeletedNamePlaceHolder(this IResourceProvider resourceProvider, string fileName)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_BusinessRules_AntivirusVsapi_ObjectDeletedNamePlaceHolder");
			text = text.Replace("##fileName##", fileName);

			return text;
		}
	
		/// <summary>
		/// Same five-argument fill as the other ProcessException methods, this time for key
		/// Service_BusinessRules_AntivirusVsapi_ProcessException.
		/// </summary>
		public static string GetString_Service_BusinessRules_AntivirusVsapi_ProcessException(this IResourceProvider resourceProvider, string errorMessage, string from, string messageSubject, string submitTime, string to)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			// Each message family reads its own key. Changing one template therefore never affects
			// the antispam or transport texts.
			string text = (string)resourceProvider.GetResource("Service_BusinessRules_AntivirusVsapi_ProcessException");
			text = text.Replace("##errorMessage##", errorMessage);
			text = text.Replace("##from##", from);
			text = text.Replace("##messageSubject##", messageSubject);
			text = text.Replace("##submitTime##", submitTime);
			text = text.Replace("##to##", to);

			return text;
		}
	
		/// <summary>
		/// Builds the engine scanning-error text from
		/// Service_Scanning_Antivirus_Engine_ScanningError. It takes the same five arguments and
		/// follows the same replacement order as the ProcessException methods.
		/// </summary>
		public static string GetString_Service_Scanning_Antivirus_Engine_ScanningError(this IResourceProvider resourceProvider, string errorMessage, string from, string messageSubject, string submitTime, string to)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_Scanning_Antivirus_Engine_ScanningError");
			// A template containing ##errorMessage## twice receives the message in both places.
			// For example, errorMessage "E1" gives "E1 ... E1".
			text = text.Replace("##errorMessage##", errorMessage);
			text = text.Replace("##from##", from);
			text = text.Replace("##messageSubject##", messageSubject);
			text = text.Replace("##submitTime##", submitTime);
			text = text.Replace("##to##", to);

			return text;
		}
	
		/// <summary>
		/// Returns Service_Scanning_Antivirus_Engine_ScanningEventRaised without substitution.
		/// </summary>
		public static string GetString_Service_Scanning_Antivirus_Engine_ScanningEventRaised(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_Scanning_Antivirus_Engine_ScanningEventRaised");

			return text;
		}
	
		/// <summary>
		/// Plain lookup of Service_Watchdog_EmailSendingTestMessageBody.
		/// </summary>
		public static string GetString_Service_Watchdog_EmailSendingTestMessageBody(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_Watchdog_EmailSendingTestMessageBody");

			return text;
		}
	
		/// <summary>
		/// Returns the Service_Watchdog_EmailSendingTestMessageSubject text. It is independent of
		/// the body lookup above, so each key can be changed on its own.
		/// </summary>
		public static string GetString_Service_Watchdog_EmailSendingTestMessageSubject(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_Watchdog_EmailSendingTestMessageSubject");

			return text;
		}
	
		/// <summary>
		/// Fills ##errorMessage## and then ##item## into Service_Watchdog_ItemIsNotSent. For
		/// example, "##item## failed: ##errorMessage##" with item "report" and errorMessage
		/// "timeout" becomes "report failed: timeout".
		/// </summary>
		public static string GetString_Service_Watchdog_ItemIsNotSent(this IResourceProvider resourceProvider, string errorMessage, string item)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_Watchdog_ItemIsNotSent");
			// Because errorMessage is filled first, an error text containing ##item## gets the
			// item value substituted into it on the next line.
			text = text.Replace("##errorMessage##", errorMessage);
			text = text.Replace("##item##", item);

			return text;
		}
	
		/// <summary>
		/// Fills only ##item## into Service_Watchdog_ItemSentSuccessfully. It is the success-side
		/// counterpart of the not-sent message.
		/// </summary>
		public static string GetString_Service_Watchdog_ItemSentSuccessfully(this IResourceProvider resourceProvider, string item)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_Watchdog_ItemSentSuccessfully");
			text = text.Replace("##item##", item);

			return text;
		}
	
		/// <summary>
		/// Returns Service_Watchdog_NotAccessible with no tokens.
		/// </summary>
		public static string GetString_Service_Watchdog_NotAccessible(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Service_Watchdog_NotAccessible");

			return text;
		}
	
		/// <summary>
		/// Plain fetch of Settings_ConfigurationManagement.
		/// </summary>
		public static string GetString_Settings_ConfigurationManagement(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Settings_ConfigurationManagement");

			return text;
		}
	
		/// <summary>
		/// Returns the Settings_IAcceptCytazoAgreement resource unchanged.
		/// </summary>
		public static string GetString_Settings_IAcceptCytazoAgreement(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Settings_IAcceptCytazoAgreement");

			return text;
		}
	
		/// <summary>
		/// Looks up Settings_Proxy.
		/// </summary>
		public static string GetString_Settings_Proxy(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Settings_Proxy");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antispam_AmountOfLetters. The statistics methods from here on are all
		/// plain lookups with no parameters.
		/// </summary>
		public static string GetString_Statistics_Antispam_AmountOfLetters(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antispam_AmountOfLetters");

			return text;
		}
	
		/// <summary>
		/// Fetches Statistics_Antispam_Percentage. It is a separate key from
		/// Statistics_Antivirus_Percentage, so the two texts can differ.
		/// </summary>
		public static string GetString_Statistics_Antispam_Percentage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antispam_Percentage");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antispam_Size.
		/// </summary>
		public static string GetString_Statistics_Antispam_Size(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antispam_Size");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antispam_Total, which is kept apart from the antivirus total.
		/// </summary>
		public static string GetString_Statistics_Antispam_Total(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antispam_Total");

			return text;
		}
	
		/// <summary>
		/// Plain lookup of Statistics_Antispam_Unchecked.
		/// </summary>
		public static string GetString_Statistics_Antispam_Unchecked(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antispam_Unchecked");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antispam_Verdict.
		/// </summary>
		public static string GetString_Statistics_Antispam_Verdict(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antispam_Verdict");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_Amount.
		/// </summary>
		public static string GetString_Statistics_Antivirus_Amount(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_Amount");

			return text;
		}
	
		/// <summary>
		/// Fetches Statistics_Antivirus_AttachmentFiltering.
		/// </summary>
		public static string GetString_Statistics_Antivirus_AttachmentFiltering(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_AttachmentFiltering");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_AttachmentFilteringObjectsBreak. It reads its own key, and
		/// nothing in the code derives it from the AttachmentFiltering text.
		/// </summary>
		public static string GetString_Statistics_Antivirus_AttachmentFilteringObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_AttachmentFilteringObjectsBreak");

			return text;
		}
	
		/// <summary>
		/// Plain lookup of Statistics_Antivirus_BasesFailure.
		/// </summary>
		public static string GetString_Statistics_Antivirus_BasesFailure(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_BasesFailure");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_BasesFailureBreak. The code treats it as a key independent
		/// of BasesFailure.
		/// </summary>
		public static string GetString_Statistics_Antivirus_BasesFailureBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_BasesFailureBreak");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_CleanObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_CleanObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_CleanObjects");

			return text;
		}
	
		/// <summary>
		/// Fetches Statistics_Antivirus_CleanObjectsBreak as a separate resource.
		/// </summary>
		public static string GetString_Statistics_Antivirus_CleanObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_CleanObjectsBreak");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_CorruptedObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_CorruptedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_CorruptedObjects");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_CorruptedObjectsBreak.
		/// </summary>
		public static string GetString_Statistics_Antivirus_CorruptedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_CorruptedObjectsBreak");

			return text;
		}
	
		/// <summary>
		/// Plain lookup of Statistics_Antivirus_DisinfectedObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_DisinfectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_DisinfectedObjects");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_DisinfectedObjectsBreak.
		/// </summary>
		public static string GetString_Statistics_Antivirus_DisinfectedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_DisinfectedObjectsBreak");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_InfectedObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_InfectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_InfectedObjects");

			return text;
		}
	
		/// <summary>
		/// Fetches Statistics_Antivirus_InfectedObjectsBreak.
		/// </summary>
		public static string GetString_Statistics_Antivirus_InfectedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_InfectedObjectsBreak");

			return text;
		}
	
		/// <summary>
		/// Returns the Statistics_Antivirus_CytazoObjects text. It differs from
		/// Statistics_DetectedByCytazo only in the key.
		/// </summary>
		public static string GetString_Statistics_Antivirus_CytazoObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_CytazoObjects");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_LicenseViolation.
		/// </summary>
		public static string GetString_Statistics_Antivirus_LicenseViolation(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_LicenseViolation");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_LicenseViolationBreak.
		/// </summary>
		public static string GetString_Statistics_Antivirus_LicenseViolationBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_LicenseViolationBreak");

			return text;
		}
	
		/// <summary>
		/// Plain lookup of Statistics_Antivirus_NonAffectedObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_NonAffectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_NonAffectedObjects");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_NonProcessedObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_NonProcessedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_NonProcessedObjects");

			return text;
		}
	
		/// <summary>
		/// Fetches Statistics_Antivirus_Percentage. The method returns a label only and computes no
		/// percentage.
		/// </summary>
		public static string GetString_Statistics_Antivirus_Percentage(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_Percentage");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_ProcessingError.
		/// </summary>
		public static string GetString_Statistics_Antivirus_ProcessingError(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_ProcessingError");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_ProcessingErrorBreak.
		/// </summary>
		public static string GetString_Statistics_Antivirus_ProcessingErrorBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_ProcessingErrorBreak");

			return text;
		}
	
		/// <summary>
		/// Plain lookup of Statistics_Antivirus_ProtectedObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_ProtectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_ProtectedObjects");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_ProtectedObjectsBreak.
		/// </summary>
		public static string GetString_Statistics_Antivirus_ProtectedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_ProtectedObjectsBreak");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_Size. Any unit text is handled elsewhere, for instance by
		/// the Statistics_Mb lookup.
		/// </summary>
		public static string GetString_Statistics_Antivirus_Size(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_Size");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_SuspectedObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_SuspectedObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_SuspectedObjects");

			return text;
		}
	
		/// <summary>
		/// Fetches Statistics_Antivirus_SuspectedObjectsBreak.
		/// </summary>
		public static string GetString_Statistics_Antivirus_SuspectedObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_SuspectedObjectsBreak");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_TimedOutObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_TimedOutObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_TimedOutObjects");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_Total. It is a different key from TotalObjects below, so
		/// each can be localized separately.
		/// </summary>
		public static string GetString_Statistics_Antivirus_Total(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_Total");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_TotalObjects.
		/// </summary>
		public static string GetString_Statistics_Antivirus_TotalObjects(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_TotalObjects");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Antivirus_TotalObjectsBreak.
		/// </summary>
		public static string GetString_Statistics_Antivirus_TotalObjectsBreak(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_TotalObjectsBreak");

			return text;
		}
	
		/// <summary>
		/// Plain lookup of Statistics_Antivirus_Verdict.
		/// </summary>
		public static string GetString_Statistics_Antivirus_Verdict(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Antivirus_Verdict");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Area_Profile_Title.
		/// </summary>
		public static string GetString_Statistics_Area_Profile_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Area_Profile_Title");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Area_Server_Title.
		/// </summary>
		public static string GetString_Statistics_Area_Server_Title(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Area_Server_Title");

			return text;
		}
	
		/// <summary>
		/// Fetches Statistics_Clean. It is distinct from Statistics_Antivirus_CleanObjects.
		/// </summary>
		public static string GetString_Statistics_Clean(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Clean");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Days. It is a fixed label with no number inserted, so any
		/// pluralisation or count formatting is up to the caller.
		/// </summary>
		public static string GetString_Statistics_Days(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Days");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_DetectedByCytazo.
		/// </summary>
		public static string GetString_Statistics_DetectedByCytazo(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_DetectedByCytazo");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_ExcludedServers.
		/// </summary>
		public static string GetString_Statistics_ExcludedServers(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_ExcludedServers");

			return text;
		}
	
		/// <summary>
		/// Plain lookup of Statistics_ForTheWholePeriod.
		/// </summary>
		public static string GetString_Statistics_ForTheWholePeriod(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_ForTheWholePeriod");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_IncludedServers, the counterpart key to ExcludedServers.
		/// </summary>
		public static string GetString_Statistics_IncludedServers(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_IncludedServers");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_MassMail.
		/// </summary>
		public static string GetString_Statistics_MassMail(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_MassMail");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Mb as a bare label. No size value is formatted here.
		/// </summary>
		public static string GetString_Statistics_Mb(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Mb");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Months, which, like Statistics_Days, carries no inserted count.
		/// </summary>
		public static string GetString_Statistics_Months(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Months");

			return text;
		}
	
		/// <summary>
		/// Returns Statistics_Phishing. Like every method here, it rejects a null provider and
		/// otherwise passes the cast result straight back.
		/// </summary>
		public static string GetString_Statistics_Phishing(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new System.ArgumentNullException("resourceProviders!");
			}

			string text = (string)resourceProvider.GetResource("Statistics_Phishing");

			return text;
		}
	}
}
