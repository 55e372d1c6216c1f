/*
 * Each public static method here is an extension on IResourceProvider. It looks up one installer
 * progress string under a fixed key and returns it unchanged. Every method takes the same three
 * steps: it rejects a null provider with ArgumentNullException, calls GetResource with its own key
 * literal, and casts the returned object to string. The methods share no state and need no call
 * order, so any one can be called alone and as often as needed. Most keys come in pairs, a plain
 * key and one ending in Template, and the caller chooses which of the two to show.
 */
namespace Enterprise.Common.Localizing
{
  using System;

  public static partial class EnterpriseResourcesStringsResourceProviderHelper
  {
    /// <summary>
    /// Reads only the Installer_ProgressTextInstallAdminPackageTemplate entry. No plain
    /// InstallAdminPackage helper exists in this class, so the template form is the only one
    /// offered for this step.
    /// </summary>
    public static string GetString_Installer_ProgressTextInstallAdminPackageTemplate(this IResourceProvider resourceProvider)
    {
      // Extension methods can be called through a null reference without failing at the call site.
      // This check turns that case into an ArgumentNullException before GetResource is ever
      // reached.
      if (resourceProvider == null)
      {
        // The single string passed to this constructor becomes the exception's ParamName. Every
        // method in this class passes the same string, so the exception does not show which helper
        // threw it.
        throw new ArgumentNullException("resourceProviders!");
      }

      // The key literal must match the resource name character for character. A null result passes
      // through the cast as null, but a stored value that is not a string throws
      // InvalidCastException on this line.
      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextInstallAdminPackageTemplate");

      // The text comes back with no formatting or trimming, so any substitution or layout is left
      // to the caller.
      return localizedString;
    }

    /// <summary>
    /// Plain form of the InstallFiles pair. It reads Installer_ProgressTextInstallFiles, a separate
    /// entry from the template read by the next method.
    /// </summary>
    public static string GetString_Installer_ProgressTextInstallFiles(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextInstallFiles");

      return localizedString;
    }

    /// <summary>
    /// Template partner of InstallFiles. It uses its own key, so changing one resource never
    /// changes what the other helper returns.
    /// </summary>
    public static string GetString_Installer_ProgressTextInstallFilesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextInstallFilesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Reads Installer_ProgressTextInstallODBC. This one has no Template partner; the paired ODBC
    /// helpers are RemoveODBC and SetODBCFolders further down, each with its own single key.
    /// </summary>
    public static string GetString_Installer_ProgressTextInstallODBC(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextInstallODBC");

      return localizedString;
    }

    /// <summary>
    /// Plain InstallServices text. It follows the same guard, lookup and cast steps as every other
    /// helper, so the failure cases are the same.
    /// </summary>
    public static string GetString_Installer_ProgressTextInstallServices(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextInstallServices");

      return localizedString;
    }

    /// <summary>
    /// Template form for InstallServices. If this key is absent, whatever GetResource returns for
    /// it goes through the string cast unchanged.
    /// </summary>
    public static string GetString_Installer_ProgressTextInstallServicesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextInstallServicesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Reads Installer_ProgressTextInstallSFPCatalogFile, keeping the SFP spelling exactly as the
    /// resource name has it.
    /// </summary>
    public static string GetString_Installer_ProgressTextInstallSFPCatalogFile(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextInstallSFPCatalogFile");

      return localizedString;
    }

    /// <summary>
    /// Template counterpart of SFPCatalogFile. The two keys differ only by the Template suffix, so
    /// a typo in either one makes the lookups diverge.
    /// </summary>
    public static string GetString_Installer_ProgressTextInstallSFPCatalogFileTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextInstallSFPCatalogFileTemplate");

      return localizedString;
    }

    /// <summary>
    /// Reads the single InstallValidate entry. No template variant exists for this step among these
    /// helpers.
    /// </summary>
    public static string GetString_Installer_ProgressTextInstallValidate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextInstallValidate");

