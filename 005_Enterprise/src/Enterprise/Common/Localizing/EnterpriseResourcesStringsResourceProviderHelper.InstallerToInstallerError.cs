/*
 * Maps each setup message to one fixed resource key. Every method here is an extension on
 * IResourceProvider: it rejects a null provider, fetches the value stored under its key, casts it
 * to string and returns it. Methods that take arguments then replace each "##name##" marker in the
 * fetched text with the matching argument, one marker after another in the order written. No state
 * is kept between calls, so the methods can be called in any order, and each call goes to
 * GetResource again. Callers write provider.GetString_Installer_Error12() rather than passing the
 * provider as an ordinary argument.
 */
namespace Enterprise.Common.Localizing
{
    #region Using Directives

    using System;

    #endregion

    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Returns the timeout text with both names filled in. The key, the marker spellings and
        /// the parameter names must stay in step: a marker spelled differently in the stored text
        /// is left in place untouched, and nothing reports the mismatch.
        /// </summary>
        public static string GetString_Installation_SetspnTimeout(this IResourceProvider resourceProvider, string accountName, string serverName)
        {
            // The check runs before any lookup, so a null provider fails here with
            // ArgumentNullException rather than with a NullReferenceException from GetResource.
            // Because this is an extension method, calling it on a null variable with instance
            // syntax still reaches this check instead of failing at the call site.
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The cast passes a null through and throws InvalidCastException if the stored value
            // is not a string. A null here makes the Replace on the next line throw
            // NullReferenceException, so this method needs GetResource to yield a non-null string
            // for this key.
            string result = (string) resourceProvider.GetResource("Installation_SetspnTimeout");
            // Replace swaps every occurrence, compares ordinally and so is case-sensitive, and
            // removes the marker when accountName is null. For example, with stored text "Account
            // ##accountName## on ##serverName##" and accountName "svc", the text after this line
            // is "Account svc on ##serverName##".
            result = result.Replace("##accountName##", accountName);
            // Runs after the account substitution, so if accountName itself contains
            // "##serverName##", that copy is replaced too. Continuing the example with serverName
            // "db01" gives "Account svc on db01"; with serverName null it gives "Account svc on ".
            result = result.Replace("##serverName##", serverName);
            return result;
        }

