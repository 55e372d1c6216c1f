/*
 * Provides extension methods that each fetch one string resource from an IResourceProvider, so
 * callers write provider.GetString_Key() instead of passing a key literal to GetResource. Every
 * method takes the same path: it throws ArgumentNullException for a null provider, calls
 * GetResource once with a fixed key, casts the value to string and returns it unchanged. The class
 * has no fields, caches nothing and needs no call order, so every call goes back to the provider
 * and the result depends only on that provider. The key literals fall into families by prefix,
 * such as Antispam_, Antiphishing_, Antivirus_, Installer_, Groups_ and PerformanceCounters_. The
 * lookup uses only the literal, never the method name.
 */
namespace Enterprise.Common.Localizing
{
	using System;

	/// <summary>
	/// Declared static so its methods can be extension methods on IResourceProvider. It keeps no
	/// state of its own, so concurrent callers share only the provider they pass in, and any
	/// thread-safety comes from that provider.
	/// </summary>
	public static class ResourcesBrandInvariantResourceProviderHelper
	{
		/// <summary>
		/// Resource ID: Antispam_NewHeaderName_Info
		/// </summary>
		public static string GetString_Antispam_NewHeaderName_Info(this IResourceProvider resourceProvider)
		{
			// An extension method can be called on a null reference without an immediate
			// NullReferenceException, because the reference arrives as an ordinary argument. This
			// check is therefore what stops a null provider, and it throws before GetResource is
			// reached.
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The key literal has to match the resource ID exactly, character for character. The
			// method name plays no part in the lookup, so renaming the method leaves the fetched
			// resource as it was, while editing only this literal changes it.
			string result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Info");

			// The value goes back exactly as the provider gave it, with no trimming, formatting or
			// fallback text, so a null from the provider reaches the caller as null.
			return result;
		}

		/// <summary>
		/// Resource ID: Antispam_NewHeaderName_MassMail_Whitelisted
		/// </summary>
		public static string GetString_Antispam_NewHeaderName_MassMail_Whitelisted(this IResourceProvider resourceProvider)
		{
			// This is the same guard as in every method here: a null provider ends in
			// ArgumentNullException and never in a call to GetResource.
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The explicit cast leaves a null value null. If the provider hands back an object of
			// another type, for example a boxed number, the cast throws InvalidCastException at
			// this line.
			string result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_MassMail_Whitelisted");

			return result;
		}

		/// <summary>
		/// Resource ID: Antispam_NewHeaderName_InterceptorStatus
		/// </summary>
		public static string GetString_Antispam_NewHeaderName_InterceptorStatus(this IResourceProvider resourceProvider)
		{
			// The guard runs before any lookup, so a null provider fails here even if the key
			// would have resolved.
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This key and the one in the next method differ only by the Outbound segment. When
			// copying a method, edit the literal along with the name, or both methods fetch the
			// same resource.
			string result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_InterceptorStatus");

			return result;
		}

		/// <summary>
		/// Resource ID: Antispam_NewHeaderName_OutboundInterceptorStatus
		/// </summary>
		public static string GetString_Antispam_NewHeaderName_OutboundInterceptorStatus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// There is one lookup per call and nothing is stored. Calling this twice asks the
			// provider twice, and each answer is whatever the provider returns at that moment.
			string result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_OutboundInterceptorStatus");

			return result;
		}

		/// <summary>
		/// Resource ID: Antiphishing_NewHeaderName_InterceptorStatus
		/// </summary>
		public static string GetString_Antiphishing_NewHeaderName_InterceptorStatus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The prefix here is Antiphishing_, not Antispam_. The two families share tails such
			// as InterceptorStatus, Info and Method, so the prefix alone decides which resource
			// comes back.
			string result = (string)resourceProvider.GetResource("Antiphishing_NewHeaderName_InterceptorStatus");

