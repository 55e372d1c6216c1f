/*
 * Turns resource keys into display strings through an IResourceProvider. Every public static
 * method here is an extension on that interface: it rejects a null provider, asks the provider for
 * the resource whose key equals the method name after GetString_, and casts the answer to string.
 * Methods that take string arguments treat that answer as a template and fill each ##name## token
 * with the argument of the same name by plain text replacement, one Replace per argument in
 * parameter order. The class keeps no fields, so calls are independent and may come in any order,
 * and the text for a key comes entirely from the provider.
 */
#pragma warning disable 1591
namespace Enterprise.Common.Localizing
{
	using System;
	
	
	/// <summary>
	/// This class contains extension methods for getting resource strings of  [Enterprise.Resources.Strings]resource project.
	/// </summary>	
	public static partial class EnterpriseResourcesStringsResourceProviderHelper
	{
		/// <summary>
		/// Called as provider.GetString_PostInstallationWizard_TurnOnAntivirus(). The key literal
		/// equals the method name minus its GetString_ prefix, and that match holds for every
		/// method in this class, so a key renamed in the resource project needs the literal changed
		/// here, and the method name too if the convention is to stay intact.
		/// </summary>
		public static string GetString_PostInstallationWizard_TurnOnAntivirus(this IResourceProvider resourceProvider)
		{
			// Casting to object keeps this a pure reference comparison whatever type implements
			// the interface. The check runs before the lookup, so a null provider raises
			// ArgumentNullException rather than a NullReferenceException from the GetResource
			// call.
			if ((object)resourceProvider == null) {
				// Every accessor throws with this same literal as the exception's parameter name,
				// so the exception alone does not reveal which accessor got the null provider; the
				// stack trace does.
				throw new ArgumentNullException("resourceProviders!");
			}
			// The explicit cast hands back whatever string the provider returns; a null from
			// GetResource stays null, and this accessor returns it as is without substituting a
			// default.
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("PostInstallationWizard_TurnOnAntivirus")));
			