        /// <summary>
        /// Fills a single marker. With stored text "Starting ##serviceName##" and serviceName
        /// "Svc1" the result is "Starting Svc1"; with serviceName null or empty it is "Starting ",
        /// because Replace then removes the marker.
        /// </summary>
        public static string GetString_InstallationActionStep_StartThirdPartyServiceTemplate(this IResourceProvider resourceProvider, string serviceName)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // As in the timeout method, a null from this cast makes the Replace below throw rather
            // than return null, unlike the methods further down that have no markers.
            string result = (string) resourceProvider.GetResource("InstallationActionStep_StartThirdPartyServiceTemplate");
            result = result.Replace("##serviceName##", serviceName);
            return result;
        }

        /// <summary>
        /// Uses the same ##serviceName## marker as the start-service method but its own key, so the
        /// two texts can differ while taking the same argument.
        /// </summary>
        public static string GetString_InstallationActionStep_StopThirdPartyServiceTemplate(this IResourceProvider resourceProvider, string serviceName)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("InstallationActionStep_StopThirdPartyServiceTemplate");
            // A marker with different casing in the stored text, such as ##ServiceName##, is not
            // matched because the comparison is ordinal, and it would reach the caller verbatim.
            result = result.Replace("##serviceName##", serviceName);
            return result;
        }

        /// <summary>
        /// Has no markers: the stored text is returned as is. A null from the cast is handed back
        /// to the caller instead of throwing, because no Replace follows.
        /// </summary>
        public static string GetString_Installer_AdditionalConnectionParameters(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // An InvalidCastException is still possible here if the value stored under this key is
            // not a string; the null check above does not guard against that.
            string result = (string) resourceProvider.GetResource("Installer_AdditionalConnectionParameters");
            return result;
        }

        /// <summary>
        /// Any "##...##" sequence inside this label's stored text reaches the caller unchanged,
        /// since this method substitutes nothing.
        /// </summary>
        public static string GetString_Installer_BackupDatabaseNameLabel(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The cast does not copy the text: the caller gets the same string instance that
            // GetResource returned.
            string result = (string) resourceProvider.GetResource("Installer_BackupDatabaseNameLabel");
            return result;
        }

        /// <summary>
        /// Fixed message with no arguments. The only failures come from the null provider check and
        /// from the cast.
        /// </summary>
        public static string GetString_Installer_BadResultFromSelectSystemUser(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_BadResultFromSelectSystemUser");
            return result;
        }

        /// <summary>
        /// Fills ##backupDatabaseName## with the given name. For example, stored text "Cannot use
        /// ##backupDatabaseName##" and the name "db1" give "Cannot use db1".
        /// </summary>
        public static string GetString_Installer_CannotUseSystemDatabase(this IResourceProvider resourceProvider, string backupDatabaseName)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_CannotUseSystemDatabase");
            // An empty backupDatabaseName removes the marker just as null does, so both leave a
            // gap where the name would be. A name that itself contains "##backupDatabaseName##" is
            // inserted as given and is not expanded again, because Replace makes a single pass.
            result = result.Replace("##backupDatabaseName##", backupDatabaseName);
            return result;
        }

        /// <summary>
        /// The tooltip and the dialog text below read separate keys, so either can be changed in
        /// the resources without affecting the other.
        /// </summary>
        public static string GetString_Installer_CheckSqlConnectionErrorDlgIconTooltip(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_CheckSqlConnectionErrorDlgIconTooltip");
            return result;
        }

        /// <summary>
        /// Returns the stored text unchanged; a null value from the provider comes back as null.
        /// </summary>
        public static string GetString_Installer_CheckSqlConnectionErrorDlgText(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_CheckSqlConnectionErrorDlgText");
            return result;
        }

        /// <summary>
        /// The key is passed as a literal, so the resource must be stored under exactly
        /// "Installer_CheckSqlPermissionErrorMessage".
        /// </summary>
        public static string GetString_Installer_CheckSqlPermissionErrorMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_CheckSqlPermissionErrorMessage");
            return result;
        }

        /// <summary>
        /// The key literal matches the method name character for character, including "Empry"; the
        /// stored resource must use this exact spelling, or the lookup will not reach it.
        /// </summary>
        public static string GetString_Installer_DatabaseNameCannotBeEmpry(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_DatabaseNameCannotBeEmpry");
            return result;
        }

        /// <summary>
        /// Plain lookup with no arguments. Callers that display the result should allow for null,
        /// since no Replace call here would expose a missing value.
        /// </summary>
        public static string GetString_Installer_EmptyDomainName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_EmptyDomainName");
            return result;
        }

        /// <summary>
        /// Same lookup pattern. Renaming this method changes nothing at run time, because only the
        /// string literal below decides which resource is read.
        /// </summary>
        public static string GetString_Installer_EmptySqlConnectionString(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_EmptySqlConnectionString");
            return result;
        }

        /// <summary>
        /// Returns the stored text directly. Two calls may return the same instance or different
        /// ones, depending only on what GetResource hands back.
        /// </summary>
        public static string GetString_Installer_EmptyUserName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_EmptyUserName");
            return result;
        }

        /// <summary>
        /// The numbered error texts start here. Each method passes the literal key
        /// "Installer_Error" followed by its number, and the methods are ordered by key with digits
        /// compared as text, so Error1 is followed by Error10, Error11 and Error1101 before
        /// Error12. A new number belongs at its text-sorted place.
        /// </summary>
        public static string GetString_Installer_Error0(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The number is part of the literal; nothing parses it or computes the key, so the
            // method name and the key must be kept matching by hand.
            string result = (string) resourceProvider.GetResource("Installer_Error0");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1", which is a separate key from "Installer_Error10" and the
        /// others that begin with the same characters.
        /// </summary>
        public static string GetString_Installer_Error1(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1");
            return result;
        }

        /// <summary>
        /// Ten as text, so it sorts directly after Error1 and before Error11.
        /// </summary>
        public static string GetString_Installer_Error10(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // No fallback between keys: if this lookup yields null, the method returns null rather
            // than trying a shorter key such as "Installer_Error1".
            string result = (string) resourceProvider.GetResource("Installer_Error10");
            return result;
        }

        /// <summary>
        /// Same pattern as the other error getters; the only per-method difference is the key
        /// literal.
        /// </summary>
        public static string GetString_Installer_Error11(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error11");
            return result;
        }

        /// <summary>
        /// Four-digit key that sorts between Error11 and Error12 because the digits are compared as
        /// text.
        /// </summary>
        public static string GetString_Installer_Error1101(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1101");
            return result;
        }

        /// <summary>
        /// Callable in static form as well,
        /// EnterpriseResourcesStringsResourceProviderHelper.GetString_Installer_Error12(provider),
        /// which behaves the same way.
        /// </summary>
        public static string GetString_Installer_Error12(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error12");
            return result;
        }

        /// <summary>
        /// Two-digit group header key for the Error13xx block that follows.
        /// </summary>
        public static string GetString_Installer_Error13(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error13");
            return result;
        }

        /// <summary>
        /// The Error1301 to Error1336 methods that follow differ only in the number inside their
        /// key literal.
        /// </summary>
        public static string GetString_Installer_Error1301(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1301");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1302". The returned text is not formatted, so any placeholder it
        /// contains stays in the result.
        /// </summary>
        public static string GetString_Installer_Error1302(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1302");
            return result;
        }

        /// <summary>
        /// Passes the literal straight to GetResource; there is no trimming or case change of the
        /// key.
        /// </summary>
        public static string GetString_Installer_Error1303(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1303");
            return result;
        }

        /// <summary>
        /// A null provider throws before the lookup, exactly as in every other method here.
        /// </summary>
        public static string GetString_Installer_Error1304(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1304");
            return result;
        }

        /// <summary>
        /// Returns null if GetResource yields null for "Installer_Error1305".
        /// </summary>
        public static string GetString_Installer_Error1305(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1305");
            return result;
        }

        /// <summary>
        /// Key literal "Installer_Error1306"; the method has no parameters besides the provider.
        /// </summary>
        public static string GetString_Installer_Error1306(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1306");
            return result;
        }

        /// <summary>
        /// Stateless: each call reads the resource again, so a changed resource value is picked up
        /// on the next call.
        /// </summary>
        public static string GetString_Installer_Error1307(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1307");
            return result;
        }

        /// <summary>
        /// The exception order is the same throughout: ArgumentNullException for the provider
        /// first, then InvalidCastException if the value is not text.
        /// </summary>
        public static string GetString_Installer_Error1308(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1308");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1309"; nothing here validates the returned text.
        /// </summary>
        public static string GetString_Installer_Error1309(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1309");
            return result;
        }

        /// <summary>
        /// Error1310 sorts after Error1309 both numerically and as text, since the two keys have
        /// the same length.
        /// </summary>
        public static string GetString_Installer_Error1310(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1310");
            return result;
        }

        /// <summary>
        /// Same lookup with no substitution; the caller receives the stored wording unchanged.
        /// </summary>
        public static string GetString_Installer_Error1311(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1311");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1312". The method name and the key must change together if this
        /// number is ever renumbered.
        /// </summary>
        public static string GetString_Installer_Error1312(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1312");
            return result;
        }

        /// <summary>
        /// No markers are replaced, so this text cannot include run-time values supplied through
        /// this method.
        /// </summary>
        public static string GetString_Installer_Error1313(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1313");
            return result;
        }

        /// <summary>
        /// Returns whatever string instance GetResource supplies, null included.
        /// </summary>
        public static string GetString_Installer_Error1314(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1314");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1315"; the cast is the only type check applied to the value.
        /// </summary>
        public static string GetString_Installer_Error1315(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1315");
            return result;
        }

        /// <summary>
        /// Independent of its neighbours: a failure in another error getter does not affect this
        /// one.
        /// </summary>
        public static string GetString_Installer_Error1316(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1316");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1317". Like every getter in this block, it never throws for a
        /// missing text, only for a null provider or a non-string value.
        /// </summary>
        public static string GetString_Installer_Error1317(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1317");
            return result;
        }

        /// <summary>
        /// Plain lookup of "Installer_Error1318".
        /// </summary>
        public static string GetString_Installer_Error1318(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1318");
            return result;
        }

        /// <summary>
        /// Plain lookup of "Installer_Error1319"; its result is null whenever GetResource yields
        /// null.
        /// </summary>
        public static string GetString_Installer_Error1319(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1319");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1320", placed after 1319 in text order.
        /// </summary>
        public static string GetString_Installer_Error1320(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1320");
            return result;
        }

        /// <summary>
        /// Same guard, lookup and cast as the methods above; no formatting step.
        /// </summary>
        public static string GetString_Installer_Error1321(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1321");
            return result;
        }

        /// <summary>
        /// Key literal "Installer_Error1322" is the only line that differs from the neighbouring
        /// getters.
        /// </summary>
        public static string GetString_Installer_Error1322(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1322");
            return result;
        }

        /// <summary>
        /// Returns the stored text for 1323 as is.
        /// </summary>
        public static string GetString_Installer_Error1323(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1323");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1324"; a caller needing inserted values must do its own replacing on
        /// the result.
        /// </summary>
        public static string GetString_Installer_Error1324(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1324");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1325" with no substitution.
        /// </summary>
        public static string GetString_Installer_Error1325(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1325");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1326"; the null check precedes the lookup.
        /// </summary>
        public static string GetString_Installer_Error1326(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1326");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1327"; it is safe to call repeatedly, with no state left behind.
        /// </summary>
        public static string GetString_Installer_Error1327(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1327");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1328"; the result is the provider's value cast to string.
        /// </summary>
        public static string GetString_Installer_Error1328(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1328");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1329"; the null result case is passed through to the caller.
        /// </summary>
        public static string GetString_Installer_Error1329(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1329");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1330", following 1329 in text order.
        /// </summary>
        public static string GetString_Installer_Error1330(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1330");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1331" unchanged.
        /// </summary>
        public static string GetString_Installer_Error1331(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1331");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1332"; the cast throws if the value is of another type.
        /// </summary>
        public static string GetString_Installer_Error1332(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1332");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1333" with the shared guard.
        /// </summary>
        public static string GetString_Installer_Error1333(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1333");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1334"; no arguments and no markers.
        /// </summary>
        public static string GetString_Installer_Error1334(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1334");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1335" and returns it directly.
        /// </summary>
        public static string GetString_Installer_Error1335(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1335");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1336", the last entry of the 13xx block; the next method returns to
        /// two digits with Error14.
        /// </summary>
        public static string GetString_Installer_Error1336(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1336");
            return result;
        }

        /// <summary>
        /// Error14 sorts after Error1336 because "14" follows "13" as text whatever digits come
        /// next.
        /// </summary>
        public static string GetString_Installer_Error14(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Reads "Installer_Error14", a key distinct from the four-digit Error14xx keys below.
            string result = (string) resourceProvider.GetResource("Installer_Error14");
            return result;
        }

        /// <summary>
        /// Start of the Error1401 to Error1410 run, all plain lookups with no substitution.
        /// </summary>
        public static string GetString_Installer_Error1401(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1401");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1402"; the result is returned without trimming or formatting.
        /// </summary>
        public static string GetString_Installer_Error1402(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1402");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1403"; null passes through to the caller.
        /// </summary>
        public static string GetString_Installer_Error1403(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1403");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1404"; a null provider throws before the lookup.
        /// </summary>
        public static string GetString_Installer_Error1404(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1404");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1405" using the same guard and cast.
        /// </summary>
        public static string GetString_Installer_Error1405(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1405");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1406"; the value must be a string or the cast throws.
        /// </summary>
        public static string GetString_Installer_Error1406(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1406");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1407" unchanged.
        /// </summary>
        public static string GetString_Installer_Error1407(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1407");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1408"; no state is shared with other calls.
        /// </summary>
        public static string GetString_Installer_Error1408(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1408");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1409"; the method name and the key carry the same number.
        /// </summary>
        public static string GetString_Installer_Error1409(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1409");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1410" closes the 14xx run.
        /// </summary>
        public static string GetString_Installer_Error1410(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1410");
            return result;
        }

        /// <summary>
        /// Error15 precedes Error1500 because the shorter text sorts first when one key is a prefix
        /// of the other.
        /// </summary>
        public static string GetString_Installer_Error15(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error15");
            return result;
        }

        /// <summary>
        /// This block's numbering starts at 1500, and the key literal carries that number exactly.
        /// </summary>
        public static string GetString_Installer_Error1500(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1500");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1501" with no substitution.
        /// </summary>
        public static string GetString_Installer_Error1501(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1501");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1502"; a null result is returned, not thrown.
        /// </summary>
        public static string GetString_Installer_Error1502(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1502");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1503", the last entry of the 15xx block.
        /// </summary>
        public static string GetString_Installer_Error1503(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1503");
            return result;
        }

        /// <summary>
        /// Two-digit key "Installer_Error16", ahead of the Error16xx run in text order.
        /// </summary>
        public static string GetString_Installer_Error16(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error16");
            return result;
        }

        /// <summary>
        /// Start of the Error1601 to Error1609 run; each is a direct lookup.
        /// </summary>
        public static string GetString_Installer_Error1601(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1601");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1602"; the cast is the only conversion applied.
        /// </summary>
        public static string GetString_Installer_Error1602(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1602");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1603" unchanged.
        /// </summary>
        public static string GetString_Installer_Error1603(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1603");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1604"; a null provider throws ArgumentNullException first.
        /// </summary>
        public static string GetString_Installer_Error1604(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1604");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1605"; the caller must handle a null result.
        /// </summary>
        public static string GetString_Installer_Error1605(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1605");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1606" with no markers to fill.
        /// </summary>
        public static string GetString_Installer_Error1606(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1606");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1607"; identical in shape to its neighbours.
        /// </summary>
        public static string GetString_Installer_Error1607(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1607");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1608"; the method keeps no state.
        /// </summary>
        public static string GetString_Installer_Error1608(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1608");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1609", the last of the 16xx run.
        /// </summary>
        public static string GetString_Installer_Error1609(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1609");
            return result;
        }

        /// <summary>
        /// Two-digit key "Installer_Error17", sorted before the Error17xx getters.
        /// </summary>
        public static string GetString_Installer_Error17(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error17");
            return result;
        }

        /// <summary>
        /// Start of the Error17xx run, the longest block in the file; every member is a plain
        /// lookup.
        /// </summary>
        public static string GetString_Installer_Error1701(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1701");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1702"; the value is returned as stored.
        /// </summary>
        public static string GetString_Installer_Error1702(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1702");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1703"; null passes through.
        /// </summary>
        public static string GetString_Installer_Error1703(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1703");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1704"; the guard and the cast behave as above.
        /// </summary>
        public static string GetString_Installer_Error1704(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1704");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1705" without formatting.
        /// </summary>
        public static string GetString_Installer_Error1705(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1705");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1706"; the method name and the key must stay matched.
        /// </summary>
        public static string GetString_Installer_Error1706(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1706");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1707"; the next getter in this list reads 1709.
        /// </summary>
        public static string GetString_Installer_Error1707(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1707");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1709"; a plain lookup like the rest.
        /// </summary>
        public static string GetString_Installer_Error1709(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1709");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1710" unchanged.
        /// </summary>
        public static string GetString_Installer_Error1710(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1710");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1711"; throws only for a null provider or a non-string value.
        /// </summary>
        public static string GetString_Installer_Error1711(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1711");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1712" and returns it directly.
        /// </summary>
        public static string GetString_Installer_Error1712(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1712");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1713"; no substitution is applied.
        /// </summary>
        public static string GetString_Installer_Error1713(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1713");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1714"; a null result reaches the caller.
        /// </summary>
        public static string GetString_Installer_Error1714(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1714");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1715", following the same pattern.
        /// </summary>
        public static string GetString_Installer_Error1715(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1715");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1716" with the shared null check.
        /// </summary>
        public static string GetString_Installer_Error1716(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1716");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1717"; the cast throws if the value is not text.
        /// </summary>
        public static string GetString_Installer_Error1717(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1717");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1718" unchanged.
        /// </summary>
        public static string GetString_Installer_Error1718(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1718");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1719"; each call reads the resource again.
        /// </summary>
        public static string GetString_Installer_Error1719(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1719");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1720"; same guard, lookup and return.
        /// </summary>
        public static string GetString_Installer_Error1720(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1720");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1721"; no markers and no arguments.
        /// </summary>
        public static string GetString_Installer_Error1721(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1721");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1722" as stored.
        /// </summary>
        public static string GetString_Installer_Error1722(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1722");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1723"; null from the provider is returned as null.
        /// </summary>
        public static string GetString_Installer_Error1723(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1723");
            return result;
        }

        /// <summary>
        /// Reads "Installer_Error1724" with no formatting step.
        /// </summary>
        public static string GetString_Installer_Error1724(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1724");
            return result;
        }

        /// <summary>
        /// Key "Installer_Error1725", the last getter in text order; a new higher number in this
        /// block would go after it.
        /// </summary>
        public static string GetString_Installer_Error1725(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string) resourceProvider.GetResource("Installer_Error1725");
            return result;
        }

    }
}
