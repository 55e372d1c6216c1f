/*
 * Looks up localized strings through an IResourceProvider. Each public static extension method
 * checks that the provider is not null, asks it for one fixed key through GetResource, casts the
 * returned object to string and returns it. The key each method passes matches its own name after
 * the GetString_ prefix. Getters that take string arguments also fill ##name## placeholders in the
 * fetched text with String.Replace, one placeholder at a time in the order written. The methods
 * share no state and need no particular call order, so any getter can be called on its own at any
 * time.
 */
using System;

namespace Enterprise.Common.Localizing
{
	public static partial class ResourcesStringsResourceProviderHelper
	{
		/// <summary>
		/// Because this is an extension method, it can be written as
		/// provider.GetString_Installer_SetupTypeDlgDescription() even when provider is null. The
		/// call still arrives here rather than failing at the call site, which is why the null
		/// check at the top is reachable and meaningful.
		/// </summary>
		public static string GetString_Installer_SetupTypeDlgDescription( this IResourceProvider resourceProvider )
		{
			// The text given to ArgumentNullException is its parameter-name argument, so it shows
			// up as ParamName rather than as the message. Every getter here passes the same text,
			// so ParamName alone does not show which getter was called; only the stack trace does.
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// The explicit (string) cast lets a null from GetResource pass through as null. It
			// throws InvalidCastException if the provider returns any non-string object for this
			// key, so the stored resource must be text.
			string result = ( string )resourceProvider.GetResource( "Installer_SetupTypeDlgDescription" );
			// The value goes back exactly as GetResource produced it, null included. No fallback
			// text, trimming or formatting is applied here.
			return result;
		}

		/// <summary>
		/// The provider matches keys by the literal passed in. Renaming this method does not rename
		/// its key, and editing the literal without updating the resource set breaks the lookup.
		/// </summary>
		public static string GetString_Installer_SetupTypeDlgTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// Nothing is cached in this class, and GetResource is called anew on every call.
			// Whatever the provider yields at that moment is what the caller receives.
			string result = ( string )resourceProvider.GetResource( "Installer_SetupTypeDlgTitle" );
			return result;
		}

		public static string GetString_Installer_SetupTypeDlgTypicalButton( this IResourceProvider resourceProvider )
		{
			// The null check runs before any lookup, so a null provider fails here with
			// ArgumentNullException and never reaches GetResource.
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_SetupTypeDlgTypicalButton" );
			return result;
		}

		public static string GetString_Installer_SetupTypeDlgTypicalButtonTooltip( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// Tooltip and button texts are separate keys, each fetched by its own call. Fetching
			// one does not load or check the other.
			string result = ( string )resourceProvider.GetResource( "Installer_SetupTypeDlgTypicalButtonTooltip" );
			return result;
		}

		public static string GetString_Installer_SetupTypeDlgTypicalPhrase( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// Because the cast comes before any use of the value, a missing entry that yields null
			// produces a null return here rather than an exception.
			string result = ( string )resourceProvider.GetResource( "Installer_SetupTypeDlgTypicalPhrase" );
			return result;
		}

		public static string GetString_Installer_SetupTypeDlgTypicalText( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_SetupTypeDlgTypicalText" );
			return result;
		}

		public static string GetString_Installer_ShortcutConsole( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// There is no parameter to fill, so the stored text comes back verbatim. A
			// placeholder-like token in this resource would reach the caller unchanged.
			string result = ( string )resourceProvider.GetResource( "Installer_ShortcutConsole" );
			return result;
		}

		public static string GetString_Installer_ShortcutDataMigrationWizard( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_ShortcutDataMigrationWizard" );
			return result;
		}

		public static string GetString_Installer_ShortcutUninstall( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_ShortcutUninstall" );
			return result;
		}

		public static string GetString_Installer_SpamForwarderShortcut( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// The key here starts with Installer_SpamForwarder rather than Installer_Shortcut,
			// unlike its neighbours, so it must be stored under exactly that spelling.
			string result = ( string )resourceProvider.GetResource( "Installer_SpamForwarderShortcut" );
			return result;
		}

