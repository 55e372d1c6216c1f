/*
 * Extension methods on IResourceProvider, each turning one fixed resource key into a string for
 * the installer's dialogs. Every accessor takes the same path: it rejects a null provider with
 * ArgumentNullException, calls GetResource with a literal key, casts the returned object to string
 * and returns it. The key is always the method name without its "GetString_" prefix, so
 * GetString_Installer_ProductName reads "Installer_ProductName". The class holds no state and
 * caches nothing, so every call is a fresh lookup and the methods may be called in any order.
 */
using System;
using Enterprise.Resources.Strings;

namespace Enterprise.Common.Localizing
{
    public static partial class ResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Because this is an extension method, callers write
        /// provider.GetString_Installer_InstallDirDlgDescription(). The compiler turns that into a
        /// static call, which is why a null provider reaches the method body instead of failing at
        /// the call site.
        /// </summary>
        public static string GetString_Installer_InstallDirDlgDescription(
            this IResourceProvider resourceProvider)
        {
            // Without this check, a null provider would fail one step later with
            // NullReferenceException on GetResource. Testing first turns that into
            // ArgumentNullException before any lookup happens.
            if (resourceProvider == null)
            {
                // The single string argument fills the exception's ParamName, so code that
                // inspects ParamName sees the same literal "resourceProviders!" from every
                // accessor in this class.
                throw new ArgumentNullException("resourceProviders!");
            }

            // This is a direct cast, not the as operator. A null from the provider passes through
            // as null, while any object that is not a string throws InvalidCastException here.
            var result = (string)
                resourceProvider.GetResource("Installer_InstallDirDlgDescription");
            // The string is returned unchanged, with no trimming, formatting or fallback text, so
            // an empty or null entry reaches the caller exactly as stored.
            return result;
        }

        /// <summary>
        /// This shares the InstallDirDlg prefix with the description and title accessors beside it.
        /// Each of the three looks up its own key, so one missing entry leaves the other two
        /// unaffected.
        /// </summary>
        public static string GetString_Installer_InstallDirDlgFolderLabel(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_InstallDirDlgFolderLabel");
            return result;
        }