      return localizedString;
    }

    /// <summary>
    /// Reads the single LaunchConditions entry. Like InstallValidate, it has no Template key here.
    /// </summary>
    public static string GetString_Installer_ProgressTextLaunchConditions(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextLaunchConditions");

      return localizedString;
    }

    /// <summary>
    /// Plain MigrateFeatureStates text. Each call makes a fresh GetResource request, because
    /// nothing is cached in this class.
    /// </summary>
    public static string GetString_Installer_ProgressTextMigrateFeatureStates(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextMigrateFeatureStates");

      return localizedString;
    }

    /// <summary>
    /// Template for MigrateFeatureStates. The helper does not check the result, so a null lookup
    /// result reaches the caller as null.
    /// </summary>
    public static string GetString_Installer_ProgressTextMigrateFeatureStatesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextMigrateFeatureStatesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain MoveFiles text. Its counterpart for undoing the move is UnmoveFiles, which reads
    /// separate keys.
    /// </summary>
    public static string GetString_Installer_ProgressTextMoveFiles(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextMoveFiles");

      return localizedString;
    }

    /// <summary>
    /// Template for MoveFiles. It is read independently of the plain key and of the UnmoveFiles
    /// keys.
    /// </summary>
    public static string GetString_Installer_ProgressTextMoveFilesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextMoveFilesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain MsiPublishAssemblies entry. The Msi prefix is part of the key literal and has to stay
    /// in it.
    /// </summary>
    public static string GetString_Installer_ProgressTextMsiPublishAssemblies(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextMsiPublishAssemblies");

      return localizedString;
    }

    /// <summary>
    /// Template for MsiPublishAssemblies, read under its own key with the same null guard and cast.
    /// </summary>
    public static string GetString_Installer_ProgressTextMsiPublishAssembliesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextMsiPublishAssembliesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain MsiUnpublishAssemblies entry, the reverse-step partner of MsiPublishAssemblies, under
    /// its own key.
    /// </summary>
    public static string GetString_Installer_ProgressTextMsiUnpublishAssemblies(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextMsiUnpublishAssemblies");

      return localizedString;
    }

    /// <summary>
    /// Template for MsiUnpublishAssemblies. A value stored under this key that is not a string
    /// fails at the cast.
    /// </summary>
    public static string GetString_Installer_ProgressTextMsiUnpublishAssembliesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextMsiUnpublishAssembliesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain PatchFiles text, fetched straight from the provider the caller passes in.
    /// </summary>
    public static string GetString_Installer_ProgressTextPatchFiles(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextPatchFiles");

      return localizedString;
    }

    /// <summary>
    /// Template for PatchFiles. The returned string is exactly what the provider holds for this
    /// key.
    /// </summary>
    public static string GetString_Installer_ProgressTextPatchFilesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextPatchFilesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Reads the single ProcessComponents entry. No Template variant sits beside it.
    /// </summary>
    public static string GetString_Installer_ProgressTextProcessComponents(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextProcessComponents");

      return localizedString;
    }

    /// <summary>
    /// Plain PublishComponents text. UnpublishComponents near the end is its reverse counterpart.
    /// </summary>
    public static string GetString_Installer_ProgressTextPublishComponents(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextPublishComponents");

      return localizedString;
    }

    /// <summary>
    /// Template for PublishComponents, kept under a separate key from the plain text.
    /// </summary>
    public static string GetString_Installer_ProgressTextPublishComponentsTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextPublishComponentsTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain PublishFeatures text, paired with the template below and mirrored by
    /// UnpublishFeatures.
    /// </summary>
    public static string GetString_Installer_ProgressTextPublishFeatures(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextPublishFeatures");

      return localizedString;
    }

    /// <summary>
    /// Template for PublishFeatures. It uses the same guard, lookup and cast as its plain partner.
    /// </summary>
    public static string GetString_Installer_ProgressTextPublishFeaturesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextPublishFeaturesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Reads the single PublishProduct entry. UnpublishProduct is the matching single-key reverse
    /// helper.
    /// </summary>
    public static string GetString_Installer_ProgressTextPublishProduct(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextPublishProduct");

      return localizedString;
    }

    /// <summary>
    /// Plain RegisterClassInfo text. UnregisterClassInfo further down reads the reverse pair.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterClassInfo(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterClassInfo");

      return localizedString;
    }

    /// <summary>
    /// Template for RegisterClassInfo. Only the key literal separates this helper from the one
    /// above it.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterClassInfoTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterClassInfoTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RegisterComPlus text. The ComPlus casing is part of the key and has to match the
    /// stored name.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterComPlus(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterComPlus");

      return localizedString;
    }

    /// <summary>
    /// Template for RegisterComPlus. A missing provider throws here before any lookup is made.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterComPlusTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterComPlusTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RegisterExtensionInfo text, mirrored by UnregisterExtensionInfo.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterExtensionInfo(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterExtensionInfo");

      return localizedString;
    }

    /// <summary>
    /// Template for RegisterExtensionInfo, looked up independently of the plain key.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterExtensionInfoTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterExtensionInfoTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RegisterFonts text. UnregisterFonts reads the reverse-step pair.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterFonts(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterFonts");

      return localizedString;
    }

    /// <summary>
    /// Template for RegisterFonts. Its cast follows the same null and type rules as every other
    /// helper here.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterFontsTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterFontsTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RegisterMIMEInfo text. MIME stays uppercase in the key literal.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterMIMEInfo(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterMIMEInfo");

      return localizedString;
    }

    /// <summary>
    /// Template for RegisterMIMEInfo, the last key before the Unregister variants of the same name
    /// near the end.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterMIMEInfoTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterMIMEInfoTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RegisterProduct text, read on each call with no caching.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterProduct(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterProduct");

      return localizedString;
    }

    /// <summary>
    /// Template for RegisterProduct under its own key.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterProductTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterProductTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RegisterProgIdInfo text. ProgId keeps its mixed casing exactly as the key has it.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterProgIdInfo(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterProgIdInfo");

      return localizedString;
    }

    /// <summary>
    /// Template for RegisterProgIdInfo. An absent resource yields whatever GetResource returns,
    /// passed through the cast.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterProgIdInfoTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterProgIdInfoTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RegisterTypeLibraries text. No Unregister counterpart for type libraries appears in
    /// this class.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterTypeLibraries(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterTypeLibraries");

      return localizedString;
    }

    /// <summary>
    /// Template for RegisterTypeLibraries, read separately from the plain entry.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterTypeLibrariesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterTypeLibrariesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RegisterUser text, one of the two RegisterUser keys.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterUser(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterUser");

      return localizedString;
    }

    /// <summary>
    /// Template for RegisterUser. Both RegisterUser helpers share the same null guard message.
    /// </summary>
    public static string GetString_Installer_ProgressTextRegisterUserTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRegisterUserTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RemoveDuplicateFiles text. It opens the run of Remove helpers that mostly come in
    /// plain and template pairs.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveDuplicateFiles(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveDuplicateFiles");

      return localizedString;
    }

    /// <summary>
    /// Template for RemoveDuplicateFiles, looked up under a key distinct from the plain one.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveDuplicateFilesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveDuplicateFilesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RemoveEnvironmentStrings text, fetched and cast like every other entry.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveEnvironmentStrings(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveEnvironmentStrings");

      return localizedString;
    }

    /// <summary>
    /// Template for RemoveEnvironmentStrings. A value stored here that is not a string throws
    /// InvalidCastException.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveEnvironmentStringsTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveEnvironmentStringsTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RemoveExistingProducts text, read under its own exact key.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveExistingProducts(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveExistingProducts");

      return localizedString;
    }

    /// <summary>
    /// Template for RemoveExistingProducts. It is independent of the plain text, so either one can
    /// be localized on its own.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveExistingProductsTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveExistingProductsTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RemoveFiles text. RemoveFolders, RemoveIniValues and the other Remove helpers follow
    /// the same pattern.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveFiles(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveFiles");

      return localizedString;
    }

    /// <summary>
    /// Template for RemoveFiles. The key literal is the only part that differs from the plain
    /// helper.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveFilesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveFilesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RemoveFolders text, fetched from the provider on every call.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveFolders(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveFolders");

      return localizedString;
    }

    /// <summary>
    /// Template for RemoveFolders, returned exactly as the provider stores it.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveFoldersTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveFoldersTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RemoveIniValues text. Ini keeps its mixed casing inside the key.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveIniValues(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveIniValues");

      return localizedString;
    }

    /// <summary>
    /// Template for RemoveIniValues, with the same guard and cast as the rest.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveIniValuesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveIniValuesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Reads the single RemoveODBC entry. Unlike InstallODBC's group, no template variant sits
    /// beside it.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveODBC(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveODBC");

      return localizedString;
    }

    /// <summary>
    /// Plain RemoveRegistryValues text, under its own key.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveRegistryValues(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveRegistryValues");

      return localizedString;
    }

    /// <summary>
    /// Template for RemoveRegistryValues. It throws ArgumentNullException when no provider is
    /// given.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveRegistryValuesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveRegistryValuesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain RemoveShortcuts text, the last Remove pair in this class.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveShortcuts(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveShortcuts");

      return localizedString;
    }

    /// <summary>
    /// Template for RemoveShortcuts, read independently of the plain entry.
    /// </summary>
    public static string GetString_Installer_ProgressTextRemoveShortcutsTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRemoveShortcutsTemplate");

      return localizedString;
    }

    /// <summary>
    /// Reads the single RMCCPSearch entry. The key keeps this spelling exactly, and no Template
    /// form is offered.
    /// </summary>
    public static string GetString_Installer_ProgressTextRMCCPSearch(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRMCCPSearch");

      return localizedString;
    }

    /// <summary>
    /// Plain Rollback text. RollbackCleanup and both templates are separate keys, each fetched by
    /// its own helper.
    /// </summary>
    public static string GetString_Installer_ProgressTextRollback(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRollback");

      return localizedString;
    }

    /// <summary>
    /// Plain RollbackCleanup text. This key shares the Rollback prefix but is a distinct resource.
    /// </summary>
    public static string GetString_Installer_ProgressTextRollbackCleanup(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRollbackCleanup");

      return localizedString;
    }

    /// <summary>
    /// Template for RollbackCleanup. It appears before RollbackTemplate here, but the order has no
    /// effect, since each helper stands alone.
    /// </summary>
    public static string GetString_Installer_ProgressTextRollbackCleanupTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRollbackCleanupTemplate");

      return localizedString;
    }

    /// <summary>
    /// Template for the plain Rollback step, read under a key separate from both RollbackCleanup
    /// entries.
    /// </summary>
    public static string GetString_Installer_ProgressTextRollbackTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextRollbackTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain SelfRegModules text. SelfUnregModules right below it reads the reverse pair.
    /// </summary>
    public static string GetString_Installer_ProgressTextSelfRegModules(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextSelfRegModules");

      return localizedString;
    }

    /// <summary>
    /// Template for SelfRegModules. A null result from the provider reaches the caller unchanged.
    /// </summary>
    public static string GetString_Installer_ProgressTextSelfRegModulesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextSelfRegModulesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain SelfUnregModules text, under its own exact key.
    /// </summary>
    public static string GetString_Installer_ProgressTextSelfUnregModules(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextSelfUnregModules");

      return localizedString;
    }

    /// <summary>
    /// Template for SelfUnregModules, with the same null guard and cast rules.
    /// </summary>
    public static string GetString_Installer_ProgressTextSelfUnregModulesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextSelfUnregModulesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Reads the single SetODBCFolders entry. No template variant is provided for it.
    /// </summary>
    public static string GetString_Installer_ProgressTextSetODBCFolders(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextSetODBCFolders");

      return localizedString;
    }

    /// <summary>
    /// Plain StartServices text. StopServices below uses the same pair structure.
    /// </summary>
    public static string GetString_Installer_ProgressTextStartServices(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextStartServices");

      return localizedString;
    }

    /// <summary>
    /// Template for StartServices, looked up under its own key.
    /// </summary>
    public static string GetString_Installer_ProgressTextStartServicesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextStartServicesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain StopServices text, fetched each time the method is called.
    /// </summary>
    public static string GetString_Installer_ProgressTextStopServices(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextStopServices");

      return localizedString;
    }

    /// <summary>
    /// Template for StopServices. An InvalidCastException here means the stored value is not a
    /// string.
    /// </summary>
    public static string GetString_Installer_ProgressTextStopServicesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextStopServicesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain UnmoveFiles text, the reverse-step partner of MoveFiles, under a different key.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnmoveFiles(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnmoveFiles");

      return localizedString;
    }

    /// <summary>
    /// Template for UnmoveFiles, independent of both MoveFiles entries.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnmoveFilesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnmoveFilesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain UnpublishComponents text, mirroring PublishComponents.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnpublishComponents(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnpublishComponents");

      return localizedString;
    }

    /// <summary>
    /// Template for UnpublishComponents, returned as stored with no change.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnpublishComponentsTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnpublishComponentsTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain UnpublishFeatures text, the reverse of PublishFeatures.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnpublishFeatures(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnpublishFeatures");

      return localizedString;
    }

    /// <summary>
    /// Template for UnpublishFeatures, read separately from the plain key.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnpublishFeaturesTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnpublishFeaturesTemplate");

      return localizedString;
    }

    /// <summary>
    /// Reads the single UnpublishProduct entry, matching the single-key PublishProduct helper.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnpublishProduct(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnpublishProduct");

      return localizedString;
    }

    /// <summary>
    /// Plain UnregisterClassInfo text. It begins the Unregister pairs that mirror the Register
    /// helpers.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterClassInfo(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterClassInfo");

      return localizedString;
    }

    /// <summary>
    /// Template for UnregisterClassInfo, read under its own key.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterClassInfoTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterClassInfoTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain UnregisterComPlus text. The ComPlus casing matches the Register form of the key.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterComPlus(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterComPlus");

      return localizedString;
    }

    /// <summary>
    /// Template for UnregisterComPlus, with the same guard, lookup and cast as every other helper.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterComPlusTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterComPlusTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain UnregisterExtensionInfo text, mirroring RegisterExtensionInfo.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterExtensionInfo(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterExtensionInfo");

      return localizedString;
    }

    /// <summary>
    /// Template for UnregisterExtensionInfo, independent of the plain entry.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterExtensionInfoTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterExtensionInfoTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain UnregisterFonts text, the reverse of RegisterFonts.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterFonts(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterFonts");

      return localizedString;
    }

    /// <summary>
    /// Template for UnregisterFonts. A provider that is missing this key returns whatever
    /// GetResource gives back.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterFontsTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterFontsTemplate");

      return localizedString;
    }

    /// <summary>
    /// Plain UnregisterMIMEInfo text, mirroring RegisterMIMEInfo under its own key.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterMIMEInfo(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterMIMEInfo");

      return localizedString;
    }

    /// <summary>
    /// Template for UnregisterMIMEInfo, the last helper in the class. It follows exactly the same
    /// three steps as all the others.
    /// </summary>
    public static string GetString_Installer_ProgressTextUnregisterMIMEInfoTemplate(this IResourceProvider resourceProvider)
    {
      if (resourceProvider == null)
      {
        throw new ArgumentNullException("resourceProviders!");
      }

      string localizedString = (String)resourceProvider.GetResource("Installer_ProgressTextUnregisterMIMEInfoTemplate");

      return localizedString;
    }
  }
}