		public static string GetString_Installer_SqlAccountDlgDatabaseName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_SqlAccountDlgDatabaseName" );
			return result;
		}

		public static string GetString_Installer_SqlAccountDlgText( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_SqlAccountDlgText" );
			return result;
		}

		public static string GetString_Installer_StartWizard( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_StartWizard" );
			return result;
		}

		public static string GetString_Installer_UninstallExitDialogTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_UninstallExitDialogTitle" );
			return result;
		}

		public static string GetString_Installer_UpdaterName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_UpdaterName" );
			return result;
		}

		public static string GetString_Installer_UpdaterServiceDescription( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_UpdaterServiceDescription" );
			return result;
		}

		public static string GetString_Installer_UpgradeExitDialogTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_UpgradeExitDialogTitle" );
			return result;
		}

		/// <summary>
		/// Installer_UserExit_Title and Installer_UserExitTitle, used further down, differ only by
		/// an underscore. They are two distinct keys, and each getter fetches only its own, so both
		/// entries must exist for both getters to return text.
		/// </summary>
		public static string GetString_Installer_UserExit_Title( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_UserExit_Title" );
			return result;
		}

		/// <summary>
		/// The Description1 and Description2 getters look up two independent keys. Nothing here
		/// joins them, so a caller that wants both must call each getter and combine the results
		/// itself.
		/// </summary>
		public static string GetString_Installer_UserExitDescription1( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_UserExitDescription1" );
			return result;
		}

		public static string GetString_Installer_UserExitDescription2( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_UserExitDescription2" );
			return result;
		}

		public static string GetString_Installer_UserExitTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_UserExitTitle" );
			return result;
		}

		public static string GetString_Installer_VcRedistNotInstalled( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VcRedistNotInstalled" );
			return result;
		}

		/// <summary>
		/// The same underscore split appears here. Installer_VerifyReadyDlg_Title is a separate key
		/// from the VerifyReadyDlg* keys below, none of which it touches.
		/// </summary>
		public static string GetString_Installer_VerifyReadyDlg_Title( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlg_Title" );
			return result;
		}

		/// <summary>
		/// The Change, Install, Remove and Repair getters come in sets of three keys each: the bare
		/// name, Text and Title. Each of those twelve getters does a single independent lookup.
		/// </summary>
		public static string GetString_Installer_VerifyReadyDlgChange( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgChange" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgChangeText( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgChangeText" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgChangeTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgChangeTitle" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgInstall( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgInstall" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgInstallText( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgInstallText" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgInstallTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgInstallTitle" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgRemove( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgRemove" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgRemoveText( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgRemoveText" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgRemoveTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgRemoveTitle" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgRepair( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgRepair" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgRepairText( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgRepairText" );
			return result;
		}

		public static string GetString_Installer_VerifyReadyDlgRepairTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_VerifyReadyDlgRepairTitle" );
			return result;
		}

		/// <summary>
		/// Installer_WaitForCostingDlg_Title is distinct from the WaitForCostingDlg keys without
		/// the underscore. Each of these getters passes only its own literal.
		/// </summary>
		public static string GetString_Installer_WaitForCostingDlg_Title( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WaitForCostingDlg_Title" );
			return result;
		}

		public static string GetString_Installer_WaitForCostingDlgIconTooltip( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WaitForCostingDlgIconTooltip" );
			return result;
		}

		public static string GetString_Installer_WaitForCostingDlgReturn( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WaitForCostingDlgReturn" );
			return result;
		}

		public static string GetString_Installer_WaitForCostingDlgText( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WaitForCostingDlgText" );
			return result;
		}

		/// <summary>
		/// Installer_WelcomeDlg_Title and Installer_WelcomeDlgTitle are two separate entries.
		/// Calling one never falls back to the other if its own key is absent.
		/// </summary>
		public static string GetString_Installer_WelcomeDlg_Title( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WelcomeDlg_Title" );
			return result;
		}

		public static string GetString_Installer_WelcomeDlgDescription( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WelcomeDlgDescription" );
			return result;
		}

		public static string GetString_Installer_WelcomeDlgTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WelcomeDlgTitle" );
			return result;
		}

		/// <summary>
		/// The WelcomeEulaDlg getters repeat the same split: Installer_WelcomeEulaDlg_Title here
		/// and Installer_WelcomeEulaDlgTitle further down are looked up independently.
		/// </summary>
		public static string GetString_Installer_WelcomeEulaDlg_Title( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WelcomeEulaDlg_Title" );
			return result;
		}

		public static string GetString_Installer_WelcomeEulaDlgInstall( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WelcomeEulaDlgInstall" );
			return result;
		}

		public static string GetString_Installer_WelcomeEulaDlgLicenseAcceptedCheckBox( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WelcomeEulaDlgLicenseAcceptedCheckBox" );
			return result;
		}

		public static string GetString_Installer_WelcomeEulaDlgTitle( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Installer_WelcomeEulaDlgTitle" );
			return result;
		}

		/// <summary>
		/// This getter takes no arguments and does no substitution. The neighbouring _Exception
		/// getter, by contrast, fills two placeholders into its own key's text.
		/// </summary>
		public static string GetString_Interceptor_Transport_Antispam_ActOnMessage( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Interceptor_Transport_Antispam_ActOnMessage" );
			return result;
		}

		/// <summary>
		/// The stored text is fetched, then two tokens are filled in turn. For example, a stored
		/// text "Failed: ##errorMessage## (##messageSubject##)" with errorMessage "timeout" and
		/// messageSubject "Hello" becomes "Failed: timeout (Hello)".
		/// </summary>
		public static string GetString_Interceptor_Transport_Antispam_Exception( this IResourceProvider resourceProvider, string errorMessage, string messageSubject )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Interceptor_Transport_Antispam_Exception" );
			// String.Replace is ordinal and case-sensitive, so only the exact token
			// ##errorMessage## matches. If the token is absent, the string comes back unchanged;
			// if errorMessage is null, every copy of the token is removed. A null from GetResource
			// makes this call throw NullReferenceException.
			result = result.Replace( "##errorMessage##", errorMessage );
			// The order matters because this replace runs on text that already holds errorMessage.
			// If errorMessage itself contains ##messageSubject##, that copy is filled too. For
			// example, errorMessage "bad ##messageSubject##" with subject "S" ends as "bad S".
			result = result.Replace( "##messageSubject##", messageSubject );
			// The result is returned with both tokens replaced at every place they occur. Any
			// other ##...## token in the stored text stays as written.
			return result;
		}

		public static string GetString_Interceptor_Transport_Antivirus_ActOnMessage( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Interceptor_Transport_Antivirus_ActOnMessage" );
			return result;
		}

		/// <summary>
		/// This follows the same two-step fill as the antispam _Exception getter, but it reads its
		/// own key. Each of the two getters returns its own text even when called with the same
		/// arguments.
		/// </summary>
		public static string GetString_Interceptor_Transport_Antivirus_Exception( this IResourceProvider resourceProvider, string errorMessage, string messageSubject )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Interceptor_Transport_Antivirus_Exception" );
			// Every occurrence of the token is replaced, not only the first. A stored text
			// containing ##errorMessage## twice gets the message inserted in both places.
			result = result.Replace( "##errorMessage##", errorMessage );
			// Running second, this replace only sees the token that the first step left in place,
			// plus any copy that errorMessage brought in.
			result = result.Replace( "##messageSubject##", messageSubject );
			return result;
		}

		/// <summary>
		/// This is a plain lookup with no placeholder filling, even though the transport antivirus
		/// getters nearby take arguments.
		/// </summary>
		public static string GetString_Interceptor_Vsapi_Antivirus_ActOnMessage( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Interceptor_Vsapi_Antivirus_ActOnMessage" );
			return result;
		}

		/// <summary>
		/// Only one token is filled here. With subject "Report", a stored text "Timed out:
		/// ##messageSubject##" becomes "Timed out: Report".
		/// </summary>
		public static string GetString_Keywords_MessageTimeoutNotification( this IResourceProvider resourceProvider, string messageSubject )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Keywords_MessageTimeoutNotification" );
			// If messageSubject is an empty string or null, the token is simply removed. For
			// example, "Timed out: ##messageSubject##" becomes "Timed out: ".
			result = result.Replace( "##messageSubject##", messageSubject );
			return result;
		}

		/// <summary>
		/// The two tokens are filled subject first, then keywords. Both arguments are plain
		/// strings, so any joining of several keywords into one string must be done by the caller
		/// before this call.
		/// </summary>
		public static string GetString_Keywords_TimeoutNotification( this IResourceProvider resourceProvider, string messageSubject, string timeoutedKeywords )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Keywords_TimeoutNotification" );
			// Because the subject goes in first, a subject containing ##timeoutedKeywords## is
			// rewritten by the next step. For example, subject "a ##timeoutedKeywords##" with
			// keywords "k1" ends as "a k1".
			result = result.Replace( "##messageSubject##", messageSubject );
			// Keyword text containing ##messageSubject## is left as is, since that token was
			// already filled before this step runs.
			result = result.Replace( "##timeoutedKeywords##", timeoutedKeywords );
			return result;
		}

		/// <summary>
		/// This is a plain lookup with no arguments. The key prefix KeywordsEditor_ differs from
		/// the Keywords_ prefix used by the two getters above.
		/// </summary>
		public static string GetString_KeywordsEditor_DialogCaption( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "KeywordsEditor_DialogCaption" );
			return result;
		}

		/// <summary>
		/// The verdict name getters below are plain lookups. Key casing differs between "Ksc_"
		/// and "KSC_" prefixes and must be kept exactly as written.
		/// </summary>
		public static string GetString_Ksc_AntispamStatisticsVerdict_Blacklisted( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// Each verdict getter reads exactly one key, and nothing here maps a verdict value to
			// a key. Choosing which getter to call is left to the caller.
			string result = ( string )resourceProvider.GetResource( "Ksc_AntispamStatisticsVerdict_Blacklisted" );
			return result;
		}

		public static string GetString_Ksc_AntispamStatisticsVerdict_Clean( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AntispamStatisticsVerdict_Clean" );
			return result;
		}

		public static string GetString_Ksc_AntispamStatisticsVerdict_Formal( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AntispamStatisticsVerdict_Formal" );
			return result;
		}

		public static string GetString_Ksc_AntispamStatisticsVerdict_MassMail( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AntispamStatisticsVerdict_MassMail" );
			return result;
		}

		public static string GetString_Ksc_AntispamStatisticsVerdict_Phishing( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AntispamStatisticsVerdict_Phishing" );
			return result;
		}

		public static string GetString_Ksc_AntispamStatisticsVerdict_ProbableSpam( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AntispamStatisticsVerdict_ProbableSpam" );
			return result;
		}

		public static string GetString_Ksc_AntispamStatisticsVerdict_Spam( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AntispamStatisticsVerdict_Spam" );
			return result;
		}

		public static string GetString_Ksc_AntispamStatisticsVerdict_Trusted( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AntispamStatisticsVerdict_Trusted" );
			return result;
		}

		public static string GetString_Ksc_AntispamStatisticsVerdict_Unchecked( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AntispamStatisticsVerdict_Unchecked" );
			return result;
		}

		/// <summary>
		/// The hours argument is a string, so the caller formats the number. For example, hours
		/// "36" turns a stored text "Bases are ##hours## h old" into "Bases are 36 h old".
		/// </summary>
		public static string GetString_KSC_AsBasesOutdated( this IResourceProvider resourceProvider, string hours )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// The key here starts with KSC_ in capitals, so it must be passed exactly as written
			// for the lookup to succeed.
			string result = ( string )resourceProvider.GetResource( "KSC_AsBasesOutdated" );
			// Only ##hours## is replaced. If the stored text lacks that token, the hours value is
			// silently dropped and the text comes back unchanged.
			result = result.Replace( "##hours##", hours );
			return result;
		}

		/// <summary>
		/// Unlike GetString_KSC_AsBasesOutdated, this variant takes no hours argument. Any
		/// "##hours##" in its stored text would appear literally.
		/// </summary>
		public static string GetString_KSC_AsBasesOutdatedForPlugin( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "KSC_AsBasesOutdatedForPlugin" );
			return result;
		}

		public static string GetString_KSC_AsDisabled( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "KSC_AsDisabled" );
			return result;
		}

		/// <summary>
		/// This header key uses the Ksc_ casing, while the neighbouring status keys AsDisabled and
		/// AsWorkWithError use KSC_. Each literal must match the resource entry exactly.
		/// </summary>
		public static string GetString_Ksc_AsStatisticsVerdictsHeader( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AsStatisticsVerdictsHeader" );
			return result;
		}

		public static string GetString_KSC_AsWorkWithError( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "KSC_AsWorkWithError" );
			return result;
		}

		public static string GetString_Ksc_AvDetailedStatisticsVerdict_DetectedByAttachmentFiltering( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// The detailed and summary statistics getters share verdict names but read different
			// keys, one with AvDetailedStatistics and one with AvSummaryStatistics. Each can
			// therefore hold its own wording.
			string result = ( string )resourceProvider.GetResource( "Ksc_AvDetailedStatisticsVerdict_DetectedByAttachmentFiltering" );
			return result;
		}

		public static string GetString_Ksc_AvDetailedStatisticsVerdict_InfectedOrSuspicious( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvDetailedStatisticsVerdict_InfectedOrSuspicious" );
			return result;
		}

		public static string GetString_Ksc_AvDetailedStatisticsVerdict_NotScannedByError( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvDetailedStatisticsVerdict_NotScannedByError" );
			return result;
		}

		public static string GetString_Ksc_AvDetailedStatisticsVerdict_PasswordProtected( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvDetailedStatisticsVerdict_PasswordProtected" );
			return result;
		}

		/// <summary>
		/// The header key ends in VerdictsHeader with no underscore before it, unlike the verdict
		/// keys above it, which use _Name suffixes.
		/// </summary>
		public static string GetString_Ksc_AvDetailedStatisticsVerdictsHeader( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvDetailedStatisticsVerdictsHeader" );
			return result;
		}

		public static string GetString_KSC_AvOnHubDisabled( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "KSC_AvOnHubDisabled" );
			return result;
		}

		public static string GetString_KSC_AvOnMailboxDisabled( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "KSC_AvOnMailboxDisabled" );
			return result;
		}

		/// <summary>
		/// The summary set has Clean and Corrupted entries that the detailed set does not have.
		/// There is no shared list behind them, so adding a verdict means adding a getter and a
		/// resource entry.
		/// </summary>
		public static string GetString_Ksc_AvSummaryStatisticsVerdict_Clean( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvSummaryStatisticsVerdict_Clean" );
			return result;
		}

		public static string GetString_Ksc_AvSummaryStatisticsVerdict_Corrupted( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvSummaryStatisticsVerdict_Corrupted" );
			return result;
		}

		public static string GetString_Ksc_AvSummaryStatisticsVerdict_DetectedByAttachmentFiltering( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvSummaryStatisticsVerdict_DetectedByAttachmentFiltering" );
			return result;
		}

		public static string GetString_Ksc_AvSummaryStatisticsVerdict_InfectedOrSuspicious( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvSummaryStatisticsVerdict_InfectedOrSuspicious" );
			return result;
		}

		public static string GetString_Ksc_AvSummaryStatisticsVerdict_NotScannedByError( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvSummaryStatisticsVerdict_NotScannedByError" );
			return result;
		}

		public static string GetString_Ksc_AvSummaryStatisticsVerdict_PasswordProtected( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvSummaryStatisticsVerdict_PasswordProtected" );
			return result;
		}

		/// <summary>
		/// This is a plain header lookup. Nothing checks that the summary verdict keys above exist,
		/// so a missing entry only shows up when its own getter is called.
		/// </summary>
		public static string GetString_Ksc_AvSummaryStatisticsVerdictsHeader( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_AvSummaryStatisticsVerdictsHeader" );
			return result;
		}

		public static string GetString_KSC_AvWithError( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "KSC_AvWithError" );
			return result;
		}

		/// <summary>
		/// The event display-name getters come in SwitchedOff/SwitchedOn pairs, each reading its
		/// own key. Calling one tells nothing about whether its partner's entry exists.
		/// </summary>
		public static string GetString_Ksc_Event_AntispamSwitchedOff_DisplayName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_Event_AntispamSwitchedOff_DisplayName" );
			return result;
		}

		public static string GetString_Ksc_Event_AntispamSwitchedOn_DisplayName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_Event_AntispamSwitchedOn_DisplayName" );
			return result;
		}

		public static string GetString_Ksc_Event_AntivirusForMailboxSwitchedOff_DisplayName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_Event_AntivirusForMailboxSwitchedOff_DisplayName" );
			return result;
		}

		public static string GetString_Ksc_Event_AntivirusForMailboxSwitchedOn_DisplayName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_Event_AntivirusForMailboxSwitchedOn_DisplayName" );
			return result;
		}

		public static string GetString_Ksc_Event_AntivirusForTransportSwitchedOff_DisplayName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_Event_AntivirusForTransportSwitchedOff_DisplayName" );
			return result;
		}

		public static string GetString_Ksc_Event_AntivirusForTransportSwitchedOn_DisplayName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_Event_AntivirusForTransportSwitchedOn_DisplayName" );
			return result;
		}

		/// <summary>
		/// Ksc_Event_AsBasesUpdated_DisplayName and Ksc_Event_AsBasesUpdateRestored_DisplayName
		/// differ only in the middle of the key. A typo in either literal would fetch the other
		/// entry's text or none at all.
		/// </summary>
		public static string GetString_Ksc_Event_AsBasesUpdated_DisplayName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			string result = ( string )resourceProvider.GetResource( "Ksc_Event_AsBasesUpdated_DisplayName" );
			return result;
		}

		public static string GetString_Ksc_Event_AsBasesUpdateRestored_DisplayName( this IResourceProvider resourceProvider )
		{
			if( resourceProvider == null ) throw new ArgumentNullException( "resourceProviders!" );
			// Like every getter here, this one returns the cast value with no placeholder step.
			// Any ##...## token stored under this key would reach the caller literally.
			string result = ( string )resourceProvider.GetResource( "Ksc_Event_AsBasesUpdateRestored_DisplayName" );
			return result;
		}
	};
}