			// No caching, trimming or formatting happens: each call goes back to the provider, so
			// a provider whose answer for a key changes at runtime is reflected on the very next
			// call.
			return result;
		}
		
		/// <summary>
		/// Same plain lookup as the antivirus accessor above, under its own key; nothing ties the
		/// two keys together, and each is fetched on its own.
		/// </summary>
		public static string GetString_PostInstallationWizard_TurnOnAutoUpdates(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("PostInstallationWizard_TurnOnAutoUpdates")));
			
			return result;
		}
		
		/// <summary>
		/// The RemoveServer label and the RemoveServerDescription text are separate keys; fetching
		/// one never fetches the other, so a caller showing both needs two calls.
		/// </summary>
		public static string GetString_RemoveServer(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RemoveServer")));
			
			return result;
		}
		
		/// <summary>
		/// First accessor with an argument: it fetches the template under RemoveServerDescription
		/// and only then fills it, so the argument never affects which resource is read.
		/// </summary>
		public static string GetString_RemoveServerDescription(this IResourceProvider resourceProvider, global::System.String serverName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RemoveServerDescription")));
			// String.Replace swaps every ordinal, case-sensitive occurrence of ##serverName##.
			// With a template such as 'Remove ##serverName##?' and serverName 'DB01' the result is
			// 'Remove DB01?'; a null serverName deletes the token, and a null template makes this
			// call throw NullReferenceException.
			result = result.Replace("##serverName##", serverName);
			return result;
		}
		
		/// <summary>
		/// Plain label counterpart of the description accessor below; it takes no server name and
		/// returns the stored text untouched.
		/// </summary>
		public static string GetString_RemoveServerFromProfile(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RemoveServerFromProfile")));
			
			return result;
		}
		
		/// <summary>
		/// Uses the same ##serverName## token as GetString_RemoveServerDescription, so one
		/// server-name value fits both texts.
		/// </summary>
		public static string GetString_RemoveServerFromProfileDescription(this IResourceProvider resourceProvider, global::System.String serverName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RemoveServerFromProfileDescription")));
			// If the stored template lacks ##serverName##, Replace returns the text unchanged and
			// the argument is silently ignored; a template holding the token twice gets the name
			// in both places.
			result = result.Replace("##serverName##", serverName);
			return result;
		}
		
		/// <summary>
		/// Each Report_ accessor from here through GetString_Report_Standard is a plain lookup with
		/// no arguments, differing only in its key literal.
		/// </summary>
		public static string GetString_Report_Antivirus(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_Antivirus")));
			
			return result;
		}
		
		public static string GetString_Report_CreateReport(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_CreateReport")));
			
			return result;
		}
		
		/// <summary>
		/// Report_Delete and Report_DeleteConfiguration are distinct keys; neither is derived from
		/// the other, so their texts are stored and changed separately.
		/// </summary>
		public static string GetString_Report_Delete(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_Delete")));
			
			return result;
		}
		
		public static string GetString_Report_DeleteConfiguration(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_DeleteConfiguration")));
			
			return result;
		}
		
		/// <summary>
		/// Report_DeletingReports, like Report_SavingReports and Report_LoadingReport further down,
		/// returns fixed text only; any count or name shown with it must be combined by the caller.
		/// </summary>
		public static string GetString_Report_DeletingReports(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_DeletingReports")));
			
			return result;
		}
		
		public static string GetString_Report_Detailed(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_Detailed")));
			
			return result;
		}
		
		public static string GetString_Report_DetailLevel(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_DetailLevel")));
			
			return result;
		}
		
		/// <summary>
		/// Report_LastDay, Report_LastMonth and Report_LastWeek return labels only; no date
		/// arithmetic or period calculation happens in these accessors.
		/// </summary>
		public static string GetString_Report_LastDay(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_LastDay")));
			
			return result;
		}
		
		public static string GetString_Report_LastMonth(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_LastMonth")));
			
			return result;
		}
		
		public static string GetString_Report_LastWeek(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_LastWeek")));
			
			return result;
		}
		
		/// <summary>
		/// Seven column-header accessors follow, Report_ListHeaderDataSource through
		/// Report_ListHeaderType; each is an independent lookup, so their order here has no effect
		/// on column order wherever they are displayed.
		/// </summary>
		public static string GetString_Report_ListHeaderDataSource(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_ListHeaderDataSource")));
			
			return result;
		}
		
		public static string GetString_Report_ListHeaderDetailLevel(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_ListHeaderDetailLevel")));
			
			return result;
		}
		
		public static string GetString_Report_ListHeaderGeneratingDate(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_ListHeaderGeneratingDate")));
			
			return result;
		}
		
		public static string GetString_Report_ListHeaderName(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_ListHeaderName")));
			
			return result;
		}
		
		public static string GetString_Report_ListHeaderPeriod(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_ListHeaderPeriod")));
			
			return result;
		}
		
		public static string GetString_Report_ListHeaderServerName(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_ListHeaderServerName")));
			
			return result;
		}
		
		public static string GetString_Report_ListHeaderType(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_ListHeaderType")));
			
			return result;
		}
		
		public static string GetString_Report_LoadingReport(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_LoadingReport")));
			
			return result;
		}
		
		/// <summary>
		/// Report_Period is a different key from Report_ListHeaderPeriod and Reports_ReportPeriod;
		/// the three texts are fetched separately and may differ.
		/// </summary>
		public static string GetString_Report_Period(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_Period")));
			
			return result;
		}
		
		public static string GetString_Report_Save(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_Save")));
			
			return result;
		}
		
		public static string GetString_Report_SavingReports(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_SavingReports")));
			
			return result;
		}
		
		public static string GetString_Report_Schedule(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_Schedule")));
			
			return result;
		}
		
		public static string GetString_Report_Show(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_Show")));
			
			return result;
		}
		
		public static string GetString_Report_Standard(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Report_Standard")));
			
			return result;
		}
		
		/// <summary>
		/// Reports_ accessors, with the plural prefix, begin here and run through
		/// GetString_Reports_Weekly; each reads only its own literal key, so for example
		/// Report_Save and Reports_Saving are unrelated resources.
		/// </summary>
		public static string GetString_Reports_CreateTaskButton(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_CreateTaskButton")));
			
			return result;
		}
		
		public static string GetString_Reports_CreatingReport(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_CreatingReport")));
			
			return result;
		}
		
		public static string GetString_Reports_CreationDate(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_CreationDate")));
			
			return result;
		}
		
		public static string GetString_Reports_DayOfMonth(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_DayOfMonth")));
			
			return result;
		}
		
		/// <summary>
		/// Takes no argument and inspects no address list; when to show this text is decided by the
		/// caller.
		/// </summary>
		public static string GetString_Reports_EmptyAdditionalEmailAddresses(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_EmptyAdditionalEmailAddresses")));
			
			return result;
		}
		
		/// <summary>
		/// Returns the stored text unchanged; if it is used as a file dialog filter, the resource
		/// itself must already hold the full filter syntax, because nothing here builds or checks
		/// it.
		/// </summary>
		public static string GetString_Reports_FileDialogReportFilterMessage(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_FileDialogReportFilterMessage")));
			
			return result;
		}
		
		public static string GetString_Reports_IsEnabled(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_IsEnabled")));
			
			return result;
		}
		
		public static string GetString_Reports_LastStartTime(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_LastStartTime")));
			
			return result;
		}
		
		public static string GetString_Reports_LaunchTask(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_LaunchTask")));
			
			return result;
		}
		
		public static string GetString_Reports_Monthly(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_Monthly")));
			
			return result;
		}
		
		public static string GetString_Reports_NewTaskName(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_NewTaskName")));
			
			return result;
		}
		
		public static string GetString_Reports_NextStartTime(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_NextStartTime")));
			
			return result;
		}
		
		public static string GetString_Reports_PeriodOfDays(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_PeriodOfDays")));
			
			return result;
		}
		
		/// <summary>
		/// Reports_PeriodOfDays_Colon is its own key rather than Reports_PeriodOfDays with a colon
		/// appended, so the colon form is stored and translated separately.
		/// </summary>
		public static string GetString_Reports_PeriodOfDays_Colon(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_PeriodOfDays_Colon")));
			
			return result;
		}
		
		public static string GetString_Reports_RemovingTask(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_RemovingTask")));
			
			return result;
		}
		
		/// <summary>
		/// The BySqlError and plain error-message variants are separate plain lookups with no
		/// error-detail parameter; attaching exception text is up to the caller.
		/// </summary>
		public static string GetString_Reports_ReportCreationBySqlErrorMessage(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportCreationBySqlErrorMessage")));
			
			return result;
		}
		
		public static string GetString_Reports_ReportCreationErrorMessage(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportCreationErrorMessage")));
			
			return result;
		}
		
		public static string GetString_Reports_ReportName(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportName")));
			
			return result;
		}
		
		public static string GetString_Reports_ReportPeriod(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportPeriod")));
			
			return result;
		}
		
		/// <summary>
		/// reportsCount is typed as string, so a numeric count has to be converted by the caller
		/// before this call; no number formatting or plural choice happens here.
		/// </summary>
		public static string GetString_Reports_ReportRemovedMessage(this IResourceProvider resourceProvider, global::System.String reportsCount)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportRemovedMessage")));
			// Worked case: with a template such as '##reportsCount## reports removed' and
			// reportsCount '3', Replace yields '3 reports removed'; passing '1' yields '1 reports
			// removed', because the same template text serves every count.
			result = result.Replace("##reportsCount##", reportsCount);
			return result;
		}
		
		/// <summary>
		/// Shares the ##reportsCount## token with GetString_Reports_ReportRemovedMessage, so the
		/// same count string can feed both the question and the result message.
		/// </summary>
		public static string GetString_Reports_ReportRemoveQuestionMessage(this IResourceProvider resourceProvider, global::System.String reportsCount)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportRemoveQuestionMessage")));
			// An empty reportsCount removes the token but keeps the spaces around it, so a
			// template such as 'Delete ##reportsCount## reports?' becomes 'Delete  reports?' with
			// a double space.
			result = result.Replace("##reportsCount##", reportsCount);
			return result;
		}
		
		/// <summary>
		/// RemovingBySqlError, RemovingError and RemovingMessage are three independent plain
		/// lookups; none takes the failing report or the error as an argument.
		/// </summary>
		public static string GetString_Reports_ReportRemovingBySqlErrorMessage(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportRemovingBySqlErrorMessage")));
			
			return result;
		}
		
		public static string GetString_Reports_ReportRemovingErrorMessage(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportRemovingErrorMessage")));
			
			return result;
		}
		
		public static string GetString_Reports_ReportRemovingMessage(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportRemovingMessage")));
			
			return result;
		}
		
		public static string GetString_Reports_ReportSendingErrorMessage(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportSendingErrorMessage")));
			
			return result;
		}
		
		/// <summary>
		/// Inserts an error text into the template stored under Reports_ReportStorageErrorLogEntry.
		/// </summary>
		public static string GetString_Reports_ReportStorageErrorLogEntry(this IResourceProvider resourceProvider, global::System.String errorMessage)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportStorageErrorLogEntry")));
			// errorMessage goes in verbatim: line breaks, quotes or ## sequences inside it pass
			// through, and because Replace does not rescan what it inserts, a ##errorMessage##
			// string inside the error text is not expanded again.
			result = result.Replace("##errorMessage##", errorMessage);
			return result;
		}
		
		public static string GetString_Reports_ReportsWasDeleted(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportsWasDeleted")));
			
			return result;
		}
		
		/// <summary>
		/// missingParameters is one string, so joining several missing parameter names is the
		/// caller's job before this call.
		/// </summary>
		public static string GetString_Reports_ReportsWillNotBeSent(this IResourceProvider resourceProvider, global::System.String missingParameters)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ReportsWillNotBeSent")));
			// With a template such as 'Reports will not be sent: ##missingParameters##' and
			// missingParameters 'a, b', the result ends in 'a, b'; a null argument leaves the text
			// ending after the colon and space.
			result = result.Replace("##missingParameters##", missingParameters);
			return result;
		}
		
		public static string GetString_Reports_RunDays(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_RunDays")));
			
			return result;
		}
		
		public static string GetString_Reports_Saving(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_Saving")));
			
			return result;
		}
		
		/// <summary>
		/// Same ##errorMessage## token as GetString_Reports_ReportStorageErrorLogEntry, but read
		/// from the Reports_SavingError key, so the two messages can word the error differently.
		/// </summary>
		public static string GetString_Reports_SavingError(this IResourceProvider resourceProvider, global::System.String errorMessage)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_SavingError")));
			result = result.Replace("##errorMessage##", errorMessage);
			return result;
		}
		
		public static string GetString_Reports_ScheduleType(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_ScheduleType")));
			
			return result;
		}
		
		public static string GetString_Reports_SendToAdministrator(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_SendToAdministrator")));
			
			return result;
		}
		
		public static string GetString_Reports_SendToEMails(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_SendToEMails")));
			
			return result;
		}
		
		/// <summary>
		/// Only returns the prompt text; no uniqueness check of task names happens here.
		/// </summary>
		public static string GetString_Reports_TaskEnterUniqueName(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_TaskEnterUniqueName")));
			
			return result;
		}
		
		public static string GetString_Reports_TaskName(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_TaskName")));
			
			return result;
		}
		
		/// <summary>
		/// taskId arrives as text, so an id held as a number or Guid must be converted with
		/// ToString before the call.
		/// </summary>
		public static string GetString_Reports_TaskNotFound(this IResourceProvider resourceProvider, global::System.String taskId)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_TaskNotFound")));
			// Example: a template such as 'Task ##taskId## not found' and taskId '42' give 'Task
			// 42 not found'; a null taskId yields 'Task  not found', with the double space left by
			// the removed token.
			result = result.Replace("##taskId##", taskId);
			return result;
		}
		
		public static string GetString_Reports_TaskParameters(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_TaskParameters")));
			
			return result;
		}
		
		/// <summary>
		/// Returns the confirmation text only; this accessor inserts no task name into it.
		/// </summary>
		public static string GetString_Reports_TaskRemoveConfirmation(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_TaskRemoveConfirmation")));
			
			return result;
		}
		
		public static string GetString_Reports_TipMark(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_TipMark")));
			
			return result;
		}
		
		public static string GetString_Reports_Weekly(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Reports_Weekly")));
			
			return result;
		}
		
		/// <summary>
		/// RootPane_ accessors start here and run through GetString_RootPane_ServerOnHostTemplate,
		/// mixing plain lookups with templates that take serverName, errorMessage or nodeName.
		/// </summary>
		public static string GetString_RootPane_AddServer(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_AddServer")));
			
			return result;
		}
		
		public static string GetString_RootPane_AddServerDescription(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_AddServerDescription")));
			
			return result;
		}
		
		public static string GetString_RootPane_AddServerDialogCaption(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_AddServerDialogCaption")));
			
			return result;
		}
		
		public static string GetString_RootPane_AnotherComputer(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_AnotherComputer")));
			
			return result;
		}
		
		/// <summary>
		/// Fills ##serverName## in the RootPane_ConnectingTo template; a template such as
		/// 'Connecting to ##serverName##...' with 'SRV2' gives 'Connecting to SRV2...'.
		/// </summary>
		public static string GetString_RootPane_ConnectingTo(this IResourceProvider resourceProvider, global::System.String serverName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_ConnectingTo")));
			result = result.Replace("##serverName##", serverName);
			return result;
		}
		
		public static string GetString_RootPane_ConnectionBlockHeader(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_ConnectionBlockHeader")));
			
			return result;
		}
		
		public static string GetString_RootPane_ConnectionBlockInstruction(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_ConnectionBlockInstruction")));
			
			return result;
		}
		
		public static string GetString_RootPane_ControlCenter(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_ControlCenter")));
			
			return result;
		}
		
		/// <summary>
		/// Disable and enable texts are two keys rather than one text toggled by a flag; the caller
		/// picks the accessor that matches the current state.
		/// </summary>
		public static string GetString_RootPane_DisableDiagnostics(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_DisableDiagnostics")));
			
			return result;
		}
		
		public static string GetString_RootPane_EnableDiagnostics(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_EnableDiagnostics")));
			
			return result;
		}
		
		/// <summary>
		/// Takes errorMessage before serverName in its parameter list, and the replacements below
		/// run in that same order.
		/// </summary>
		public static string GetString_RootPane_ErrorConnectingTo(this IResourceProvider resourceProvider, global::System.String errorMessage, global::System.String serverName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_ErrorConnectingTo")));
			// errorMessage is substituted first, so if the error text itself contains
			// ##serverName##, the next line replaces that token too; swapping these two lines
			// changes the result only in that case.
			result = result.Replace("##errorMessage##", errorMessage);
			// Example: a template such as 'Cannot reach ##serverName##: ##errorMessage##' with
			// errorMessage 'timeout' and serverName 'SRV2' becomes 'Cannot reach SRV2: timeout'
			// after both replacements.
			result = result.Replace("##serverName##", serverName);
			return result;
		}
		
		/// <summary>
		/// Same two arguments and the same substitution order as
		/// GetString_RootPane_ErrorConnectingTo, applied to the separate
		/// RootPane_ErrorConnectingToDescription template.
		/// </summary>
		public static string GetString_RootPane_ErrorConnectingToDescription(this IResourceProvider resourceProvider, global::System.String errorMessage, global::System.String serverName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_ErrorConnectingToDescription")));
			result = result.Replace("##errorMessage##", errorMessage);
			// A template using only one of the two tokens still works: the Replace for the absent
			// token returns the string unchanged, so that argument is dropped.
			result = result.Replace("##serverName##", serverName);
			return result;
		}
		
		/// <summary>
		/// LocalComputer and AnotherComputer are fixed labels; neither accessor inserts a machine
		/// name.
		/// </summary>
		public static string GetString_RootPane_LocalComputer(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_LocalComputer")));
			
			return result;
		}
		
		public static string GetString_RootPane_RecentServers(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_RecentServers")));
			
			return result;
		}
		
		public static string GetString_RootPane_Remove(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_Remove")));
			
			return result;
		}
		
		public static string GetString_RootPane_RemoveServerDescription(this IResourceProvider resourceProvider, global::System.String nodeName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_RemoveServerDescription")));
			// Only ##nodeName## is replaced here, so a stored text that spells the token as
			// ##serverName## would be returned with that token still visible.
			result = result.Replace("##nodeName##", nodeName);
			return result;
		}
		
		/// <summary>
		/// Takes no node name, while the Detailed and Template variants below each fill
		/// ##nodeName## in their own key.
		/// </summary>
		public static string GetString_RootPane_ServerOnHost(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_ServerOnHost")));
			
			return result;
		}
		
		public static string GetString_RootPane_ServerOnHostDetailed(this IResourceProvider resourceProvider, global::System.String nodeName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_ServerOnHostDetailed")));
			// Example: a template such as 'Server on ##nodeName##' and nodeName 'HOST1' give
			// 'Server on HOST1'; matching is case-sensitive, so a stored ##NodeName## would stay
			// unreplaced.
			result = result.Replace("##nodeName##", nodeName);
			return result;
		}
		
		public static string GetString_RootPane_ServerOnHostTemplate(this IResourceProvider resourceProvider, global::System.String nodeName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("RootPane_ServerOnHostTemplate")));
			// Identical substitution to the Detailed variant, against the
			// RootPane_ServerOnHostTemplate key; the two methods differ only in which resource
			// they read.
			result = result.Replace("##nodeName##", nodeName);
			return result;
		}
		
		public static string GetString_Scanner_FallbackModeIsEnabled(this IResourceProvider resourceProvider, global::System.String scannerName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Scanner_FallbackModeIsEnabled")));
			// scannerName is inserted as given; an empty string removes the token and keeps the
			// surrounding text, so '##scannerName## uses fallback mode' becomes ' uses fallback
			// mode' with a leading space.
			result = result.Replace("##scannerName##", scannerName);
			return result;
		}
		
		/// <summary>
		/// Schedule_At and Schedule_DayOfMonthAt return fixed text; no time or day value is placed
		/// into either, so any time shown beside them is added by the caller.
		/// </summary>
		public static string GetString_Schedule_At(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Schedule_At")));
			
			return result;
		}
		
		public static string GetString_Schedule_DayOfMonthAt(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Schedule_DayOfMonthAt")));
			
			return result;
		}
		
		/// <summary>
		/// Manual and scheduled start reasons are two plain keys; choosing between them by how a
		/// task was started is left to the caller.
		/// </summary>
		public static string GetString_Scheduling_ManualTaskStartReason(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Scheduling_ManualTaskStartReason")));
			
			return result;
		}
		
		public static string GetString_Scheduling_RunTime(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Scheduling_RunTime")));
			
			return result;
		}
		
		public static string GetString_Scheduling_ScheduledTaskStartReason(this IResourceProvider resourceProvider)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Scheduling_ScheduledTaskStartReason")));
			
			return result;
		}
		
		/// <summary>
		/// The four Scheduling_Task accessors from here to the end each take taskName and fill a
		/// ##taskName## token in their own template; they share the token, not the text.
		/// </summary>
		public static string GetString_Scheduling_TaskAborting(this IResourceProvider resourceProvider, global::System.String taskName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Scheduling_TaskAborting")));
			// Example: a template such as 'Aborting ##taskName##' and taskName 'Nightly' give
			// 'Aborting Nightly'.
			result = result.Replace("##taskName##", taskName);
			return result;
		}
		
		public static string GetString_Scheduling_TaskPending(this IResourceProvider resourceProvider, global::System.String taskName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Scheduling_TaskPending")));
			// A taskName that itself contains ##taskName## is not expanded twice, because Replace
			// does not rescan the text it inserts.
			result = result.Replace("##taskName##", taskName);
			return result;
		}
		
		public static string GetString_Scheduling_TaskStarted(this IResourceProvider resourceProvider, global::System.String taskName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Scheduling_TaskStarted")));
			// If the provider returns null for Scheduling_TaskStarted, this Replace call throws
			// NullReferenceException, whereas the plain accessors would return that null.
			result = result.Replace("##taskName##", taskName);
			return result;
		}
		
		public static string GetString_Scheduling_TaskStopped(this IResourceProvider resourceProvider, global::System.String taskName)
		{
			if ((object)resourceProvider == null) {
				throw new ArgumentNullException("resourceProviders!");
			}
			global::System.String result = ((global::System.String)(resourceProvider.GetResource("Scheduling_TaskStopped")));
			result = result.Replace("##taskName##", taskName);
			return result;
		}
	}
}
#pragma warning restore 1591
