/*
 * Gives typed access to setup texts. Each extension method takes an IResourceProvider and rejects
 * a null provider with ArgumentNullException. It then asks the provider for one fixed key and
 * casts the returned object to string. The class is static and keeps no fields, so the methods
 * share no state and may be called in any order, and each call goes straight to the provider. The
 * key passed is always the method name without its GetString_ prefix, so callers get compile-time
 * names while the provider sees plain text keys. Which text comes back is decided entirely by what
 * the provider returns.
 */
namespace Enterprise.Common.Localizing
{
    using System;
    using Resources.Strings;

    /// <summary>
    /// Provides extension methods for the <see cref="IResourceProvider"/> interface.
    /// </summary>
    public static partial class ResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ActionStatusMessageUninstallAntispamAction(this IResourceProvider resourceProvider)
        {
             // Extension methods compile to static calls, so a null receiver reaches this body
             // instead of failing at the call site. This check reports ArgumentNullException
             // before GetResource would raise NullReferenceException.
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The key is the method name without GetString_. A null from the provider passes
            // through the cast as null, while any non-string object throws InvalidCastException.
            return (string)resourceProvider.GetResource("Installer_ActionStatusMessageUninstallAntispamAction");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ActionStatusMessageUninstallTransportAction(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Renaming this method leaves the key untouched, and editing the key string alone
            // makes it read a different resource entry, so the two are kept identical by hand.
            return (string)resourceProvider.GetResource("Installer_ActionStatusMessageUninstallTransportAction");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ActionStatusMessageUpgradeBackupDatabaseAction(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Nothing is cached in this class; every call asks the provider again and returns
            // whatever object it hands back at that moment.
            return (string)resourceProvider.GetResource("Installer_ActionStatusMessageUpgradeBackupDatabaseAction");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ActionStatusMessageUpgradeStatisticsInDatabaseAction(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // An explicit cast is used rather than the as operator, so a value of another type
            // stored under this key fails here instead of quietly becoming null.
            return (string)resourceProvider.GetResource("Installer_ActionStatusMessageUpgradeStatisticsInDatabaseAction");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_AdminConsoleStartedErrorDlgText(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // No default text is supplied; what happens for an absent key is decided only by the
            // provider's GetResource.
            return (string)resourceProvider.GetResource("Installer_AdminConsoleStartedErrorDlgText");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_AdministrationGuideShortcut(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The text is returned as stored, with no trimming or formatting, so any placeholders
            // in it are left for the caller to fill in.
            return (string)resourceProvider.GetResource("Installer_AdministrationGuideShortcut");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_AdministratorPrivilegesRequired(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The guard runs before the lookup so the provider is never dereferenced when null;
            // putting the lookup first would change the exception callers see to
            // NullReferenceException.
            return (string)resourceProvider.GetResource("Installer_AdministratorPrivilegesRequired");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ArpContact(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The Arp accessors each read their own key and none depends on another, so callers
            // may fetch them in any order or only some of them.
            return (string)resourceProvider.GetResource("Installer_ArpContact");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ArpHelpLink(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The key string is handed to the provider unchanged; this method adds no prefix,
            // suffix or other change to it.
            return (string)resourceProvider.GetResource("Installer_ArpHelpLink");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ArpHelpTelephone(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The value is not parsed or validated here; callers receive the provider's text as a
            // plain string.
            return (string)resourceProvider.GetResource("Installer_ArpHelpTelephone");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ArpUrlInfoAbout(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Because the class has no fields, this and every sibling accessor can run at the same
            // time as far as this code is concerned; any locking would have to live in the
            // provider.
            return (string)resourceProvider.GetResource("Installer_ArpUrlInfoAbout");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ArpUrlUpdateInfo(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Its only inputs are the provider argument and the literal key; no other state is
            // read.
            return (string)resourceProvider.GetResource("Installer_ArpUrlUpdateInfo");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_BrowseDlg_Title(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Note the underscore before Title: this key differs from Installer_BrowseDlgTitle
            // further down, so the two are separate entries that may hold different texts.
            return (string)resourceProvider.GetResource("Installer_BrowseDlg_Title");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_BrowseDlgComboLabel(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The cast result is null only if the provider itself returned null.
            return (string)resourceProvider.GetResource("Installer_BrowseDlgComboLabel");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_BrowseDlgDescription(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // As with every accessor here, the provider argument is the only source of the value.
            return (string)resourceProvider.GetResource("Installer_BrowseDlgDescription");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_BrowseDlgNewFolderTooltip(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The method makes one provider call and no others, so its cost is that of a single
            // GetResource.
            return (string)resourceProvider.GetResource("Installer_BrowseDlgNewFolderTooltip");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_BrowseDlgPathLabel(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Each accessor repeats the same two steps rather than sharing a helper, so a change
            // to the lookup rule has to be made in every method.
            return (string)resourceProvider.GetResource("Installer_BrowseDlgPathLabel");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_BrowseDlgTitle(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // There is no underscore before Title here; this is a separate key from
            // Installer_BrowseDlg_Title, and swapping the two accessors would show the other
            // entry's text.
            return (string)resourceProvider.GetResource("Installer_BrowseDlgTitle");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_BrowseDlgWixUI_Bmp_UpTooltip(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The key contains WixUI_Bmp_ exactly as written and is passed through unchanged, so
            // the method name and key keep the same underscores.
            return (string)resourceProvider.GetResource("Installer_BrowseDlgWixUI_Bmp_UpTooltip");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CancelDlg_Title(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The underscore before Title is part of the key and is sent to the provider as is.
            return (string)resourceProvider.GetResource("Installer_CancelDlg_Title");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CancelDlgIconTooltip(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Returns only the tooltip string; nothing in this method touches a control, so
            // callers must assign the text themselves.
            return (string)resourceProvider.GetResource("Installer_CancelDlgIconTooltip");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CancelDlgText(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Calling this with a null provider throws before any key is used, so no partial
            // lookup happens.
            return (string)resourceProvider.GetResource("Installer_CancelDlgText");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CheckExchageStoreAdminRightActionStepProgressText(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The key is handed over exactly as spelled, and the method name mirrors that
            // spelling; changing either without the resource entry would break the match.
            return (string)resourceProvider.GetResource("Installer_CheckExchageStoreAdminRightActionStepProgressText");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CheckWatchdogAccountErrorDlgIconTooltip(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The tooltip is looked up on its own, independently of the dialog text read by the
            // next accessor.
            return (string)resourceProvider.GetResource("Installer_CheckWatchdogAccountErrorDlgIconTooltip");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CheckWatchdogAccountErrorDlgText(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This pairs with the tooltip above only by name; neither method reads the other.
            return (string)resourceProvider.GetResource("Installer_CheckWatchdogAccountErrorDlgText");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CumulativePatchComments(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The three cumulative patch accessors each read one key and are not combined here, so
            // a caller that needs them together must call each.
            return (string)resourceProvider.GetResource("Installer_CumulativePatchComments");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CumulativePatchDescription(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Returns null when the provider's object is null, since casting null to string
            // succeeds.
            return (string)resourceProvider.GetResource("Installer_CumulativePatchDescription");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CumulativePatchDisplayName(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The cast does not turn other types into text, so a non-string stored value throws
            // instead of being converted with ToString.
            return (string)resourceProvider.GetResource("Installer_CumulativePatchDisplayName");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlg_Title(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the underscore form of the customize dialog title. It is distinct from
            // Installer_CustomizeDlgTitle below, and each accessor must keep its own key.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlg_Title");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlgBrowse(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The method only looks up the key and casts the result; it has no other steps.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlgBrowse");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlgDataDirLocation(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Returns text only; it does not read or check any directory.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlgDataDirLocation");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlgDescription(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The null check is the only validation, and the key itself is a compile-time
            // constant.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlgDescription");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlgDiskCost(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // No number is computed here; only the stored text is returned.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlgDiskCost");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlgLocationLabel(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Each call produces a fresh provider request, so keeping the result is up to the
            // caller.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlgLocationLabel");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlgReset(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The accessor only forwards. It throws only for a null provider, a failing provider
            // call, or a non-string value.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlgReset");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlgText(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The body text is read independently of the dialog's title and description accessors.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlgText");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlgTitle(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the no-underscore title key, separate from Installer_CustomizeDlg_Title
            // above. Keep both keys unchanged, because each maps to its own entry.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlgTitle");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_CustomizeDlgTree(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Returns the provider's value unchanged apart from the cast to string.
            return (string)resourceProvider.GetResource("Installer_CustomizeDlgTree");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_DiskCostDlg_Title(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the disk cost dialog title in the underscore form;
            // Installer_DiskCostDlgTitle a few methods down is another key.
            return (string)resourceProvider.GetResource("Installer_DiskCostDlg_Title");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_DiskCostDlgDescription(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // No culture argument is passed to GetResource, so any choice of language belongs to
            // the provider.
            return (string)resourceProvider.GetResource("Installer_DiskCostDlgDescription");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_DiskCostDlgText(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // A null result is possible if the provider returns null.
            return (string)resourceProvider.GetResource("Installer_DiskCostDlgText");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_DiskCostDlgTitle(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the title form without the underscore. It is paired by name with
            // Installer_DiskCostDlg_Title but looked up separately.
            return (string)resourceProvider.GetResource("Installer_DiskCostDlgTitle");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3000(this IResourceProvider resourceProvider)
        {
             // Every numbered accessor repeats this guard, and the exception is thrown before the
             // key literal is used.
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Each numbered error accessor reads one fixed key. There is no parameterised form, so
            // supporting another number means adding another method with its own key.
            return (string)resourceProvider.GetResource("Installer_Error_3000");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3001(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The number is part of the key string only and is never used as a value here.
            return (string)resourceProvider.GetResource("Installer_Error_3001");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3002(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The key and the method suffix carry the same number; changing one without the other
            // makes the method read a different entry than its name shows.
            return (string)resourceProvider.GetResource("Installer_Error_3002");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3003(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Lookup is direct by key, not by position in the series, so gaps or reordering of
            // numbers do not affect other accessors.
            return (string)resourceProvider.GetResource("Installer_Error_3003");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3004(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The text is returned as stored; if it contains format placeholders, the caller
            // supplies the arguments.
            return (string)resourceProvider.GetResource("Installer_Error_3004");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3005(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Each numbered accessor is self-contained; removing one does not shift the key read
            // by its neighbours.
            return (string)resourceProvider.GetResource("Installer_Error_3005");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3006(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The same two steps apply: reject a null provider, then cast the fetched object,
            // which throws InvalidCastException for a non-string value.
            return (string)resourceProvider.GetResource("Installer_Error_3006");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3007(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // In this series the number follows an underscore, unlike Installer_Error1708 further
            // down.
            return (string)resourceProvider.GetResource("Installer_Error_3007");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3008(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The provider is queried once per call, and repeated calls repeat the lookup.
            return (string)resourceProvider.GetResource("Installer_Error_3008");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3009(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // A null from the provider comes back as null, so callers showing the text should
            // allow for that.
            return (string)resourceProvider.GetResource("Installer_Error_3009");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3010(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Apart from the null check, this accessor has no branching.
            return (string)resourceProvider.GetResource("Installer_Error_3010");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3011(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The order of the numbered accessors in this class has no effect on which key each
            // one reads.
            return (string)resourceProvider.GetResource("Installer_Error_3011");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3012(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The string literal is the only thing that distinguishes this method from its
            // neighbours.
            return (string)resourceProvider.GetResource("Installer_Error_3012");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3013(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Exceptions thrown by the provider's own lookup propagate unchanged, since nothing
            // here catches them.
            return (string)resourceProvider.GetResource("Installer_Error_3013");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3014(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // No error number or other formatting is added to the returned text.
            return (string)resourceProvider.GetResource("Installer_Error_3014");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3015(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The key literal matches the method suffix exactly; keep them in step when editing.
            return (string)resourceProvider.GetResource("Installer_Error_3015");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3016(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // There is no cache, so the returned reference is whatever the provider returned.
            return (string)resourceProvider.GetResource("Installer_Error_3016");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3017(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The guard above ensures GetResource is only invoked on a non-null provider.
            return (string)resourceProvider.GetResource("Installer_Error_3017");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3018(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The method adds nothing to the key, such as a culture suffix; the literal is sent as
            // written.
            return (string)resourceProvider.GetResource("Installer_Error_3018");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3019(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // A non-string resource under this key throws InvalidCastException here instead of
            // later at the caller.
            return (string)resourceProvider.GetResource("Installer_Error_3019");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error_3020(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This closes the underscore-numbered run, and each accessor in it can be called on
            // its own.
            return (string)resourceProvider.GetResource("Installer_Error_3020");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_Error1708(this IResourceProvider resourceProvider)
        {
             // This guard is the same as in the numbered run and does not depend on the form of
             // the key.
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This key has no underscore before its number, unlike the Installer_Error_3000 run
            // above. It must keep that form for the lookup to reach its entry.
            return (string)resourceProvider.GetResource("Installer_Error1708");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ErrorDlg_Title(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the error dialog title in underscore form, fetched independently of the
            // error text and tooltip accessors below.
            return (string)resourceProvider.GetResource("Installer_ErrorDlg_Title");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ErrorDlgErrorIconTooltip(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Returns the tooltip string only; no image is loaded here.
            return (string)resourceProvider.GetResource("Installer_ErrorDlgErrorIconTooltip");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ErrorDlgErrorText(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Any placeholders in the stored message are left for the caller to fill.
            return (string)resourceProvider.GetResource("Installer_ErrorDlgErrorText");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_EulaAgreementDlgLicenseAcceptedCheckBox(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This method only returns the checkbox label; it reads no acceptance state.
            return (string)resourceProvider.GetResource("Installer_EulaAgreementDlgLicenseAcceptedCheckBox");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ExceptionMessageBoxHeader(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Only the header text is returned; any exception details shown under it must be added
            // by the caller.
            return (string)resourceProvider.GetResource("Installer_ExceptionMessageBoxHeader");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ExitDialog_StartPostWizardCheckBox(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The label is returned as plain text and has no effect on what the checkbox does.
            return (string)resourceProvider.GetResource("Installer_ExitDialog_StartPostWizardCheckBox");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ExitDialog_Title(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the exit dialog title in underscore form, distinct from
            // Installer_ExitDialogTitle two methods down.
            return (string)resourceProvider.GetResource("Installer_ExitDialog_Title");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ExitDialogDescription(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The description is read by its own call to the provider.
            return (string)resourceProvider.GetResource("Installer_ExitDialogDescription");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_ExitDialogTitle(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the title without the underscore. It and Installer_ExitDialog_Title are two
            // separate keys, so changing one text leaves the other as it was.
            return (string)resourceProvider.GetResource("Installer_ExitDialogTitle");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FatalError_Title(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the underscore form of the fatal error title; Installer_FatalErrorTitle
            // below is a separate lookup.
            return (string)resourceProvider.GetResource("Installer_FatalError_Title");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FatalErrorDescription1(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the first of two numbered description keys. Each is fetched separately, so a
            // caller that wants both joins them itself.
            return (string)resourceProvider.GetResource("Installer_FatalErrorDescription1");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FatalErrorDescription2(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the second description key; nothing here joins it to the first.
            return (string)resourceProvider.GetResource("Installer_FatalErrorDescription2");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FatalErrorTitle(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This title key has no underscore and is separate from Installer_FatalError_Title.
            return (string)resourceProvider.GetResource("Installer_FatalErrorTitle");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureDescAdminConsole(this IResourceProvider resourceProvider)
        {
             // All feature accessors share this guard, so a null provider fails before either a
             // title or a description key is read.
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Each feature description accessor reads a FeatureDesc key, and the matching
            // FeatureTitle accessors below read different keys.
            return (string)resourceProvider.GetResource("Installer_FeatureDescAdminConsole");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureDescAntispam(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Only text is returned; no feature state is read.
            return (string)resourceProvider.GetResource("Installer_FeatureDescAntispam");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureDescAvTransport(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The AvTransport part of the key is used exactly as written.
            return (string)resourceProvider.GetResource("Installer_FeatureDescAvTransport");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureDescAvVsapi(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The AvVsapi part of the name is passed through unchanged inside the key.
            return (string)resourceProvider.GetResource("Installer_FeatureDescAvVsapi");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureDescCasFrontend(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Like the others, this can return null when the provider does.
            return (string)resourceProvider.GetResource("Installer_FeatureDescCasFrontend");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureDescSecurityServer(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // One provider call is made per invocation, with no retry.
            return (string)resourceProvider.GetResource("Installer_FeatureDescSecurityServer");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureDescService(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the last FeatureDesc accessor here, and it is independent of the rest.
            return (string)resourceProvider.GetResource("Installer_FeatureDescService");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAdminConsole(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // A feature's title and description come from different keys, so changing one
            // accessor's key does not affect the other.
            return (string)resourceProvider.GetResource("Installer_FeatureTitleAdminConsole");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAllFeatures(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The all-features title is looked up on its own, like every other accessor.
            return (string)resourceProvider.GetResource("Installer_FeatureTitleAllFeatures");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAntispam(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This key is distinct from Installer_FeatureDescAntispam even though both name the
            // same feature.
            return (string)resourceProvider.GetResource("Installer_FeatureTitleAntispam");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAvTransport(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The cast throws if the stored value is not a string.
            return (string)resourceProvider.GetResource("Installer_FeatureTitleAvTransport");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureTitleAvVsapi(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The key is passed to the provider exactly as written.
            return (string)resourceProvider.GetResource("Installer_FeatureTitleAvVsapi");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureTitleCasFrontend(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The result is the provider's object cast to string, with no fallback text.
            return (string)resourceProvider.GetResource("Installer_FeatureTitleCasFrontend");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureTitleSecurityServer(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Nothing is cached, so each call repeats the lookup.
            return (string)resourceProvider.GetResource("Installer_FeatureTitleSecurityServer");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FeatureTitleService(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // As in every accessor, the null check runs before this lookup.
            return (string)resourceProvider.GetResource("Installer_FeatureTitleService");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FilesInUse_Title(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the files-in-use title in underscore form, separate from
            // Installer_FilesInUseTitle.
            return (string)resourceProvider.GetResource("Installer_FilesInUse_Title");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FilesInUseDescription(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The files-in-use description is read independently of the title and body text.
            return (string)resourceProvider.GetResource("Installer_FilesInUseDescription");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FilesInUseExit(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Returns the label text only; it has no bearing on what the button does.
            return (string)resourceProvider.GetResource("Installer_FilesInUseExit");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FilesInUseText(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Returns the body text unchanged apart from the cast.
            return (string)resourceProvider.GetResource("Installer_FilesInUseText");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_FilesInUseTitle(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This title has no underscore. It is paired by name with Installer_FilesInUse_Title
            // but is a different entry.
            return (string)resourceProvider.GetResource("Installer_FilesInUseTitle");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_InstallationGuide(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This key is distinct from Installer_InstallationGuideLink, which reads the link
            // entry.
            return (string)resourceProvider.GetResource("Installer_InstallationGuide");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_InstallationGuideLink(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // The value is returned as a string and is not parsed or checked as a URI here.
            return (string)resourceProvider.GetResource("Installer_InstallationGuideLink");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_InstallDirDlg_Title(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // This is the install directory dialog title in underscore form, and the provider
            // receives the key unchanged.
            return (string)resourceProvider.GetResource("Installer_InstallDirDlg_Title");
        }
        /// <summary>
        /// Gets a strongly typed string resource.
        /// </summary>
        public static string GetString_Installer_InstallDirDlgBrowse(this IResourceProvider resourceProvider)
        {
             if (resourceProvider == null) { throw new ArgumentNullException("resourceProviders!"); }
            // Like every accessor here, it rejects a null provider first and then returns the
            // fetched value cast to string.
            return (string)resourceProvider.GetResource("Installer_InstallDirDlgBrowse");
        }
    }
}