			return result;
		}

		/// <summary>
		/// Resource ID: AttachmentFiltering_NewHeaderName_InterceptorStatus
		/// </summary>
		public static string GetString_AttachmentFiltering_NewHeaderName_InterceptorStatus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The key is spelled AttachmentFiltering_. A separate key,
			// AntivirusAttachmentFilter_NewHeaderName_InterceptorStatus, is read further down, and
			// the two are independent lookups.
			string result = (string)resourceProvider.GetResource("AttachmentFiltering_NewHeaderName_InterceptorStatus");

			return result;
		}

		/// <summary>
		/// Resource ID: Antiphishing_NewHeaderName_Info
		/// </summary>
		public static string GetString_Antiphishing_NewHeaderName_Info(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Antiphishing_NewHeaderName_Info and Antispam_NewHeaderName_Info at the top are
			// separate keys. Changing one value in the provider does not affect the other.
			string result = (string)resourceProvider.GetResource("Antiphishing_NewHeaderName_Info");

			return result;
		}

		/// <summary>
		/// Resource ID: Antiphishing_NewHeaderName_Method
		/// </summary>
		public static string GetString_Antiphishing_NewHeaderName_Method(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Antiphishing_NewHeaderName_Method and Antispam_NewHeaderName_Method below share the
			// same tail, so only the first segment tells them apart.
			string result = (string)resourceProvider.GetResource("Antiphishing_NewHeaderName_Method");

			return result;
		}

		/// <summary>
		/// Resource ID: Antiphishing_NewHeaderName_ScanningType
		/// </summary>
		public static string GetString_Antiphishing_NewHeaderName_ScanningType(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The value is fetched as a single string. Nothing here splits or parses it, so any
			// structure inside the value is left for the caller.
			string result = (string)resourceProvider.GetResource("Antiphishing_NewHeaderName_ScanningType");

			return result;
		}

		/// <summary>
		/// Resource ID: Antiphishing_NewHeaderName_Bases
		/// </summary>
		public static string GetString_Antiphishing_NewHeaderName_Bases(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The literal is read as written, including the plural Bases. A key differing by one
			// letter would be a different resource ID.
			string result = (string)resourceProvider.GetResource("Antiphishing_NewHeaderName_Bases");

			return result;
		}

		/// <summary>
		/// Resource ID: Antispam_NewHeaderName_Method
		/// </summary>
		public static string GetString_Antispam_NewHeaderName_Method(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				// The exception is thrown at once, so the GetResource call below runs only for a
				// non-null provider.
				throw new ArgumentNullException("resourceProviders!");
			}

			// This is the Antispam_ counterpart of the Antiphishing_ Method key above. The two
			// lookups are unrelated apart from their shared tail.
			string result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Method");

			return result;
		}

		/// <summary>
		/// Resource ID: Antispam_NewHeaderName_Rate
		/// </summary>
		public static string GetString_Antispam_NewHeaderName_Rate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The value is returned as text. Although the key ends in Rate, nothing here converts
			// it to a number.
			string result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Rate");

			return result;
		}

		/// <summary>
		/// Resource ID: Antispam_NewHeaderName_Status
		/// </summary>
		public static string GetString_Antispam_NewHeaderName_Status(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The cast is the only transformation applied. The string from the provider is passed
			// through unmodified.
			string result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Status");

			return result;
		}

		/// <summary>
		/// Resource ID: Antispam_NewHeaderName_Version
		/// </summary>
		public static string GetString_Antispam_NewHeaderName_Version(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The value is looked up as text. It is not parsed as a version here, and the caller
			// gets whatever string the provider stores under this key.
			string result = (string)resourceProvider.GetResource("Antispam_NewHeaderName_Version");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeaderName_Info
		/// </summary>
		public static string GetString_Antivirus_NewHeaderName_Info(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The Antivirus_ Info key is distinct from the Antispam_ and Antiphishing_ Info keys
			// read earlier. Each method touches exactly one key.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeaderName_Info");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeaderName_InterceptorStatus
		/// </summary>
		public static string GetString_Antivirus_NewHeaderName_InterceptorStatus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This is one of several InterceptorStatus keys in this class. Only the Antivirus_
			// prefix separates it from the others.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeaderName_InterceptorStatus");

			return result;
		}

		/// <summary>
		/// Resource ID: BulkMessagesFiltering_NewHeaderName_ScanResult
		/// </summary>
		public static string GetString_BulkMessagesFiltering_NewHeaderName_ScanResult(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// BulkMessagesFiltering_ appears in this class only in this key. Like the others, it
			// is fetched with a single GetResource call.
			string result = (string)resourceProvider.GetResource("BulkMessagesFiltering_NewHeaderName_ScanResult");

			return result;
		}

		/// <summary>
		/// Resource ID: AntivirusAttachmentFilter_NewHeaderName_InterceptorStatus
		/// </summary>
		public static string GetString_AntivirusAttachmentFilter_NewHeaderName_InterceptorStatus(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// AntivirusAttachmentFilter_ is written as one word. It is distinct from the
			// AttachmentFiltering_ key fetched earlier, despite the shared InterceptorStatus tail.
			string result = (string)resourceProvider.GetResource("AntivirusAttachmentFilter_NewHeaderName_InterceptorStatus");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeaderName_PasswordProtectedObjectsClean
		/// </summary>
		public static string GetString_Antivirus_NewHeaderName_PasswordProtectedObjectsClean(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This method and the next form a pair whose keys differ only in NewHeaderName versus
			// NewHeaderValue. Fetching one neither fetches nor checks the other.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeaderName_PasswordProtectedObjectsClean");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeaderValue_PasswordProtectedObjectsClean
		/// </summary>
		public static string GetString_Antivirus_NewHeaderValue_PasswordProtectedObjectsClean(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The NewHeaderValue_ key is read on its own. A caller needing both the name and the
			// value calls both methods, each doing its own lookup.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeaderValue_PasswordProtectedObjectsClean");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeader_AttachmentFilterScanResultFormatFilter
		/// </summary>
		public static string GetString_Antivirus_NewHeader_AttachmentFilterScanResultFormatFilter(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This key and the next four use the segment NewHeader_ without Name, and the literal
			// must keep that exact form because the lookup compares against it as written.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeader_AttachmentFilterScanResultFormatFilter");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeader_AttachmentFilterScanResultFilterByMask
		/// </summary>
		public static string GetString_Antivirus_NewHeader_AttachmentFilterScanResultFilterByMask(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This key follows the NewHeader_ form and differs from its neighbours only in the
			// final FilterByMask part.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeader_AttachmentFilterScanResultFilterByMask");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeader_AttachmentFilterScanResultSizeFilter
		/// </summary>
		public static string GetString_Antivirus_NewHeader_AttachmentFilterScanResultSizeFilter(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The SizeFilter variant of the AttachmentFilterScanResult keys is returned as text.
			// No size value is read or compared here.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeader_AttachmentFilterScanResultSizeFilter");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeader_AttachmentFilterScanResultMacroFilter
		/// </summary>
		public static string GetString_Antivirus_NewHeader_AttachmentFilterScanResultMacroFilter(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The MacroFilter variant is an independent lookup. A missing or null value for it
			// does not change the other AttachmentFilterScanResult methods.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeader_AttachmentFilterScanResultMacroFilter");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeader_BodyScanResultKeywordsFilter
		/// </summary>
		public static string GetString_Antivirus_NewHeader_BodyScanResultKeywordsFilter(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The key switches from AttachmentFilterScanResult to BodyScanResult while keeping the
			// NewHeader_ segment. Copy the literal exactly when adding similar keys.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeader_BodyScanResultKeywordsFilter");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeader_AttachmentFilterScanResultClean
		/// </summary>
		public static string GetString_Antivirus_NewHeader_AttachmentFilterScanResultClean(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The Clean variant completes this run of NewHeader_ keys. Like its neighbours, it
			// yields null when the provider gives null.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeader_AttachmentFilterScanResultClean");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_StampVendorName
		/// </summary>
		public static string GetString_Antivirus_StampVendorName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Antivirus_StampVendorName has no NewHeader segment at all. It is an ordinary key
			// fetched the same way.
			string result = (string)resourceProvider.GetResource("Antivirus_StampVendorName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_AntispamFilterAgentName
		/// </summary>
		public static string GetString_Installer_AntispamFilterAgentName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Installer_AntispamFilterAgentName and the next method's
			// Installer_RoutingAntispamFilterAgentName are separate keys.
			string result = (string)resourceProvider.GetResource("Installer_AntispamFilterAgentName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_RoutingAntispamFilterAgentName
		/// </summary>
		public static string GetString_Installer_RoutingAntispamFilterAgentName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Routing is part of the resource ID itself. This code adds no prefix to the Antispam
			// key, it just reads a different literal.
			string result = (string)resourceProvider.GetResource("Installer_RoutingAntispamFilterAgentName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_AntivirusFilterAgentName
		/// </summary>
		public static string GetString_Installer_AntivirusFilterAgentName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The agent name is returned as stored, and nothing here registers or validates it.
			string result = (string)resourceProvider.GetResource("Installer_AntivirusFilterAgentName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_ProductFoldersSubsetRegistryPath
		/// </summary>
		public static string GetString_Installer_ProductFoldersSubsetRegistryPath(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The value comes back as a plain string. It is not joined to any root or checked as a
			// path here.
			string result = (string)resourceProvider.GetResource("Installer_ProductFoldersSubsetRegistryPath");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_RootActiveDirectoryContainerName
		/// </summary>
		public static string GetString_Installer_RootActiveDirectoryContainerName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The container name is read as text. No directory query happens in this method.
			string result = (string)resourceProvider.GetResource("Installer_RootActiveDirectoryContainerName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_RootActiveDirectoryObjectName
		/// </summary>
		public static string GetString_Installer_RootActiveDirectoryObjectName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This is the object-name counterpart of the container key above, and each is fetched
			// separately.
			string result = (string)resourceProvider.GetResource("Installer_RootActiveDirectoryObjectName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_AdminConsoleMutexName
		/// </summary>
		public static string GetString_Installer_AdminConsoleMutexName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The value is returned as is. This method does not create or open anything with the
			// name, it only reads the text.
			string result = (string)resourceProvider.GetResource("Installer_AdminConsoleMutexName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_InstallDirName
		/// </summary>
		public static string GetString_Installer_InstallDirName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The directory name is not combined with any base folder here, so callers receive
			// only the stored fragment.
			string result = (string)resourceProvider.GetResource("Installer_InstallDirName");

			return result;
		}

		/// <summary>
		/// Resource ID: Logging_ServerLogPrefix
		/// </summary>
		public static string GetString_Logging_ServerLogPrefix(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The prefix text is returned raw. No separator or timestamp is appended in this
			// method.
			string result = (string)resourceProvider.GetResource("Logging_ServerLogPrefix");

			return result;
		}

		/// <summary>
		/// Resource ID: Bootstrapper_MsiInstallator
		/// </summary>
		public static string GetString_Bootstrapper_MsiInstallator(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Bootstrapper_ is the only key with this prefix here, and it is fetched like every
			// other key.
			string result = (string)resourceProvider.GetResource("Bootstrapper_MsiInstallator");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_WatchdogApplicationId
		/// </summary>
		public static string GetString_Installer_WatchdogApplicationId(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The value is read as a string and not parsed or checked as an identifier.
			string result = (string)resourceProvider.GetResource("Installer_WatchdogApplicationId");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_InstallationLogFileName
		/// </summary>
		public static string GetString_Installer_InstallationLogFileName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The file name is returned without a directory or extension being added.
			string result = (string)resourceProvider.GetResource("Installer_InstallationLogFileName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_EventLogCategory
		/// </summary>
		public static string GetString_Installer_EventLogCategory(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The category text is returned unchanged, and nothing here writes to any event log.
			string result = (string)resourceProvider.GetResource("Installer_EventLogCategory");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_ServiceName
		/// </summary>
		public static string GetString_Installer_ServiceName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Installer_ServiceName and Installer_ServiceDisplayName further down are two
			// different keys, each looked up on its own.
			string result = (string)resourceProvider.GetResource("Installer_ServiceName");

			return result;
		}

		/// <summary>
		/// Resource ID: PerformanceCounters_AntispamCategoryName
		/// </summary>
		public static string GetString_PerformanceCounters_AntispamCategoryName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This is the first of three PerformanceCounters_ category keys. Each method reads
			// exactly one of them.
			string result = (string)resourceProvider.GetResource("PerformanceCounters_AntispamCategoryName");

			return result;
		}

		/// <summary>
		/// Resource ID: PerformanceCounters_MailboxAntivirusCategoryName
		/// </summary>
		public static string GetString_PerformanceCounters_MailboxAntivirusCategoryName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Mailbox and Transport in the next method differ only in that segment, so keep the
			// literals distinct when editing.
			string result = (string)resourceProvider.GetResource("PerformanceCounters_MailboxAntivirusCategoryName");

			return result;
		}

		/// <summary>
		/// Resource ID: PerformanceCounters_TransportAntivirusCategoryName
		/// </summary>
		public static string GetString_PerformanceCounters_TransportAntivirusCategoryName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The Transport variant of the antivirus category key is returned as text. No counters
			// are created here.
			string result = (string)resourceProvider.GetResource("PerformanceCounters_TransportAntivirusCategoryName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installation_ProductId
		/// </summary>
		public static string GetString_Installation_ProductId(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The prefix is Installation_, not Installer_ like its neighbours, and the literal is
			// used exactly as written.
			string result = (string)resourceProvider.GetResource("Installation_ProductId");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_FrontendCasAgentName
		/// </summary>
		public static string GetString_Installer_FrontendCasAgentName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The agent name is read through the same single GetResource call as every other
			// Installer_ key.
			string result = (string)resourceProvider.GetResource("Installer_FrontendCasAgentName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_ServiceDisplayName
		/// </summary>
		public static string GetString_Installer_ServiceDisplayName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The display-name key is separate from Installer_ServiceName above. The two may hold
			// different text, and nothing here keeps them in step.
			string result = (string)resourceProvider.GetResource("Installer_ServiceDisplayName");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_DlpFilterAgentName
		/// </summary>
		public static string GetString_Installer_DlpFilterAgentName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This Installer_ agent name is fetched independently of the antispam and antivirus
			// agent names.
			string result = (string)resourceProvider.GetResource("Installer_DlpFilterAgentName");

			return result;
		}

		/// <summary>
		/// Resource ID: ServiceCannotBeStarted_AdIsUnavailable
		/// </summary>
		public static string GetString_ServiceCannotBeStarted_AdIsUnavailable(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This key has no area prefix. It is returned as stored, and nothing here checks any
			// directory service.
			string result = (string)resourceProvider.GetResource("ServiceCannotBeStarted_AdIsUnavailable");

			return result;
		}

		/// <summary>
		/// Resource ID: Groups_AvSecurityOfficersDescription
		/// </summary>
		public static string GetString_Groups_AvSecurityOfficersDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This is the first of five Groups_ description keys. Each returns its own stored
			// text.
			string result = (string)resourceProvider.GetResource("Groups_AvSecurityOfficersDescription");

			return result;
		}

		/// <summary>
		/// Resource ID: Groups_AvOperatorsDescription
		/// </summary>
		public static string GetString_Groups_AvOperatorsDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The AvOperators description is read independently of the AvSecurityOfficers one
			// above.
			string result = (string)resourceProvider.GetResource("Groups_AvOperatorsDescription");

			return result;
		}

		/// <summary>
		/// Resource ID: Groups_ProductAdministratorsDescription
		/// </summary>
		public static string GetString_Groups_ProductAdministratorsDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The description text is returned unchanged, and no group is created or looked up
			// here.
			string result = (string)resourceProvider.GetResource("Groups_ProductAdministratorsDescription");

			return result;
		}

		/// <summary>
		/// Resource ID: Groups_WatchdogServiceDescription
		/// </summary>
		public static string GetString_Groups_WatchdogServiceDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Groups_WatchdogServiceDescription is a separate resource from the
			// Installer_WatchdogApplicationId key read earlier.
			string result = (string)resourceProvider.GetResource("Groups_WatchdogServiceDescription");

			return result;
		}

		/// <summary>
		/// Resource ID: Groups_RenviliaBecProtectedUsersDescription
		/// </summary>
		public static string GetString_Groups_RenviliaBecProtectedUsersDescription(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The literal keeps the Renvilia and Bec segments exactly as written, since the lookup
			// matches the full string.
			string result = (string)resourceProvider.GetResource("Groups_RenviliaBecProtectedUsersDescription");

			return result;
		}

		/// <summary>
		/// Resource ID: Installer_ProductIdForKsc
		/// </summary>
		public static string GetString_Installer_ProductIdForKsc(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// Installer_ProductIdForKsc is separate from Installation_ProductId above. The two
			// values are fetched independently and nothing here relates them.
			string result = (string)resourceProvider.GetResource("Installer_ProductIdForKsc");

			return result;
		}

		/// <summary>
		/// Resource ID: KscPluginName
		/// </summary>
		public static string GetString_KscPluginName(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The plugin name is fetched with one lookup, the same as the version in the next
			// method.
			string result = (string)resourceProvider.GetResource("KscPluginName");

			return result;
		}

		/// <summary>
		/// Resource ID: KscPluginVersion
		/// </summary>
		public static string GetString_KscPluginVersion(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// KscPluginVersion is returned as text and not parsed as a version number.
			string result = (string)resourceProvider.GetResource("KscPluginVersion");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeaderName_AttachmentFilterTriggeredFilters
		/// </summary>
		public static string GetString_Antivirus_NewHeaderName_AttachmentFilterTriggeredFilters(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// TriggeredFilters and the next method's TriggeredRules share everything up to the
			// last word.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeaderName_AttachmentFilterTriggeredFilters");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeaderName_AttachmentFilterTriggeredRules
		/// </summary>
		public static string GetString_Antivirus_NewHeaderName_AttachmentFilterTriggeredRules(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The TriggeredRules key is read on its own. Its value has no link in this code to the
			// TriggeredFilters value.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeaderName_AttachmentFilterTriggeredRules");

			return result;
		}

		/// <summary>
		/// Resource ID: Antivirus_NewHeader_AttachmentFilterScanResultPasswordProtectedFilter
		/// </summary>
		public static string GetString_Antivirus_NewHeader_AttachmentFilterScanResultPasswordProtectedFilter(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This key keeps the NewHeader_ form used by the other AttachmentFilterScanResult
			// keys, not NewHeaderName_.
			string result = (string)resourceProvider.GetResource("Antivirus_NewHeader_AttachmentFilterScanResultPasswordProtectedFilter");

			return result;
		}

		/// <summary>
		/// Resource ID: PolicyIncidentListTemplate
		/// </summary>
		public static string GetString_PolicyIncidentListTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// The template text comes back unformatted. Nothing here substitutes values into it,
			// so callers get the stored text unchanged.
			string result = (string)resourceProvider.GetResource("PolicyIncidentListTemplate");

			return result;
		}

		/// <summary>
		/// Resource ID: IncidentPropertiesTemplate
		/// </summary>
		public static string GetString_IncidentPropertiesTemplate(this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}

			// This is the last key in the class, and like the policy template above it is returned
			// exactly as the provider stores it.
			string result = (string)resourceProvider.GetResource("IncidentPropertiesTemplate");

			// The result is handed back without a null check, so a caller that needs text has to
			// handle a null return itself.
			return result;
		}
	}
}