        /// <summary>
        /// The key "Installer_InstallDirDlgTitle" has no underscore before Title. Renaming the
        /// resource entry means changing this literal too, since nothing links the two at compile
        /// time.
        /// </summary>
        public static string GetString_Installer_InstallDirDlgTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_InstallDirDlgTitle");
            return result;
        }

        /// <summary>
        /// This returns the text for key "Installer_InvalidOSVersion". The accessor does no version
        /// check itself; it only supplies the message.
        /// </summary>
        public static string GetString_Installer_InvalidOSVersion(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_InvalidOSVersion");
            return result;
        }

        /// <summary>
        /// This reads "Installer_KscPluginProductName", a key separate from "Installer_ProductName"
        /// further down. The two are fetched independently, so changing one entry never alters the
        /// other.
        /// </summary>
        public static string GetString_Installer_KscPluginProductName(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_KscPluginProductName");
            return result;
        }

        /// <summary>
        /// "Installer_LicenseAgreement" is the shortest key of the LicenseAgreement family. No
        /// prefix match is ever attempted, so each longer Dlg key below must be requested by its
        /// exact name.
        /// </summary>
        public static string GetString_Installer_LicenseAgreement(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_LicenseAgreement");
            return result;
        }

        /// <summary>
        /// Note the underscore: "Installer_LicenseAgreementDlg_Title" and the
        /// "Installer_LicenseAgreementDlgTitle" key two methods below are distinct entries, and the
        /// resource set must supply each under its own name.
        /// </summary>
        public static string GetString_Installer_LicenseAgreementDlg_Title(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_LicenseAgreementDlg_Title");
            return result;
        }

        /// <summary>
        /// Adding a new accessor means copying this shape and changing only the method name and key
        /// literal, keeping them in step as "GetString_" plus the key.
        /// </summary>
        public static string GetString_Installer_LicenseAgreementDlgDescription(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_LicenseAgreementDlgDescription");
            return result;
        }

        /// <summary>
        /// This is the no-underscore partner of the _Title accessor above. Swapping the two calls
        /// would still compile but return whichever text is stored under the other key.
        /// </summary>
        public static string GetString_Installer_LicenseAgreementDlgTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_LicenseAgreementDlgTitle");
            return result;
        }

        /// <summary>
        /// The null check runs before the lookup on every call, so even a caller that needs only
        /// this one notice must hold a non-null provider.
        /// </summary>
        public static string GetString_Installer_MailboxAntivirusNotInstallMessage(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MailboxAntivirusNotInstallMessage");
            return result;
        }

        /// <summary>
        /// This is the first of the MaintenanceTypeDlg family. As with the LicenseAgreement pair,
        /// "_Title" and the later "Title" key are looked up separately.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlg_Title(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlg_Title");
            return result;
        }

        /// <summary>
        /// The Change, Remove and Repair options below each have four keys (Button, ButtonTooltip,
        /// Phrase and Text), giving twelve separate lookups for the three options.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangeButton(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangeButton");
            return result;
        }

        /// <summary>
        /// The tooltip is fetched on its own rather than derived from the button text. Whatever
        /// GetResource returns for this key is passed straight back.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangeButtonTooltip(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangeButtonTooltip");
            return result;
        }

        /// <summary>
        /// This is an extra Change entry with no Remove or Repair counterpart among these
        /// accessors: "Installer_MaintenanceTypeDlgChangeDisabledText".
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangeDisabledText(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangeDisabledText");
            return result;
        }

        /// <summary>
        /// The Phrase and Text keys differ only in their last word. A mixed-up key literal would
        /// still compile, so check both the method name and the string when editing.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangePhrase(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangePhrase");
            return result;
        }

        /// <summary>
        /// This returns whatever object sits under "Installer_MaintenanceTypeDlgChangeText" as a
        /// string. The cast is the only type check between the resource set and the caller.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgChangeText(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgChangeText");
            return result;
        }

        /// <summary>
        /// This begins the Remove group, which mirrors Change key for key (Button, ButtonTooltip,
        /// Phrase, Text) with "Remove" in place of "Change".
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRemoveButton(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgRemoveButton");
            return result;
        }

        /// <summary>
        /// Each call asks the provider again, and the class has no field to hold the string, so any
        /// change in what the provider returns shows up on the next call.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRemoveButtonTooltip(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgRemoveButtonTooltip");
            return result;
        }

        /// <summary>
        /// The key is "Installer_MaintenanceTypeDlgRemovePhrase". A null provider throws here
        /// exactly as in every other accessor, before the key is ever used.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRemovePhrase(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgRemovePhrase");
            return result;
        }

        /// <summary>
        /// This ends the Remove group. With the Button, ButtonTooltip and Phrase accessors above
        /// it, the group makes four independent lookups.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRemoveText(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgRemoveText");
            return result;
        }

        /// <summary>
        /// This starts the Repair group, the third of the Change, Remove and Repair sets that share
        /// the MaintenanceTypeDlg prefix.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRepairButton(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgRepairButton");
            return result;
        }

        /// <summary>
        /// The accessor puts no limit on key length:
        /// "Installer_MaintenanceTypeDlgRepairButtonTooltip" is passed whole, and only the provider
        /// decides whether it exists.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRepairButtonTooltip(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgRepairButtonTooltip");
            return result;
        }

        /// <summary>
        /// An empty string stored under this key comes back empty, not null. The cast keeps the two
        /// cases apart, and nothing here replaces either.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRepairPhrase(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgRepairPhrase");
            return result;
        }

        /// <summary>
        /// This is the last of the twelve Change, Remove and Repair lookups. The
        /// MaintenanceTypeDlgTitle accessor that follows belongs to the same dialog family but
        /// names no option.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgRepairText(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgRepairText");
            return result;
        }

        /// <summary>
        /// This is the counterpart of the MaintenanceTypeDlg_Title accessor above. The two keys
        /// differ by one underscore and resolve separately.
        /// </summary>
        public static string GetString_Installer_MaintenanceTypeDlgTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceTypeDlgTitle");
            return result;
        }

        /// <summary>
        /// A third _Title and Title pair begins here, for MaintenanceWelcomeDlg. The Description
        /// accessor sits between the two keys.
        /// </summary>
        public static string GetString_Installer_MaintenanceWelcomeDlg_Title(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceWelcomeDlg_Title");
            return result;
        }

        /// <summary>
        /// This is called as provider.GetString_Installer_MaintenanceWelcomeDlgDescription(). The
        /// provider argument is never stored, so the caller keeps ownership of it.
        /// </summary>
        public static string GetString_Installer_MaintenanceWelcomeDlgDescription(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceWelcomeDlgDescription");
            return result;
        }

        /// <summary>
        /// This closes the MaintenanceWelcomeDlg pair. Passing null fails with
        /// ArgumentNullException rather than returning a default title.
        /// </summary>
        public static string GetString_Installer_MaintenanceWelcomeDlgTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MaintenanceWelcomeDlgTitle");
            return result;
        }

        /// <summary>
        /// There are two manufacturer keys: this one and "Installer_ManufacturerForARP" next. They
        /// are separate entries, so the same or different text may be stored in each.
        /// </summary>
        public static string GetString_Installer_ManufacturerForAdminConsole(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ManufacturerForAdminConsole");
            return result;
        }

        /// <summary>
        /// The key "Installer_ManufacturerForARP" is used exactly as written, including the
        /// upper-case suffix. Any rules for comparing keys belong to the provider, not to this
        /// method.
        /// </summary>
        public static string GetString_Installer_ManufacturerForARP(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ManufacturerForARP");
            return result;
        }

        /// <summary>
        /// This is paired with the MmcConsoleName accessor below. The description and the name come
        /// from two keys, so neither is built from the other.
        /// </summary>
        public static string GetString_Installer_MmcConsoleDescription(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MmcConsoleDescription");
            return result;
        }

        /// <summary>
        /// This returns the text under "Installer_MmcConsoleName" with no formatting. Any
        /// placeholders in the stored text are left for the caller to fill.
        /// </summary>
        public static string GetString_Installer_MmcConsoleName(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_MmcConsoleName");
            return result;
        }

        /// <summary>
        /// Fetching this message needs only the provider; the accessor itself never checks which
        /// runtime is present.
        /// </summary>
        public static string GetString_Installer_NetFrameworkNotFound(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_NetFrameworkNotFound");
            return result;
        }

        /// <summary>
        /// The key "Installer_NoSupportedRenviliaVersionOnUpgrading" is looked up like any other. The
        /// accessor has no notion of versions or upgrade paths.
        /// </summary>
        public static string GetString_Installer_NoSupportedRenviliaVersionOnUpgrading(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_NoSupportedRenviliaVersionOnUpgrading");
            return result;
        }

        /// <summary>
        /// This is one of two folder-deletion notices. This key carries "BasesFolder" while the
        /// next carries only "ProductFolder", and each is fetched on its own.
        /// </summary>
        public static string GetString_Installer_NotAbleToDeleteProductBasesFolder(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_NotAbleToDeleteProductBasesFolder");
            return result;
        }

        /// <summary>
        /// Reading the message deletes nothing; the accessor only returns the text for key
        /// "Installer_NotAbleToDeleteProductFolder".
        /// </summary>
        public static string GetString_Installer_NotAbleToDeleteProductFolder(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_NotAbleToDeleteProductFolder");
            return result;
        }

        /// <summary>
        /// The value comes back as a plain string. The accessor does not parse or validate its
        /// content, whatever form the stored entry takes.
        /// </summary>
        public static string GetString_Installer_OnlineDocumentPage(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OnlineDocumentPage");
            return result;
        }

        /// <summary>
        /// This opens the OutOfDiskDlg set of four keys: _Title, Description, Text and Title, where
        /// _Title and Title are separate entries.
        /// </summary>
        public static string GetString_Installer_OutOfDiskDlg_Title(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OutOfDiskDlg_Title");
            return result;
        }

        /// <summary>
        /// A resource object of another type under this key, such as a stream or an image, would
        /// make the cast throw InvalidCastException instead of returning a value.
        /// </summary>
        public static string GetString_Installer_OutOfDiskDlgDescription(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OutOfDiskDlgDescription");
            return result;
        }

        /// <summary>
        /// This is the third OutOfDiskDlg key. Values such as sizes are not inserted here, so the
        /// stored text is returned exactly as the provider supplies it.
        /// </summary>
        public static string GetString_Installer_OutOfDiskDlgText(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OutOfDiskDlgText");
            return result;
        }

        /// <summary>
        /// This closes the OutOfDiskDlg set. Compare "Installer_OutOfDiskDlgTitle" with
        /// "Installer_OutOfDiskDlg_Title" above when choosing which accessor a dialog needs.
        /// </summary>
        public static string GetString_Installer_OutOfDiskDlgTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OutOfDiskDlgTitle");
            return result;
        }

        /// <summary>
        /// The OutOfRbDiskDlg set follows the OutOfDiskDlg pattern but adds a Text2 key, giving
        /// five accessors instead of four.
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlg_Title(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OutOfRbDiskDlg_Title");
            return result;
        }

        /// <summary>
        /// The "Rb" in the key is part of the literal, so "Installer_OutOfRbDiskDlgDescription" and
        /// "Installer_OutOfDiskDlgDescription" are different entries.
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlgDescription(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OutOfRbDiskDlgDescription");
            return result;
        }

        /// <summary>
        /// This is the first of two text keys for this dialog. The Text2 accessor below is a
        /// separate lookup, not a continuation appended by this method.
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlgText(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OutOfRbDiskDlgText");
            return result;
        }

        /// <summary>
        /// The trailing 2 is part of the key name, not an index. No arithmetic or list access is
        /// involved; the provider gets "Installer_OutOfRbDiskDlgText2" as it stands.
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlgText2(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OutOfRbDiskDlgText2");
            return result;
        }

        /// <summary>
        /// This is the fifth accessor of the OutOfRbDiskDlg set: the no-underscore title key that
        /// matches "Installer_OutOfRbDiskDlg_Title" above.
        /// </summary>
        public static string GetString_Installer_OutOfRbDiskDlgTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_OutOfRbDiskDlgTitle");
            return result;
        }

        /// <summary>
        /// The PrepareDlg set has three keys (_Title, Description and Title), and the first and
        /// last differ only by the underscore.
        /// </summary>
        public static string GetString_Installer_PrepareDlg_Title(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_PrepareDlg_Title");
            return result;
        }

        /// <summary>
        /// Extension-method syntax makes this look like a provider member, but it is static. It
        /// cannot be overridden per provider and always sends this exact key.
        /// </summary>
        public static string GetString_Installer_PrepareDlgDescription(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_PrepareDlgDescription");
            return result;
        }

        /// <summary>
        /// This returns null when the provider yields null for "Installer_PrepareDlgTitle", so
        /// callers that set a control's text from it get null in that case.
        /// </summary>
        public static string GetString_Installer_PrepareDlgTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_PrepareDlgTitle");
            return result;
        }

        /// <summary>
        /// This is the first of three previous-version notices, whose keys differ in wording:
        /// ProductVersionFound, VersionDetectedMessage and VersionProductInstalled.
        /// </summary>
        public static string GetString_Installer_PreviousProductVersionFound(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_PreviousProductVersionFound");
            return result;
        }

        /// <summary>
        /// The accessor cannot tell the three previous-version keys apart by meaning; it sends
        /// exactly "Installer_PreviousVersionDetectedMessage" and nothing else.
        /// </summary>
        public static string GetString_Installer_PreviousVersionDetectedMessage(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_PreviousVersionDetectedMessage");
            return result;
        }

        /// <summary>
        /// This is the third previous-version key. Like its two siblings it is fetched fresh on
        /// every call, so repeated calls mean repeated lookups.
        /// </summary>
        public static string GetString_Installer_PreviousVersionProductInstalled(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_PreviousVersionProductInstalled");
            return result;
        }

        /// <summary>
        /// This is the longest key here and is passed whole. Nothing checks it against the
        /// LicenseAgreement keys, even though both mention a license.
        /// </summary>
        public static string GetString_Installer_PrivacyPolicyAgreementDlgLicenseAcceptedCheckBox(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_PrivacyPolicyAgreementDlgLicenseAcceptedCheckBox");
            return result;
        }

        /// <summary>
        /// The key is "Installer_ProductName". The ProductNameFirstLine accessor below reads a
        /// separate entry; it is not the first line split from this value.
        /// </summary>
        public static string GetString_Installer_ProductName(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProductName");
            return result;
        }

        /// <summary>
        /// Nothing here splits strings on line breaks. The first-line text is whatever the resource
        /// set stores under its own key.
        /// </summary>
        public static string GetString_Installer_ProductNameFirstLine(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProductNameFirstLine");
            return result;
        }

        /// <summary>
        /// This starts the ProgressDlg group: a _Title key, the ProgressBar and StatusLabel keys,
        /// then Text and Title keys for Changing, Installing, Removing and Repairing.
        /// </summary>
        public static string GetString_Installer_ProgressDlg_Title(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlg_Title");
            return result;
        }

        /// <summary>
        /// This returns text only. No progress value is read or computed; the key
        /// "Installer_ProgressDlgProgressBar" is simply looked up.
        /// </summary>
        public static string GetString_Installer_ProgressDlgProgressBar(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgProgressBar");
            return result;
        }

        /// <summary>
        /// This takes the same two steps as every accessor: the null guard first, then the lookup.
        /// Reversing them would let a null provider fail with NullReferenceException.
        /// </summary>
        public static string GetString_Installer_ProgressDlgStatusLabel(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgStatusLabel");
            return result;
        }

        /// <summary>
        /// The four ProgressDlgText keys (Changing, Installing, Removing and Repairing) line up
        /// with the four ProgressDlgTitle keys below: eight accessors, eight lookups.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTextChanging(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgTextChanging");
            return result;
        }

        /// <summary>
        /// Which of the four progress texts applies is not chosen here. The caller picks the
        /// accessor, and this one always sends "Installer_ProgressDlgTextInstalling".
        /// </summary>
        public static string GetString_Installer_ProgressDlgTextInstalling(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgTextInstalling");
            return result;
        }

        /// <summary>
        /// Calling this accessor repeatedly during a long operation makes one provider call each
        /// time; no value is remembered between calls.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTextRemoving(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgTextRemoving");
            return result;
        }

        /// <summary>
        /// This is the last of the four ProgressDlgText keys. Its Title counterpart,
        /// "Installer_ProgressDlgTitleRepairing", comes at the end of the group.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTextRepairing(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgTextRepairing");
            return result;
        }

        /// <summary>
        /// This is the first of the ProgressDlgTitle keys. It shares the word Changing with the
        /// ProgressDlgTextChanging accessor but reads a separate entry.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTitleChanging(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgTitleChanging");
            return result;
        }

        /// <summary>
        /// A null provider throws ArgumentNullException here too, so code choosing among the four
        /// progress titles must have the provider ready before calling any of them.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTitleInstalling(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgTitleInstalling");
            return result;
        }

        /// <summary>
        /// The key is "Installer_ProgressDlgTitleRemoving". The string is cast and returned with no
        /// change of case or whitespace.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTitleRemoving(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgTitleRemoving");
            return result;
        }

        /// <summary>
        /// This closes the ProgressDlg group of eleven accessors: _Title, ProgressBar, StatusLabel,
        /// four Text keys and four Title keys.
        /// </summary>
        public static string GetString_Installer_ProgressDlgTitleRepairing(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProgressDlgTitleRepairing");
            return result;
        }

        /// <summary>
        /// The ProtectionDlg keys put an underscore before each part ("_AvCheckBox", "_Description"
        /// and "_SubTitle"), unlike the mixed forms of earlier dialogs.
        /// </summary>
        public static string GetString_Installer_ProtectionDlg_AvCheckBox(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProtectionDlg_AvCheckBox");
            return result;
        }

        /// <summary>
        /// The key "Installer_ProtectionDlg_Description" keeps its underscore.
        /// "Installer_ProtectionDlgDescription" would be a different key, and no accessor here
        /// requests it.
        /// </summary>
        public static string GetString_Installer_ProtectionDlg_Description(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProtectionDlg_Description");
            return result;
        }

        /// <summary>
        /// Among these accessors, SubTitle keys appear only for ProtectionDlg and
        /// RestartServicesDlg; other dialogs use Title and Description keys instead.
        /// </summary>
        public static string GetString_Installer_ProtectionDlg_SubTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ProtectionDlg_SubTitle");
            return result;
        }

        /// <summary>
        /// This key spells out "Dialog" rather than "Dlg", and the accessor name copies that
        /// spelling, so searching for "Dlg" alone will miss it.
        /// </summary>
        public static string GetString_Installer_RepairExitDialogTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_RepairExitDialogTitle");
            return result;
        }

        /// <summary>
        /// Fetching the warning restarts nothing; the accessor only returns the text stored under
        /// "Installer_RestartExchangeServicesWarning".
        /// </summary>
        public static string GetString_Installer_RestartExchangeServicesWarning(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_RestartExchangeServicesWarning");
            return result;
        }

        /// <summary>
        /// This is paired with the RestartServicesDlg_SubTitle accessor below. Both keys use the
        /// underscore form and are looked up one at a time.
        /// </summary>
        public static string GetString_Installer_RestartServicesDlg_Description(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_RestartServicesDlg_Description");
            return result;
        }

        /// <summary>
        /// A missing provider is reported before the key is used, so the exception never names
        /// which string was being requested.
        /// </summary>
        public static string GetString_Installer_RestartServicesDlg_SubTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_RestartServicesDlg_SubTitle");
            return result;
        }

        /// <summary>
        /// The ResumeDlg set has four keys: _Title, Description, Install and Title. As in the other
        /// sets, _Title and Title are distinct.
        /// </summary>
        public static string GetString_Installer_ResumeDlg_Title(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ResumeDlg_Title");
            return result;
        }

        /// <summary>
        /// Like every accessor, this method takes no culture argument; any choice of language is
        /// left to the provider it is called on.
        /// </summary>
        public static string GetString_Installer_ResumeDlgDescription(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ResumeDlgDescription");
            return result;
        }

        /// <summary>
        /// The Install key belongs to ResumeDlg only. Despite the shared word, it is unrelated to
        /// the ProgressDlgTextInstalling and ProgressDlgTitleInstalling keys.
        /// </summary>
        public static string GetString_Installer_ResumeDlgInstall(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ResumeDlgInstall");
            return result;
        }

        /// <summary>
        /// This closes the ResumeDlg set. The result stays null if the provider returns null for
        /// "Installer_ResumeDlgTitle".
        /// </summary>
        public static string GetString_Installer_ResumeDlgTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ResumeDlgTitle");
            return result;
        }

        /// <summary>
        /// This key uses "Form" and "Header" where other keys use "Dlg" and "Title". The accessor
        /// name keeps the key's wording, so the two can be matched by search.
        /// </summary>
        public static string GetString_Installer_SelectSqlServerFormHeader(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SelectSqlServerFormHeader");
            return result;
        }

        /// <summary>
        /// This opens the ServiceAccountDlg set of eight keys: Account, BrowseUser, Description,
        /// NetworkService, Password, Text, Title and UserAccount.
        /// </summary>
        public static string GetString_Installer_ServiceAccountDlgAccount(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ServiceAccountDlgAccount");
            return result;
        }

        /// <summary>
        /// This returns label text only; no account browsing or lookup happens in this method.
        /// </summary>
        public static string GetString_Installer_ServiceAccountDlgBrowseUser(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ServiceAccountDlgBrowseUser");
            return result;
        }

        /// <summary>
        /// Eight ServiceAccountDlg accessors mean eight separate provider calls when a dialog fills
        /// all its labels, and none of them shares a cached result.
        /// </summary>
        public static string GetString_Installer_ServiceAccountDlgDescription(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ServiceAccountDlgDescription");
            return result;
        }

        /// <summary>
        /// The key "Installer_ServiceAccountDlgNetworkService" yields display text. The accessor
        /// does not query or configure any service account.
        /// </summary>
        public static string GetString_Installer_ServiceAccountDlgNetworkService(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ServiceAccountDlgNetworkService");
            return result;
        }

        /// <summary>
        /// This fetches a label under the key "Installer_ServiceAccountDlgPassword"; no password
        /// value passes through this method.
        /// </summary>
        public static string GetString_Installer_ServiceAccountDlgPassword(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ServiceAccountDlgPassword");
            return result;
        }

        /// <summary>
        /// The generic Text key for this dialog is separate from Description, with its own entry
        /// and its own accessor.
        /// </summary>
        public static string GetString_Installer_ServiceAccountDlgText(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ServiceAccountDlgText");
            return result;
        }

        /// <summary>
        /// Among these accessors, ServiceAccountDlg has only the no-underscore Title key, unlike
        /// the dialogs that have both _Title and Title.
        /// </summary>
        public static string GetString_Installer_ServiceAccountDlgTitle(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ServiceAccountDlgTitle");
            return result;
        }

        /// <summary>
        /// This is the last ServiceAccountDlg key. UserAccount and Account are different entries
        /// even though one name contains the other.
        /// </summary>
        public static string GetString_Installer_ServiceAccountDlgUserAccount(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ServiceAccountDlgUserAccount");
            return result;
        }

        /// <summary>
        /// This key belongs to no dialog family; "Installer_ServiceDescription" is a standalone
        /// entry fetched like the rest.
        /// </summary>
        public static string GetString_Installer_ServiceDescription(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_ServiceDescription");
            return result;
        }

        /// <summary>
        /// This starts the SetupTypeDlg group. It gives the Complete and Custom options the same
        /// four keys each that the maintenance dialog gives Change, Remove and Repair.
        /// </summary>
        public static string GetString_Installer_SetupTypeDlg_Title(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SetupTypeDlg_Title");
            return result;
        }

        /// <summary>
        /// This is the first of the Complete keys (Button, ButtonTooltip, Phrase and Text), each
        /// sent to the provider as its own literal.
        /// </summary>
        public static string GetString_Installer_SetupTypeDlgCompleteButton(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SetupTypeDlgCompleteButton");
            return result;
        }

        /// <summary>
        /// The tooltip key is the button key with "Tooltip" appended. The accessor does not build
        /// one from the other; both strings are written out in full.
        /// </summary>
        public static string GetString_Installer_SetupTypeDlgCompleteButtonTooltip(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SetupTypeDlgCompleteButtonTooltip");
            return result;
        }

        /// <summary>
        /// A non-string resource under "Installer_SetupTypeDlgCompletePhrase" stops the call with
        /// InvalidCastException, so the caller receives no partial value.
        /// </summary>
        public static string GetString_Installer_SetupTypeDlgCompletePhrase(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SetupTypeDlgCompletePhrase");
            return result;
        }

        /// <summary>
        /// This ends the Complete set. Together with Custom below, the SetupTypeDlg group holds
        /// nine accessors: the _Title key plus four for each option.
        /// </summary>
        public static string GetString_Installer_SetupTypeDlgCompleteText(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SetupTypeDlgCompleteText");
            return result;
        }

        /// <summary>
        /// This starts the Custom set, which mirrors Complete key for key with "Custom" in place of
        /// "Complete".
        /// </summary>
        public static string GetString_Installer_SetupTypeDlgCustomButton(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SetupTypeDlgCustomButton");
            return result;
        }

        /// <summary>
        /// The key is "Installer_SetupTypeDlgCustomButtonTooltip". A caller that needs both a
        /// button and its tooltip makes two calls, one per key.
        /// </summary>
        public static string GetString_Installer_SetupTypeDlgCustomButtonTooltip(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SetupTypeDlgCustomButtonTooltip");
            return result;
        }

        /// <summary>
        /// Like every accessor, this one can be called on a null reference without a compile error,
        /// which is why the explicit null guard is repeated here.
        /// </summary>
        public static string GetString_Installer_SetupTypeDlgCustomPhrase(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SetupTypeDlgCustomPhrase");
            return result;
        }

        /// <summary>
        /// This is the last accessor in the class. Its key, "Installer_SetupTypeDlgCustomText",
        /// completes the Custom set, and as with all the others the result is the provider's value
        /// cast to string.
        /// </summary>
        public static string GetString_Installer_SetupTypeDlgCustomText(
            this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var result = (string)
                resourceProvider.GetResource("Installer_SetupTypeDlgCustomText");
            return result;
        }

    }
}
